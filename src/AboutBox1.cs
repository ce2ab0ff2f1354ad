/*
 * Shows the about dialog, labelled with the running assembly's version number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MEN220Voicing_Tool
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates this label.
            this.labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
