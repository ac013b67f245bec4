namespace H2OWin
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_ActiveCOMPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_TxRxVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_HideConsole = new System.Windows.Forms.ToolStripMenuItem();
            this.logFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factorySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pressureCompensationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etOToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.h2OToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etOToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.h2OToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.heaterConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opticalCompensationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutH2OWinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_General = new System.Windows.Forms.GroupBox();
            this.textBox_ErrorCode = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_SerialNumber = new System.Windows.Forms.TextBox();
            this.button_Refresh = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_FirmwareVersion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_UnitTemperature = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_UnitStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_ComPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_EtO = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip_EtO = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pressureCompensationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.button_EtO_Refresh = new System.Windows.Forms.Button();
            this.textBox_EtO_Analytical = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_EtO_Reference = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_EtO_AGCPotValue = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_EtO_SpanPotValue = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_EtO_CoolZeroFactor = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_EtO_HotZeroFactor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_EtO_BalancePotValue = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_EtO_RawAnalytical = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_EtO_RawReference = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox_H2O = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip_H2O = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pressureCompensationToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.button_H2O_Refresh = new System.Windows.Forms.Button();
            this.textBox_H2O_Analytical = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_H2O_Reference = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_H2O_AGCPotValue = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_H2O_SpanPotValue = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_H2O_CoolZeroFactor = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_H2O_HotZeroFactor = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_H2O_BalancePotValue = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_H2O_RawAnalytical = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_H2O_RawReference = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button_RefreshGeneral_3000 = new System.Windows.Forms.Button();
            this.comboBox_ComPort_3000 = new System.Windows.Forms.ComboBox();
            this.button_RefreshGeneral_Millenium = new System.Windows.Forms.Button();
            this.comboBox_ComPort_Millenium = new System.Windows.Forms.ComboBox();
            this.button_RefreshGeneral_Signature = new System.Windows.Forms.Button();
            this.comboBox_ComPort_Signature = new System.Windows.Forms.ComboBox();
            this.button_RefreshSpecific_3000 = new System.Windows.Forms.Button();
            this.button_RefreshSpecific_Millenium = new System.Windows.Forms.Button();
            this.button_RefreshSpecific_Signature = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dirGasReading_groupBox = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.dirUserGasType_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.dirUserUnits_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.dirUserNormalGas_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.dirUserReading_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.dirUpdateTimeInterval_comboBox = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label91 = new System.Windows.Forms.Label();
            this.dirUserRange_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._3000GasReading_groupBox = new System.Windows.Forms.GroupBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this._3000UserGasType_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this._3000UserUnits_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this._3000UserNormalGas_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this._3000UserReading_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this._3000UpdateTimeInterval_comboBox = new System.Windows.Forms.ComboBox();
            this._3000UserRange_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_SerialNumber_3000 = new System.Windows.Forms.Button();
            this.button_FirmwareVersion_3000 = new System.Windows.Forms.Button();
            this.button_UnitTemperature_3000 = new System.Windows.Forms.Button();
            this.button_ErrorCode_3000 = new System.Windows.Forms.Button();
            this.button_UnitStatus_3000 = new System.Windows.Forms.Button();
            this.button_ComPort_3000 = new System.Windows.Forms.Button();
            this.textBox_ErrorCode_3000 = new System.Windows.Forms.TextBox();
            this.textBox_SerialNumber_3000 = new System.Windows.Forms.TextBox();
            this.textBox_FirmwareVersion_3000 = new System.Windows.Forms.TextBox();
            this.textBox_UnitTemperature_3000 = new System.Windows.Forms.TextBox();
            this.textBox_UnitStatus_3000 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button_Analytical_3000 = new System.Windows.Forms.Button();
            this.button_Reference_3000 = new System.Windows.Forms.Button();
            this.button_SpanPotValue_3000 = new System.Windows.Forms.Button();
            this.button_BalancePotValue_3000 = new System.Windows.Forms.Button();
            this.button_RawAnalytical_3000 = new System.Windows.Forms.Button();
            this.textBox_Analytical_3000 = new System.Windows.Forms.TextBox();
            this.textBox_Reference_3000 = new System.Windows.Forms.TextBox();
            this.textBox_SpanPotValue_3000 = new System.Windows.Forms.TextBox();
            this.textBox_BalancePotValue_3000 = new System.Windows.Forms.TextBox();
            this.textBox_RawAnalytical_3000 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.milleniumGasReading_groupBox = new System.Windows.Forms.GroupBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.milleniumUserGasType_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.milleniumUserUnits_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.milleniumUserNormalGas_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.milleniumUserReading_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.milleniumUpdateTimeInterval_comboBox = new System.Windows.Forms.ComboBox();
            this.milleniumUserRange_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button_SerialNumber_Millenium = new System.Windows.Forms.Button();
            this.button_FirmwareVersion_Millenium = new System.Windows.Forms.Button();
            this.button_UnitTemperature_Millenium = new System.Windows.Forms.Button();
            this.button_ErrorCode_Millenium = new System.Windows.Forms.Button();
            this.button_UnitStatus_Millenium = new System.Windows.Forms.Button();
            this.button_ComPort_Millenium = new System.Windows.Forms.Button();
            this.textBox_ErrorCode_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_SerialNumber_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_FirmwareVersion_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_UnitTemperature_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_UnitStatus_Millenium = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button_Analytical_Millenium = new System.Windows.Forms.Button();
            this.button_Reference_Millenium = new System.Windows.Forms.Button();
            this.button_AGCPotValue_Millenium = new System.Windows.Forms.Button();
            this.button_SpanPotValue_Millenium = new System.Windows.Forms.Button();
            this.button_CoolZeroFactor_Millenium = new System.Windows.Forms.Button();
            this.button_HotZeroFactor_Millenium = new System.Windows.Forms.Button();
            this.button_BalancePotValue_Millenium = new System.Windows.Forms.Button();
            this.button_RawAnalytical_Millenium = new System.Windows.Forms.Button();
            this.button_RawReference_Millenium = new System.Windows.Forms.Button();
            this.textBox_Analytical_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_Reference_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_AGCPotValue_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_SpanPotValue_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_CoolZeroFactor_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_HotZeroFactor_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_BalancePotValue_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_RawAnalytical_Millenium = new System.Windows.Forms.TextBox();
            this.textBox_RawReference_Millenium = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.SignatureGasReading_groupBox = new System.Windows.Forms.GroupBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.signatureUserGasType_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.signatureUserUnits_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.signatureUserNormalGas_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.signatureUserReading_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.signatureUpdateTimeInterval_comboBox = new System.Windows.Forms.ComboBox();
            this.signatureUserRange_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button_SerialNumber_Signature = new System.Windows.Forms.Button();
            this.button_FirmwareVersion_Signature = new System.Windows.Forms.Button();
            this.button_UnitTemperature_Signature = new System.Windows.Forms.Button();
            this.button_ErrorCode_Signature = new System.Windows.Forms.Button();
            this.button_UnitStatus_Signature = new System.Windows.Forms.Button();
            this.button_ComPort_Signature = new System.Windows.Forms.Button();
            this.textBox_ErrorCode_Signature = new System.Windows.Forms.TextBox();
            this.textBox_SerialNumber_Signature = new System.Windows.Forms.TextBox();
            this.textBox_FirmwareVersion_Signature = new System.Windows.Forms.TextBox();
            this.textBox_UnitTemperature_Signature = new System.Windows.Forms.TextBox();
            this.textBox_UnitStatus_Signature = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.button_Analytical_Signature = new System.Windows.Forms.Button();
            this.button_Reference_Signature = new System.Windows.Forms.Button();
            this.button_AGCPotValue_Signature = new System.Windows.Forms.Button();
            this.button_SpanPotValue_Signature = new System.Windows.Forms.Button();
            this.button_CoolZeroFactor_Signature = new System.Windows.Forms.Button();
            this.button_HotZeroFactor_Signature = new System.Windows.Forms.Button();
            this.button_BalancePotValue_Signature = new System.Windows.Forms.Button();
            this.button_RawAnalytical_Signature = new System.Windows.Forms.Button();
            this.button_RawReference_Signature = new System.Windows.Forms.Button();
            this.textBox_Analytical_Signature = new System.Windows.Forms.TextBox();
            this.textBox_Reference_Signature = new System.Windows.Forms.TextBox();
            this.textBox_AGCPotValue_Signature = new System.Windows.Forms.TextBox();
            this.textBox_SpanPotValue_Signature = new System.Windows.Forms.TextBox();
            this.textBox_CoolZeroFactor_Signature = new System.Windows.Forms.TextBox();
            this.textBox_HotZeroFactor_Signature = new System.Windows.Forms.TextBox();
            this.textBox_BalancePotValue_Signature = new System.Windows.Forms.TextBox();
            this.textBox_RawAnalytical_Signature = new System.Windows.Forms.TextBox();
            this.textBox_RawReference_Signature = new System.Windows.Forms.TextBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.maskedTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox6 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox7 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox8 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox9 = new System.Windows.Forms.MaskedTextBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.maskedTextBox10 = new System.Windows.Forms.MaskedTextBox();
            this.backgroundWorker_General = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_EtO = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_H2O = new System.ComponentModel.BackgroundWorker();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.backgroundWorker_General_3000 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_General_Millenium = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_General_Signature = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Specific_3000 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Specific_Millenium = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Specific_Signature = new System.ComponentModel.BackgroundWorker();
            this.gasUpdateInterval_timer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_NormGasInterval = new System.ComponentModel.BackgroundWorker();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.groupBox_General.SuspendLayout();
            this.groupBox_EtO.SuspendLayout();
            this.contextMenuStrip_EtO.SuspendLayout();
            this.groupBox_H2O.SuspendLayout();
            this.contextMenuStrip_H2O.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.dirGasReading_groupBox.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this._3000GasReading_groupBox.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.milleniumGasReading_groupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SignatureGasReading_groupBox.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_ActiveCOMPort,
            this.toolStripStatusMessage,
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 536);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(672, 22);
            this.statusStrip.TabIndex = 0;
            // 
            // toolStripStatusLabel_ActiveCOMPort
            // 
            this.toolStripStatusLabel_ActiveCOMPort.Name = "toolStripStatusLabel_ActiveCOMPort";
            this.toolStripStatusLabel_ActiveCOMPort.Size = new System.Drawing.Size(555, 17);
            this.toolStripStatusLabel_ActiveCOMPort.Spring = true;
            this.toolStripStatusLabel_ActiveCOMPort.Text = "Select a COM Port";
            this.toolStripStatusLabel_ActiveCOMPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel_ActiveCOMPort.ToolTipText = "Active COM port";
            // 
            // toolStripStatusMessage
            // 
            this.toolStripStatusMessage.Name = "toolStripStatusMessage";
            this.toolStripStatusMessage.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.functionToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(672, 24);
            this.menuStrip.TabIndex = 1;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_TxRxVisible,
            this.toolStripMenuItem_HideConsole,
            this.logFilesToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // toolStripMenuItem_TxRxVisible
            // 
            this.toolStripMenuItem_TxRxVisible.Name = "toolStripMenuItem_TxRxVisible";
            this.toolStripMenuItem_TxRxVisible.Size = new System.Drawing.Size(183, 22);
            this.toolStripMenuItem_TxRxVisible.Text = "TxRX Console Visible";
            this.toolStripMenuItem_TxRxVisible.Click += new System.EventHandler(this.toolStripMenuItem_TxRxVisible_Click);
            // 
            // toolStripMenuItem_HideConsole
            // 
            this.toolStripMenuItem_HideConsole.Name = "toolStripMenuItem_HideConsole";
            this.toolStripMenuItem_HideConsole.Size = new System.Drawing.Size(183, 22);
            this.toolStripMenuItem_HideConsole.Text = "Show &Console";
            this.toolStripMenuItem_HideConsole.Click += new System.EventHandler(this.toolStripMenuItem_HideConsole_Click);
            // 
            // logFilesToolStripMenuItem
            // 
            this.logFilesToolStripMenuItem.Name = "logFilesToolStripMenuItem";
            this.logFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.logFilesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.logFilesToolStripMenuItem.Text = "&Log...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // functionToolStripMenuItem
            // 
            this.functionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.factorySettingsToolStripMenuItem,
            this.pressureCompensationToolStripMenuItem,
            this.calibrationToolStripMenuItem,
            this.heaterConfigurationToolStripMenuItem,
            this.opticalCompensationToolStripMenuItem});
            this.functionToolStripMenuItem.Name = "functionToolStripMenuItem";
            this.functionToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.functionToolStripMenuItem.Text = "F&unction";
            // 
            // factorySettingsToolStripMenuItem
            // 
            this.factorySettingsToolStripMenuItem.Name = "factorySettingsToolStripMenuItem";
            this.factorySettingsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.factorySettingsToolStripMenuItem.Text = "&Factory Settings...";
            this.factorySettingsToolStripMenuItem.Click += new System.EventHandler(this.factorySettingsToolStripMenuItem_Click);
            // 
            // pressureCompensationToolStripMenuItem
            // 
            this.pressureCompensationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.etOToolStripMenuItem2,
            this.h2OToolStripMenuItem2});
            this.pressureCompensationToolStripMenuItem.Name = "pressureCompensationToolStripMenuItem";
            this.pressureCompensationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.pressureCompensationToolStripMenuItem.Text = "&Pressure Compensation";
            // 
            // etOToolStripMenuItem2
            // 
            this.etOToolStripMenuItem2.Name = "etOToolStripMenuItem2";
            this.etOToolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.etOToolStripMenuItem2.Text = "&EtO...";
            this.etOToolStripMenuItem2.Click += new System.EventHandler(this.etOToolStripMenuItem2_Click);
            // 
            // h2OToolStripMenuItem2
            // 
            this.h2OToolStripMenuItem2.Name = "h2OToolStripMenuItem2";
            this.h2OToolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.h2OToolStripMenuItem2.Text = "&H2O...";
            this.h2OToolStripMenuItem2.Click += new System.EventHandler(this.h2OToolStripMenuItem2_Click);
            // 
            // calibrationToolStripMenuItem
            // 
            this.calibrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.etOToolStripMenuItem3,
            this.h2OToolStripMenuItem3});
            this.calibrationToolStripMenuItem.Name = "calibrationToolStripMenuItem";
            this.calibrationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.calibrationToolStripMenuItem.Text = "&Calibration";
            // 
            // etOToolStripMenuItem3
            // 
            this.etOToolStripMenuItem3.Name = "etOToolStripMenuItem3";
            this.etOToolStripMenuItem3.Size = new System.Drawing.Size(118, 22);
            this.etOToolStripMenuItem3.Text = "&EtO...";
            this.etOToolStripMenuItem3.Click += new System.EventHandler(this.etOToolStripMenuItem3_Click);
            // 
            // h2OToolStripMenuItem3
            // 
            this.h2OToolStripMenuItem3.Name = "h2OToolStripMenuItem3";
            this.h2OToolStripMenuItem3.Size = new System.Drawing.Size(118, 22);
            this.h2OToolStripMenuItem3.Text = "&H2O...";
            this.h2OToolStripMenuItem3.Click += new System.EventHandler(this.h2OToolStripMenuItem3_Click);
            // 
            // heaterConfigurationToolStripMenuItem
            // 
            this.heaterConfigurationToolStripMenuItem.Name = "heaterConfigurationToolStripMenuItem";
            this.heaterConfigurationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.heaterConfigurationToolStripMenuItem.Text = "&Heater Configuration...";
            this.heaterConfigurationToolStripMenuItem.Click += new System.EventHandler(this.heaterConfigurationToolStripMenuItem_Click);
            // 
            // opticalCompensationToolStripMenuItem
            // 
            this.opticalCompensationToolStripMenuItem.Name = "opticalCompensationToolStripMenuItem";
            this.opticalCompensationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.opticalCompensationToolStripMenuItem.Text = "&Optical Compensation...";
            this.opticalCompensationToolStripMenuItem.Click += new System.EventHandler(this.opticalCompensationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutH2OWinToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutH2OWinToolStripMenuItem
            // 
            this.aboutH2OWinToolStripMenuItem.Name = "aboutH2OWinToolStripMenuItem";
            this.aboutH2OWinToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.aboutH2OWinToolStripMenuItem.Text = "About H2O Win";
            this.aboutH2OWinToolStripMenuItem.Click += new System.EventHandler(this.aboutH2OWinToolStripMenuItem_Click);
            // 
            // groupBox_General
            // 
            this.groupBox_General.Controls.Add(this.textBox_ErrorCode);
            this.groupBox_General.Controls.Add(this.label24);
            this.groupBox_General.Controls.Add(this.textBox_SerialNumber);
            this.groupBox_General.Controls.Add(this.button_Refresh);
            this.groupBox_General.Controls.Add(this.label5);
            this.groupBox_General.Controls.Add(this.textBox_FirmwareVersion);
            this.groupBox_General.Controls.Add(this.label4);
            this.groupBox_General.Controls.Add(this.textBox_UnitTemperature);
            this.groupBox_General.Controls.Add(this.label3);
            this.groupBox_General.Controls.Add(this.textBox_UnitStatus);
            this.groupBox_General.Controls.Add(this.label2);
            this.groupBox_General.Controls.Add(this.comboBox_ComPort);
            this.groupBox_General.Controls.Add(this.label1);
            this.groupBox_General.Location = new System.Drawing.Point(10, 10);
            this.groupBox_General.Name = "groupBox_General";
            this.groupBox_General.Size = new System.Drawing.Size(195, 315);
            this.groupBox_General.TabIndex = 0;
            this.groupBox_General.TabStop = false;
            this.groupBox_General.Text = "General";
            this.groupBox_General.Enter += new System.EventHandler(this.groupBox_General_Enter);
            // 
            // textBox_ErrorCode
            // 
            this.textBox_ErrorCode.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ErrorCode.Location = new System.Drawing.Point(114, 73);
            this.textBox_ErrorCode.Name = "textBox_ErrorCode";
            this.textBox_ErrorCode.ReadOnly = true;
            this.textBox_ErrorCode.Size = new System.Drawing.Size(63, 20);
            this.textBox_ErrorCode.TabIndex = 5;
            this.textBox_ErrorCode.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 77);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Error Code:";
            // 
            // textBox_SerialNumber
            // 
            this.textBox_SerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SerialNumber.Location = new System.Drawing.Point(114, 157);
            this.textBox_SerialNumber.Name = "textBox_SerialNumber";
            this.textBox_SerialNumber.ReadOnly = true;
            this.textBox_SerialNumber.Size = new System.Drawing.Size(63, 20);
            this.textBox_SerialNumber.TabIndex = 11;
            this.textBox_SerialNumber.TabStop = false;
            // 
            // button_Refresh
            // 
            this.button_Refresh.Location = new System.Drawing.Point(60, 276);
            this.button_Refresh.Name = "button_Refresh";
            this.button_Refresh.Size = new System.Drawing.Size(75, 23);
            this.button_Refresh.TabIndex = 12;
            this.button_Refresh.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_Refresh, "Refresh DIR General Frame");
            this.button_Refresh.UseVisualStyleBackColor = true;
            this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Serial Number:";
            // 
            // textBox_FirmwareVersion
            // 
            this.textBox_FirmwareVersion.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_FirmwareVersion.Location = new System.Drawing.Point(114, 129);
            this.textBox_FirmwareVersion.Name = "textBox_FirmwareVersion";
            this.textBox_FirmwareVersion.ReadOnly = true;
            this.textBox_FirmwareVersion.Size = new System.Drawing.Size(63, 20);
            this.textBox_FirmwareVersion.TabIndex = 9;
            this.textBox_FirmwareVersion.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Firmware Version:";
            // 
            // textBox_UnitTemperature
            // 
            this.textBox_UnitTemperature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitTemperature.Location = new System.Drawing.Point(114, 101);
            this.textBox_UnitTemperature.Name = "textBox_UnitTemperature";
            this.textBox_UnitTemperature.ReadOnly = true;
            this.textBox_UnitTemperature.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitTemperature.TabIndex = 7;
            this.textBox_UnitTemperature.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Unit Temperature:";
            // 
            // textBox_UnitStatus
            // 
            this.textBox_UnitStatus.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitStatus.Location = new System.Drawing.Point(114, 45);
            this.textBox_UnitStatus.Name = "textBox_UnitStatus";
            this.textBox_UnitStatus.ReadOnly = true;
            this.textBox_UnitStatus.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitStatus.TabIndex = 3;
            this.textBox_UnitStatus.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Unit Status:";
            // 
            // comboBox_ComPort
            // 
            this.comboBox_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort.FormattingEnabled = true;
            this.comboBox_ComPort.Location = new System.Drawing.Point(114, 17);
            this.comboBox_ComPort.Name = "comboBox_ComPort";
            this.comboBox_ComPort.Size = new System.Drawing.Size(63, 21);
            this.comboBox_ComPort.Sorted = true;
            this.comboBox_ComPort.TabIndex = 1;
            this.toolTip.SetToolTip(this.comboBox_ComPort, "Select a COM Port");
            this.comboBox_ComPort.SelectedIndexChanged += new System.EventHandler(this.comboBox_ComPort_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Com Port:";
            // 
            // groupBox_EtO
            // 
            this.groupBox_EtO.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.groupBox_EtO.Controls.Add(this.button_EtO_Refresh);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_Analytical);
            this.groupBox_EtO.Controls.Add(this.label14);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_Reference);
            this.groupBox_EtO.Controls.Add(this.label13);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_AGCPotValue);
            this.groupBox_EtO.Controls.Add(this.label12);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_SpanPotValue);
            this.groupBox_EtO.Controls.Add(this.label11);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_CoolZeroFactor);
            this.groupBox_EtO.Controls.Add(this.label10);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_HotZeroFactor);
            this.groupBox_EtO.Controls.Add(this.label9);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_BalancePotValue);
            this.groupBox_EtO.Controls.Add(this.label8);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_RawAnalytical);
            this.groupBox_EtO.Controls.Add(this.label7);
            this.groupBox_EtO.Controls.Add(this.textBox_EtO_RawReference);
            this.groupBox_EtO.Controls.Add(this.label6);
            this.groupBox_EtO.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox_EtO.Location = new System.Drawing.Point(220, 10);
            this.groupBox_EtO.Name = "groupBox_EtO";
            this.groupBox_EtO.Size = new System.Drawing.Size(195, 315);
            this.groupBox_EtO.TabIndex = 1;
            this.groupBox_EtO.TabStop = false;
            this.groupBox_EtO.Text = "EtO";
            // 
            // contextMenuStrip_EtO
            // 
            this.contextMenuStrip_EtO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pressureCompensationToolStripMenuItem1,
            this.calibrationToolStripMenuItem2});
            this.contextMenuStrip_EtO.Name = "contextMenuStrip_EtO";
            this.contextMenuStrip_EtO.Size = new System.Drawing.Size(211, 48);
            // 
            // pressureCompensationToolStripMenuItem1
            // 
            this.pressureCompensationToolStripMenuItem1.Name = "pressureCompensationToolStripMenuItem1";
            this.pressureCompensationToolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
            this.pressureCompensationToolStripMenuItem1.Text = "&Pressure Compensation...";
            this.pressureCompensationToolStripMenuItem1.Click += new System.EventHandler(this.pressureCompensationToolStripMenuItem1_Click);
            // 
            // calibrationToolStripMenuItem2
            // 
            this.calibrationToolStripMenuItem2.Name = "calibrationToolStripMenuItem2";
            this.calibrationToolStripMenuItem2.Size = new System.Drawing.Size(210, 22);
            this.calibrationToolStripMenuItem2.Text = "&Calibration...";
            this.calibrationToolStripMenuItem2.Click += new System.EventHandler(this.calibrationToolStripMenuItem2_Click);
            // 
            // button_EtO_Refresh
            // 
            this.button_EtO_Refresh.Location = new System.Drawing.Point(60, 276);
            this.button_EtO_Refresh.Name = "button_EtO_Refresh";
            this.button_EtO_Refresh.Size = new System.Drawing.Size(75, 23);
            this.button_EtO_Refresh.TabIndex = 18;
            this.button_EtO_Refresh.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_EtO_Refresh, "Refresh DIR ETO Specific Frame");
            this.button_EtO_Refresh.UseVisualStyleBackColor = true;
            this.button_EtO_Refresh.Click += new System.EventHandler(this.button_EtO_Refresh_Click);
            // 
            // textBox_EtO_Analytical
            // 
            this.textBox_EtO_Analytical.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_Analytical.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_Analytical.Location = new System.Drawing.Point(120, 241);
            this.textBox_EtO_Analytical.Name = "textBox_EtO_Analytical";
            this.textBox_EtO_Analytical.ReadOnly = true;
            this.textBox_EtO_Analytical.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_Analytical.TabIndex = 17;
            this.textBox_EtO_Analytical.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 245);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "Analytical:";
            // 
            // textBox_EtO_Reference
            // 
            this.textBox_EtO_Reference.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_Reference.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_Reference.Location = new System.Drawing.Point(120, 213);
            this.textBox_EtO_Reference.Name = "textBox_EtO_Reference";
            this.textBox_EtO_Reference.ReadOnly = true;
            this.textBox_EtO_Reference.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_Reference.TabIndex = 15;
            this.textBox_EtO_Reference.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Reference:";
            // 
            // textBox_EtO_AGCPotValue
            // 
            this.textBox_EtO_AGCPotValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_AGCPotValue.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_AGCPotValue.Location = new System.Drawing.Point(120, 185);
            this.textBox_EtO_AGCPotValue.Name = "textBox_EtO_AGCPotValue";
            this.textBox_EtO_AGCPotValue.ReadOnly = true;
            this.textBox_EtO_AGCPotValue.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_AGCPotValue.TabIndex = 13;
            this.textBox_EtO_AGCPotValue.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 189);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "AGC Pot Value:";
            // 
            // textBox_EtO_SpanPotValue
            // 
            this.textBox_EtO_SpanPotValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_SpanPotValue.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_SpanPotValue.Location = new System.Drawing.Point(120, 157);
            this.textBox_EtO_SpanPotValue.Name = "textBox_EtO_SpanPotValue";
            this.textBox_EtO_SpanPotValue.ReadOnly = true;
            this.textBox_EtO_SpanPotValue.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_SpanPotValue.TabIndex = 11;
            this.textBox_EtO_SpanPotValue.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 161);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Span Pot Value:";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // textBox_EtO_CoolZeroFactor
            // 
            this.textBox_EtO_CoolZeroFactor.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_CoolZeroFactor.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_CoolZeroFactor.Location = new System.Drawing.Point(120, 129);
            this.textBox_EtO_CoolZeroFactor.Name = "textBox_EtO_CoolZeroFactor";
            this.textBox_EtO_CoolZeroFactor.ReadOnly = true;
            this.textBox_EtO_CoolZeroFactor.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_CoolZeroFactor.TabIndex = 9;
            this.textBox_EtO_CoolZeroFactor.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 133);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Cool Zero Factor:";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // textBox_EtO_HotZeroFactor
            // 
            this.textBox_EtO_HotZeroFactor.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_HotZeroFactor.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_HotZeroFactor.Location = new System.Drawing.Point(120, 101);
            this.textBox_EtO_HotZeroFactor.Name = "textBox_EtO_HotZeroFactor";
            this.textBox_EtO_HotZeroFactor.ReadOnly = true;
            this.textBox_EtO_HotZeroFactor.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_HotZeroFactor.TabIndex = 7;
            this.textBox_EtO_HotZeroFactor.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Hot Zero Factor:";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // textBox_EtO_BalancePotValue
            // 
            this.textBox_EtO_BalancePotValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_BalancePotValue.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_BalancePotValue.Location = new System.Drawing.Point(120, 73);
            this.textBox_EtO_BalancePotValue.Name = "textBox_EtO_BalancePotValue";
            this.textBox_EtO_BalancePotValue.ReadOnly = true;
            this.textBox_EtO_BalancePotValue.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_BalancePotValue.TabIndex = 5;
            this.textBox_EtO_BalancePotValue.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Balance Pot Value:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // textBox_EtO_RawAnalytical
            // 
            this.textBox_EtO_RawAnalytical.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_RawAnalytical.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_RawAnalytical.Location = new System.Drawing.Point(120, 45);
            this.textBox_EtO_RawAnalytical.Name = "textBox_EtO_RawAnalytical";
            this.textBox_EtO_RawAnalytical.ReadOnly = true;
            this.textBox_EtO_RawAnalytical.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_RawAnalytical.TabIndex = 3;
            this.textBox_EtO_RawAnalytical.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Raw Analytical:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // textBox_EtO_RawReference
            // 
            this.textBox_EtO_RawReference.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EtO_RawReference.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_EtO_RawReference.Location = new System.Drawing.Point(120, 17);
            this.textBox_EtO_RawReference.Name = "textBox_EtO_RawReference";
            this.textBox_EtO_RawReference.ReadOnly = true;
            this.textBox_EtO_RawReference.Size = new System.Drawing.Size(63, 20);
            this.textBox_EtO_RawReference.TabIndex = 1;
            this.textBox_EtO_RawReference.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Raw Reference:";
            // 
            // groupBox_H2O
            // 
            this.groupBox_H2O.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.groupBox_H2O.Controls.Add(this.button_H2O_Refresh);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_Analytical);
            this.groupBox_H2O.Controls.Add(this.label23);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_Reference);
            this.groupBox_H2O.Controls.Add(this.label22);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_AGCPotValue);
            this.groupBox_H2O.Controls.Add(this.label21);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_SpanPotValue);
            this.groupBox_H2O.Controls.Add(this.label20);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_CoolZeroFactor);
            this.groupBox_H2O.Controls.Add(this.label19);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_HotZeroFactor);
            this.groupBox_H2O.Controls.Add(this.label18);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_BalancePotValue);
            this.groupBox_H2O.Controls.Add(this.label17);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_RawAnalytical);
            this.groupBox_H2O.Controls.Add(this.label16);
            this.groupBox_H2O.Controls.Add(this.textBox_H2O_RawReference);
            this.groupBox_H2O.Controls.Add(this.label15);
            this.groupBox_H2O.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox_H2O.Location = new System.Drawing.Point(430, 10);
            this.groupBox_H2O.Name = "groupBox_H2O";
            this.groupBox_H2O.Size = new System.Drawing.Size(195, 315);
            this.groupBox_H2O.TabIndex = 2;
            this.groupBox_H2O.TabStop = false;
            this.groupBox_H2O.Text = "H2O";
            // 
            // contextMenuStrip_H2O
            // 
            this.contextMenuStrip_H2O.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pressureCompensationToolStripMenuItem2,
            this.calibrationToolStripMenuItem3});
            this.contextMenuStrip_H2O.Name = "contextMenuStrip_H2O";
            this.contextMenuStrip_H2O.Size = new System.Drawing.Size(211, 48);
            // 
            // pressureCompensationToolStripMenuItem2
            // 
            this.pressureCompensationToolStripMenuItem2.Name = "pressureCompensationToolStripMenuItem2";
            this.pressureCompensationToolStripMenuItem2.Size = new System.Drawing.Size(210, 22);
            this.pressureCompensationToolStripMenuItem2.Text = "&Pressure Compensation...";
            this.pressureCompensationToolStripMenuItem2.Click += new System.EventHandler(this.pressureCompensationToolStripMenuItem2_Click);
            // 
            // calibrationToolStripMenuItem3
            // 
            this.calibrationToolStripMenuItem3.Name = "calibrationToolStripMenuItem3";
            this.calibrationToolStripMenuItem3.Size = new System.Drawing.Size(210, 22);
            this.calibrationToolStripMenuItem3.Text = "&Calibration...";
            this.calibrationToolStripMenuItem3.Click += new System.EventHandler(this.calibrationToolStripMenuItem3_Click);
            // 
            // button_H2O_Refresh
            // 
            this.button_H2O_Refresh.Location = new System.Drawing.Point(60, 276);
            this.button_H2O_Refresh.Name = "button_H2O_Refresh";
            this.button_H2O_Refresh.Size = new System.Drawing.Size(75, 23);
            this.button_H2O_Refresh.TabIndex = 20;
            this.button_H2O_Refresh.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_H2O_Refresh, "Refresh DIR H2O Specific Frame");
            this.button_H2O_Refresh.UseVisualStyleBackColor = true;
            this.button_H2O_Refresh.Click += new System.EventHandler(this.button_H2O_Refresh_Click);
            // 
            // textBox_H2O_Analytical
            // 
            this.textBox_H2O_Analytical.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_Analytical.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_Analytical.Location = new System.Drawing.Point(120, 241);
            this.textBox_H2O_Analytical.Name = "textBox_H2O_Analytical";
            this.textBox_H2O_Analytical.ReadOnly = true;
            this.textBox_H2O_Analytical.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_Analytical.TabIndex = 19;
            this.textBox_H2O_Analytical.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 245);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 18;
            this.label23.Text = "Analytical:";
            // 
            // textBox_H2O_Reference
            // 
            this.textBox_H2O_Reference.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_Reference.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_Reference.Location = new System.Drawing.Point(120, 213);
            this.textBox_H2O_Reference.Name = "textBox_H2O_Reference";
            this.textBox_H2O_Reference.ReadOnly = true;
            this.textBox_H2O_Reference.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_Reference.TabIndex = 17;
            this.textBox_H2O_Reference.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 217);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Reference:";
            // 
            // textBox_H2O_AGCPotValue
            // 
            this.textBox_H2O_AGCPotValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_AGCPotValue.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_AGCPotValue.Location = new System.Drawing.Point(120, 185);
            this.textBox_H2O_AGCPotValue.Name = "textBox_H2O_AGCPotValue";
            this.textBox_H2O_AGCPotValue.ReadOnly = true;
            this.textBox_H2O_AGCPotValue.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_AGCPotValue.TabIndex = 15;
            this.textBox_H2O_AGCPotValue.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 189);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "AGC Pot Value:";
            // 
            // textBox_H2O_SpanPotValue
            // 
            this.textBox_H2O_SpanPotValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_SpanPotValue.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_SpanPotValue.Location = new System.Drawing.Point(120, 157);
            this.textBox_H2O_SpanPotValue.Name = "textBox_H2O_SpanPotValue";
            this.textBox_H2O_SpanPotValue.ReadOnly = true;
            this.textBox_H2O_SpanPotValue.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_SpanPotValue.TabIndex = 13;
            this.InitializeComponentTabs();
            this.InitializeComponentMilleniumSignature();
            this.InitializeComponentWorkers();

        }

    }
}
