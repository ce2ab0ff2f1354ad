namespace MEN220Voicing_Tool
{
    partial class FormEdit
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
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.labelGain = new System.Windows.Forms.Label();
            this.labelQ = new System.Windows.Forms.Label();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.groupFilter1 = new System.Windows.Forms.GroupBox();
            this.comboType1 = new System.Windows.Forms.ComboBox();
            this.numericGain1 = new System.Windows.Forms.NumericUpDown();
            this.numericQ1 = new System.Windows.Forms.NumericUpDown();
            this.numericFrequency1 = new System.Windows.Forms.NumericUpDown();
            this.groupFilter2 = new System.Windows.Forms.GroupBox();
            this.comboType2 = new System.Windows.Forms.ComboBox();
            this.numericGain2 = new System.Windows.Forms.NumericUpDown();
            this.numericQ2 = new System.Windows.Forms.NumericUpDown();
            this.numericFrequency2 = new System.Windows.Forms.NumericUpDown();
            this.groupFilter3 = new System.Windows.Forms.GroupBox();
            this.comboType3 = new System.Windows.Forms.ComboBox();
            this.numericGain3 = new System.Windows.Forms.NumericUpDown();
            this.numericQ3 = new System.Windows.Forms.NumericUpDown();
            this.numericFrequency3 = new System.Windows.Forms.NumericUpDown();
            this.groupFilter4 = new System.Windows.Forms.GroupBox();
            this.comboType4 = new System.Windows.Forms.ComboBox();
            this.numericGain4 = new System.Windows.Forms.NumericUpDown();
            this.numericQ4 = new System.Windows.Forms.NumericUpDown();
            this.numericFrequency4 = new System.Windows.Forms.NumericUpDown();
            this.groupFilter5 = new System.Windows.Forms.GroupBox();
            this.comboType5 = new System.Windows.Forms.ComboBox();
            this.numericGain5 = new System.Windows.Forms.NumericUpDown();
            this.numericQ5 = new System.Windows.Forms.NumericUpDown();
            this.numericFrequency5 = new System.Windows.Forms.NumericUpDown();
            this.groupFilter6 = new System.Windows.Forms.GroupBox();
            this.comboType6 = new System.Windows.Forms.ComboBox();
            this.numericGain6 = new System.Windows.Forms.NumericUpDown();
            this.numericQ6 = new System.Windows.Forms.NumericUpDown();
            this.numericFrequency6 = new System.Windows.Forms.NumericUpDown();
            this.zedGraphControl = new ZedGraph.ZedGraphControl();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupFilter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency1)).BeginInit();
            this.groupFilter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency2)).BeginInit();
            this.groupFilter3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency3)).BeginInit();
            this.groupFilter4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency4)).BeginInit();
            this.groupFilter5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency5)).BeginInit();
            this.groupFilter6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGain6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency6)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(90, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(322, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(12, 41);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Description";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(90, 38);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(322, 20);
            this.textBoxDescription.TabIndex = 3;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(18, 72);
            this.labelType.Name = "labelType";
            this.labelType.TabIndex = 4;
            this.labelType.Text = "Type";
            // 
            // labelGain
            // 
            this.labelGain.AutoSize = true;
            this.labelGain.Location = new System.Drawing.Point(136, 72);
            this.labelGain.Name = "labelGain";
            this.labelGain.TabIndex = 5;
            this.labelGain.Text = "Gain (dB)";
            // 
            // labelQ
            // 
            this.labelQ.AutoSize = true;
            this.labelQ.Location = new System.Drawing.Point(226, 72);
            this.labelQ.Name = "labelQ";
            this.labelQ.TabIndex = 6;
            this.labelQ.Text = "Q";
            // 
            // labelFrequency
            // 
            this.labelFrequency.AutoSize = true;
            this.labelFrequency.Location = new System.Drawing.Point(316, 72);
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.TabIndex = 7;
            this.labelFrequency.Text = "Frequency (Hz)";
            // 
            // groupFilter1
            // 
            this.groupFilter1.Controls.Add(this.comboType1);
            this.groupFilter1.Controls.Add(this.numericGain1);
            this.groupFilter1.Controls.Add(this.numericQ1);
            this.groupFilter1.Controls.Add(this.numericFrequency1);
            this.groupFilter1.Location = new System.Drawing.Point(12, 90);
            this.groupFilter1.Name = "groupFilter1";
            this.groupFilter1.Size = new System.Drawing.Size(400, 46);
            this.groupFilter1.TabIndex = 8;
            this.groupFilter1.TabStop = false;
            this.groupFilter1.Text = "Filter 1";
            // 
            // comboType1
            // 
            this.comboType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType1.Location = new System.Drawing.Point(6, 17);
            this.comboType1.Name = "comboType1";
            this.comboType1.Size = new System.Drawing.Size(110, 21);
            this.comboType1.TabIndex = 0;
            // 
            // numericGain1
            // 
            this.numericGain1.DecimalPlaces = 2;
            this.numericGain1.Enabled = false;
            this.numericGain1.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericGain1.Location = new System.Drawing.Point(124, 18);
            this.numericGain1.Maximum = new decimal(new int[] {
            0, 0, 0, 0});
            this.numericGain1.Minimum = new decimal(new int[] {
            12, 0, 0, -2147483648});
            this.numericGain1.Name = "numericGain1";
            this.numericGain1.Size = new System.Drawing.Size(80, 20);
            this.numericGain1.TabIndex = 1;
            // 
            // numericQ1
            // 
            this.numericQ1.DecimalPlaces = 3;
            this.numericQ1.Enabled = false;
            this.numericQ1.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ1.Location = new System.Drawing.Point(214, 18);
            this.numericQ1.Maximum = new decimal(new int[] {
            10, 0, 0, 0});
            this.numericQ1.Minimum = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ1.Name = "numericQ1";
            this.numericQ1.Size = new System.Drawing.Size(80, 20);
            this.numericQ1.TabIndex = 2;
            this.numericQ1.Value = new decimal(new int[] {
            1, 0, 0, 0});
            // 
            // numericFrequency1
            // 
            this.numericFrequency1.Enabled = false;
            this.numericFrequency1.Location = new System.Drawing.Point(304, 18);
            this.numericFrequency1.Maximum = new decimal(new int[] {
            20000, 0, 0, 0});
            this.numericFrequency1.Minimum = new decimal(new int[] {
            20, 0, 0, 0});
            this.numericFrequency1.Name = "numericFrequency1";
            this.numericFrequency1.Size = new System.Drawing.Size(90, 20);
            this.numericFrequency1.TabIndex = 3;
            this.numericFrequency1.Value = new decimal(new int[] {
            20, 0, 0, 0});
            // 
            // groupFilter2
            // 
            this.groupFilter2.Controls.Add(this.comboType2);
            this.groupFilter2.Controls.Add(this.numericGain2);
            this.groupFilter2.Controls.Add(this.numericQ2);
            this.groupFilter2.Controls.Add(this.numericFrequency2);
            this.groupFilter2.Location = new System.Drawing.Point(12, 140);
            this.groupFilter2.Name = "groupFilter2";
            this.groupFilter2.Size = new System.Drawing.Size(400, 46);
            this.groupFilter2.TabIndex = 9;
            this.groupFilter2.TabStop = false;
            this.groupFilter2.Text = "Filter 2";
            // 
            // comboType2
            // 
            this.comboType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType2.Location = new System.Drawing.Point(6, 17);
            this.comboType2.Name = "comboType2";
            this.comboType2.Size = new System.Drawing.Size(110, 21);
            this.comboType2.TabIndex = 0;
            // 
            // numericGain2
            // 
            this.numericGain2.DecimalPlaces = 2;
            this.numericGain2.Enabled = false;
            this.numericGain2.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericGain2.Location = new System.Drawing.Point(124, 18);
            this.numericGain2.Maximum = new decimal(new int[] {
            0, 0, 0, 0});
            this.numericGain2.Minimum = new decimal(new int[] {
            12, 0, 0, -2147483648});
            this.numericGain2.Name = "numericGain2";
            this.numericGain2.Size = new System.Drawing.Size(80, 20);
            this.numericGain2.TabIndex = 1;
            // 
            // numericQ2
            // 
            this.numericQ2.DecimalPlaces = 3;
            this.numericQ2.Enabled = false;
            this.numericQ2.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ2.Location = new System.Drawing.Point(214, 18);
            this.numericQ2.Maximum = new decimal(new int[] {
            10, 0, 0, 0});
            this.numericQ2.Minimum = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ2.Name = "numericQ2";
            this.numericQ2.Size = new System.Drawing.Size(80, 20);
            this.numericQ2.TabIndex = 2;
            this.numericQ2.Value = new decimal(new int[] {
            1, 0, 0, 0});
            // 
            // numericFrequency2
            // 
            this.numericFrequency2.Enabled = false;
            this.numericFrequency2.Location = new System.Drawing.Point(304, 18);
            this.numericFrequency2.Maximum = new decimal(new int[] {
            20000, 0, 0, 0});
            this.numericFrequency2.Minimum = new decimal(new int[] {
            20, 0, 0, 0});
            this.numericFrequency2.Name = "numericFrequency2";
            this.numericFrequency2.Size = new System.Drawing.Size(90, 20);
            this.numericFrequency2.TabIndex = 3;
            this.numericFrequency2.Value = new decimal(new int[] {
            20, 0, 0, 0});
            // 
            // groupFilter3
            // 
            this.groupFilter3.Controls.Add(this.comboType3);
            this.groupFilter3.Controls.Add(this.numericGain3);
            this.groupFilter3.Controls.Add(this.numericQ3);
            this.groupFilter3.Controls.Add(this.numericFrequency3);
            this.groupFilter3.Location = new System.Drawing.Point(12, 190);
            this.groupFilter3.Name = "groupFilter3";
            this.groupFilter3.Size = new System.Drawing.Size(400, 46);
            this.groupFilter3.TabIndex = 10;
            this.groupFilter3.TabStop = false;
            this.groupFilter3.Text = "Filter 3";
            // 
            // comboType3
            // 
            this.comboType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType3.Location = new System.Drawing.Point(6, 17);
            this.comboType3.Name = "comboType3";
            this.comboType3.Size = new System.Drawing.Size(110, 21);
            this.comboType3.TabIndex = 0;
            // 
            // numericGain3
            // 
            this.numericGain3.DecimalPlaces = 2;
            this.numericGain3.Enabled = false;
            this.numericGain3.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericGain3.Location = new System.Drawing.Point(124, 18);
            this.numericGain3.Maximum = new decimal(new int[] {
            0, 0, 0, 0});
            this.numericGain3.Minimum = new decimal(new int[] {
            12, 0, 0, -2147483648});
            this.numericGain3.Name = "numericGain3";
            this.numericGain3.Size = new System.Drawing.Size(80, 20);
            this.numericGain3.TabIndex = 1;
            // 
            // numericQ3
            // 
            this.numericQ3.DecimalPlaces = 3;
            this.numericQ3.Enabled = false;
            this.numericQ3.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ3.Location = new System.Drawing.Point(214, 18);
            this.numericQ3.Maximum = new decimal(new int[] {
            10, 0, 0, 0});
            this.numericQ3.Minimum = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ3.Name = "numericQ3";
            this.numericQ3.Size = new System.Drawing.Size(80, 20);
            this.numericQ3.TabIndex = 2;
            this.numericQ3.Value = new decimal(new int[] {
            1, 0, 0, 0});
            // 
            // numericFrequency3
            // 
            this.numericFrequency3.Enabled = false;
            this.numericFrequency3.Location = new System.Drawing.Point(304, 18);
            this.numericFrequency3.Maximum = new decimal(new int[] {
            20000, 0, 0, 0});
            this.numericFrequency3.Minimum = new decimal(new int[] {
            20, 0, 0, 0});
            this.numericFrequency3.Name = "numericFrequency3";
            this.numericFrequency3.Size = new System.Drawing.Size(90, 20);
            this.numericFrequency3.TabIndex = 3;
            this.numericFrequency3.Value = new decimal(new int[] {
            20, 0, 0, 0});
            // 
            // groupFilter4
            // 
            this.groupFilter4.Controls.Add(this.comboType4);
            this.groupFilter4.Controls.Add(this.numericGain4);
            this.groupFilter4.Controls.Add(this.numericQ4);
            this.groupFilter4.Controls.Add(this.numericFrequency4);
            this.groupFilter4.Location = new System.Drawing.Point(12, 240);
            this.groupFilter4.Name = "groupFilter4";
            this.groupFilter4.Size = new System.Drawing.Size(400, 46);
            this.groupFilter4.TabIndex = 11;
            this.groupFilter4.TabStop = false;
            this.groupFilter4.Text = "Filter 4";
            // 
            // comboType4
            // 
            this.comboType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType4.Location = new System.Drawing.Point(6, 17);
            this.comboType4.Name = "comboType4";
            this.comboType4.Size = new System.Drawing.Size(110, 21);
            this.comboType4.TabIndex = 0;
            // 
            // numericGain4
            // 
            this.numericGain4.DecimalPlaces = 2;
            this.numericGain4.Enabled = false;
            this.numericGain4.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericGain4.Location = new System.Drawing.Point(124, 18);
            this.numericGain4.Maximum = new decimal(new int[] {
            0, 0, 0, 0});
            this.numericGain4.Minimum = new decimal(new int[] {
            12, 0, 0, -2147483648});
            this.numericGain4.Name = "numericGain4";
            this.numericGain4.Size = new System.Drawing.Size(80, 20);
            this.numericGain4.TabIndex = 1;
            // 
            // numericQ4
            // 
            this.numericQ4.DecimalPlaces = 3;
            this.numericQ4.Enabled = false;
            this.numericQ4.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ4.Location = new System.Drawing.Point(214, 18);
            this.numericQ4.Maximum = new decimal(new int[] {
            10, 0, 0, 0});
            this.numericQ4.Minimum = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ4.Name = "numericQ4";
            this.numericQ4.Size = new System.Drawing.Size(80, 20);
            this.numericQ4.TabIndex = 2;
            this.numericQ4.Value = new decimal(new int[] {
            1, 0, 0, 0});
            // 
            // numericFrequency4
            // 
            this.numericFrequency4.Enabled = false;
            this.numericFrequency4.Location = new System.Drawing.Point(304, 18);
            this.numericFrequency4.Maximum = new decimal(new int[] {
            20000, 0, 0, 0});
            this.numericFrequency4.Minimum = new decimal(new int[] {
            20, 0, 0, 0});
            this.numericFrequency4.Name = "numericFrequency4";
            this.numericFrequency4.Size = new System.Drawing.Size(90, 20);
            this.numericFrequency4.TabIndex = 3;
            this.numericFrequency4.Value = new decimal(new int[] {
            20, 0, 0, 0});
            // 
            // groupFilter5
            // 
            this.groupFilter5.Controls.Add(this.comboType5);
            this.groupFilter5.Controls.Add(this.numericGain5);
            this.groupFilter5.Controls.Add(this.numericQ5);
            this.groupFilter5.Controls.Add(this.numericFrequency5);
            this.groupFilter5.Location = new System.Drawing.Point(12, 290);
            this.groupFilter5.Name = "groupFilter5";
            this.groupFilter5.Size = new System.Drawing.Size(400, 46);
            this.groupFilter5.TabIndex = 12;
            this.groupFilter5.TabStop = false;
            this.groupFilter5.Text = "Filter 5";
            // 
            // comboType5
            // 
            this.comboType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType5.Location = new System.Drawing.Point(6, 17);
            this.comboType5.Name = "comboType5";
            this.comboType5.Size = new System.Drawing.Size(110, 21);
            this.comboType5.TabIndex = 0;
            // 
            // numericGain5
            // 
            this.numericGain5.DecimalPlaces = 2;
            this.numericGain5.Enabled = false;
            this.numericGain5.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericGain5.Location = new System.Drawing.Point(124, 18);
            this.numericGain5.Maximum = new decimal(new int[] {
            0, 0, 0, 0});
            this.numericGain5.Minimum = new decimal(new int[] {
            12, 0, 0, -2147483648});
            this.numericGain5.Name = "numericGain5";
            this.numericGain5.Size = new System.Drawing.Size(80, 20);
            this.numericGain5.TabIndex = 1;
            // 
            // numericQ5
            // 
            this.numericQ5.DecimalPlaces = 3;
            this.numericQ5.Enabled = false;
            this.numericQ5.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ5.Location = new System.Drawing.Point(214, 18);
            this.numericQ5.Maximum = new decimal(new int[] {
            10, 0, 0, 0});
            this.numericQ5.Minimum = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ5.Name = "numericQ5";
            this.numericQ5.Size = new System.Drawing.Size(80, 20);
            this.numericQ5.TabIndex = 2;
            this.numericQ5.Value = new decimal(new int[] {
            1, 0, 0, 0});
            // 
            // numericFrequency5
            // 
            this.numericFrequency5.Enabled = false;
            this.numericFrequency5.Location = new System.Drawing.Point(304, 18);
            this.numericFrequency5.Maximum = new decimal(new int[] {
            20000, 0, 0, 0});
            this.numericFrequency5.Minimum = new decimal(new int[] {
            20, 0, 0, 0});
            this.numericFrequency5.Name = "numericFrequency5";
            this.numericFrequency5.Size = new System.Drawing.Size(90, 20);
            this.numericFrequency5.TabIndex = 3;
            this.numericFrequency5.Value = new decimal(new int[] {
            20, 0, 0, 0});
            // 
            // groupFilter6
            // 
            this.groupFilter6.Controls.Add(this.comboType6);
            this.groupFilter6.Controls.Add(this.numericGain6);
            this.groupFilter6.Controls.Add(this.numericQ6);
            this.groupFilter6.Controls.Add(this.numericFrequency6);
            this.groupFilter6.Location = new System.Drawing.Point(12, 340);
            this.groupFilter6.Name = "groupFilter6";
            this.groupFilter6.Size = new System.Drawing.Size(400, 46);
            this.groupFilter6.TabIndex = 13;
            this.groupFilter6.TabStop = false;
            this.groupFilter6.Text = "Filter 6";
            // 
            // comboType6
            // 
            this.comboType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType6.Location = new System.Drawing.Point(6, 17);
            this.comboType6.Name = "comboType6";
            this.comboType6.Size = new System.Drawing.Size(110, 21);
            this.comboType6.TabIndex = 0;
            // 
            // numericGain6
            // 
            this.numericGain6.DecimalPlaces = 2;
            this.numericGain6.Enabled = false;
            this.numericGain6.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericGain6.Location = new System.Drawing.Point(124, 18);
            this.numericGain6.Maximum = new decimal(new int[] {
            0, 0, 0, 0});
            this.numericGain6.Minimum = new decimal(new int[] {
            12, 0, 0, -2147483648});
            this.numericGain6.Name = "numericGain6";
            this.numericGain6.Size = new System.Drawing.Size(80, 20);
            this.numericGain6.TabIndex = 1;
            // 
            // numericQ6
            // 
            this.numericQ6.DecimalPlaces = 3;
            this.numericQ6.Enabled = false;
            this.numericQ6.Increment = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ6.Location = new System.Drawing.Point(214, 18);
            this.numericQ6.Maximum = new decimal(new int[] {
            10, 0, 0, 0});
            this.numericQ6.Minimum = new decimal(new int[] {
            1, 0, 0, 65536});
            this.numericQ6.Name = "numericQ6";
            this.numericQ6.Size = new System.Drawing.Size(80, 20);
            this.numericQ6.TabIndex = 2;
            this.numericQ6.Value = new decimal(new int[] {
            1, 0, 0, 0});
            // 
            // numericFrequency6
            // 
            this.numericFrequency6.Enabled = false;
            this.numericFrequency6.Location = new System.Drawing.Point(304, 18);
            this.numericFrequency6.Maximum = new decimal(new int[] {
            20000, 0, 0, 0});
            this.numericFrequency6.Minimum = new decimal(new int[] {
            20, 0, 0, 0});
            this.numericFrequency6.Name = "numericFrequency6";
            this.numericFrequency6.Size = new System.Drawing.Size(90, 20);
            this.numericFrequency6.TabIndex = 3;
            this.numericFrequency6.Value = new decimal(new int[] {
            20, 0, 0, 0});
            // 
            // zedGraphControl
            // 
            this.zedGraphControl.Location = new System.Drawing.Point(424, 12);
            this.zedGraphControl.Name = "zedGraphControl";
            this.zedGraphControl.ScrollGrace = 0D;
            this.zedGraphControl.ScrollMaxX = 0D;
            this.zedGraphControl.ScrollMaxY = 0D;
            this.zedGraphControl.ScrollMaxY2 = 0D;
            this.zedGraphControl.ScrollMinX = 0D;
            this.zedGraphControl.ScrollMinY = 0D;
            this.zedGraphControl.ScrollMinY2 = 0D;
            this.zedGraphControl.Size = new System.Drawing.Size(420, 374);
            this.zedGraphControl.TabIndex = 14;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(688, 398);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(769, 398);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormEdit
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(856, 433);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.zedGraphControl);
            this.Controls.Add(this.groupFilter6);
            this.Controls.Add(this.groupFilter5);
            this.Controls.Add(this.groupFilter4);
            this.Controls.Add(this.groupFilter3);
            this.Controls.Add(this.groupFilter2);
            this.Controls.Add(this.groupFilter1);
            this.Controls.Add(this.labelFrequency);
            this.Controls.Add(this.labelQ);
            this.Controls.Add(this.labelGain);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Voicing";
            this.groupFilter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericGain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency1)).EndInit();
            this.groupFilter2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericGain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency2)).EndInit();
            this.groupFilter3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericGain3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency3)).EndInit();
            this.groupFilter4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericGain4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency4)).EndInit();
            this.groupFilter5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericGain5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency5)).EndInit();
            this.groupFilter6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericGain6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericQ6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequency6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelGain;
        private System.Windows.Forms.Label labelQ;
        private System.Windows.Forms.Label labelFrequency;
        private System.Windows.Forms.GroupBox groupFilter1;
        private System.Windows.Forms.ComboBox comboType1;
        private System.Windows.Forms.NumericUpDown numericGain1;
        private System.Windows.Forms.NumericUpDown numericQ1;
        private System.Windows.Forms.NumericUpDown numericFrequency1;
        private System.Windows.Forms.GroupBox groupFilter2;
        private System.Windows.Forms.ComboBox comboType2;
        private System.Windows.Forms.NumericUpDown numericGain2;
        private System.Windows.Forms.NumericUpDown numericQ2;
        private System.Windows.Forms.NumericUpDown numericFrequency2;
        private System.Windows.Forms.GroupBox groupFilter3;
        private System.Windows.Forms.ComboBox comboType3;
        private System.Windows.Forms.NumericUpDown numericGain3;
        private System.Windows.Forms.NumericUpDown numericQ3;
        private System.Windows.Forms.NumericUpDown numericFrequency3;
        private System.Windows.Forms.GroupBox groupFilter4;
        private System.Windows.Forms.ComboBox comboType4;
        private System.Windows.Forms.NumericUpDown numericGain4;
        private System.Windows.Forms.NumericUpDown numericQ4;
        private System.Windows.Forms.NumericUpDown numericFrequency4;
        private System.Windows.Forms.GroupBox groupFilter5;
        private System.Windows.Forms.ComboBox comboType5;
        private System.Windows.Forms.NumericUpDown numericGain5;
        private System.Windows.Forms.NumericUpDown numericQ5;
        private System.Windows.Forms.NumericUpDown numericFrequency5;
        private System.Windows.Forms.GroupBox groupFilter6;
        private System.Windows.Forms.ComboBox comboType6;
        private System.Windows.Forms.NumericUpDown numericGain6;
        private System.Windows.Forms.NumericUpDown numericQ6;
        private System.Windows.Forms.NumericUpDown numericFrequency6;
        private ZedGraph.ZedGraphControl zedGraphControl;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
