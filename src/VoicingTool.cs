/*
 * Main window that holds six voicings, each a bank of six biquad filters, draws each one as a
 * graph, and moves them between XML files, application settings and a device on a serial port. At
 * startup the constructor puts the designer controls into arrays indexed by slot, opens the saved
 * port and reloads the six remembered files. The Open, Save, Edit and Upload buttons pass their
 * slot index to shared helpers. Each device exchange is a chain of telegrams driven by replies:
 * HandleSerialTelegram moves current_voicing and current_eq forward and sends the next request,
 * while a five-second timer reports a stall and re-enables the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lyngdorf_Audio_Filters;
using System.Xml;
using LyngdorfSerial;
using MEN220Voicing_Tool.Properties;
using System.IO;


namespace MEN220Voicing_Tool
{
    public partial class VoicingTool : Form
    {

        /// <summary>
        /// Number of biquads in each voicing. Both the XML loader and the device telegrams cover
        /// exactly indexes 0 to 5.
        /// </summary>
        public const int NOF_BIQUADS = 6;
        /// <summary>
        /// The Q, gain and frequency limits below are used only to clamp values read from XML
        /// files. For example, a file gain of +2 dB is stored as 0 dB, and a Q of 0.05 is stored as
        /// 0.1.
        /// </summary>
        public const double MAX_Q = 10;
        public const double DEFAULT_Q = 1;
        public const double MIN_Q = 0.1;
        public const double MAX_GAIN_DB = 0;
        public const double DEFAULT_GAIN_DB = 0;
        public const double MIN_GAIN_DB = -12;
        public const double MAX_FREQ = 20000;
        /// <summary>
        /// Frequency given to a biquad that the device reports as bypass. The XML loader uses
        /// MIN_FREQ for missing biquads, which has the same value.
        /// </summary>
        public const double DEFAULT_FREQ = 20;
        public const double MIN_FREQ = 20;
        /// <summary>
        /// XML files store q as Q×1000 and gain as dB×100, written as integers. For example, a q of
        /// 2500 loads as 2.5 and a gain of -350 loads as -3.5 dB.
        /// </summary>
        public const double XML_MULTIPLIER_GAIN = 100;
        public const double XML_MULTIPLIER_Q = 1000;
        /// <summary>
        /// Device telegrams carry Q and gain as single bytes scaled by 10. The clamp ranges keep
        /// them within one byte: Q 0.1 to 10 gives 1 to 100, and gain -12 to 0 dB gives -120 to 0
        /// as a signed byte.
        /// </summary>
        public const double MEN_MULTIPLIER_GAIN = 10;
        public const double MEN_MULTIPLIER_Q = 10;

        /// <summary>
        /// Parallel to FilterTypeArray: the same index holds the XML name here and the enum value
        /// there. That index is also the filter type byte in device telegrams, so reordering either
        /// array changes both the file format and the wire format.
        /// </summary>
        public static string[] BiquadTypeString = new string[] { "bypass", "low_shelf", "high_shelf", "parametric", "low_pass", "high_pass" };

        public static FILTER_TYPE[] FilterTypeArray = new FILTER_TYPE[] { FILTER_TYPE.BYPASS,  
                                                                            FILTER_TYPE.LOW_SHELF,
                                                                            FILTER_TYPE.HIGH_SHELF, 
                                                                            FILTER_TYPE.PARAMETRIC,
                                                                            FILTER_TYPE.LOW_PASS, 
                                                                            FILTER_TYPE.HIGH_PASS 
                                                                        };

        /// <summary>
        /// Per-slot state for slots 0 to 5. InitializeVoicings fills these arrays, and every
        /// handler indexes them by slot number.
        /// </summary>
        Voicing[] voicings = new Voicing[NOF_VOICINGS];

        // Voicing definitions on the main form
        GroupBox[] groups = new GroupBox[NOF_VOICINGS];
        /// <summary>
        /// Enabled only once a slot holds data that can be saved or uploaded. Both start disabled
        /// in the designer.
        /// </summary>
        Button[] saveButtons = new Button[NOF_VOICINGS];
        Button[] updateButtons = new Button[NOF_VOICINGS];
        /// <summary>
        /// Kept so EditVoicing can attach the correct graph control to the replacement Voicing it
        /// creates.
        /// </summary>
        ZedGraph.ZedGraphControl[] graphs = new ZedGraph.ZedGraphControl[NOF_VOICINGS];

        // Serial Communication Parameters
        LyngdorfSerialPort mySerialPort = new LyngdorfSerialPort(0, 115200);

        // Serial Communication Constants
        const int NOF_VOICINGS = 6;
        /// <summary>
        /// Command byte at index 2 of each telegram. HandleSerialTelegram acts on replies carrying
        /// the GET and STORE codes only.
        /// </summary>
        const byte MEN220_COMMAND_SET_VOICING_DATA = 0x90;
        const byte MEN220_COMMAND_GET_VOICING_DATA = 0x91;
        const byte MEN220_COMMAND_SET_VOICING_NAME = 0x92;
        const byte MEN220_COMMAND_GET_VOICING_NAME = 0x93;
        const byte MEN220_COMMAND_STORE_VOICING = 0x94;

        // Timer used for data synchronization
        static System.Windows.Forms.Timer comm_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Progress cursor for multi-telegram exchanges. current_voicing is the 0-based slot (sent
        /// as slot+1). current_eq is the biquad being downloaded, or 0xFF while an upload-all run
        /// is active.
        /// </summary>
        byte current_voicing = 0;
        byte current_eq = 0;

        /// <summary>
        /// The arrays must be filled by InitializeVoicings before ShowGraphs or LoadDefaultSettings
        /// index them. LoadDefaultSettings runs last because it opens the port and enables buttons
        /// based on what loaded.
        /// </summary>
        public VoicingTool()
        {
            InitializeComponent();
            InitializeVoicings();
            ShowGraphs();
            mySerialPort.DataReceived += new LyngdorfSerialPort.LyngdorfSerialDataReceived(mySerialPort_DataReceived);
            comm_timer.Tick += new EventHandler(comm_timer_Tick);
            // Timeout in milliseconds. Each download or upload step restarts this timer, so each
            // voicing's exchange must finish within five seconds.
            comm_timer.Interval = 5000;
            mySerialPort.SkipSeven = true;
            LoadDefaultSettings();
        }

        /// <summary>
        /// Restores the saved serial port and the six remembered voicing files. Upload buttons are
        /// enabled only when the port opened and the slot holds data.
        /// </summary>
        private void LoadDefaultSettings()
        {
        	mySerialPort.PortasString = Settings.Default.CommPort;
        	// Assigning true asks the port to open. Reading Open back below tells whether that
        	// succeeded.
        	mySerialPort.Open = true;
        
        	if (!mySerialPort.Open)
        	{
        		synchronizeToolStripMenuItem.Enabled = false;
        		for (int idx = 0; idx < NOF_VOICINGS; ++idx)
        		{
        			updateButtons[idx].Enabled = false;
        		}
        	}
        	else
        	{
        		synchronizeToolStripMenuItem.Enabled = true;
        		for (int idx = 0; idx < NOF_VOICINGS; ++idx)
        		{
        			// No file has been loaded yet at this point, so this checks the names the
        			// slots were created with. The file loop below enables upload again for each
        			// file that loads.
        			if (voicings[idx].Name != "")
        			{
        				updateButtons[idx].Enabled = true;
        			}
        		}
        	}

            String filename;
            for ( int i = 0;i<NOF_VOICINGS;i++)
	        {
                // Slot i maps to setting Voicing(i+1)Filename. For example, slot 0 reads
                // Voicing1Filename.
                switch (i)
                {
                    case 0:
                        filename = Settings.Default.Voicing1Filename;
                        break;
                    case 1:
                        filename = Settings.Default.Voicing2Filename;
                        break;
                    case 2:
                        filename = Settings.Default.Voicing3Filename;
                        break;
                    case 3:
                        filename = Settings.Default.Voicing4Filename;
                        break;
                    case 4:
                        filename = Settings.Default.Voicing5Filename;
                        break;
                    case 5:
                        filename = Settings.Default.Voicing6Filename;
                        break;
                    default:
                        filename = "";
                        break;
                }
                // A missing or moved file is skipped silently, and the slot keeps its initial "-"
                // title and disabled buttons.
                if (File.Exists(filename))
                {
                    // Shows only the part after the last backslash. C:\v\a.voicing.xml becomes
                    // a.voicing.xml, and a path with no backslash is shown whole, because
                    // LastIndexOf returns -1.
                    groups[i].Text = filename.Substring(filename.LastIndexOf('\\') + 1);
                    if (LoadXMLVoicing(i, filename))
                    {
                        saveButtons[i].Enabled = true;
                        if (mySerialPort.Open)
                        {
                            updateButtons[i].Enabled = true;
                        }
                    }
                }
	        }
        }

        /// <summary>
        /// Fires only when a download or upload step gets no reply in time. It stops itself so it
        /// reports once, then re-enables the window. current_voicing and current_eq keep their
        /// values.
        /// </summary>
        void comm_timer_Tick(object sender, EventArgs e)
        {
            comm_timer.Stop();
            MessageBox.Show("Communication timed out!", "Error");
            EnableVoicings();
        }

        /// <summary>
        /// Runs on the UI thread through mySerialPort_DataReceived. Index 2 holds the command,
        /// index 3 the 1-based slot, and later bytes depend on the command. Replies with other
        /// commands are ignored.
        /// </summary>
        private void HandleSerialTelegram(List<byte> data_received)
        {
            if (data_received.Count > 3)
            {
                switch (data_received[2])
                {
                    case MEN220_COMMAND_GET_VOICING_DATA:
                        // Data reply layout matches what ExportVoicing sends: bytes 0 to 4 are the
                        // header, slot and biquad index; 5 to 24 are the five 4-byte coefficients;
                        // 25 is the type; 26 is Q; 27 is gain; 28 and 29 are the frequency.
                        if (data_received.Count >= 30)
                        {
                            // Accepts only the reply for the biquad just requested, so a stray or
                            // repeated reply cannot be written into the wrong biquad.
                            if ((data_received[3] == current_voicing + 1) &&
                                (data_received[4] == current_eq))
                            {
                                // Filter types are read by index from FilterTypeArray. Only the
                                // parameters are restored; the coefficient bytes are not read
                                // back.
                                voicings[current_voicing].Sos_bank[current_eq].Filter_type = FilterTypeArray[data_received[25]];
                                if (FilterTypeArray[data_received[25]] != FILTER_TYPE.BYPASS)
                                {
                                    // Example: Q byte 25 gives 2.5. Gain byte 0xE2, read as sbyte
                                    // -30, gives -3.0 dB. Frequency bytes 0x03 and 0xE8 give
                                    // 3×256+232 = 1000 Hz.
                                    voicings[current_voicing].Sos_bank[current_eq].Q = data_received[26] / MEN_MULTIPLIER_Q;
                                    voicings[current_voicing].Sos_bank[current_eq].Gain_db = (sbyte)data_received[27] / MEN_MULTIPLIER_GAIN;
                                    voicings[current_voicing].Sos_bank[current_eq].Frequency = data_received[28] * 256.0 + data_received[29];
                                }
                                else
                                {
                                    voicings[current_voicing].Sos_bank[current_eq].Gain_db = DEFAULT_GAIN_DB;
                                    voicings[current_voicing].Sos_bank[current_eq].Q = DEFAULT_Q;
                                    voicings[current_voicing].Sos_bank[current_eq].Frequency = DEFAULT_FREQ;
                                }
                                // After biquad 5 the chain moves on to the name; otherwise it
                                // requests the next biquad of the same slot.
                                current_eq++;
                                if (current_eq >= NOF_BIQUADS)
                                {
                                    RequestVoicingName();
                                }
                                else
                                {
                                    RequestVoicingData();
                                }
                            }
                        }
                        break;
                    case MEN220_COMMAND_GET_VOICING_NAME:
                        // Any name reply stops the timer. It restarts only when another slot is
                        // requested.
                        comm_timer.Stop();
                        if (data_received.Count >= 11)
                        {
                            if (data_received[3] == current_voicing + 1)
                            {
                                String name = "";
                                for (int i = 0; i < 8; ++i)
                                {
                                    // The name is eight bytes from index 4, each taken as one
                                    // character, so padding spaces from an upload stay part of the
                                    // name.
                                    name += (char)data_received[4 + i];
                                }
                                voicings[current_voicing].Name = name;
                                voicings[current_voicing].Description = "Loaded from MEN220";
                                // The title goes back to "-" because the slot's contents no longer
                                // come from the file named there.
                                groups[current_voicing].Text = "-";
                                saveButtons[current_voicing].Enabled = true;
                                updateButtons[current_voicing].Enabled = true;
                                voicings[current_voicing].UpdateGraph();
                                // Moves to the next slot and starts again at biquad 0. After slot
                                // 5, the window is re-enabled and the download is done.
                                current_voicing++;
                                if (current_voicing < NOF_VOICINGS)
                                {
                                    current_eq = 0;
                                    comm_timer.Start();
                                    RequestVoicingData();
                                }
                                else
                                {
                                    EnableVoicings();
                                }
                            }
                        }
                        break;
                    case MEN220_COMMAND_STORE_VOICING:
                        // 0xFF in current_eq marks an upload-all run, which holds the timer while it
                        // runs. A store reply after a single Upload click, or after the run timed
                        // out, does not chain on.
                        if ((current_eq == 0xFF) && comm_timer.Enabled)
                        {
                            // Skips slots with an empty name, which ExportVoicing would not send.
                            // The timer runs again only if another slot is exported.
                            bool found = false;
                            comm_timer.Stop();
                            current_voicing++;
                            while (!found && (current_voicing < NOF_VOICINGS))
                            {
                                if (voicings[current_voicing].Name != "")
                                {
                                    found = true;
                                }
                                else
                                {
                                    current_voicing++;
                                }
                            }
                            if (found)
                            {
                                comm_timer.Start();
                                ExportVoicing(current_voicing);
                            }
                            else
                            {
                                EnableVoicings();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Asks for one biquad: command, then slot+1, then biquad index. The reply arrives in
        /// HandleSerialTelegram.
        /// </summary>
        private void RequestVoicingData()
        {
            List<byte> tx_buffer = new List<byte>();
            tx_buffer.Add(0xf1);
            tx_buffer.Add(0x80);
            tx_buffer.Add(MEN220_COMMAND_GET_VOICING_DATA);
            tx_buffer.Add((byte)(current_voicing + 1));
            tx_buffer.Add(current_eq);
            mySerialPort.Send(tx_buffer);
        }

        /// <summary>
        /// Asks for the name of slot current_voicing. Sent once all six biquads of that slot are
        /// in.
        /// </summary>
        private void RequestVoicingName()
        {
            List<byte> tx_buffer = new List<byte>();
            tx_buffer.Add(0xf1);
            tx_buffer.Add(0x80);
            tx_buffer.Add(MEN220_COMMAND_GET_VOICING_NAME);
            tx_buffer.Add((byte)(current_voicing + 1));
            mySerialPort.Send(tx_buffer);
        }

        /// <summary>
        /// Sends a named voicing as six data telegrams, one name telegram and one store telegram,
        /// in that order, without waiting between them. A voicing with an empty name sends nothing,
        /// so its store reply never arrives.
        /// </summary>
        private void ExportVoicing(int voicing_no)
        {
            if (voicings[voicing_no].Name != "")
            {
                SOS my_sos;
                SOS_COEFFICIENT_DATA my_coefficients;
                List<byte> tx_buffer = new List<byte>();
                List<byte> tx_buffer2 = new List<byte>();
                List<byte> tx_buffer3 = new List<byte>();
                int idx;
                for (idx = 0; idx < NOF_BIQUADS; ++idx)
                {
                    my_sos = voicings[voicing_no].Sos_bank[idx];
                    // Coefficients are taken from the SOS object at send time, so they reflect its
                    // current type, Q, gain and frequency.
                    my_coefficients = my_sos.Coefficients;
                    tx_buffer.Add(0xf1);
                    tx_buffer.Add(0x80);
                    tx_buffer.Add(MEN220_COMMAND_SET_VOICING_DATA);
                    tx_buffer.Add((byte)(voicing_no + 1));
                    tx_buffer.Add((byte)idx);
                    // Five 4-byte coefficients, bytes 5 to 24 of the telegram.
                    // HandleSerialTelegram relies on this offset to find the type at byte 25.
                    AddCoeffToByteList(tx_buffer, my_coefficients.B0);
                    AddCoeffToByteList(tx_buffer, my_coefficients.B1);
                    AddCoeffToByteList(tx_buffer, my_coefficients.B2);
                    AddCoeffToByteList(tx_buffer, my_coefficients.A1);
                    AddCoeffToByteList(tx_buffer, my_coefficients.A2);
                    // Types not in FilterTypeArray are sent as index 0, the bypass entry.
                    tx_buffer.Add((byte)ConvertToIndexFromFilterType(my_sos.Filter_type));
                    // Example: Q 2.5 gives byte 25. Gain -3.5 dB gives -35, sent as 0xDD.
                    // Frequency 1000 gives 0x03 then 0xE8, high byte first.
                    tx_buffer.Add((byte)(my_sos.Q * MEN_MULTIPLIER_Q));
                    tx_buffer.Add((byte)(sbyte)(my_sos.Gain_db * MEN_MULTIPLIER_GAIN));
                    tx_buffer.Add((byte)((int)my_sos.Frequency >> 8));
                    tx_buffer.Add((byte)(int)my_sos.Frequency);
                    mySerialPort.Send(tx_buffer);
                    // The buffer is reused for the next biquad, so it must be cleared after each
                    // Send.
                    tx_buffer.Clear();

                }
                tx_buffer2.Add(0xf1);
                tx_buffer2.Add(0x80);
                tx_buffer2.Add(MEN220_COMMAND_SET_VOICING_NAME);

                tx_buffer2.Add((byte)(voicing_no + 1));

                // Names shorter than eight characters are padded with spaces. Longer names are cut
                // to their first eight characters by the loop below.
                string voicing_name = voicings[voicing_no].Name.PadRight(8);

                for (int i = 0; i < 8; ++i)
                {
                    tx_buffer2.Add((byte)voicing_name[i]);
                }
                mySerialPort.Send(tx_buffer2);

                // The store telegram comes last. Its reply is what moves an upload-all run on to
                // the next slot.
                tx_buffer3.Add(0xf1);
                tx_buffer3.Add(0x80);
                tx_buffer3.Add(MEN220_COMMAND_STORE_VOICING);
                tx_buffer3.Add((byte)(voicing_no + 1));
                mySerialPort.Send(tx_buffer3);
            }
        }

        /// <summary>
        /// Called from the serial port's receive path. BeginInvoke moves handling to the UI thread,
        /// and EndInvoke makes the caller wait until HandleSerialTelegram has finished.
        /// </summary>
        void mySerialPort_DataReceived(List<byte> data)
        {
            DataReceived f = new DataReceived(HandleSerialTelegram);
            this.EndInvoke(this.BeginInvoke(f, data));
        }

        /// <summary>
        /// Binds each slot's designer controls by index so handlers can use one code path with a
        /// slot number. Each Voicing gets its graph and description label.
        /// </summary>
        private void InitializeVoicings()
        {
            voicings[0] = new Voicing(zedGraphControl0, label0);
            voicings[1] = new Voicing(zedGraphControl1, label1);
            voicings[2] = new Voicing(zedGraphControl2, label2);
            voicings[3] = new Voicing(zedGraphControl3, label3);
            voicings[4] = new Voicing(zedGraphControl4, label4);
            voicings[5] = new Voicing(zedGraphControl5, label5);

            groups[0] = groupVoicing0;
            groups[1] = groupVoicing1;
            groups[2] = groupVoicing2;
            groups[3] = groupVoicing3;
            groups[4] = groupVoicing4;
            groups[5] = groupVoicing5;

            saveButtons[0] = buttonSave0;
            saveButtons[1] = buttonSave1;
            saveButtons[2] = buttonSave2;
            saveButtons[3] = buttonSave3;
            saveButtons[4] = buttonSave4;
            saveButtons[5] = buttonSave5;

            updateButtons[0] = buttonUpdate0;
            updateButtons[1] = buttonUpdate1;
            updateButtons[2] = buttonUpdate2;
            updateButtons[3] = buttonUpdate3;
            updateButtons[4] = buttonUpdate4;
            updateButtons[5] = buttonUpdate5;

            graphs[0] = zedGraphControl0;
            graphs[1] = zedGraphControl1;
            graphs[2] = zedGraphControl2;
            graphs[3] = zedGraphControl3;
            graphs[4] = zedGraphControl4;
            graphs[5] = zedGraphControl5;
            // Port choices are added at run time by setupToolStripMenuItem_Click, so their click
            // handler is attached here.
            this.commToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(commToolStripMenuItem_DropDownItemClicked);
        }

        /// <summary>
        /// Redraws all six slots, not just one.
        /// </summary>
        private void ShowGraphs()
        {
            for (int idx = 0; idx < NOF_VOICINGS; ++idx)
            {
                voicings[idx].UpdateGraph();
            }
        }

        /// <summary>
        /// Convert from FILTER_TYPE to index number that corresponds to the index
        /// in the static FilterTypeArray
        /// </summary>
        /// <param name="ft"></param>
        /// <returns></returns>
        public static int ConvertToIndexFromFilterType(FILTER_TYPE ft)
        {
            // Linear search of FilterTypeArray. For example, PARAMETRIC returns 3, and a type
            // absent from the array returns 0, the bypass index.
            int idx = 0;
            int ret = 0;
            bool found = false;
            while (!found && (idx < FilterTypeArray.Length))
            {
                if (ft == FilterTypeArray[idx])
                {
                    found = true;
                }
                else
                {
                    idx++;
                }
            }
            if (found)
            {
                ret = idx;
            }
            return ret;
        }

        /// <summary>
        /// Convert string name of filter type to Lyngdorf_Audio_Filters.FILTER_TYPE
        /// </summary>
        /// <param name="ft_string"></param>
        /// <returns></returns>
        public FILTER_TYPE ConvertToFilterTypeFromString(string ft_string)
        {
            // An unrecognised string yields BANDSTOP. Because BANDSTOP is not in FilterTypeArray,
            // it later saves as "bypass" and is sent as index 0.
            FILTER_TYPE ret = FILTER_TYPE.BANDSTOP;
            int idx = 0;
            bool found = false;
            while (!found && (idx < BiquadTypeString.Length))
            {
                if (BiquadTypeString[idx] == ft_string)
                {
                    found = true;
                }
                else
                {
                    idx++;
                }
            }
            if (found)
            {
                ret = FilterTypeArray[idx];
            }
            return ret;
        }

        /// <summary>
        /// Convert from FILTER_TYPE enum to string used in the .xml filter files
        /// </summary>
        /// <param name="ft"></param>
        /// <returns></returns>
        public string ConvertToStringFromFilterType(FILTER_TYPE ft)
        {
            // Any type without a case here, such as BANDSTOP, is written as "bypass".
            string ret = "bypass";
            switch (ft)
            {
                case FILTER_TYPE.BYPASS:
                    break;
                case FILTER_TYPE.HIGH_PASS:
                    ret = "high_pass";
                    break;
                case FILTER_TYPE.HIGH_SHELF:
                    ret = "high_shelf";
                    break;
                case FILTER_TYPE.LOW_PASS:
                    ret = "low_pass";
                    break;
                case FILTER_TYPE.LOW_SHELF:
                    ret = "low_shelf";
                    break;
                case FILTER_TYPE.PARAMETRIC:
                    ret = "parametric";
                    break;
            }
            return ret;
        }


        /// <summary>
        /// Load and select the voicing in the XML Voicing file
        /// </summary>
        /// <param name="filename"></param>
        private bool LoadXMLVoicing(int voicing_no, string filename)
        {
            // Returns false when the file does not load or holds no voicing element. Each failure
            // shows its own message box, and the slot's data is left as it was.
            Chilkat.Xml whole_thing = new Chilkat.Xml();
            bool ret = whole_thing.LoadXmlFile(filename);

            if (ret)
            {
                // Only when a voicing element is found are the name, description and biquads read.
                // Otherwise the voicing-file error is shown.
                ret = whole_thing.SearchForContent2(null, "voicing", "*");
                if (ret)
                {
                    Chilkat.Xml my_xml = whole_thing.FindChild("voicing_name");
                    if (my_xml != null)
                    {
                        voicings[voicing_no].Name = my_xml.Content;
                    }
                    else
                    {
                        voicings[voicing_no].Name = "No name";
                    }
                    // A missing description leaves the slot's previous description in place.
                    my_xml = whole_thing.FindChild("description");
                    if (my_xml != null)
                    {
                        voicings[voicing_no].Description = my_xml.Content;
                    }
                    FILTER_TYPE my_filter_type;
                    double my_gain, my_q, my_frequency;
                    Chilkat.Xml biquad_xml;

                    for (int idx = 0; idx < NOF_BIQUADS; ++idx)
                    {
                        // Biquads the file does not define, and fields missing from a biquad, get
                        // these defaults: bypass, 0 dB, Q 1, 20 Hz. All six slots are always
                        // overwritten.
                        my_filter_type = FILTER_TYPE.BYPASS;
                        my_gain = DEFAULT_GAIN_DB;
                        my_q = DEFAULT_Q;
                        my_frequency = MIN_FREQ;
                        if (idx < whole_thing.NumChildrenHavingTag("biquad"))
                        {
                            biquad_xml = whole_thing.GetNthChildWithTag("biquad", idx);

                            my_xml = biquad_xml.FindChild("type");
                            if (my_xml != null)
                            {
                                my_filter_type = ConvertToFilterTypeFromString(my_xml.Content);
                            }

                            my_xml = biquad_xml.FindChild("q");
                            if (my_xml != null)
                            {
                                // q and gain are scaled integers. A q of 707 gives 0.707, and a
                                // gain of -600 gives -6 dB.
                                my_q = my_xml.ContentInt / XML_MULTIPLIER_Q;
                            }

                            my_xml = biquad_xml.FindChild("gain");
                            if (my_xml != null)
                            {
                                my_gain = my_xml.ContentInt / XML_MULTIPLIER_GAIN;
                            }

                            my_xml = biquad_xml.FindChild("f");
                            if (my_xml != null)
                            {
                                my_frequency = my_xml.ContentInt;
                            }
                        }

                        voicings[voicing_no].Sos_bank[idx].Filter_type = my_filter_type;

                        // Clamp Q to 0.1–10, frequency to 20–20000 Hz and gain to -12–0 dB, so
                        // downloaded or uploaded values fit the one-byte and two-byte device
                        // fields.
                        if (my_q > MAX_Q)
                        {
                            my_q = MAX_Q;
                        }
                        else if (my_q < MIN_Q)
                        {
                            my_q = MIN_Q;
                        }
                        voicings[voicing_no].Sos_bank[idx].Q = my_q;

                        if (my_frequency > MAX_FREQ)
                        {
                            my_frequency = MAX_FREQ;
                        }
                        else if (my_frequency < MIN_FREQ)
                        {
                            my_frequency = MIN_FREQ;
                        }
                        voicings[voicing_no].Sos_bank[idx].Frequency = my_frequency;

                        if (my_gain > MAX_GAIN_DB)
                        {
                            my_gain = MAX_GAIN_DB;
                        }
                        else if (my_gain < MIN_GAIN_DB)
                        {
                            my_gain = MIN_GAIN_DB;
                        }
                        voicings[voicing_no].Sos_bank[idx].Gain_db = my_gain;
                    }
                    // Redraws every slot after one file loads.
                    ShowGraphs();
                }
                else
                {
                    MessageBox.Show("Not a valid XML voicing file.", "Error");
                }
            }
            else
            {
                MessageBox.Show(filename + " not found!", "Error Loading File");
            }
            return ret;
        }

        /// <summary>
        /// Writes one slot as a voicing XML file that LoadXMLVoicing can read back. Scaled values
        /// are cut toward zero: Q 1.2345 is stored as 1234 and loads as 1.234.
        /// </summary>
        private void SaveXMLVoicing(int index, string filename)
        {
            // save filter into xml
            Chilkat.Xml whole_thing = new Chilkat.Xml();
            Chilkat.Xml my_xml = new Chilkat.Xml();
            whole_thing.Clear();
            whole_thing.Tag = "voicing";
            whole_thing.Encoding = "ISO-8859-1";

            // Records the current local time and the part of the Windows account name after the
            // backslash.
            whole_thing.NewChild2("generated", System.DateTime.Now.ToString() + " by " + System.Security.Principal.WindowsIdentity.GetCurrent().Name.Split('\\').Last());
            whole_thing.NewChild2("voicing_info", "custom");
            whole_thing.NewChild2("voicing_gain", "0");
            whole_thing.NewChild2("voicing_name", voicings[index].Name);
            whole_thing.NewChild2("description", voicings[index].Description);

            // Biquads are numbered from 1 in the n attribute. The loader ignores that attribute
            // and uses each biquad's order in the file instead.
            for (int idx = 0; idx < voicings[index].Sos_bank.Count; ++idx)
            {
                my_xml.Clear();
                my_xml.Tag = "biquad";
                my_xml.AddAttribute("n", (idx + 1).ToString("D"));
                my_xml.NewChild2("type", ConvertToStringFromFilterType(voicings[index].Sos_bank[idx].Filter_type));
                my_xml.NewChild2("q", ((int)(voicings[index].Sos_bank[idx].Q * XML_MULTIPLIER_Q)).ToString("D"));
                my_xml.NewChild2("gain", ((int)(voicings[index].Sos_bank[idx].Gain_db * XML_MULTIPLIER_GAIN)).ToString("D"));
                my_xml.NewChild2("f", ((int)(voicings[index].Sos_bank[idx].Frequency)).ToString("D"));
                whole_thing.AddChildTree(my_xml);
            }
            whole_thing.GetRoot2();
            whole_thing.SaveXml(filename);
        }

        /// <summary>
        /// Remembers the path in the per-slot setting that LoadDefaultSettings reads at startup. An
        /// index outside 0 to 5 changes nothing, but the settings are still saved.
        /// </summary>
        private void SaveFilenameInRegistry(int index, string filename)
        {
            switch (index)
            {
                case 0:
                    Settings.Default.Voicing1Filename = filename;
                    break;
                case 1:
                    Settings.Default.Voicing2Filename = filename;
                    break;
                case 2:
                    Settings.Default.Voicing3Filename = filename;
                    break;
                case 3:
                    Settings.Default.Voicing4Filename = filename;
                    break;
                case 4:
                    Settings.Default.Voicing5Filename = filename;
                    break;
                case 5:
                    Settings.Default.Voicing6Filename = filename;
                    break;
                default:
                    break;
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// The path is stored before the load is tried, so it is remembered even when
        /// LoadXMLVoicing returns false. The dialog opens in xml_voicings under the current working
        /// directory.
        /// </summary>
        private void FileDialogLoad(int index)
        {
            openFileDialog.Title = "Open Voicing file";
            openFileDialog.Filter = "Voicing XML (*.voicing.xml)|*.voicing.xml";
            openFileDialog.FilterIndex = 1;
            openFileDialog.FileName = "";
            openFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "\\xml_voicings\\";
            if (openFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                groups[index].Text = openFileDialog.SafeFileName;
                SaveFilenameInRegistry(index, openFileDialog.FileName);
                if (LoadXMLVoicing(index, openFileDialog.FileName))
                {
                    saveButtons[index].Enabled = true;
                    if (mySerialPort.Open)
                    {
                        updateButtons[index].Enabled = true;
                    }
                }
            }
        }

        private void buttonLoad0_Click(object sender, EventArgs e)
        {
            FileDialogLoad(0);
        }

        private void buttonLoad1_Click(object sender, EventArgs e)
        {
            FileDialogLoad(1);
        }

        private void buttonLoad2_Click(object sender, EventArgs e)
        {
            FileDialogLoad(2);
        }

        private void buttonLoad3_Click(object sender, EventArgs e)
        {
            FileDialogLoad(3);
        }

        private void buttonLoad4_Click(object sender, EventArgs e)
        {
            FileDialogLoad(4);
        }

        private void buttonLoad5_Click(object sender, EventArgs e)
        {
            FileDialogLoad(5);
        }

        /// <summary>
        /// Saving needs a non-empty biquad bank. The saved path becomes the slot's remembered file
        /// and its title.
        /// </summary>
        private void FileDialogSave(int index)
        {
            if (voicings[index].Sos_bank.Count > 0)
            {
                saveFileDialog.Title = "Save Voicing file";
                saveFileDialog.Filter = "Voicing XML (*.voicing.xml)|*.voicing.xml";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.DefaultExt = ".voicing.xml";
                saveFileDialog.FileName = "";
                saveFileDialog.AddExtension = true;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "\\xml_voicings\\";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    SaveXMLVoicing(index, saveFileDialog.FileName);
                    SaveFilenameInRegistry(index, saveFileDialog.FileName);
                    groups[index].Text = saveFileDialog.FileName.Substring(saveFileDialog.FileName.LastIndexOf('\\') + 1);
                }
            }
            else
            {
                MessageBox.Show("Empty voicing!", "Save Error");
            }
        }

        private void buttonSave0_Click(object sender, EventArgs e)
        {
            FileDialogSave(0);
        }

        private void buttonSave1_Click(object sender, EventArgs e)
        {
            FileDialogSave(1);
        }

        private void buttonSave2_Click(object sender, EventArgs e)
        {
            FileDialogSave(2);
        }

        private void buttonSave3_Click(object sender, EventArgs e)
        {
            FileDialogSave(3);
        }

        private void buttonSave4_Click(object sender, EventArgs e)
        {
            FileDialogSave(4);
        }

        private void buttonSave5_Click(object sender, EventArgs e)
        {
            FileDialogSave(5);
        }

        /// <summary>
        /// Rebuilds the port list each time Setup is clicked and checks the currently selected
        /// port.
        /// </summary>
        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            commToolStripMenuItem.DropDownItems.Clear();
            foreach (String com in mySerialPort.AvailablePorts)
            {
                ToolStripMenuItem my_port = new ToolStripMenuItem(com);
                commToolStripMenuItem.DropDownItems.Add(my_port);
                if (mySerialPort.PortasString == com)
                {
                    my_port.Checked = true;
                }
            }
        }

        /// <summary>
        /// Tries to open the chosen port. Only a successful open is saved as the default. On
        /// failure, synchronizing and every Upload button are disabled, and the first listed port
        /// is checked.
        /// </summary>
        private void commToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            mySerialPort.PortasString = e.ClickedItem.Text;
            mySerialPort.Open = true;
            if (!mySerialPort.Open)
            {
                ((ToolStripMenuItem)commToolStripMenuItem.DropDownItems[0]).Checked = true;
                synchronizeToolStripMenuItem.Enabled = false;
                for (int idx = 0; idx < NOF_VOICINGS; ++idx)
                {
                    updateButtons[idx].Enabled = false;
                }
            }
            else
            {
                Settings.Default.CommPort = mySerialPort.PortasString;
                Settings.Default.Save();
                synchronizeToolStripMenuItem.Enabled = true;
                for (int idx = 0; idx < NOF_VOICINGS; ++idx)
                {
                    // Slots with an empty name stay non-uploadable, because ExportVoicing would
                    // send nothing for them.
                    if (voicings[idx].Name != "")
                    {
                        updateButtons[idx].Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The dialog edits a copy, so closing with ReasonForClose -1 leaves the slot unchanged.
        /// Any other close replaces the slot with a fresh copy and attaches this slot's graph
        /// control to it.
        /// </summary>
        private void EditVoicing(int index)
        {
            Voicing voicing_tmp = new Voicing(voicings[index]);
            FormEdit form_edit = new FormEdit(voicing_tmp);
            form_edit.ShowDialog();
            if (form_edit.ReasonForClose != -1)
            {
                voicings[index] = new Voicing(voicing_tmp);
                voicings[index].Graph = graphs[index];
                voicings[index].UpdateGraph();
                if (voicings[index].Name != "")
                {
                    saveButtons[index].Enabled = true;
                    if (mySerialPort.Open)
                    {
                        updateButtons[index].Enabled = true;
                    }
                }
                else
                {
                    // Clearing the name makes the slot unsavable and non-uploadable.
                    saveButtons[index].Enabled = false;
                    updateButtons[index].Enabled = false;
                }
            }
            else
            {
                voicings[index].UpdateGraph();
            }
            form_edit.Dispose();
        }

        private void buttonEdit0_Click(object sender, EventArgs e)
        {
            EditVoicing(0);
        }

        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            EditVoicing(1);
        }

        private void buttonEdit2_Click(object sender, EventArgs e)
        {
            EditVoicing(2);
        }

        private void buttonEdit3_Click(object sender, EventArgs e)
        {
            EditVoicing(3);
        }

        private void buttonEdit4_Click(object sender, EventArgs e)
        {
            EditVoicing(4);
        }

        private void buttonEdit5_Click(object sender, EventArgs e)
        {
            EditVoicing(5);
        }

        /// <summary>
        /// Scales by 2^23 and sends the int as 4 bytes, high byte first. For example, 0.5 gives
        /// 0x00400000 → 00 40 00 00, and -0.5 gives FF C0 00 00.
        /// </summary>
        void AddCoeffToByteList(List<byte> liste, double value)
        {
            int output = (int)(value * 0x800000);
            liste.Add((byte)(output >> 24));
            liste.Add((byte)(output >> 16));
            liste.Add((byte)(output >> 8));
            liste.Add((byte)output);
        }

        /// <summary>
        /// A single upload does not start the timer. Its store reply is ignored unless an
        /// upload-all run is active.
        /// </summary>
        private void buttonUpdate0_Click(object sender, EventArgs e)
        {
            ExportVoicing(0);
        }

        private void buttonUpdate1_Click(object sender, EventArgs e)
        {
            ExportVoicing(1);
        }

        private void buttonUpdate2_Click(object sender, EventArgs e)
        {
            ExportVoicing(2);
        }

        private void buttonUpdate3_Click(object sender, EventArgs e)
        {
            ExportVoicing(3);
        }

        private void buttonUpdate4_Click(object sender, EventArgs e)
        {
            ExportVoicing(4);
        }

        private void buttonUpdate5_Click(object sender, EventArgs e)
        {
            ExportVoicing(5);
        }

        /// <summary>
        /// Locks the menu and every slot while a chained exchange runs. EnableVoicings undoes this
        /// when the chain ends or times out.
        /// </summary>
        private void DisableVoicings()
        {
            menuStrip.Enabled = false;
            for (int idx = 0; idx < NOF_VOICINGS; ++idx)
            {
                groups[idx].Enabled = false;
            }
        }

        private void EnableVoicings()
        {
            menuStrip.Enabled = true;
            for (int idx = 0; idx < NOF_VOICINGS; ++idx)
            {
                groups[idx].Enabled = true;
            }
        }

        /// <summary>
        /// Starts the download chain at slot 0, biquad 0. HandleSerialTelegram sends each later
        /// request as replies arrive.
        /// </summary>
        private void downloadAllFromMEN220ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comm_timer.Start();
            DisableVoicings();
            current_voicing = 0;
            current_eq = 0;
            RequestVoicingData();
        }

        /// <summary>
        /// Starts the upload chain at the first named slot. Setting current_eq to 0xFF marks the
        /// run, so store replies continue it to the next named slot.
        /// </summary>
        private void uploadAllToMEN220ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool found = false;
            current_voicing = 0;
            while (!found && (current_voicing < NOF_VOICINGS))
            {
                if (voicings[current_voicing].Name != "")
                {
                    found = true;
                }
                else
                {
                    current_voicing++;
                }
            }
            if (found)
            {
                DisableVoicings();
                current_eq = 0xFF;
                comm_timer.Start();
                ExportVoicing(current_voicing);
            }
            else
            {
                MessageBox.Show("All voicings are empty! Nothing is sent to MEN220", "Error");
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About dialog is shown modally and is not disposed here.
            AboutBox1 form_about = new AboutBox1();
            form_about.ShowDialog();
        }
    }
}
