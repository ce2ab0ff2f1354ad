namespace MEN220Voicing_Tool
{
    partial class VoicingTool
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoicingTool));
            this.groupVoicing0 = new System.Windows.Forms.GroupBox();
            this.label0 = new System.Windows.Forms.Label();
            this.buttonEdit0 = new System.Windows.Forms.Button();
            this.buttonUpdate0 = new System.Windows.Forms.Button();
            this.buttonSave0 = new System.Windows.Forms.Button();
            this.buttonLoad0 = new System.Windows.Forms.Button();
            this.zedGraphControl0 = new ZedGraph.ZedGraphControl();
            this.groupVoicing1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonEdit1 = new System.Windows.Forms.Button();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.buttonUpdate1 = new System.Windows.Forms.Button();
            this.buttonSave1 = new System.Windows.Forms.Button();
            this.buttonLoad1 = new System.Windows.Forms.Button();
            this.groupVoicing2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonEdit2 = new System.Windows.Forms.Button();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.buttonUpdate2 = new System.Windows.Forms.Button();
            this.buttonLoad2 = new System.Windows.Forms.Button();
            this.buttonSave2 = new System.Windows.Forms.Button();
            this.groupVoicing3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonEdit3 = new System.Windows.Forms.Button();
            this.zedGraphControl3 = new ZedGraph.ZedGraphControl();
            this.buttonUpdate3 = new System.Windows.Forms.Button();
            this.buttonLoad3 = new System.Windows.Forms.Button();
            this.buttonSave3 = new System.Windows.Forms.Button();
            this.groupVoicing4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonEdit4 = new System.Windows.Forms.Button();
            this.zedGraphControl4 = new ZedGraph.ZedGraphControl();
            this.buttonUpdate4 = new System.Windows.Forms.Button();
            this.buttonLoad4 = new System.Windows.Forms.Button();
            this.buttonSave4 = new System.Windows.Forms.Button();
            this.groupVoicing5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonEdit5 = new System.Windows.Forms.Button();
            this.zedGraphControl5 = new ZedGraph.ZedGraphControl();
            this.buttonUpdate5 = new System.Windows.Forms.Button();
            this.buttonLoad5 = new System.Windows.Forms.Button();
            this.buttonSave5 = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchronizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadAllFromMEN220ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadAllToMEN220ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupVoicing0.SuspendLayout();
            this.groupVoicing1.SuspendLayout();
            this.groupVoicing2.SuspendLayout();
            this.groupVoicing3.SuspendLayout();
            this.groupVoicing4.SuspendLayout();
            this.groupVoicing5.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupVoicing0
            // 
            this.groupVoicing0.Controls.Add(this.label0);
            this.groupVoicing0.Controls.Add(this.buttonEdit0);
            this.groupVoicing0.Controls.Add(this.buttonUpdate0);
            this.groupVoicing0.Controls.Add(this.buttonSave0);
            this.groupVoicing0.Controls.Add(this.buttonLoad0);
            this.groupVoicing0.Controls.Add(this.zedGraphControl0);
            this.groupVoicing0.Location = new System.Drawing.Point(12, 36);
            this.groupVoicing0.Name = "groupVoicing0";
            this.groupVoicing0.Size = new System.Drawing.Size(317, 293);
            this.groupVoicing0.TabIndex = 1;
            this.groupVoicing0.TabStop = false;
            this.groupVoicing0.Text = "-";
            // 
            // label0
            // 
            this.label0.Location = new System.Drawing.Point(6, 208);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(298, 52);
            this.label0.TabIndex = 1;
            this.label0.Text = "Description: ";
            // 
            // buttonEdit0
            // 
            this.buttonEdit0.Location = new System.Drawing.Point(83, 263);
            this.buttonEdit0.Name = "buttonEdit0";
            this.buttonEdit0.Size = new System.Drawing.Size(67, 23);
            this.buttonEdit0.TabIndex = 3;
            this.buttonEdit0.Text = "Edit";
            this.buttonEdit0.UseVisualStyleBackColor = true;
            this.buttonEdit0.Click += new System.EventHandler(this.buttonEdit0_Click);
            // 
            // buttonUpdate0
            // 
            this.buttonUpdate0.Enabled = false;
            this.buttonUpdate0.Location = new System.Drawing.Point(237, 263);
            this.buttonUpdate0.Name = "buttonUpdate0";
            this.buttonUpdate0.Size = new System.Drawing.Size(67, 23);
            this.buttonUpdate0.TabIndex = 5;
            this.buttonUpdate0.Text = "Upload";
            this.buttonUpdate0.UseVisualStyleBackColor = true;
            this.buttonUpdate0.Click += new System.EventHandler(this.buttonUpdate0_Click);
            // 
            // buttonSave0
            // 
            this.buttonSave0.Enabled = false;
            this.buttonSave0.Location = new System.Drawing.Point(160, 263);
            this.buttonSave0.Name = "buttonSave0";
            this.buttonSave0.Size = new System.Drawing.Size(67, 23);
            this.buttonSave0.TabIndex = 4;
            this.buttonSave0.Text = "Save";
            this.buttonSave0.UseVisualStyleBackColor = true;
            this.buttonSave0.Click += new System.EventHandler(this.buttonSave0_Click);
            // 
            // buttonLoad0
            // 
            this.buttonLoad0.Location = new System.Drawing.Point(6, 263);
            this.buttonLoad0.Name = "buttonLoad0";
            this.buttonLoad0.Size = new System.Drawing.Size(67, 23);
            this.buttonLoad0.TabIndex = 2;
            this.buttonLoad0.Text = "Open";
            this.buttonLoad0.UseVisualStyleBackColor = true;
            this.buttonLoad0.Click += new System.EventHandler(this.buttonLoad0_Click);
            // 
            // zedGraphControl0
            // 
            this.zedGraphControl0.Location = new System.Drawing.Point(6, 19);
            this.zedGraphControl0.Name = "zedGraphControl0";
            this.zedGraphControl0.ScrollGrace = 0D;
            this.zedGraphControl0.ScrollMaxX = 0D;
            this.zedGraphControl0.ScrollMaxY = 0D;
            this.zedGraphControl0.ScrollMaxY2 = 0D;
            this.zedGraphControl0.ScrollMinX = 0D;
            this.zedGraphControl0.ScrollMinY = 0D;
            this.zedGraphControl0.ScrollMinY2 = 0D;
            this.zedGraphControl0.Size = new System.Drawing.Size(298, 186);
            this.zedGraphControl0.TabIndex = 0;
            // 
            // groupVoicing1
            // 
            this.groupVoicing1.Controls.Add(this.label1);
            this.groupVoicing1.Controls.Add(this.buttonEdit1);
            this.groupVoicing1.Controls.Add(this.zedGraphControl1);
            this.groupVoicing1.Controls.Add(this.buttonUpdate1);
            this.groupVoicing1.Controls.Add(this.buttonSave1);
            this.groupVoicing1.Controls.Add(this.buttonLoad1);
            this.groupVoicing1.Location = new System.Drawing.Point(335, 36);
            this.groupVoicing1.Name = "groupVoicing1";
            this.groupVoicing1.Size = new System.Drawing.Size(317, 293);
            this.groupVoicing1.TabIndex = 2;
            this.groupVoicing1.TabStop = false;
            this.groupVoicing1.Text = "-";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 52);
            this.label1.TabIndex = 1;
            this.label1.Text = "Description: ";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(83, 263);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Size = new System.Drawing.Size(67, 23);
            this.buttonEdit1.TabIndex = 3;
            this.buttonEdit1.Text = "Edit";
            this.buttonEdit1.UseVisualStyleBackColor = true;
            this.buttonEdit1.Click += new System.EventHandler(this.buttonEdit1_Click);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(6, 19);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(298, 186);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // buttonUpdate1
            // 
            this.buttonUpdate1.Enabled = false;
            this.buttonUpdate1.Location = new System.Drawing.Point(237, 263);
            this.buttonUpdate1.Name = "buttonUpdate1";
            this.buttonUpdate1.Size = new System.Drawing.Size(67, 23);
            this.buttonUpdate1.TabIndex = 5;
            this.buttonUpdate1.Text = "Upload";
            this.buttonUpdate1.UseVisualStyleBackColor = true;
            this.buttonUpdate1.Click += new System.EventHandler(this.buttonUpdate1_Click);
            // 
            // buttonSave1
            // 
            this.buttonSave1.Enabled = false;
            this.buttonSave1.Location = new System.Drawing.Point(160, 263);
            this.buttonSave1.Name = "buttonSave1";
            this.buttonSave1.Size = new System.Drawing.Size(67, 23);
            this.buttonSave1.TabIndex = 4;
            this.buttonSave1.Text = "Save";
            this.buttonSave1.UseVisualStyleBackColor = true;
            this.buttonSave1.Click += new System.EventHandler(this.buttonSave1_Click);
            // 
            // buttonLoad1
            // 
            this.buttonLoad1.Location = new System.Drawing.Point(6, 263);
            this.buttonLoad1.Name = "buttonLoad1";
            this.buttonLoad1.Size = new System.Drawing.Size(67, 23);
            this.buttonLoad1.TabIndex = 2;
            this.buttonLoad1.Text = "Open";
            this.buttonLoad1.UseVisualStyleBackColor = true;
            this.buttonLoad1.Click += new System.EventHandler(this.buttonLoad1_Click);
            // 
            // groupVoicing2
            // 
            this.groupVoicing2.Controls.Add(this.label2);
            this.groupVoicing2.Controls.Add(this.buttonEdit2);
            this.groupVoicing2.Controls.Add(this.zedGraphControl2);
            this.groupVoicing2.Controls.Add(this.buttonUpdate2);
            this.groupVoicing2.Controls.Add(this.buttonLoad2);
            this.groupVoicing2.Controls.Add(this.buttonSave2);
            this.groupVoicing2.Location = new System.Drawing.Point(658, 36);
            this.groupVoicing2.Name = "groupVoicing2";
            this.groupVoicing2.Size = new System.Drawing.Size(317, 293);
            this.groupVoicing2.TabIndex = 3;
            this.groupVoicing2.TabStop = false;
            this.groupVoicing2.Text = "-";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(298, 52);
            this.label2.TabIndex = 1;
            this.label2.Text = "Description: ";
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.Location = new System.Drawing.Point(83, 263);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Size = new System.Drawing.Size(67, 23);
            this.buttonEdit2.TabIndex = 3;
            this.buttonEdit2.Text = "Edit";
            this.buttonEdit2.UseVisualStyleBackColor = true;
            this.buttonEdit2.Click += new System.EventHandler(this.buttonEdit2_Click);
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Location = new System.Drawing.Point(6, 19);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0D;
            this.zedGraphControl2.ScrollMaxX = 0D;
            this.zedGraphControl2.ScrollMaxY = 0D;
            this.zedGraphControl2.ScrollMaxY2 = 0D;
            this.zedGraphControl2.ScrollMinX = 0D;
            this.zedGraphControl2.ScrollMinY = 0D;
            this.zedGraphControl2.ScrollMinY2 = 0D;
            this.zedGraphControl2.Size = new System.Drawing.Size(298, 186);
            this.zedGraphControl2.TabIndex = 0;
            // 
            // buttonUpdate2
            // 
            this.buttonUpdate2.Enabled = false;
            this.buttonUpdate2.Location = new System.Drawing.Point(237, 263);
            this.buttonUpdate2.Name = "buttonUpdate2";
            this.buttonUpdate2.Size = new System.Drawing.Size(67, 23);
            this.buttonUpdate2.TabIndex = 5;
            this.buttonUpdate2.Text = "Upload";
            this.buttonUpdate2.UseVisualStyleBackColor = true;
            this.buttonUpdate2.Click += new System.EventHandler(this.buttonUpdate2_Click);
            // 
            // buttonLoad2
            // 
            this.buttonLoad2.Location = new System.Drawing.Point(6, 263);
            this.buttonLoad2.Name = "buttonLoad2";
            this.buttonLoad2.Size = new System.Drawing.Size(67, 23);
            this.buttonLoad2.TabIndex = 2;
            this.buttonLoad2.Text = "Open";
            this.buttonLoad2.UseVisualStyleBackColor = true;
            this.buttonLoad2.Click += new System.EventHandler(this.buttonLoad2_Click);
            // 
            // buttonSave2
            // 
            this.buttonSave2.Enabled = false;
            this.buttonSave2.Location = new System.Drawing.Point(160, 263);
            this.buttonSave2.Name = "buttonSave2";
            this.buttonSave2.Size = new System.Drawing.Size(67, 23);
            this.buttonSave2.TabIndex = 4;
            this.buttonSave2.Text = "Save";
            this.buttonSave2.UseVisualStyleBackColor = true;
            this.buttonSave2.Click += new System.EventHandler(this.buttonSave2_Click);
            // 
            // groupVoicing3
            // 
            this.groupVoicing3.Controls.Add(this.label3);
            this.groupVoicing3.Controls.Add(this.buttonEdit3);
            this.groupVoicing3.Controls.Add(this.zedGraphControl3);
            this.groupVoicing3.Controls.Add(this.buttonUpdate3);
            this.groupVoicing3.Controls.Add(this.buttonLoad3);
            this.groupVoicing3.Controls.Add(this.buttonSave3);
            this.groupVoicing3.Location = new System.Drawing.Point(12, 335);
            this.groupVoicing3.Name = "groupVoicing3";
            this.groupVoicing3.Size = new System.Drawing.Size(317, 293);
            this.groupVoicing3.TabIndex = 4;
            this.groupVoicing3.TabStop = false;
            this.groupVoicing3.Text = "-";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(298, 52);
            this.label3.TabIndex = 1;
            this.label3.Text = "Description: ";
            // 
            // buttonEdit3
            // 
            this.buttonEdit3.Location = new System.Drawing.Point(83, 264);
            this.buttonEdit3.Name = "buttonEdit3";
            this.buttonEdit3.Size = new System.Drawing.Size(67, 23);
            this.buttonEdit3.TabIndex = 3;
            this.buttonEdit3.Text = "Edit";
            this.buttonEdit3.UseVisualStyleBackColor = true;
            this.buttonEdit3.Click += new System.EventHandler(this.buttonEdit3_Click);
            // 
            // zedGraphControl3
            // 
            this.zedGraphControl3.Location = new System.Drawing.Point(6, 19);
            this.zedGraphControl3.Name = "zedGraphControl3";
            this.zedGraphControl3.ScrollGrace = 0D;
            this.zedGraphControl3.ScrollMaxX = 0D;
            this.zedGraphControl3.ScrollMaxY = 0D;
            this.zedGraphControl3.ScrollMaxY2 = 0D;
            this.zedGraphControl3.ScrollMinX = 0D;
            this.zedGraphControl3.ScrollMinY = 0D;
            this.zedGraphControl3.ScrollMinY2 = 0D;
            this.zedGraphControl3.Size = new System.Drawing.Size(298, 186);
            this.zedGraphControl3.TabIndex = 0;
            // 
            // buttonUpdate3
            // 
            this.buttonUpdate3.Enabled = false;
            this.buttonUpdate3.Location = new System.Drawing.Point(237, 264);
            this.buttonUpdate3.Name = "buttonUpdate3";
            this.buttonUpdate3.Size = new System.Drawing.Size(67, 23);
            this.buttonUpdate3.TabIndex = 5;
            this.buttonUpdate3.Text = "Upload";
            this.buttonUpdate3.UseVisualStyleBackColor = true;
            this.buttonUpdate3.Click += new System.EventHandler(this.buttonUpdate3_Click);
            // 
            // buttonLoad3
            // 
            this.buttonLoad3.Location = new System.Drawing.Point(6, 264);
            this.buttonLoad3.Name = "buttonLoad3";
            this.buttonLoad3.Size = new System.Drawing.Size(67, 23);
            this.buttonLoad3.TabIndex = 2;
            this.buttonLoad3.Text = "Open";
            this.buttonLoad3.UseVisualStyleBackColor = true;
            this.buttonLoad3.Click += new System.EventHandler(this.buttonLoad3_Click);
            // 
            // buttonSave3
            // 
            this.buttonSave3.Enabled = false;
            this.buttonSave3.Location = new System.Drawing.Point(160, 264);
            this.buttonSave3.Name = "buttonSave3";
            this.buttonSave3.Size = new System.Drawing.Size(67, 23);
            this.buttonSave3.TabIndex = 4;
            this.buttonSave3.Text = "Save";
            this.buttonSave3.UseVisualStyleBackColor = true;
            this.buttonSave3.Click += new System.EventHandler(this.buttonSave3_Click);
            // 
            // groupVoicing4
            // 
            this.groupVoicing4.Controls.Add(this.label4);
            this.groupVoicing4.Controls.Add(this.buttonEdit4);
            this.groupVoicing4.Controls.Add(this.zedGraphControl4);
            this.groupVoicing4.Controls.Add(this.buttonUpdate4);
            this.groupVoicing4.Controls.Add(this.buttonLoad4);
            this.groupVoicing4.Controls.Add(this.buttonSave4);
            this.groupVoicing4.Location = new System.Drawing.Point(335, 335);
            this.groupVoicing4.Name = "groupVoicing4";
            this.groupVoicing4.Size = new System.Drawing.Size(317, 293);
            this.groupVoicing4.TabIndex = 5;
            this.groupVoicing4.TabStop = false;
            this.groupVoicing4.Text = "-";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(298, 52);
            this.label4.TabIndex = 1;
            this.label4.Text = "Description: ";
            // 
            // buttonEdit4
            // 
            this.buttonEdit4.Location = new System.Drawing.Point(83, 264);
            this.buttonEdit4.Name = "buttonEdit4";
            this.buttonEdit4.Size = new System.Drawing.Size(67, 23);
            this.buttonEdit4.TabIndex = 3;
            this.buttonEdit4.Text = "Edit";
            this.buttonEdit4.UseVisualStyleBackColor = true;
            this.buttonEdit4.Click += new System.EventHandler(this.buttonEdit4_Click);
            // 
            // zedGraphControl4
            // 
            this.zedGraphControl4.Location = new System.Drawing.Point(6, 19);
            this.zedGraphControl4.Name = "zedGraphControl4";
            this.zedGraphControl4.ScrollGrace = 0D;
            this.zedGraphControl4.ScrollMaxX = 0D;
            this.zedGraphControl4.ScrollMaxY = 0D;
            this.zedGraphControl4.ScrollMaxY2 = 0D;
            this.zedGraphControl4.ScrollMinX = 0D;
            this.zedGraphControl4.ScrollMinY = 0D;
            this.zedGraphControl4.ScrollMinY2 = 0D;
            this.zedGraphControl4.Size = new System.Drawing.Size(298, 186);
            this.zedGraphControl4.TabIndex = 0;
            // 
            // buttonUpdate4
            // 
            this.buttonUpdate4.Enabled = false;
            this.buttonUpdate4.Location = new System.Drawing.Point(237, 264);
            this.buttonUpdate4.Name = "buttonUpdate4";
            this.buttonUpdate4.Size = new System.Drawing.Size(67, 23);
            this.buttonUpdate4.TabIndex = 5;
            this.buttonUpdate4.Text = "Upload";
            this.buttonUpdate4.UseVisualStyleBackColor = true;
            this.buttonUpdate4.Click += new System.EventHandler(this.buttonUpdate4_Click);
            // 
            // buttonLoad4
            // 
            this.buttonLoad4.Location = new System.Drawing.Point(6, 264);
            this.buttonLoad4.Name = "buttonLoad4";
            this.buttonLoad4.Size = new System.Drawing.Size(67, 23);
            this.buttonLoad4.TabIndex = 2;
            this.buttonLoad4.Text = "Open";
            this.buttonLoad4.UseVisualStyleBackColor = true;
            this.buttonLoad4.Click += new System.EventHandler(this.buttonLoad4_Click);
            // 
            // buttonSave4
            // 
            this.buttonSave4.Enabled = false;
            this.buttonSave4.Location = new System.Drawing.Point(160, 264);
            this.buttonSave4.Name = "buttonSave4";
            this.buttonSave4.Size = new System.Drawing.Size(67, 23);
            this.buttonSave4.TabIndex = 4;
            this.buttonSave4.Text = "Save";
            this.buttonSave4.UseVisualStyleBackColor = true;
            this.buttonSave4.Click += new System.EventHandler(this.buttonSave4_Click);
            // 
            // groupVoicing5
            // 
            this.groupVoicing5.Controls.Add(this.label5);
            this.groupVoicing5.Controls.Add(this.buttonEdit5);
            this.groupVoicing5.Controls.Add(this.zedGraphControl5);
            this.groupVoicing5.Controls.Add(this.buttonUpdate5);
            this.groupVoicing5.Controls.Add(this.buttonLoad5);
            this.groupVoicing5.Controls.Add(this.buttonSave5);
            this.groupVoicing5.Location = new System.Drawing.Point(658, 335);
            this.groupVoicing5.Name = "groupVoicing5";
            this.groupVoicing5.Size = new System.Drawing.Size(317, 293);
            this.groupVoicing5.TabIndex = 6;
            this.groupVoicing5.TabStop = false;
            this.groupVoicing5.Text = "-";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(298, 52);
            this.label5.TabIndex = 1;
            this.label5.Text = "Description: ";
            // 
            // buttonEdit5
            // 
            this.buttonEdit5.Location = new System.Drawing.Point(83, 264);
            this.buttonEdit5.Name = "buttonEdit5";
            this.buttonEdit5.Size = new System.Drawing.Size(67, 23);
            this.buttonEdit5.TabIndex = 3;
            this.buttonEdit5.Text = "Edit";
            this.buttonEdit5.UseVisualStyleBackColor = true;
            this.buttonEdit5.Click += new System.EventHandler(this.buttonEdit5_Click);
            // 
            // zedGraphControl5
            // 
            this.zedGraphControl5.Location = new System.Drawing.Point(6, 19);
            this.zedGraphControl5.Name = "zedGraphControl5";
            this.zedGraphControl5.ScrollGrace = 0D;
            this.zedGraphControl5.ScrollMaxX = 0D;
            this.zedGraphControl5.ScrollMaxY = 0D;
            this.zedGraphControl5.ScrollMaxY2 = 0D;
            this.zedGraphControl5.ScrollMinX = 0D;
            this.zedGraphControl5.ScrollMinY = 0D;
            this.zedGraphControl5.ScrollMinY2 = 0D;
            this.zedGraphControl5.Size = new System.Drawing.Size(298, 186);
            this.zedGraphControl5.TabIndex = 0;
            // 
            // buttonUpdate5
            // 
            this.buttonUpdate5.Enabled = false;
            this.buttonUpdate5.Location = new System.Drawing.Point(237, 264);
            this.buttonUpdate5.Name = "buttonUpdate5";
            this.buttonUpdate5.Size = new System.Drawing.Size(67, 23);
            this.buttonUpdate5.TabIndex = 5;
            this.buttonUpdate5.Text = "Upload";
            this.buttonUpdate5.UseVisualStyleBackColor = true;
            this.buttonUpdate5.Click += new System.EventHandler(this.buttonUpdate5_Click);
            // 
            // buttonLoad5
            // 
            this.buttonLoad5.Location = new System.Drawing.Point(6, 264);
            this.buttonLoad5.Name = "buttonLoad5";
            this.buttonLoad5.Size = new System.Drawing.Size(67, 23);
            this.buttonLoad5.TabIndex = 2;
            this.buttonLoad5.Text = "Open";
            this.buttonLoad5.UseVisualStyleBackColor = true;
            this.buttonLoad5.Click += new System.EventHandler(this.buttonLoad5_Click);
            // 
            // buttonSave5
            // 
            this.buttonSave5.Enabled = false;
            this.buttonSave5.Location = new System.Drawing.Point(160, 264);
            this.buttonSave5.Name = "buttonSave5";
            this.buttonSave5.Size = new System.Drawing.Size(67, 23);
            this.buttonSave5.TabIndex = 4;
            this.buttonSave5.Text = "Save";
            this.buttonSave5.UseVisualStyleBackColor = true;
            this.buttonSave5.Click += new System.EventHandler(this.buttonSave5_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.synchronizeToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(990, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // commToolStripMenuItem
            // 
            this.commToolStripMenuItem.Name = "commToolStripMenuItem";
            this.commToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.commToolStripMenuItem.Text = "CommPort";
            // 
            // synchronizeToolStripMenuItem
            // 
            this.synchronizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadAllFromMEN220ToolStripMenuItem,
            this.uploadAllToMEN220ToolStripMenuItem});
            this.synchronizeToolStripMenuItem.Enabled = false;
            this.synchronizeToolStripMenuItem.Name = "synchronizeToolStripMenuItem";
            this.synchronizeToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.synchronizeToolStripMenuItem.Text = "Synchronize";
            // 
            // downloadAllFromMEN220ToolStripMenuItem
            // 
            this.downloadAllFromMEN220ToolStripMenuItem.Name = "downloadAllFromMEN220ToolStripMenuItem";
            this.downloadAllFromMEN220ToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.downloadAllFromMEN220ToolStripMenuItem.Text = "Download all from MEN220";
            this.downloadAllFromMEN220ToolStripMenuItem.Click += new System.EventHandler(this.downloadAllFromMEN220ToolStripMenuItem_Click);
            // 
            // uploadAllToMEN220ToolStripMenuItem
            // 
            this.uploadAllToMEN220ToolStripMenuItem.Name = "uploadAllToMEN220ToolStripMenuItem";
            this.uploadAllToMEN220ToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.uploadAllToMEN220ToolStripMenuItem.Text = "Upload all to MEN220";
            this.uploadAllToMEN220ToolStripMenuItem.Click += new System.EventHandler(this.uploadAllToMEN220ToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // VoicingTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 634);
            this.Controls.Add(this.groupVoicing5);
            this.Controls.Add(this.groupVoicing4);
            this.Controls.Add(this.groupVoicing3);
            this.Controls.Add(this.groupVoicing2);
            this.Controls.Add(this.groupVoicing1);
            this.Controls.Add(this.groupVoicing0);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "VoicingTool";
            this.Text = "MEN220 Voicing Tool";
            this.groupVoicing0.ResumeLayout(false);
            this.groupVoicing1.ResumeLayout(false);
            this.groupVoicing2.ResumeLayout(false);
            this.groupVoicing3.ResumeLayout(false);
            this.groupVoicing4.ResumeLayout(false);
            this.groupVoicing5.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupVoicing0;
        private ZedGraph.ZedGraphControl zedGraphControl0;
        private System.Windows.Forms.GroupBox groupVoicing1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.GroupBox groupVoicing2;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private System.Windows.Forms.GroupBox groupVoicing3;
        private ZedGraph.ZedGraphControl zedGraphControl3;
        private System.Windows.Forms.GroupBox groupVoicing4;
        private ZedGraph.ZedGraphControl zedGraphControl4;
        private System.Windows.Forms.GroupBox groupVoicing5;
        private ZedGraph.ZedGraphControl zedGraphControl5;
        private System.Windows.Forms.Button buttonEdit0;
        private System.Windows.Forms.Button buttonUpdate0;
        private System.Windows.Forms.Button buttonSave0;
        private System.Windows.Forms.Button buttonLoad0;
        private System.Windows.Forms.Button buttonEdit1;
        private System.Windows.Forms.Button buttonUpdate1;
        private System.Windows.Forms.Button buttonSave1;
        private System.Windows.Forms.Button buttonLoad1;
        private System.Windows.Forms.Button buttonEdit2;
        private System.Windows.Forms.Button buttonUpdate2;
        private System.Windows.Forms.Button buttonLoad2;
        private System.Windows.Forms.Button buttonSave2;
        private System.Windows.Forms.Button buttonEdit3;
        private System.Windows.Forms.Button buttonUpdate3;
        private System.Windows.Forms.Button buttonLoad3;
        private System.Windows.Forms.Button buttonSave3;
        private System.Windows.Forms.Button buttonEdit4;
        private System.Windows.Forms.Button buttonUpdate4;
        private System.Windows.Forms.Button buttonLoad4;
        private System.Windows.Forms.Button buttonSave4;
        private System.Windows.Forms.Button buttonEdit5;
        private System.Windows.Forms.Button buttonUpdate5;
        private System.Windows.Forms.Button buttonLoad5;
        private System.Windows.Forms.Button buttonSave5;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem synchronizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadAllFromMEN220ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadAllToMEN220ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
