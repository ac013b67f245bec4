namespace H2OWin
{
    partial class uiFactorySetting
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button_calibration_ZeroCH0 = new System.Windows.Forms.Button();
            this.button_calibration_SpanCH0 = new System.Windows.Forms.Button();
            this.dateTimePicker_calibrationDate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button_calibration_UpdateSpanTweakCH1 = new System.Windows.Forms.Button();
            this.button_calibration_UpdateZeroPotCH1 = new System.Windows.Forms.Button();
            this.button_calibration_UpdateSpanPotCH1 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown_calibration_SpanTweakCH1 = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.button_calibration_UpdateNormGasCH1 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_calibration_ZeroCH1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_calibration_NormGasCH1 = new System.Windows.Forms.TextBox();
            this.textBox_calibration_SpanCH1 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_calibration_NormGasCH0 = new System.Windows.Forms.TextBox();
            this.button_calibration_UpdateNormGasCH0 = new System.Windows.Forms.Button();
            this.button_calibration_UpdateSpanPotCH0 = new System.Windows.Forms.Button();
            this.button_calibration_UpdateZeroPotCH0 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.button_calibration_UpdateSpanTweakCH0 = new System.Windows.Forms.Button();
            this.numericUpDown_calibration_SpanTweakCH0 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_calibration_ZeroCH0 = new System.Windows.Forms.TextBox();
            this.textBox_calibration_SpanCH0 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button_calibration_ZeroCH1 = new System.Windows.Forms.Button();
            this.button_calibration_SpanCH1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button_advCalibration_UpdateHotZeroCH0 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_advCalibration_HotZeroCH0 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_advCalibration_CoolZeroCH0 = new System.Windows.Forms.TextBox();
            this.button_advCalibration_UpdateCoolZeroCH0 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button_advCalibration_HotZeroCH0 = new System.Windows.Forms.Button();
            this.button_advCalibration_CoolZeroCH0 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_advCalibration_CoolZeroCH1 = new System.Windows.Forms.TextBox();
            this.button_advCalibration_UpdateCoolZeroCH1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.button_advCalibration_UpdateHotZeroCH1 = new System.Windows.Forms.Button();
            this.textBox_advCalibration_HotZeroCH1 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button_advCalibration_CoolZeroCH1 = new System.Windows.Forms.Button();
            this.button_advCalibration_HotZeroCH1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_advComp_Update = new System.Windows.Forms.Button();
            this.numericUpDown_advComp_CompFactor = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.button_advComp_SpanComp = new System.Windows.Forms.Button();
            this.button_advComp_ZeroComp = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.button_startup_LoadCH1Table = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_startup_CH1Checksum = new System.Windows.Forms.TextBox();
            this.button_startup_ReadCH1Checksum = new System.Windows.Forms.Button();
            this.comboBox_startup_CH1LinearTable = new System.Windows.Forms.ComboBox();
            this.button_startup_BrowseCH1Table = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBox_startup_CH0Checksum = new System.Windows.Forms.TextBox();
            this.button_startup_LoadCH0Table = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button_startup_ReadCH0Checksum = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button_startup_BrowseCH0Table = new System.Windows.Forms.Button();
            this.comboBox_startup_CH0LinearTable = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.button_startup_ClearConfigByte = new System.Windows.Forms.Button();
            this.textBox_startup_Configuration = new System.Windows.Forms.TextBox();
            this.button_startup_UpdateSerialNumber = new System.Windows.Forms.Button();
            this.textBox_startup_SerialNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_startup_Abort = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.backgroundWorker_advComp_Zero = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advComp_Span = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advComp_Update = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advComp_Read = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_HotZeroCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_HotZeroCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_CoolZeroCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_CoolZeroCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_UpdateHotZeroCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_UpdateHotZeroCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_ZeroCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_ZeroCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_SpanCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_SpanCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_NormGasCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_NormGasCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_UpdateSpanTweakCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_UpdateSpanTweakCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_ReadSpanTweakCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_ReadSpanTweakCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_ReadOnFrameLoad = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_startup_AbortPowerUpFault = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_startup_ClearConfigByte = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_startup_UpdateSerialNumber = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_startup_ReadCRC0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_startup_ReadCRC1 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog_UploadTableCH0 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_UploadTableCH1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker_startup_LoadTableCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_startup_LoadTableCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_UpdateZeroPotCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_UpdateZeroPotCH1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_UpdateSpanPotCH0 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_calibration_UpdateSpanPotCH1 = new System.ComponentModel.BackgroundWorker();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox_TX_RX = new System.Windows.Forms.GroupBox();
            this.RS232_TxRx_richTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_calibration_SpanTweakCH1)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_calibration_SpanTweakCH0)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_advComp_CompFactor)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_TX_RX.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.dateTimePicker_calibrationDate);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Location = new System.Drawing.Point(6, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 444);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calibration";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button_calibration_ZeroCH0);
            this.groupBox7.Controls.Add(this.button_calibration_SpanCH0);
            this.groupBox7.Location = new System.Drawing.Point(336, 60);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(132, 165);
            this.groupBox7.TabIndex = 32;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Channel 0 Commands";
            // 
            // button_calibration_ZeroCH0
            // 
            this.button_calibration_ZeroCH0.Location = new System.Drawing.Point(22, 42);
            this.button_calibration_ZeroCH0.Name = "button_calibration_ZeroCH0";
            this.button_calibration_ZeroCH0.Size = new System.Drawing.Size(75, 23);
            this.button_calibration_ZeroCH0.TabIndex = 2;
            this.button_calibration_ZeroCH0.Text = "Zero CH0";
            this.button_calibration_ZeroCH0.UseVisualStyleBackColor = true;
            this.button_calibration_ZeroCH0.Click += new System.EventHandler(this.button_calibration_ZeroCH0_Click);
            // 
            // button_calibration_SpanCH0
            // 
            this.button_calibration_SpanCH0.Location = new System.Drawing.Point(22, 97);
            this.button_calibration_SpanCH0.Name = "button_calibration_SpanCH0";
            this.button_calibration_SpanCH0.Size = new System.Drawing.Size(75, 23);
            this.button_calibration_SpanCH0.TabIndex = 6;
            this.button_calibration_SpanCH0.Text = "Span CH0";
            this.button_calibration_SpanCH0.UseVisualStyleBackColor = true;
            this.button_calibration_SpanCH0.Click += new System.EventHandler(this.button_calibration_SpanCH0_Click);
            // 
            // dateTimePicker_calibrationDate
            // 
            this.dateTimePicker_calibrationDate.Enabled = false;
            this.dateTimePicker_calibrationDate.Location = new System.Drawing.Point(116, 32);
            this.dateTimePicker_calibrationDate.Name = "dateTimePicker_calibrationDate";
            this.dateTimePicker_calibrationDate.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker_calibrationDate.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(164, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Last Calibration Date";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button_calibration_UpdateSpanTweakCH1);
            this.groupBox6.Controls.Add(this.button_calibration_UpdateZeroPotCH1);
            this.groupBox6.Controls.Add(this.button_calibration_UpdateSpanPotCH1);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.numericUpDown_calibration_SpanTweakCH1);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.button_calibration_UpdateNormGasCH1);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.textBox_calibration_ZeroCH1);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.textBox_calibration_NormGasCH1);
            this.groupBox6.Controls.Add(this.textBox_calibration_SpanCH1);
            this.groupBox6.Location = new System.Drawing.Point(6, 246);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(293, 165);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Channel 1 Calibration Parameters";
            // 
            // button_calibration_UpdateSpanTweakCH1
            // 
            this.button_calibration_UpdateSpanTweakCH1.Location = new System.Drawing.Point(9, 131);
            this.button_calibration_UpdateSpanTweakCH1.Name = "button_calibration_UpdateSpanTweakCH1";
            this.button_calibration_UpdateSpanTweakCH1.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateSpanTweakCH1.TabIndex = 29;
            this.button_calibration_UpdateSpanTweakCH1.Text = "W\\R";
            this.button_calibration_UpdateSpanTweakCH1.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateSpanTweakCH1.Click += new System.EventHandler(this.button_calibration_UpdateSpanTweakCH1_Click);
            // 
            // button_calibration_UpdateZeroPotCH1
            // 
            this.button_calibration_UpdateZeroPotCH1.Location = new System.Drawing.Point(9, 20);
            this.button_calibration_UpdateZeroPotCH1.Name = "button_calibration_UpdateZeroPotCH1";
            this.button_calibration_UpdateZeroPotCH1.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateZeroPotCH1.TabIndex = 19;
            this.button_calibration_UpdateZeroPotCH1.Text = "Read";
            this.button_calibration_UpdateZeroPotCH1.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateZeroPotCH1.Click += new System.EventHandler(this.button_calibration_UpdateZeroPotCH1_Click);
            // 
            // button_calibration_UpdateSpanPotCH1
            // 
            this.button_calibration_UpdateSpanPotCH1.Location = new System.Drawing.Point(9, 57);
            this.button_calibration_UpdateSpanPotCH1.Name = "button_calibration_UpdateSpanPotCH1";
            this.button_calibration_UpdateSpanPotCH1.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateSpanPotCH1.TabIndex = 23;
            this.button_calibration_UpdateSpanPotCH1.Text = "Read";
            this.button_calibration_UpdateSpanPotCH1.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateSpanPotCH1.Click += new System.EventHandler(this.button_calibration_UpdateSpanPotCH1_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(158, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(132, 13);
            this.label20.TabIndex = 27;
            this.label20.Text = "CH1 \"Span Tweak\" Value";
            // 
            // numericUpDown_calibration_SpanTweakCH1
            // 
            this.numericUpDown_calibration_SpanTweakCH1.Location = new System.Drawing.Point(64, 131);
            this.numericUpDown_calibration_SpanTweakCH1.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDown_calibration_SpanTweakCH1.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numericUpDown_calibration_SpanTweakCH1.Name = "numericUpDown_calibration_SpanTweakCH1";
            this.numericUpDown_calibration_SpanTweakCH1.Size = new System.Drawing.Size(79, 20);
            this.numericUpDown_calibration_SpanTweakCH1.TabIndex = 28;
            this.numericUpDown_calibration_SpanTweakCH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(158, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "CH1 \"Normal Gas\" Value";
            // 
            // button_calibration_UpdateNormGasCH1
            // 
            this.button_calibration_UpdateNormGasCH1.Location = new System.Drawing.Point(9, 94);
            this.button_calibration_UpdateNormGasCH1.Name = "button_calibration_UpdateNormGasCH1";
            this.button_calibration_UpdateNormGasCH1.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateNormGasCH1.TabIndex = 26;
            this.button_calibration_UpdateNormGasCH1.Text = "Read";
            this.button_calibration_UpdateNormGasCH1.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateNormGasCH1.Click += new System.EventHandler(this.button_calibration_UpdateNormGasCH1_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(158, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(118, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "CH1 \"Span Pot \" Value";
            // 
            // textBox_calibration_ZeroCH1
            // 
            this.textBox_calibration_ZeroCH1.Location = new System.Drawing.Point(64, 21);
            this.textBox_calibration_ZeroCH1.Name = "textBox_calibration_ZeroCH1";
            this.textBox_calibration_ZeroCH1.ReadOnly = true;
            this.textBox_calibration_ZeroCH1.Size = new System.Drawing.Size(73, 20);
            this.textBox_calibration_ZeroCH1.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(158, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(121, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "CH1 \" Zero Pot \"  Value";
            // 
            // textBox_calibration_NormGasCH1
            // 
            this.textBox_calibration_NormGasCH1.Location = new System.Drawing.Point(64, 95);
            this.textBox_calibration_NormGasCH1.Name = "textBox_calibration_NormGasCH1";
            this.textBox_calibration_NormGasCH1.ReadOnly = true;
            this.textBox_calibration_NormGasCH1.Size = new System.Drawing.Size(79, 20);
            this.textBox_calibration_NormGasCH1.TabIndex = 25;
            // 
            // textBox_calibration_SpanCH1
            // 
            this.textBox_calibration_SpanCH1.Location = new System.Drawing.Point(64, 58);
            this.textBox_calibration_SpanCH1.Name = "textBox_calibration_SpanCH1";
            this.textBox_calibration_SpanCH1.ReadOnly = true;
            this.textBox_calibration_SpanCH1.Size = new System.Drawing.Size(76, 20);
            this.textBox_calibration_SpanCH1.TabIndex = 22;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.textBox_calibration_NormGasCH0);
            this.groupBox5.Controls.Add(this.button_calibration_UpdateNormGasCH0);
            this.groupBox5.Controls.Add(this.button_calibration_UpdateSpanPotCH0);
            this.groupBox5.Controls.Add(this.button_calibration_UpdateZeroPotCH0);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.button_calibration_UpdateSpanTweakCH0);
            this.groupBox5.Controls.Add(this.numericUpDown_calibration_SpanTweakCH0);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.textBox_calibration_ZeroCH0);
            this.groupBox5.Controls.Add(this.textBox_calibration_SpanCH0);
            this.groupBox5.Location = new System.Drawing.Point(6, 60);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(293, 165);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Channel 0 Calibration Parameters";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(158, 99);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(126, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "CH0 \"Normal Gas\" Value";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_calibration_NormGasCH0
            // 
            this.textBox_calibration_NormGasCH0.Location = new System.Drawing.Point(64, 95);
            this.textBox_calibration_NormGasCH0.Name = "textBox_calibration_NormGasCH0";
            this.textBox_calibration_NormGasCH0.ReadOnly = true;
            this.textBox_calibration_NormGasCH0.Size = new System.Drawing.Size(76, 20);
            this.textBox_calibration_NormGasCH0.TabIndex = 11;
            // 
            // button_calibration_UpdateNormGasCH0
            // 
            this.button_calibration_UpdateNormGasCH0.Location = new System.Drawing.Point(9, 94);
            this.button_calibration_UpdateNormGasCH0.Name = "button_calibration_UpdateNormGasCH0";
            this.button_calibration_UpdateNormGasCH0.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateNormGasCH0.TabIndex = 12;
            this.button_calibration_UpdateNormGasCH0.Text = "Read";
            this.button_calibration_UpdateNormGasCH0.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateNormGasCH0.Click += new System.EventHandler(this.button_calibration_UpdateNormGasCH0_Click);
            // 
            // button_calibration_UpdateSpanPotCH0
            // 
            this.button_calibration_UpdateSpanPotCH0.Location = new System.Drawing.Point(9, 57);
            this.button_calibration_UpdateSpanPotCH0.Name = "button_calibration_UpdateSpanPotCH0";
            this.button_calibration_UpdateSpanPotCH0.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateSpanPotCH0.TabIndex = 9;
            this.button_calibration_UpdateSpanPotCH0.Text = "Read";
            this.button_calibration_UpdateSpanPotCH0.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateSpanPotCH0.Click += new System.EventHandler(this.button_calibration_UpdateSpanPotCH0_Click);
            // 
            // button_calibration_UpdateZeroPotCH0
            // 
            this.button_calibration_UpdateZeroPotCH0.Location = new System.Drawing.Point(9, 20);
            this.button_calibration_UpdateZeroPotCH0.Name = "button_calibration_UpdateZeroPotCH0";
            this.button_calibration_UpdateZeroPotCH0.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateZeroPotCH0.TabIndex = 5;
            this.button_calibration_UpdateZeroPotCH0.Text = "Read";
            this.button_calibration_UpdateZeroPotCH0.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateZeroPotCH0.Click += new System.EventHandler(this.button_calibration_UpdateZeroPotCH0_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(158, 136);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(132, 13);
            this.label19.TabIndex = 13;
            this.label19.Text = "CH0 \"Span Tweak\" Value";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_calibration_UpdateSpanTweakCH0
            // 
            this.button_calibration_UpdateSpanTweakCH0.Location = new System.Drawing.Point(9, 131);
            this.button_calibration_UpdateSpanTweakCH0.Name = "button_calibration_UpdateSpanTweakCH0";
            this.button_calibration_UpdateSpanTweakCH0.Size = new System.Drawing.Size(49, 23);
            this.button_calibration_UpdateSpanTweakCH0.TabIndex = 15;
            this.button_calibration_UpdateSpanTweakCH0.Text = "W\\R";
            this.button_calibration_UpdateSpanTweakCH0.UseVisualStyleBackColor = true;
            this.button_calibration_UpdateSpanTweakCH0.Click += new System.EventHandler(this.button_calibration_UpdateSpanTweakCH0_Click);
            // 
            // numericUpDown_calibration_SpanTweakCH0
            // 
            this.numericUpDown_calibration_SpanTweakCH0.Location = new System.Drawing.Point(64, 131);
            this.numericUpDown_calibration_SpanTweakCH0.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDown_calibration_SpanTweakCH0.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.numericUpDown_calibration_SpanTweakCH0.Name = "numericUpDown_calibration_SpanTweakCH0";
            this.numericUpDown_calibration_SpanTweakCH0.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown_calibration_SpanTweakCH0.TabIndex = 14;
            this.numericUpDown_calibration_SpanTweakCH0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(158, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "CH0 \"Zero Pot\"  Value";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(158, 62);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "CH0 \"Span Pot\" Value";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // textBox_calibration_ZeroCH0
            // 
            this.textBox_calibration_ZeroCH0.Location = new System.Drawing.Point(64, 21);
            this.textBox_calibration_ZeroCH0.Name = "textBox_calibration_ZeroCH0";
            this.textBox_calibration_ZeroCH0.ReadOnly = true;
            this.textBox_calibration_ZeroCH0.Size = new System.Drawing.Size(76, 20);
            this.textBox_calibration_ZeroCH0.TabIndex = 4;
            // 
            // textBox_calibration_SpanCH0
            // 
            this.textBox_calibration_SpanCH0.Location = new System.Drawing.Point(64, 58);
            this.textBox_calibration_SpanCH0.Name = "textBox_calibration_SpanCH0";
            this.textBox_calibration_SpanCH0.ReadOnly = true;
            this.textBox_calibration_SpanCH0.Size = new System.Drawing.Size(76, 20);
            this.textBox_calibration_SpanCH0.TabIndex = 8;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button_calibration_ZeroCH1);
            this.groupBox8.Controls.Add(this.button_calibration_SpanCH1);
            this.groupBox8.Location = new System.Drawing.Point(336, 246);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(132, 165);
            this.groupBox8.TabIndex = 33;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Channel 1 Commands";
            // 
            // button_calibration_ZeroCH1
            // 
            this.button_calibration_ZeroCH1.Location = new System.Drawing.Point(22, 42);
            this.button_calibration_ZeroCH1.Name = "button_calibration_ZeroCH1";
            this.button_calibration_ZeroCH1.Size = new System.Drawing.Size(75, 23);
            this.button_calibration_ZeroCH1.TabIndex = 16;
            this.button_calibration_ZeroCH1.Text = "Zero CH1";
            this.button_calibration_ZeroCH1.UseVisualStyleBackColor = true;
            this.button_calibration_ZeroCH1.Click += new System.EventHandler(this.button_calibration_ZeroCH1_Click);
            // 
            // button_calibration_SpanCH1
            // 
            this.button_calibration_SpanCH1.Location = new System.Drawing.Point(22, 97);
            this.button_calibration_SpanCH1.Name = "button_calibration_SpanCH1";
            this.button_calibration_SpanCH1.Size = new System.Drawing.Size(75, 23);
            this.button_calibration_SpanCH1.TabIndex = 20;
            this.button_calibration_SpanCH1.Text = "Span CH1";
            this.button_calibration_SpanCH1.UseVisualStyleBackColor = true;
            this.button_calibration_SpanCH1.Click += new System.EventHandler(this.button_calibration_SpanCH1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox10);
            this.groupBox2.Controls.Add(this.groupBox11);
            this.groupBox2.Controls.Add(this.groupBox12);
            this.groupBox2.Location = new System.Drawing.Point(525, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 262);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Thermal  Calibration";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button_advCalibration_UpdateHotZeroCH0);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.textBox_advCalibration_HotZeroCH0);
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.textBox_advCalibration_CoolZeroCH0);
            this.groupBox9.Controls.Add(this.button_advCalibration_UpdateCoolZeroCH0);
            this.groupBox9.Location = new System.Drawing.Point(6, 29);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(221, 98);
            this.groupBox9.TabIndex = 16;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Channel 0 Calibration Parameters";
            // 
            // button_advCalibration_UpdateHotZeroCH0
            // 
            this.button_advCalibration_UpdateHotZeroCH0.Location = new System.Drawing.Point(9, 23);
            this.button_advCalibration_UpdateHotZeroCH0.Name = "button_advCalibration_UpdateHotZeroCH0";
            this.button_advCalibration_UpdateHotZeroCH0.Size = new System.Drawing.Size(49, 23);
            this.button_advCalibration_UpdateHotZeroCH0.TabIndex = 3;
            this.button_advCalibration_UpdateHotZeroCH0.Text = "Read";
            this.button_advCalibration_UpdateHotZeroCH0.UseVisualStyleBackColor = true;
            this.button_advCalibration_UpdateHotZeroCH0.Click += new System.EventHandler(this.button_advCalibration_UpdateHotZeroCH0_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(141, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 30);
            this.label8.TabIndex = 1;
            this.label8.Text = "Hot Zero CH0 Factor";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_advCalibration_HotZeroCH0
            // 
            this.textBox_advCalibration_HotZeroCH0.Location = new System.Drawing.Point(64, 24);
            this.textBox_advCalibration_HotZeroCH0.Name = "textBox_advCalibration_HotZeroCH0";
            this.textBox_advCalibration_HotZeroCH0.ReadOnly = true;
            this.textBox_advCalibration_HotZeroCH0.Size = new System.Drawing.Size(76, 20);
            this.textBox_advCalibration_HotZeroCH0.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(141, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 30);
            this.label10.TabIndex = 5;
            this.label10.Text = "Cool Zero CH0 Factor";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_advCalibration_CoolZeroCH0
            // 
            this.textBox_advCalibration_CoolZeroCH0.Location = new System.Drawing.Point(64, 60);
            this.textBox_advCalibration_CoolZeroCH0.Name = "textBox_advCalibration_CoolZeroCH0";
            this.textBox_advCalibration_CoolZeroCH0.ReadOnly = true;
            this.textBox_advCalibration_CoolZeroCH0.Size = new System.Drawing.Size(76, 20);
            this.textBox_advCalibration_CoolZeroCH0.TabIndex = 6;
            // 
            // button_advCalibration_UpdateCoolZeroCH0
            // 
            this.button_advCalibration_UpdateCoolZeroCH0.Location = new System.Drawing.Point(9, 59);
            this.button_advCalibration_UpdateCoolZeroCH0.Name = "button_advCalibration_UpdateCoolZeroCH0";
            this.button_advCalibration_UpdateCoolZeroCH0.Size = new System.Drawing.Size(49, 23);
            this.button_advCalibration_UpdateCoolZeroCH0.TabIndex = 7;
            this.button_advCalibration_UpdateCoolZeroCH0.Text = "Read";
            this.button_advCalibration_UpdateCoolZeroCH0.UseVisualStyleBackColor = true;
            this.button_advCalibration_UpdateCoolZeroCH0.Click += new System.EventHandler(this.button_advCalibration_UpdateCoolZeroCH0_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button_advCalibration_HotZeroCH0);
            this.groupBox10.Controls.Add(this.button_advCalibration_CoolZeroCH0);
            this.groupBox10.Location = new System.Drawing.Point(233, 29);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(136, 98);
            this.groupBox10.TabIndex = 17;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Channel 0 Commands";
            this.groupBox10.Enter += new System.EventHandler(this.groupBox10_Enter);
            // 
            // button_advCalibration_HotZeroCH0
            // 
            this.button_advCalibration_HotZeroCH0.ForeColor = System.Drawing.Color.Red;
            this.button_advCalibration_HotZeroCH0.Location = new System.Drawing.Point(18, 23);
            this.button_advCalibration_HotZeroCH0.Name = "button_advCalibration_HotZeroCH0";
            this.button_advCalibration_HotZeroCH0.Size = new System.Drawing.Size(90, 23);
            this.button_advCalibration_HotZeroCH0.TabIndex = 0;
            this.button_advCalibration_HotZeroCH0.Text = "Hot Zero CH0";
            this.button_advCalibration_HotZeroCH0.UseVisualStyleBackColor = true;
            this.button_advCalibration_HotZeroCH0.Click += new System.EventHandler(this.button_advCalibration_HotZeroCH0_Click);
            // 
            // button_advCalibration_CoolZeroCH0
            // 
            this.button_advCalibration_CoolZeroCH0.ForeColor = System.Drawing.Color.Blue;
            this.button_advCalibration_CoolZeroCH0.Location = new System.Drawing.Point(18, 59);
            this.button_advCalibration_CoolZeroCH0.Name = "button_advCalibration_CoolZeroCH0";
            this.button_advCalibration_CoolZeroCH0.Size = new System.Drawing.Size(90, 23);
            this.button_advCalibration_CoolZeroCH0.TabIndex = 4;
            this.button_advCalibration_CoolZeroCH0.Text = "Cool Zero CH0";
            this.button_advCalibration_CoolZeroCH0.UseVisualStyleBackColor = true;
            this.button_advCalibration_CoolZeroCH0.Click += new System.EventHandler(this.button_advCalibration_CoolZeroCH0_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.textBox_advCalibration_CoolZeroCH1);
            this.groupBox11.Controls.Add(this.button_advCalibration_UpdateCoolZeroCH1);
            this.groupBox11.Controls.Add(this.label9);
            this.groupBox11.Controls.Add(this.button_advCalibration_UpdateHotZeroCH1);
            this.groupBox11.Controls.Add(this.textBox_advCalibration_HotZeroCH1);
            this.groupBox11.Location = new System.Drawing.Point(6, 147);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(221, 98);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Channel 1 Calibration Parameters";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(142, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 30);
            this.label11.TabIndex = 13;
            this.label11.Text = "Cool Zero CH1 Factor";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_advCalibration_CoolZeroCH1
            // 
            this.textBox_advCalibration_CoolZeroCH1.Location = new System.Drawing.Point(64, 60);
            this.textBox_advCalibration_CoolZeroCH1.Name = "textBox_advCalibration_CoolZeroCH1";
            this.textBox_advCalibration_CoolZeroCH1.ReadOnly = true;
            this.textBox_advCalibration_CoolZeroCH1.Size = new System.Drawing.Size(76, 20);
            this.textBox_advCalibration_CoolZeroCH1.TabIndex = 14;
            // 
            // button_advCalibration_UpdateCoolZeroCH1
            // 
            this.button_advCalibration_UpdateCoolZeroCH1.Location = new System.Drawing.Point(9, 59);
            this.button_advCalibration_UpdateCoolZeroCH1.Name = "button_advCalibration_UpdateCoolZeroCH1";
            this.button_advCalibration_UpdateCoolZeroCH1.Size = new System.Drawing.Size(49, 23);
            this.button_advCalibration_UpdateCoolZeroCH1.TabIndex = 15;
            this.button_advCalibration_UpdateCoolZeroCH1.Text = "Read";
            this.button_advCalibration_UpdateCoolZeroCH1.UseVisualStyleBackColor = true;
            this.button_advCalibration_UpdateCoolZeroCH1.Click += new System.EventHandler(this.button_advCalibration_UpdateCoolZeroCH1_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(142, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 30);
            this.label9.TabIndex = 9;
            this.label9.Text = "Hot Zero CH1 Factor";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_advCalibration_UpdateHotZeroCH1
            // 
            this.button_advCalibration_UpdateHotZeroCH1.Location = new System.Drawing.Point(9, 23);
            this.button_advCalibration_UpdateHotZeroCH1.Name = "button_advCalibration_UpdateHotZeroCH1";
            this.button_advCalibration_UpdateHotZeroCH1.Size = new System.Drawing.Size(49, 23);
            this.button_advCalibration_UpdateHotZeroCH1.TabIndex = 11;
            this.button_advCalibration_UpdateHotZeroCH1.Text = "Read";
            this.button_advCalibration_UpdateHotZeroCH1.UseVisualStyleBackColor = true;
            this.button_advCalibration_UpdateHotZeroCH1.Click += new System.EventHandler(this.button_advCalibration_UpdateHotZeroCH1_Click);
            // 
            // textBox_advCalibration_HotZeroCH1
            // 
            this.textBox_advCalibration_HotZeroCH1.Location = new System.Drawing.Point(64, 24);
            this.textBox_advCalibration_HotZeroCH1.Name = "textBox_advCalibration_HotZeroCH1";
            this.textBox_advCalibration_HotZeroCH1.ReadOnly = true;
            this.textBox_advCalibration_HotZeroCH1.Size = new System.Drawing.Size(76, 20);
            this.textBox_advCalibration_HotZeroCH1.TabIndex = 10;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button_advCalibration_CoolZeroCH1);
            this.groupBox12.Controls.Add(this.button_advCalibration_HotZeroCH1);
            this.groupBox12.Location = new System.Drawing.Point(232, 147);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(137, 98);
            this.groupBox12.TabIndex = 19;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Channel 1 Commands";
            // 
            // button_advCalibration_CoolZeroCH1
            // 
            this.button_advCalibration_CoolZeroCH1.ForeColor = System.Drawing.Color.Blue;
            this.button_advCalibration_CoolZeroCH1.Location = new System.Drawing.Point(18, 59);
            this.button_advCalibration_CoolZeroCH1.Name = "button_advCalibration_CoolZeroCH1";
            this.button_advCalibration_CoolZeroCH1.Size = new System.Drawing.Size(90, 23);
            this.button_advCalibration_CoolZeroCH1.TabIndex = 12;
            this.button_advCalibration_CoolZeroCH1.Text = "Cool Zero CH1";
            this.button_advCalibration_CoolZeroCH1.UseVisualStyleBackColor = true;
            this.button_advCalibration_CoolZeroCH1.Click += new System.EventHandler(this.button_advCalibration_CoolZeroCH1_Click);
            // 
            // button_advCalibration_HotZeroCH1
            // 
            this.button_advCalibration_HotZeroCH1.ForeColor = System.Drawing.Color.Red;
            this.button_advCalibration_HotZeroCH1.Location = new System.Drawing.Point(18, 23);
            this.button_advCalibration_HotZeroCH1.Name = "button_advCalibration_HotZeroCH1";
            this.button_advCalibration_HotZeroCH1.Size = new System.Drawing.Size(90, 23);
            this.button_advCalibration_HotZeroCH1.TabIndex = 8;
            this.button_advCalibration_HotZeroCH1.Text = "Hot Zero CH1";
            this.button_advCalibration_HotZeroCH1.UseVisualStyleBackColor = true;
            this.button_advCalibration_HotZeroCH1.Click += new System.EventHandler(this.button_advCalibration_HotZeroCH1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_advComp_Update);
            this.groupBox3.Controls.Add(this.numericUpDown_advComp_CompFactor);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.button_advComp_SpanComp);
            this.groupBox3.Controls.Add(this.button_advComp_ZeroComp);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Location = new System.Drawing.Point(6, 460);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(485, 122);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Advanced Compensation";
            // 
            // button_advComp_Update
            // 
            this.button_advComp_Update.Location = new System.Drawing.Point(15, 57);
            this.button_advComp_Update.Name = "button_advComp_Update";
            this.button_advComp_Update.Size = new System.Drawing.Size(125, 23);
            this.button_advComp_Update.TabIndex = 5;
            this.button_advComp_Update.Text = "Write\\Read";
            this.button_advComp_Update.UseVisualStyleBackColor = true;
            this.button_advComp_Update.Click += new System.EventHandler(this.button_advComp_Update_Click);
            // 
            // numericUpDown_advComp_CompFactor
            // 
            this.numericUpDown_advComp_CompFactor.Hexadecimal = true;
            this.numericUpDown_advComp_CompFactor.Location = new System.Drawing.Point(181, 58);
            this.numericUpDown_advComp_CompFactor.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_advComp_CompFactor.Name = "numericUpDown_advComp_CompFactor";
            this.numericUpDown_advComp_CompFactor.Size = new System.Drawing.Size(59, 20);
            this.numericUpDown_advComp_CompFactor.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(246, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Compensation Factor";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // button_advComp_SpanComp
            // 
            this.button_advComp_SpanComp.Location = new System.Drawing.Point(15, 86);
            this.button_advComp_SpanComp.Name = "button_advComp_SpanComp";
            this.button_advComp_SpanComp.Size = new System.Drawing.Size(125, 23);
            this.button_advComp_SpanComp.TabIndex = 1;
            this.button_advComp_SpanComp.Text = "Span Compensation";
            this.button_advComp_SpanComp.UseVisualStyleBackColor = true;
            this.button_advComp_SpanComp.Click += new System.EventHandler(this.button_advComp_SpanComp_Click);
            // 
            // button_advComp_ZeroComp
            // 
            this.button_advComp_ZeroComp.Location = new System.Drawing.Point(15, 28);
            this.button_advComp_ZeroComp.Name = "button_advComp_ZeroComp";
            this.button_advComp_ZeroComp.Size = new System.Drawing.Size(125, 23);
            this.button_advComp_ZeroComp.TabIndex = 0;
            this.button_advComp_ZeroComp.Text = "Zero Compensation";
            this.button_advComp_ZeroComp.UseVisualStyleBackColor = true;
            this.button_advComp_ZeroComp.Click += new System.EventHandler(this.button_advComp_ZeroComp_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Location = new System.Drawing.Point(164, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "0x";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox15);
            this.groupBox4.Controls.Add(this.groupBox14);
            this.groupBox4.Controls.Add(this.groupBox13);
            this.groupBox4.Location = new System.Drawing.Point(525, 282);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(375, 300);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Startup";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.button_startup_LoadCH1Table);
            this.groupBox15.Controls.Add(this.label7);
            this.groupBox15.Controls.Add(this.label5);
            this.groupBox15.Controls.Add(this.textBox_startup_CH1Checksum);
            this.groupBox15.Controls.Add(this.button_startup_ReadCH1Checksum);
            this.groupBox15.Controls.Add(this.comboBox_startup_CH1LinearTable);
            this.groupBox15.Controls.Add(this.button_startup_BrowseCH1Table);
            this.groupBox15.Location = new System.Drawing.Point(6, 206);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(363, 85);
            this.groupBox15.TabIndex = 23;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Channel 1";
            // 
            // button_startup_LoadCH1Table
            // 
            this.button_startup_LoadCH1Table.Location = new System.Drawing.Point(288, 55);
            this.button_startup_LoadCH1Table.Name = "button_startup_LoadCH1Table";
            this.button_startup_LoadCH1Table.Size = new System.Drawing.Size(55, 23);
            this.button_startup_LoadCH1Table.TabIndex = 17;
            this.button_startup_LoadCH1Table.Text = "Load";
            this.button_startup_LoadCH1Table.UseVisualStyleBackColor = true;
            this.button_startup_LoadCH1Table.Click += new System.EventHandler(this.button_startup_LoadCH1Table_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(183, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "CH1 Checksum";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(183, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "CH1 Linear Table";
            // 
            // textBox_startup_CH1Checksum
            // 
            this.textBox_startup_CH1Checksum.Location = new System.Drawing.Point(70, 25);
            this.textBox_startup_CH1Checksum.Name = "textBox_startup_CH1Checksum";
            this.textBox_startup_CH1Checksum.ReadOnly = true;
            this.textBox_startup_CH1Checksum.Size = new System.Drawing.Size(109, 20);
            this.textBox_startup_CH1Checksum.TabIndex = 19;
            // 
            // button_startup_ReadCH1Checksum
            // 
            this.button_startup_ReadCH1Checksum.Location = new System.Drawing.Point(7, 24);
            this.button_startup_ReadCH1Checksum.Name = "button_startup_ReadCH1Checksum";
            this.button_startup_ReadCH1Checksum.Size = new System.Drawing.Size(56, 23);
            this.button_startup_ReadCH1Checksum.TabIndex = 20;
            this.button_startup_ReadCH1Checksum.Text = "Read";
            this.button_startup_ReadCH1Checksum.UseVisualStyleBackColor = true;
            this.button_startup_ReadCH1Checksum.Click += new System.EventHandler(this.button_startup_ReadCH1Checksum_Click);
            // 
            // comboBox_startup_CH1LinearTable
            // 
            this.comboBox_startup_CH1LinearTable.FormattingEnabled = true;
            this.comboBox_startup_CH1LinearTable.Location = new System.Drawing.Point(69, 57);
            this.comboBox_startup_CH1LinearTable.Name = "comboBox_startup_CH1LinearTable";
            this.comboBox_startup_CH1LinearTable.Size = new System.Drawing.Size(115, 21);
            this.comboBox_startup_CH1LinearTable.TabIndex = 15;
            // 
            // button_startup_BrowseCH1Table
            // 
            this.button_startup_BrowseCH1Table.Location = new System.Drawing.Point(7, 56);
            this.button_startup_BrowseCH1Table.Name = "button_startup_BrowseCH1Table";
            this.button_startup_BrowseCH1Table.Size = new System.Drawing.Size(56, 23);
            this.button_startup_BrowseCH1Table.TabIndex = 16;
            this.button_startup_BrowseCH1Table.Text = "Browse";
            this.button_startup_BrowseCH1Table.UseVisualStyleBackColor = true;
            this.button_startup_BrowseCH1Table.Click += new System.EventHandler(this.button_startup_BrowseCH1Table_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textBox_startup_CH0Checksum);
            this.groupBox14.Controls.Add(this.button_startup_LoadCH0Table);
            this.groupBox14.Controls.Add(this.label4);
            this.groupBox14.Controls.Add(this.button_startup_ReadCH0Checksum);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.button_startup_BrowseCH0Table);
            this.groupBox14.Controls.Add(this.comboBox_startup_CH0LinearTable);
            this.groupBox14.Location = new System.Drawing.Point(6, 110);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(363, 85);
            this.groupBox14.TabIndex = 22;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Channel 0";
            // 
            // textBox_startup_CH0Checksum
            // 
            this.textBox_startup_CH0Checksum.Location = new System.Drawing.Point(71, 28);
            this.textBox_startup_CH0Checksum.Name = "textBox_startup_CH0Checksum";
            this.textBox_startup_CH0Checksum.ReadOnly = true;
            this.textBox_startup_CH0Checksum.Size = new System.Drawing.Size(110, 20);
            this.textBox_startup_CH0Checksum.TabIndex = 12;
            // 
            // button_startup_LoadCH0Table
            // 
            this.button_startup_LoadCH0Table.Location = new System.Drawing.Point(288, 56);
            this.button_startup_LoadCH0Table.Name = "button_startup_LoadCH0Table";
            this.button_startup_LoadCH0Table.Size = new System.Drawing.Size(55, 23);
            this.button_startup_LoadCH0Table.TabIndex = 10;
            this.button_startup_LoadCH0Table.Text = "Load";
            this.button_startup_LoadCH0Table.UseVisualStyleBackColor = true;
            this.button_startup_LoadCH0Table.Click += new System.EventHandler(this.button_startup_LoadCH0Table_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "CH0 Linear Table";
            // 
            // button_startup_ReadCH0Checksum
            // 
            this.button_startup_ReadCH0Checksum.Location = new System.Drawing.Point(7, 24);
            this.button_startup_ReadCH0Checksum.Name = "button_startup_ReadCH0Checksum";
            this.button_startup_ReadCH0Checksum.Size = new System.Drawing.Size(56, 23);
            this.button_startup_ReadCH0Checksum.TabIndex = 13;
            this.button_startup_ReadCH0Checksum.Text = "Read";
            this.button_startup_ReadCH0Checksum.UseVisualStyleBackColor = true;
            this.button_startup_ReadCH0Checksum.Click += new System.EventHandler(this.button_startup_ReadCH0Checksum_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "CH0 Checksum";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_startup_BrowseCH0Table
            // 
            this.button_startup_BrowseCH0Table.Location = new System.Drawing.Point(7, 56);
            this.button_startup_BrowseCH0Table.Name = "button_startup_BrowseCH0Table";
            this.button_startup_BrowseCH0Table.Size = new System.Drawing.Size(56, 23);
            this.button_startup_BrowseCH0Table.TabIndex = 9;
            this.button_startup_BrowseCH0Table.Text = "Browse";
            this.button_startup_BrowseCH0Table.UseVisualStyleBackColor = true;
            this.button_startup_BrowseCH0Table.Click += new System.EventHandler(this.button_startup_BrowseCH0Table_Click);
            // 
            // comboBox_startup_CH0LinearTable
            // 
            this.comboBox_startup_CH0LinearTable.FormattingEnabled = true;
            this.comboBox_startup_CH0LinearTable.Location = new System.Drawing.Point(72, 58);
            this.comboBox_startup_CH0LinearTable.Name = "comboBox_startup_CH0LinearTable";
            this.comboBox_startup_CH0LinearTable.Size = new System.Drawing.Size(109, 21);
            this.comboBox_startup_CH0LinearTable.TabIndex = 8;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.button_startup_ClearConfigByte);
            this.groupBox13.Controls.Add(this.textBox_startup_Configuration);
            this.groupBox13.Controls.Add(this.button_startup_UpdateSerialNumber);
            this.groupBox13.Controls.Add(this.textBox_startup_SerialNumber);
            this.groupBox13.Controls.Add(this.label2);
            this.groupBox13.Controls.Add(this.button_startup_Abort);
            this.groupBox13.Controls.Add(this.label3);
            this.groupBox13.Location = new System.Drawing.Point(6, 14);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(363, 85);
            this.groupBox13.TabIndex = 21;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Common";
            // 
            // button_startup_ClearConfigByte
            // 
            this.button_startup_ClearConfigByte.Location = new System.Drawing.Point(7, 56);
            this.button_startup_ClearConfigByte.Name = "button_startup_ClearConfigByte";
            this.button_startup_ClearConfigByte.Size = new System.Drawing.Size(56, 23);
            this.button_startup_ClearConfigByte.TabIndex = 6;
            this.button_startup_ClearConfigByte.Text = "Clear";
            this.button_startup_ClearConfigByte.UseVisualStyleBackColor = true;
            this.button_startup_ClearConfigByte.Click += new System.EventHandler(this.button_startup_ClearConfigByte_Click);
            // 
            // textBox_startup_Configuration
            // 
            this.textBox_startup_Configuration.Location = new System.Drawing.Point(71, 60);
            this.textBox_startup_Configuration.Name = "textBox_startup_Configuration";
            this.textBox_startup_Configuration.ReadOnly = true;
            this.textBox_startup_Configuration.Size = new System.Drawing.Size(110, 20);
            this.textBox_startup_Configuration.TabIndex = 5;
            // 
            // button_startup_UpdateSerialNumber
            // 
            this.button_startup_UpdateSerialNumber.Location = new System.Drawing.Point(7, 24);
            this.button_startup_UpdateSerialNumber.Name = "button_startup_UpdateSerialNumber";
            this.button_startup_UpdateSerialNumber.Size = new System.Drawing.Size(56, 23);
            this.button_startup_UpdateSerialNumber.TabIndex = 3;
            this.button_startup_UpdateSerialNumber.Text = "Read";
            this.button_startup_UpdateSerialNumber.UseVisualStyleBackColor = true;
            this.button_startup_UpdateSerialNumber.Click += new System.EventHandler(this.button_startup_UpdateSerialNumber_Click);
            // 
            // textBox_startup_SerialNumber
            // 
            this.textBox_startup_SerialNumber.Location = new System.Drawing.Point(71, 24);
            this.textBox_startup_SerialNumber.Name = "textBox_startup_SerialNumber";
            this.textBox_startup_SerialNumber.Size = new System.Drawing.Size(110, 20);
            this.textBox_startup_SerialNumber.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(183, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Serial Number";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_startup_Abort
            // 
            this.button_startup_Abort.Location = new System.Drawing.Point(279, 24);
            this.button_startup_Abort.Name = "button_startup_Abort";
            this.button_startup_Abort.Size = new System.Drawing.Size(64, 55);
            this.button_startup_Abort.TabIndex = 0;
            this.button_startup_Abort.Text = "Abort Power Up Fault";
            this.button_startup_Abort.UseVisualStyleBackColor = true;
            this.button_startup_Abort.Click += new System.EventHandler(this.button_startup_Abort_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(183, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Configuration";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(830, 23);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(70, 56);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "&Close Factory Settings";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // backgroundWorker_advComp_Zero
            // 
            this.backgroundWorker_advComp_Zero.WorkerReportsProgress = true;
            this.backgroundWorker_advComp_Zero.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advComp_Zero_DoWork);
            this.backgroundWorker_advComp_Zero.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advComp_Zero_RunWorkerCompleted);
            this.backgroundWorker_advComp_Zero.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advComp_Zero_ProgressChanged);
            // 
            // backgroundWorker_advComp_Span
            // 
            this.backgroundWorker_advComp_Span.WorkerReportsProgress = true;
            this.backgroundWorker_advComp_Span.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advComp_Span_DoWork);
            this.backgroundWorker_advComp_Span.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advComp_Span_RunWorkerCompleted);
            this.backgroundWorker_advComp_Span.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advComp_Span_ProgressChanged);
            // 
            // backgroundWorker_advComp_Update
            // 
            this.backgroundWorker_advComp_Update.WorkerReportsProgress = true;
            this.backgroundWorker_advComp_Update.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advComp_Update_DoWork);
            this.backgroundWorker_advComp_Update.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advComp_Update_RunWorkerCompleted);
            this.backgroundWorker_advComp_Update.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advComp_Update_ProgressChanged);
            // 
            // backgroundWorker_advComp_Read
            // 
            this.backgroundWorker_advComp_Read.WorkerReportsProgress = true;
            this.backgroundWorker_advComp_Read.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advComp_Read_DoWork);
            this.backgroundWorker_advComp_Read.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advComp_Read_RunWorkerCompleted);
            this.backgroundWorker_advComp_Read.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advComp_Read_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_HotZeroCH0
            // 
            this.backgroundWorker_advCalibration_HotZeroCH0.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_HotZeroCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_HotZeroCH0_DoWork);
            this.backgroundWorker_advCalibration_HotZeroCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_HotZeroCH0_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_HotZeroCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_HotZeroCH0_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_HotZeroCH1
            // 
            this.backgroundWorker_advCalibration_HotZeroCH1.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_HotZeroCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_HotZeroCH1_DoWork);
            this.backgroundWorker_advCalibration_HotZeroCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_HotZeroCH1_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_HotZeroCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_HotZeroCH1_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_CoolZeroCH0
            // 
            this.backgroundWorker_advCalibration_CoolZeroCH0.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_CoolZeroCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_CoolZeroCH0_DoWork);
            this.backgroundWorker_advCalibration_CoolZeroCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_CoolZeroCH0_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_CoolZeroCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_CoolZeroCH0_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_CoolZeroCH1
            // 
            this.backgroundWorker_advCalibration_CoolZeroCH1.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_CoolZeroCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_CoolZeroCH1_DoWork);
            this.backgroundWorker_advCalibration_CoolZeroCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_CoolZeroCH1_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_CoolZeroCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_CoolZeroCH1_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_UpdateHotZeroCH0
            // 
            this.backgroundWorker_advCalibration_UpdateHotZeroCH0.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_UpdateHotZeroCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_UpdateHotZeroCH0_DoWork);
            this.backgroundWorker_advCalibration_UpdateHotZeroCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_UpdateHotZeroCH0_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_UpdateHotZeroCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_UpdateHotZeroCH0_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_UpdateHotZeroCH1
            // 
            this.backgroundWorker_advCalibration_UpdateHotZeroCH1.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_UpdateHotZeroCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_UpdateHotZeroCH1_DoWork);
            this.backgroundWorker_advCalibration_UpdateHotZeroCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_UpdateHotZeroCH1_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_UpdateHotZeroCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_UpdateHotZeroCH1_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_UpdateCoolZeroCH0
            // 
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH0.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_UpdateCoolZeroCH0_DoWork);
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_UpdateCoolZeroCH0_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_UpdateCoolZeroCH0_ProgressChanged);
            // 
            // backgroundWorker_advCalibration_UpdateCoolZeroCH1
            // 
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH1.WorkerReportsProgress = true;
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_advCalibration_UpdateCoolZeroCH1_DoWork);
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_advCalibration_UpdateCoolZeroCH1_RunWorkerCompleted);
            this.backgroundWorker_advCalibration_UpdateCoolZeroCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_advCalibration_UpdateCoolZeroCH1_ProgressChanged);
            // 
            // backgroundWorker_calibration_ZeroCH0
            // 
            this.backgroundWorker_calibration_ZeroCH0.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_ZeroCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_ZeroCH0_DoWork);
            this.backgroundWorker_calibration_ZeroCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_ZeroCH0_RunWorkerCompleted);
            this.backgroundWorker_calibration_ZeroCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_ZeroCH0_ProgressChanged);
            // 
            // backgroundWorker_calibration_ZeroCH1
            // 
            this.backgroundWorker_calibration_ZeroCH1.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_ZeroCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_ZeroCH1_DoWork);
            this.backgroundWorker_calibration_ZeroCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_ZeroCH1_RunWorkerCompleted);
            this.backgroundWorker_calibration_ZeroCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_ZeroCH1_ProgressChanged);
            // 
            // backgroundWorker_calibration_SpanCH0
            // 
            this.backgroundWorker_calibration_SpanCH0.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_SpanCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_SpanCH0_DoWork);
            this.backgroundWorker_calibration_SpanCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_SpanCH0_RunWorkerCompleted);
            this.backgroundWorker_calibration_SpanCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_SpanCH0_ProgressChanged);
            // 
            // backgroundWorker_calibration_SpanCH1
            // 
            this.backgroundWorker_calibration_SpanCH1.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_SpanCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_SpanCH1_DoWork);
            this.backgroundWorker_calibration_SpanCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_SpanCH1_RunWorkerCompleted);
            this.backgroundWorker_calibration_SpanCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_SpanCH1_ProgressChanged);
            // 
            // backgroundWorker_calibration_NormGasCH0
            // 
            this.backgroundWorker_calibration_NormGasCH0.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_NormGasCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_NormGasCH0_DoWork);
            this.backgroundWorker_calibration_NormGasCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_NormGasCH0_RunWorkerCompleted);
            this.backgroundWorker_calibration_NormGasCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_NormGasCH0_ProgressChanged);
            // 
            // backgroundWorker_calibration_NormGasCH1
            // 
            this.backgroundWorker_calibration_NormGasCH1.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_NormGasCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_NormGasCH1_DoWork);
            this.backgroundWorker_calibration_NormGasCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_NormGasCH1_RunWorkerCompleted);
            this.backgroundWorker_calibration_NormGasCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_NormGasCH1_ProgressChanged);
            // 
            // backgroundWorker_calibration_UpdateSpanTweakCH0
            // 
            this.backgroundWorker_calibration_UpdateSpanTweakCH0.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_UpdateSpanTweakCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_UpdateSpanTweakCH0_DoWork);
            this.backgroundWorker_calibration_UpdateSpanTweakCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_UpdateSpanTweakCH0_RunWorkerCompleted);
            this.backgroundWorker_calibration_UpdateSpanTweakCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_UpdateSpanTweakCH0_ProgressChanged);
            // 
            // backgroundWorker_calibration_UpdateSpanTweakCH1
            // 
            this.backgroundWorker_calibration_UpdateSpanTweakCH1.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_UpdateSpanTweakCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_UpdateSpanTweakCH1_DoWork);
            this.backgroundWorker_calibration_UpdateSpanTweakCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_UpdateSpanTweakCH1_RunWorkerCompleted);
            this.backgroundWorker_calibration_UpdateSpanTweakCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_UpdateSpanTweakCH1_ProgressChanged);
            // 
            // backgroundWorker_calibration_ReadSpanTweakCH0
            // 
            this.backgroundWorker_calibration_ReadSpanTweakCH0.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_ReadSpanTweakCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_ReadSpanTweakCH0_DoWork);
            this.backgroundWorker_calibration_ReadSpanTweakCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_ReadSpanTweakCH0_RunWorkerCompleted);
            this.backgroundWorker_calibration_ReadSpanTweakCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_ReadSpanTweakCH0_ProgressChanged);
            // 
            // backgroundWorker_calibration_ReadSpanTweakCH1
            // 
            this.backgroundWorker_calibration_ReadSpanTweakCH1.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_ReadSpanTweakCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_ReadSpanTweakCH1_DoWork);
            this.backgroundWorker_calibration_ReadSpanTweakCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_ReadSpanTweakCH1_RunWorkerCompleted);
            this.backgroundWorker_calibration_ReadSpanTweakCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_ReadSpanTweakCH1_ProgressChanged);
            // 
            // backgroundWorker_ReadOnFrameLoad
            // 
            this.backgroundWorker_ReadOnFrameLoad.WorkerReportsProgress = true;
            this.backgroundWorker_ReadOnFrameLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_ReadOnFrameLoad_DoWork);
            this.backgroundWorker_ReadOnFrameLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_ReadOnFrameLoad_RunWorkerCompleted);
            this.backgroundWorker_ReadOnFrameLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ReadOnFrameLoad_ProgressChanged);
            // 
            // backgroundWorker_startup_AbortPowerUpFault
            // 
            this.backgroundWorker_startup_AbortPowerUpFault.WorkerReportsProgress = true;
            this.backgroundWorker_startup_AbortPowerUpFault.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_startup_AbortPowerUpFault_DoWork);
            this.backgroundWorker_startup_AbortPowerUpFault.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_startup_AbortPowerUpFault_RunWorkerCompleted);
            this.backgroundWorker_startup_AbortPowerUpFault.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_startup_AbortPowerUpFault_ProgressChanged);
            // 
            // backgroundWorker_startup_ClearConfigByte
            // 
            this.backgroundWorker_startup_ClearConfigByte.WorkerReportsProgress = true;
            this.backgroundWorker_startup_ClearConfigByte.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_startup_ClearConfigByte_DoWork);
            this.backgroundWorker_startup_ClearConfigByte.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_startup_ClearConfigByte_RunWorkerCompleted);
            this.backgroundWorker_startup_ClearConfigByte.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_startup_ClearConfigByte_ProgressChanged);
            // 
            // backgroundWorker_startup_UpdateSerialNumber
            // 
            this.backgroundWorker_startup_UpdateSerialNumber.WorkerReportsProgress = true;
            this.backgroundWorker_startup_UpdateSerialNumber.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_startup_UpdateSerialNumber_DoWork);
            this.backgroundWorker_startup_UpdateSerialNumber.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_startup_UpdateSerialNumber_RunWorkerCompleted);
            this.backgroundWorker_startup_UpdateSerialNumber.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_startup_UpdateSerialNumber_ProgressChanged);
            // 
            // backgroundWorker_startup_ReadCRC0
            // 
            this.backgroundWorker_startup_ReadCRC0.WorkerReportsProgress = true;
            this.backgroundWorker_startup_ReadCRC0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_startup_ReadCRC0_DoWork);
            this.backgroundWorker_startup_ReadCRC0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_startup_ReadCRC0_RunWorkerCompleted);
            this.backgroundWorker_startup_ReadCRC0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_startup_ReadCRC0_ProgressChanged);
            // 
            // backgroundWorker_startup_ReadCRC1
            // 
            this.backgroundWorker_startup_ReadCRC1.WorkerReportsProgress = true;
            this.backgroundWorker_startup_ReadCRC1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_startup_ReadCRC1_DoWork);
            this.backgroundWorker_startup_ReadCRC1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_startup_ReadCRC1_RunWorkerCompleted);
            this.backgroundWorker_startup_ReadCRC1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_startup_ReadCRC1_ProgressChanged);
            // 
            // openFileDialog_UploadTableCH0
            // 
            this.openFileDialog_UploadTableCH0.Filter = "All files (*.*)|*.*";
            this.openFileDialog_UploadTableCH0.Title = "Upload Table CH0";
            // 
            // openFileDialog_UploadTableCH1
            // 
            this.openFileDialog_UploadTableCH1.Filter = "All files (*.*)|*.*";
            this.openFileDialog_UploadTableCH1.Title = "Upload Table CH1";
            // 
            // backgroundWorker_startup_LoadTableCH0
            // 
            this.backgroundWorker_startup_LoadTableCH0.WorkerReportsProgress = true;
            this.backgroundWorker_startup_LoadTableCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_startup_LoadTableCH0_DoWork);
            this.backgroundWorker_startup_LoadTableCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_startup_LoadTableCH0_RunWorkerCompleted);
            this.backgroundWorker_startup_LoadTableCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_startup_LoadTableCH0_ProgressChanged);
            // 
            // backgroundWorker_startup_LoadTableCH1
            // 
            this.backgroundWorker_startup_LoadTableCH1.WorkerReportsProgress = true;
            this.backgroundWorker_startup_LoadTableCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_startup_LoadTableCH1_DoWork);
            this.backgroundWorker_startup_LoadTableCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_startup_LoadTableCH1_RunWorkerCompleted);
            this.backgroundWorker_startup_LoadTableCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_startup_LoadTableCH1_ProgressChanged);
            // 
            // backgroundWorker_calibration_UpdateZeroPotCH0
            // 
            this.backgroundWorker_calibration_UpdateZeroPotCH0.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_UpdateZeroPotCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_UpdateZeroPotCH0_DoWork);
            this.backgroundWorker_calibration_UpdateZeroPotCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_UpdateZeroPotCH0_RunWorkerCompleted);
            this.backgroundWorker_calibration_UpdateZeroPotCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_UpdateZeroPotCH0_ProgressChanged);
            // 
            // backgroundWorker_calibration_UpdateZeroPotCH1
            // 
            this.backgroundWorker_calibration_UpdateZeroPotCH1.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_UpdateZeroPotCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_UpdateZeroPotCH1_DoWork);
            this.backgroundWorker_calibration_UpdateZeroPotCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_UpdateZeroPotCH1_RunWorkerCompleted);
            this.backgroundWorker_calibration_UpdateZeroPotCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_UpdateZeroPotCH1_ProgressChanged);
            // 
            // backgroundWorker_calibration_UpdateSpanPotCH0
            // 
            this.backgroundWorker_calibration_UpdateSpanPotCH0.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_UpdateSpanPotCH0.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_UpdateSpanPotCH0_DoWork);
            this.backgroundWorker_calibration_UpdateSpanPotCH0.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_UpdateSpanPotCH0_RunWorkerCompleted);
            this.backgroundWorker_calibration_UpdateSpanPotCH0.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_UpdateSpanPotCH0_ProgressChanged);
            // 
            // backgroundWorker_calibration_UpdateSpanPotCH1
            // 
            this.backgroundWorker_calibration_UpdateSpanPotCH1.WorkerReportsProgress = true;
            this.backgroundWorker_calibration_UpdateSpanPotCH1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_calibration_UpdateSpanPotCH1_DoWork);
            this.backgroundWorker_calibration_UpdateSpanPotCH1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_calibration_UpdateSpanPotCH1_RunWorkerCompleted);
            this.backgroundWorker_calibration_UpdateSpanPotCH1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_calibration_UpdateSpanPotCH1_ProgressChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer1.Panel1MinSize = 580;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_TX_RX);
            this.splitContainer1.Panel2.Controls.Add(this.button_Close);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Panel2MinSize = 20;
            this.splitContainer1.Size = new System.Drawing.Size(919, 695);
            this.splitContainer1.SplitterDistance = 590;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.TabStop = false;
            // 
            // groupBox_TX_RX
            // 
            this.groupBox_TX_RX.Controls.Add(this.RS232_TxRx_richTextBox);
            this.groupBox_TX_RX.Location = new System.Drawing.Point(3, 3);
            this.groupBox_TX_RX.Name = "groupBox_TX_RX";
            this.groupBox_TX_RX.Size = new System.Drawing.Size(807, 96);
            this.groupBox_TX_RX.TabIndex = 3;
            this.groupBox_TX_RX.TabStop = false;
            this.groupBox_TX_RX.Text = "RS232 - Transmit and Receive Data";
            // 
            // RS232_TxRx_richTextBox
            // 
            this.RS232_TxRx_richTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.RS232_TxRx_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RS232_TxRx_richTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RS232_TxRx_richTextBox.Location = new System.Drawing.Point(3, 16);
            this.RS232_TxRx_richTextBox.Name = "RS232_TxRx_richTextBox";
            this.RS232_TxRx_richTextBox.ReadOnly = true;
            this.RS232_TxRx_richTextBox.Size = new System.Drawing.Size(801, 70);
            this.RS232_TxRx_richTextBox.TabIndex = 0;
            this.RS232_TxRx_richTextBox.TabStop = false;
            this.RS232_TxRx_richTextBox.Text = "";
            // 
            // uiFactorySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 695);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiFactorySetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factory Settings";
            this.Load += new System.EventHandler(this.uiFactorySetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_calibration_SpanTweakCH1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_calibration_SpanTweakCH0)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_advComp_CompFactor)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_TX_RX.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
