// Replacement for the Chilkat XML component, which no registry here serves. It is written over
// System.Xml.Linq and holds only the members that the program calls. An Xml object refers to one
// element of a document and can be moved to another one.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Chilkat
{
    public class Xml
    {
        private XElement element;

        public Xml()
            : this(new XDocument(new XElement("root")).Root)
        {
        }

        private Xml(XElement element)
        {
            this.element = element;
        }

        public string Tag
        {
            get { return element.Name.LocalName; }
            set { element.Name = value; }
        }

        /// <summary>The encoding that SaveXml declares and writes.</summary>
        public string Encoding { get; set; }

        /// <summary>The element's own text, without that of its children.</summary>
        public string Content
        {
            get { return string.Concat(element.Nodes().OfType<XText>().Select(text => text.Value)); }
        }

        /// <summary>The element's own text as an int, 0 when it is no number.</summary>
        public int ContentInt
        {
            get
            {
                int value;
                return int.TryParse(Content.Trim(), out value) ? value : 0;
            }
        }

        public void Clear()
        {
            element.RemoveAll();
        }

        public void NewChild2(string tag, string content)
        {
            element.Add(new XElement(tag, content));
        }

        public void AddAttribute(string name, string value)
        {
            element.Add(new XAttribute(name, value));
        }

        /// <summary>Appends a copy of the other object's element and all below it.</summary>
        public void AddChildTree(Xml tree)
        {
            element.Add(new XElement(tree.element));
        }

        public void GetRoot2()
        {
            element = element.AncestorsAndSelf().Last();
        }

        public bool SaveXml(string filename)
        {
            try
            {
                new XDocument(new XDeclaration("1.0", Encoding ?? "utf-8", null), new XElement(element)).Save(filename);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reads a document and moves to its root; false when it can't be read or parsed.</summary>
        public bool LoadXmlFile(string filename)
        {
            try
            {
                element = XDocument.Load(filename).Root;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Moves to the first element, this one or below it in document order, with the tag whose
        /// own text matches the pattern, in which * stands for any run of characters.
        /// </summary>
        public bool SearchForContent2(Xml after, string tag, string pattern)
        {
            Regex content = new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$", RegexOptions.Singleline);
            XElement found = element.DescendantsAndSelf(tag).FirstOrDefault(e => content.IsMatch(new Xml(e).Content));
            if (found == null)
            {
                return false;
            }
            element = found;
            return true;
        }

        public Xml FindChild(string tag)
        {
            return GetNthChildWithTag(tag, 0);
        }

        public int NumChildrenHavingTag(string tag)
        {
            return element.Elements(tag).Count();
        }

        public Xml GetNthChildWithTag(string tag, int n)
        {
            XElement child = element.Elements(tag).ElementAtOrDefault(n);
            return child == null ? null : new Xml(child);
        }
    }
}
