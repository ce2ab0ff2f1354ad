/*
 * Holds one named voicing, a bank of biquad sections, and plots its combined frequency response on
 * a ZedGraph control. A new voicing starts with NOF_BIQUADS bypass sections and sets up the pane
 * with a fixed log frequency axis and a dB axis. UpdateGraph refills the single curve list from
 * the bank's response and redraws the control. The graph and description label are shared
 * references, so a copy made with the copy constructor draws on the same control and writes to the
 * same label as its source.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZedGraph;
using Lyngdorf_Audio_Filters;

namespace MEN220Voicing_Tool
{
    public delegate void DataReceived(List<byte> data_received);
    public class Voicing
    {

        private System.Windows.Forms.Label descriptor;
        private string description;
        private string name;
        private ZedGraphControl graph;
        /// <summary>
        /// The point list is the data behind the one curve on the pane, so changing it and then
        /// refreshing is how the plot is updated.
        /// </summary>
        private SOS_BANK sos_bank = new SOS_BANK();
        private PointPairList list = new PointPairList();

        public Voicing(ZedGraphControl graph, System.Windows.Forms.Label descriptor)
        {
            for (int i = 0; i < VoicingTool.NOF_BIQUADS; i++)
            {
                sos_bank.Add_sos(FILTER_TYPE.BYPASS, VoicingTool.DEFAULT_FREQ, VoicingTool.DEFAULT_GAIN_DB, VoicingTool.DEFAULT_Q);
            }
            this.descriptor = descriptor;

            description = "";
            name = "";
            this.graph = graph;
            this.graph.IsEnableZoom = false;
            InitializeGraph();
        }
        public Voicing(Voicing copy)
        {
            // The copy gets its own bank, built by SOS_BANK's copy constructor, and a fresh empty
            // point list that InitializeGraph never adds to the pane; assigning Graph is what
            // attaches that list.
            Sos_bank = new SOS_BANK(copy.Sos_bank);
            descriptor = copy.Descriptor;
            description = copy.Description;
            name = copy.Name;
            graph = copy.Graph;
            graph.IsEnableZoom = false;
        }

        private void InitializeGraph()
        {
            GraphPane pane = graph.GraphPane;
            pane.Title.FontSpec = new FontSpec("Arial", 22, Color.Black, true, false, false);
            pane.Title.Text = "Empty";
            pane.XAxis.Title.Text = "Frequency";
            pane.YAxis.Title.Text = "dB";
            pane.Chart.Fill = new Fill(Color.Black);
            pane.Fill = new Fill(Color.FromKnownColor(KnownColor.Control));
            pane.Legend.Fill = new Fill(Color.FromKnownColor(KnownColor.Control));
            // Log axis from MIN_FREQ to MAX_FREQ with automatic limits switched off, so the
            // frequency span stays fixed whatever data is plotted.
            pane.XAxis.Type = AxisType.Log;
            pane.XAxis.Scale.Format = "N0";
            pane.XAxis.Scale.IsUseTenPower = false;
            pane.XAxis.Color = Color.White;
            pane.XAxis.MajorGrid.Color = Color.White;
            pane.XAxis.Scale.Min = VoicingTool.MIN_FREQ;
            pane.XAxis.Scale.MinAuto = false;
            pane.XAxis.Scale.MaxAuto = false;
            pane.XAxis.Scale.Max = VoicingTool.MAX_FREQ;
            pane.XAxis.MajorGrid.IsVisible = true;
            // Fixed dB range from -24 to +6 with a grid line every 3 dB.
            pane.YAxis.Scale.Min = -24;
            pane.YAxis.Scale.Max = 6;
            pane.YAxis.Scale.MajorStep = 3;
            pane.YAxis.Color = Color.White;
            pane.YAxis.MajorGrid.Color = Color.White;
            pane.YAxis.MajorGrid.IsVisible = true;
            list.Clear();
            graph.GraphPane.AddCurve("", list, Color.Green, SymbolType.None);
        }
        public ZedGraphControl Graph
        {
            get { return graph; }
            set
            {
                graph = value;
                // Clearing every curve first leaves only this voicing's list on the new control.
                graph.GraphPane.CurveList.Clear();
                graph.GraphPane.AddCurve("", list, Color.Green, SymbolType.None);
            }
        }
        public SOS_BANK Sos_bank
        {
            get { return sos_bank; }
            set { sos_bank = value; }
        }
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                // The label shows the text with a "Description: " prefix, while the property
                // returns only the bare text.
                descriptor.Text = "Description: " + description;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                graph.GraphPane.Title.Text = name;
                graph.Refresh();
            }
        }
        public void UpdateGraph()
        {
            list.Clear();
            // An empty bank leaves the list cleared, so the plot shows no curve.
            if (sos_bank.Count > 0)
            {
                // The X and Y arrays are added as pairs, so they must be the same length.
                list.Add(sos_bank.Frequency_response.X_value.ToArray(), sos_bank.Frequency_response.Y_value.ToArray());
            }
            // An empty name shows the title "Empty", the same placeholder InitializeGraph sets.
            if (name != "")
            {
                graph.GraphPane.Title.Text = name;
            }
            else
            {
                graph.GraphPane.Title.Text = "Empty";
            }
            // AxisChange recomputes the scales for the new data before the control repaints.
            graph.AxisChange();
            graph.PerformAutoScale();
            graph.Refresh();
        }
        public System.Windows.Forms.Label Descriptor 
        { 
            get { return descriptor; }
        }
    }
}
