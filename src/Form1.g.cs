namespace H2OWin {
    public partial class Form1 : System.Windows.Forms.Form {
        
        private System.Windows.Forms.StatusStrip statusStrip;
        
        private System.Windows.Forms.MenuStrip menuStrip;
        
        private System.Windows.Forms.GroupBox groupBox_General;
        
        private System.Windows.Forms.TextBox textBox_FirmwareVersion;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.TextBox textBox_UnitTemperature;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.TextBox textBox_UnitStatus;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.ComboBox comboBox_ComPort;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.GroupBox groupBox_EtO;
        
        private System.Windows.Forms.GroupBox groupBox_H2O;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.TextBox textBox_EtO_RawAnalytical;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.TextBox textBox_EtO_RawReference;
        
        private System.Windows.Forms.TextBox textBox_EtO_AGCPotValue;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.TextBox textBox_EtO_SpanPotValue;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.TextBox textBox_EtO_CoolZeroFactor;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.TextBox textBox_EtO_HotZeroFactor;
        
        private System.Windows.Forms.Label label9;
        
        private System.Windows.Forms.TextBox textBox_EtO_BalancePotValue;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.TextBox textBox_EtO_Analytical;
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.TextBox textBox_EtO_Reference;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.TextBox textBox_H2O_Reference;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.TextBox textBox_H2O_AGCPotValue;
        
        private System.Windows.Forms.Label label21;
        
        private System.Windows.Forms.TextBox textBox_H2O_SpanPotValue;
        
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.TextBox textBox_H2O_CoolZeroFactor;
        
        private System.Windows.Forms.Label label19;
        
        private System.Windows.Forms.TextBox textBox_H2O_HotZeroFactor;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.TextBox textBox_H2O_BalancePotValue;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.TextBox textBox_H2O_RawAnalytical;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.TextBox textBox_H2O_RawReference;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.TextBox textBox_H2O_Analytical;
        
        private System.Windows.Forms.Label label23;
        
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem aboutH2OWinToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ActiveCOMPort;
        
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_HideConsole;
        
        private System.Windows.Forms.ToolStripMenuItem logFilesToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private System.Windows.Forms.ToolStripMenuItem functionToolStripMenuItem;
        
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_EtO;
        
        private System.Windows.Forms.ToolStripMenuItem pressureCompensationToolStripMenuItem1;
        
        private System.Windows.Forms.ToolStripMenuItem calibrationToolStripMenuItem2;
        
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_H2O;
        
        private System.Windows.Forms.ToolStripMenuItem pressureCompensationToolStripMenuItem2;
        
        private System.Windows.Forms.ToolStripMenuItem calibrationToolStripMenuItem3;
        
        private System.Windows.Forms.Button button_Refresh;
        
        private System.IO.Ports.SerialPort serialPort;
        
        private System.Windows.Forms.ToolTip toolTip;
        
        public System.Windows.Forms.TextBox textBox_SerialNumber;
        
        private System.Windows.Forms.Button button_EtO_Refresh;
        
        private System.Windows.Forms.Button button_H2O_Refresh;
        
        private System.ComponentModel.BackgroundWorker backgroundWorker_General;
        
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusMessage;
        
        private System.ComponentModel.BackgroundWorker backgroundWorker_EtO;
        
        private System.ComponentModel.BackgroundWorker backgroundWorker_H2O;
        
        private System.Windows.Forms.TextBox textBox_ErrorCode;
        
        private System.Windows.Forms.Label label24;
        
        private System.Windows.Forms.ToolStripMenuItem factorySettingsToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem pressureCompensationToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem etOToolStripMenuItem2;
        
        private System.Windows.Forms.ToolStripMenuItem h2OToolStripMenuItem2;
        
        private System.Windows.Forms.ToolStripMenuItem calibrationToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem etOToolStripMenuItem3;
        
        private System.Windows.Forms.ToolStripMenuItem h2OToolStripMenuItem3;
        
        private System.Windows.Forms.ToolStripMenuItem heaterConfigurationToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem opticalCompensationToolStripMenuItem;
        
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label49;
        public System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox_ErrorCode_3000;
        public System.Windows.Forms.TextBox textBox_SerialNumber_3000;
        private System.Windows.Forms.Button button_RefreshGeneral_3000;
        private System.Windows.Forms.TextBox textBox_FirmwareVersion_3000;
        private System.Windows.Forms.TextBox textBox_UnitTemperature_3000;
        private System.Windows.Forms.TextBox textBox_UnitStatus_3000;
        private System.Windows.Forms.ComboBox comboBox_ComPort_3000;
        private System.Windows.Forms.Button button_SerialNumber_3000;
        private System.Windows.Forms.Button button_FirmwareVersion_3000;
        private System.Windows.Forms.Button button_UnitTemperature_3000;
        private System.Windows.Forms.Button button_ErrorCode_3000;
        private System.Windows.Forms.Button button_UnitStatus_3000;
        private System.Windows.Forms.Button button_ComPort_3000;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button button_SerialNumber_Millenium;
        private System.Windows.Forms.Button button_FirmwareVersion_Millenium;
        private System.Windows.Forms.Button button_UnitTemperature_Millenium;
        private System.Windows.Forms.Button button_ErrorCode_Millenium;
        private System.Windows.Forms.Button button_UnitStatus_Millenium;
        private System.Windows.Forms.Button button_ComPort_Millenium;
        private System.Windows.Forms.TextBox textBox_ErrorCode_Millenium;
        public System.Windows.Forms.TextBox textBox_SerialNumber_Millenium;
        private System.Windows.Forms.Button button_RefreshGeneral_Millenium;
        private System.Windows.Forms.TextBox textBox_FirmwareVersion_Millenium;
        private System.Windows.Forms.TextBox textBox_UnitTemperature_Millenium;
        private System.Windows.Forms.TextBox textBox_UnitStatus_Millenium;
        private System.Windows.Forms.ComboBox comboBox_ComPort_Millenium;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button button_SerialNumber_Signature;
        private System.Windows.Forms.Button button_FirmwareVersion_Signature;
        private System.Windows.Forms.Button button_UnitTemperature_Signature;
        private System.Windows.Forms.Button button_ErrorCode_Signature;
        private System.Windows.Forms.Button button_UnitStatus_Signature;
        private System.Windows.Forms.Button button_ComPort_Signature;
        private System.Windows.Forms.TextBox textBox_ErrorCode_Signature;
        public System.Windows.Forms.TextBox textBox_SerialNumber_Signature;
        private System.Windows.Forms.Button button_RefreshGeneral_Signature;
        private System.Windows.Forms.TextBox textBox_FirmwareVersion_Signature;
        private System.Windows.Forms.TextBox textBox_UnitTemperature_Signature;
        private System.Windows.Forms.TextBox textBox_UnitStatus_Signature;
        private System.Windows.Forms.ComboBox comboBox_ComPort_Signature;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button button_Analytical_3000;
        private System.Windows.Forms.Button button_Reference_3000;
        private System.Windows.Forms.Button button_SpanPotValue_3000;
        private System.Windows.Forms.Button button_BalancePotValue_3000;
        private System.Windows.Forms.Button button_RawAnalytical_3000;
        private System.Windows.Forms.Button button_RefreshSpecific_3000;
        private System.Windows.Forms.TextBox textBox_Analytical_3000;
        private System.Windows.Forms.TextBox textBox_Reference_3000;
        private System.Windows.Forms.TextBox textBox_SpanPotValue_3000;
        private System.Windows.Forms.TextBox textBox_BalancePotValue_3000;
        private System.Windows.Forms.TextBox textBox_RawAnalytical_3000;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button button_Analytical_Millenium;
        private System.Windows.Forms.Button button_Reference_Millenium;
        private System.Windows.Forms.Button button_AGCPotValue_Millenium;
        private System.Windows.Forms.Button button_SpanPotValue_Millenium;
        private System.Windows.Forms.Button button_CoolZeroFactor_Millenium;
        private System.Windows.Forms.Button button_HotZeroFactor_Millenium;
        private System.Windows.Forms.Button button_BalancePotValue_Millenium;
        private System.Windows.Forms.Button button_RawAnalytical_Millenium;
        private System.Windows.Forms.Button button_RawReference_Millenium;
        private System.Windows.Forms.Button button_RefreshSpecific_Millenium;
        private System.Windows.Forms.TextBox textBox_Analytical_Millenium;
        private System.Windows.Forms.TextBox textBox_Reference_Millenium;
        private System.Windows.Forms.TextBox textBox_AGCPotValue_Millenium;
        private System.Windows.Forms.TextBox textBox_SpanPotValue_Millenium;
        private System.Windows.Forms.TextBox textBox_CoolZeroFactor_Millenium;
        private System.Windows.Forms.TextBox textBox_HotZeroFactor_Millenium;
        private System.Windows.Forms.TextBox textBox_BalancePotValue_Millenium;
        private System.Windows.Forms.TextBox textBox_RawAnalytical_Millenium;
        private System.Windows.Forms.TextBox textBox_RawReference_Millenium;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button button_Analytical_Signature;
        private System.Windows.Forms.Button button_Reference_Signature;
        private System.Windows.Forms.Button button_AGCPotValue_Signature;
        private System.Windows.Forms.Button button_SpanPotValue_Signature;
        private System.Windows.Forms.Button button_CoolZeroFactor_Signature;
        private System.Windows.Forms.Button button_HotZeroFactor_Signature;
        private System.Windows.Forms.Button button_BalancePotValue_Signature;
        private System.Windows.Forms.Button button_RawAnalytical_Signature;
        private System.Windows.Forms.Button button_RawReference_Signature;
        private System.Windows.Forms.Button button_RefreshSpecific_Signature;
        private System.Windows.Forms.TextBox textBox_Analytical_Signature;
        private System.Windows.Forms.TextBox textBox_Reference_Signature;
        private System.Windows.Forms.TextBox textBox_AGCPotValue_Signature;
        private System.Windows.Forms.TextBox textBox_SpanPotValue_Signature;
        private System.Windows.Forms.TextBox textBox_CoolZeroFactor_Signature;
        private System.Windows.Forms.TextBox textBox_HotZeroFactor_Signature;
        private System.Windows.Forms.TextBox textBox_BalancePotValue_Signature;
        private System.Windows.Forms.TextBox textBox_RawAnalytical_Signature;
        private System.Windows.Forms.TextBox textBox_RawReference_Signature;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_TxRxVisible;
        private System.ComponentModel.BackgroundWorker backgroundWorker_General_3000;
        private System.ComponentModel.BackgroundWorker backgroundWorker_General_Millenium;
        private System.ComponentModel.BackgroundWorker backgroundWorker_General_Signature;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Specific_3000;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Specific_Millenium;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Specific_Signature;
        private System.Windows.Forms.ComboBox dirUpdateTimeInterval_comboBox;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.MaskedTextBox dirUserRange_maskedTextBox;
        private System.Windows.Forms.GroupBox dirGasReading_groupBox;
        private System.Windows.Forms.MaskedTextBox dirUserGasType_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox dirUserUnits_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox dirUserNormalGas_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox dirUserReading_maskedTextBox;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Timer gasUpdateInterval_timer;
        private System.ComponentModel.BackgroundWorker backgroundWorker_NormGasInterval;
        private System.Windows.Forms.GroupBox _3000GasReading_groupBox;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.MaskedTextBox _3000UserGasType_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox _3000UserUnits_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox _3000UserNormalGas_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox _3000UserReading_maskedTextBox;
        private System.Windows.Forms.ComboBox _3000UpdateTimeInterval_comboBox;
        private System.Windows.Forms.MaskedTextBox _3000UserRange_maskedTextBox;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox5;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.GroupBox milleniumGasReading_groupBox;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.MaskedTextBox milleniumUserGasType_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox milleniumUserUnits_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox milleniumUserNormalGas_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox milleniumUserReading_maskedTextBox;
        private System.Windows.Forms.ComboBox milleniumUpdateTimeInterval_comboBox;
        private System.Windows.Forms.MaskedTextBox milleniumUserRange_maskedTextBox;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox SignatureGasReading_groupBox;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.MaskedTextBox signatureUserGasType_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox signatureUserUnits_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox signatureUserNormalGas_maskedTextBox;
        private System.Windows.Forms.MaskedTextBox signatureUserReading_maskedTextBox;
        private System.Windows.Forms.ComboBox signatureUpdateTimeInterval_comboBox;
        private System.Windows.Forms.MaskedTextBox signatureUserRange_maskedTextBox;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.MaskedTextBox maskedTextBox6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox8;
        private System.Windows.Forms.MaskedTextBox maskedTextBox9;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox10;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.GroupBox groupBox6;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void DisposeComponents() {
            if ((components != null)) {
                components.Dispose();
            }
        }
    }
}
