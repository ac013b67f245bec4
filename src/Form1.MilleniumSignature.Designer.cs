using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace H2OWin
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up the Millenium and Signature tab controls; every control must already exist.
        /// </summary>
        private void InitializeComponentMilleniumSignature()
        {
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(131, 17);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(81, 26);
            this.label78.TabIndex = 9;
            this.label78.Text = "Update\nTime Interval";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button_SerialNumber_Millenium);
            this.groupBox9.Controls.Add(this.button_FirmwareVersion_Millenium);
            this.groupBox9.Controls.Add(this.button_UnitTemperature_Millenium);
            this.groupBox9.Controls.Add(this.button_ErrorCode_Millenium);
            this.groupBox9.Controls.Add(this.button_UnitStatus_Millenium);
            this.groupBox9.Controls.Add(this.button_ComPort_Millenium);
            this.groupBox9.Controls.Add(this.textBox_ErrorCode_Millenium);
            this.groupBox9.Controls.Add(this.textBox_SerialNumber_Millenium);
            this.groupBox9.Controls.Add(this.button_RefreshGeneral_Millenium);
            this.groupBox9.Controls.Add(this.textBox_FirmwareVersion_Millenium);
            this.groupBox9.Controls.Add(this.textBox_UnitTemperature_Millenium);
            this.groupBox9.Controls.Add(this.textBox_UnitStatus_Millenium);
            this.groupBox9.Controls.Add(this.comboBox_ComPort_Millenium);
            this.groupBox9.Location = new System.Drawing.Point(10, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(195, 315);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "General";
            // 
            // button_SerialNumber_Millenium
            // 
            this.button_SerialNumber_Millenium.Location = new System.Drawing.Point(10, 158);
            this.button_SerialNumber_Millenium.Name = "button_SerialNumber_Millenium";
            this.button_SerialNumber_Millenium.Size = new System.Drawing.Size(100, 20);
            this.button_SerialNumber_Millenium.TabIndex = 31;
            this.button_SerialNumber_Millenium.Text = "Serial Number";
            this.button_SerialNumber_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_FirmwareVersion_Millenium
            // 
            this.button_FirmwareVersion_Millenium.Location = new System.Drawing.Point(10, 130);
            this.button_FirmwareVersion_Millenium.Name = "button_FirmwareVersion_Millenium";
            this.button_FirmwareVersion_Millenium.Size = new System.Drawing.Size(100, 20);
            this.button_FirmwareVersion_Millenium.TabIndex = 30;
            this.button_FirmwareVersion_Millenium.Text = "Firmware Version";
            this.button_FirmwareVersion_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_UnitTemperature_Millenium
            // 
            this.button_UnitTemperature_Millenium.Location = new System.Drawing.Point(10, 102);
            this.button_UnitTemperature_Millenium.Name = "button_UnitTemperature_Millenium";
            this.button_UnitTemperature_Millenium.Size = new System.Drawing.Size(100, 20);
            this.button_UnitTemperature_Millenium.TabIndex = 29;
            this.button_UnitTemperature_Millenium.Text = "Unit Temperature";
            this.button_UnitTemperature_Millenium.UseVisualStyleBackColor = true;
            this.button_UnitTemperature_Millenium.Click += new System.EventHandler(this.button_UnitTemperature_Millenium_Click);
            // 
            // button_ErrorCode_Millenium
            // 
            this.button_ErrorCode_Millenium.Location = new System.Drawing.Point(10, 74);
            this.button_ErrorCode_Millenium.Name = "button_ErrorCode_Millenium";
            this.button_ErrorCode_Millenium.Size = new System.Drawing.Size(100, 20);
            this.button_ErrorCode_Millenium.TabIndex = 28;
            this.button_ErrorCode_Millenium.Text = "Error Code";
            this.button_ErrorCode_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_UnitStatus_Millenium
            // 
            this.button_UnitStatus_Millenium.Location = new System.Drawing.Point(10, 46);
            this.button_UnitStatus_Millenium.Name = "button_UnitStatus_Millenium";
            this.button_UnitStatus_Millenium.Size = new System.Drawing.Size(100, 20);
            this.button_UnitStatus_Millenium.TabIndex = 27;
            this.button_UnitStatus_Millenium.Text = "Unit Status";
            this.button_UnitStatus_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_ComPort_Millenium
            // 
            this.button_ComPort_Millenium.Location = new System.Drawing.Point(10, 17);
            this.button_ComPort_Millenium.Name = "button_ComPort_Millenium";
            this.button_ComPort_Millenium.Size = new System.Drawing.Size(100, 20);
            this.button_ComPort_Millenium.TabIndex = 26;
            this.button_ComPort_Millenium.Text = "Com Port";
            this.button_ComPort_Millenium.UseVisualStyleBackColor = true;
            // 
            // textBox_ErrorCode_Millenium
            // 
            this.textBox_ErrorCode_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ErrorCode_Millenium.Location = new System.Drawing.Point(124, 74);
            this.textBox_ErrorCode_Millenium.Name = "textBox_ErrorCode_Millenium";
            this.textBox_ErrorCode_Millenium.ReadOnly = true;
            this.textBox_ErrorCode_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_ErrorCode_Millenium.TabIndex = 18;
            this.textBox_ErrorCode_Millenium.TabStop = false;
            // 
            // textBox_SerialNumber_Millenium
            // 
            this.textBox_SerialNumber_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SerialNumber_Millenium.Location = new System.Drawing.Point(124, 158);
            this.textBox_SerialNumber_Millenium.Name = "textBox_SerialNumber_Millenium";
            this.textBox_SerialNumber_Millenium.ReadOnly = true;
            this.textBox_SerialNumber_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_SerialNumber_Millenium.TabIndex = 24;
            this.textBox_SerialNumber_Millenium.TabStop = false;
            // 
            // textBox_FirmwareVersion_Millenium
            // 
            this.textBox_FirmwareVersion_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_FirmwareVersion_Millenium.Location = new System.Drawing.Point(124, 130);
            this.textBox_FirmwareVersion_Millenium.Name = "textBox_FirmwareVersion_Millenium";
            this.textBox_FirmwareVersion_Millenium.ReadOnly = true;
            this.textBox_FirmwareVersion_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_FirmwareVersion_Millenium.TabIndex = 22;
            this.textBox_FirmwareVersion_Millenium.TabStop = false;
            // 
            // textBox_UnitTemperature_Millenium
            // 
            this.textBox_UnitTemperature_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitTemperature_Millenium.Location = new System.Drawing.Point(124, 102);
            this.textBox_UnitTemperature_Millenium.Name = "textBox_UnitTemperature_Millenium";
            this.textBox_UnitTemperature_Millenium.ReadOnly = true;
            this.textBox_UnitTemperature_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitTemperature_Millenium.TabIndex = 20;
            this.textBox_UnitTemperature_Millenium.TabStop = false;
            // 
            // textBox_UnitStatus_Millenium
            // 
            this.textBox_UnitStatus_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitStatus_Millenium.Location = new System.Drawing.Point(124, 46);
            this.textBox_UnitStatus_Millenium.Name = "textBox_UnitStatus_Millenium";
            this.textBox_UnitStatus_Millenium.ReadOnly = true;
            this.textBox_UnitStatus_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitStatus_Millenium.TabIndex = 16;
            this.textBox_UnitStatus_Millenium.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.groupBox12.Controls.Add(this.button_Analytical_Millenium);
            this.groupBox12.Controls.Add(this.button_Reference_Millenium);
            this.groupBox12.Controls.Add(this.button_AGCPotValue_Millenium);
            this.groupBox12.Controls.Add(this.button_SpanPotValue_Millenium);
            this.groupBox12.Controls.Add(this.button_CoolZeroFactor_Millenium);
            this.groupBox12.Controls.Add(this.button_HotZeroFactor_Millenium);
            this.groupBox12.Controls.Add(this.button_BalancePotValue_Millenium);
            this.groupBox12.Controls.Add(this.button_RawAnalytical_Millenium);
            this.groupBox12.Controls.Add(this.button_RawReference_Millenium);
            this.groupBox12.Controls.Add(this.button_RefreshSpecific_Millenium);
            this.groupBox12.Controls.Add(this.textBox_Analytical_Millenium);
            this.groupBox12.Controls.Add(this.textBox_Reference_Millenium);
            this.groupBox12.Controls.Add(this.textBox_AGCPotValue_Millenium);
            this.groupBox12.Controls.Add(this.textBox_SpanPotValue_Millenium);
            this.groupBox12.Controls.Add(this.textBox_CoolZeroFactor_Millenium);
            this.groupBox12.Controls.Add(this.textBox_HotZeroFactor_Millenium);
            this.groupBox12.Controls.Add(this.textBox_BalancePotValue_Millenium);
            this.groupBox12.Controls.Add(this.textBox_RawAnalytical_Millenium);
            this.groupBox12.Controls.Add(this.textBox_RawReference_Millenium);
            this.groupBox12.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox12.Location = new System.Drawing.Point(220, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(195, 315);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Millenium";
            // 
            // button_Analytical_Millenium
            // 
            this.button_Analytical_Millenium.Location = new System.Drawing.Point(10, 241);
            this.button_Analytical_Millenium.Name = "button_Analytical_Millenium";
            this.button_Analytical_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_Analytical_Millenium.TabIndex = 27;
            this.button_Analytical_Millenium.Text = "Analytical";
            this.button_Analytical_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_Reference_Millenium
            // 
            this.button_Reference_Millenium.Location = new System.Drawing.Point(10, 213);
            this.button_Reference_Millenium.Name = "button_Reference_Millenium";
            this.button_Reference_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_Reference_Millenium.TabIndex = 26;
            this.button_Reference_Millenium.Text = "Reference";
            this.button_Reference_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_AGCPotValue_Millenium
            // 
            this.button_AGCPotValue_Millenium.Location = new System.Drawing.Point(10, 185);
            this.button_AGCPotValue_Millenium.Name = "button_AGCPotValue_Millenium";
            this.button_AGCPotValue_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_AGCPotValue_Millenium.TabIndex = 25;
            this.button_AGCPotValue_Millenium.Text = "AGC Pot Value";
            this.button_AGCPotValue_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_SpanPotValue_Millenium
            // 
            this.button_SpanPotValue_Millenium.Location = new System.Drawing.Point(10, 157);
            this.button_SpanPotValue_Millenium.Name = "button_SpanPotValue_Millenium";
            this.button_SpanPotValue_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_SpanPotValue_Millenium.TabIndex = 24;
            this.button_SpanPotValue_Millenium.Text = "Span Pot Value";
            this.button_SpanPotValue_Millenium.UseVisualStyleBackColor = true;
            this.button_SpanPotValue_Millenium.Click += new System.EventHandler(this.button_SpanPotValue_Millenium_Click);
            // 
            // button_CoolZeroFactor_Millenium
            // 
            this.button_CoolZeroFactor_Millenium.Location = new System.Drawing.Point(10, 129);
            this.button_CoolZeroFactor_Millenium.Name = "button_CoolZeroFactor_Millenium";
            this.button_CoolZeroFactor_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_CoolZeroFactor_Millenium.TabIndex = 23;
            this.button_CoolZeroFactor_Millenium.Text = "Cool Zero Factor";
            this.button_CoolZeroFactor_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_HotZeroFactor_Millenium
            // 
            this.button_HotZeroFactor_Millenium.Location = new System.Drawing.Point(10, 101);
            this.button_HotZeroFactor_Millenium.Name = "button_HotZeroFactor_Millenium";
            this.button_HotZeroFactor_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_HotZeroFactor_Millenium.TabIndex = 22;
            this.button_HotZeroFactor_Millenium.Text = "Hot Zero Factor";
            this.button_HotZeroFactor_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_BalancePotValue_Millenium
            // 
            this.button_BalancePotValue_Millenium.Location = new System.Drawing.Point(10, 73);
            this.button_BalancePotValue_Millenium.Name = "button_BalancePotValue_Millenium";
            this.button_BalancePotValue_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_BalancePotValue_Millenium.TabIndex = 21;
            this.button_BalancePotValue_Millenium.Text = "Balance Pot Value";
            this.button_BalancePotValue_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_RawAnalytical_Millenium
            // 
            this.button_RawAnalytical_Millenium.Location = new System.Drawing.Point(10, 45);
            this.button_RawAnalytical_Millenium.Name = "button_RawAnalytical_Millenium";
            this.button_RawAnalytical_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_RawAnalytical_Millenium.TabIndex = 20;
            this.button_RawAnalytical_Millenium.Text = "Raw Analytical";
            this.button_RawAnalytical_Millenium.UseVisualStyleBackColor = true;
            // 
            // button_RawReference_Millenium
            // 
            this.button_RawReference_Millenium.Location = new System.Drawing.Point(10, 17);
            this.button_RawReference_Millenium.Name = "button_RawReference_Millenium";
            this.button_RawReference_Millenium.Size = new System.Drawing.Size(105, 20);
            this.button_RawReference_Millenium.TabIndex = 19;
            this.button_RawReference_Millenium.Text = "Raw Reference";
            this.button_RawReference_Millenium.UseVisualStyleBackColor = true;
            // 
            // textBox_Analytical_Millenium
            // 
            this.textBox_Analytical_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Analytical_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_Analytical_Millenium.Location = new System.Drawing.Point(120, 241);
            this.textBox_Analytical_Millenium.Name = "textBox_Analytical_Millenium";
            this.textBox_Analytical_Millenium.ReadOnly = true;
            this.textBox_Analytical_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_Analytical_Millenium.TabIndex = 17;
            this.textBox_Analytical_Millenium.TabStop = false;
            // 
            // textBox_Reference_Millenium
            // 
            this.textBox_Reference_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Reference_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_Reference_Millenium.Location = new System.Drawing.Point(120, 213);
            this.textBox_Reference_Millenium.Name = "textBox_Reference_Millenium";
            this.textBox_Reference_Millenium.ReadOnly = true;
            this.textBox_Reference_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_Reference_Millenium.TabIndex = 15;
            this.textBox_Reference_Millenium.TabStop = false;
            // 
            // textBox_AGCPotValue_Millenium
            // 
            this.textBox_AGCPotValue_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_AGCPotValue_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_AGCPotValue_Millenium.Location = new System.Drawing.Point(120, 185);
            this.textBox_AGCPotValue_Millenium.Name = "textBox_AGCPotValue_Millenium";
            this.textBox_AGCPotValue_Millenium.ReadOnly = true;
            this.textBox_AGCPotValue_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_AGCPotValue_Millenium.TabIndex = 13;
            this.textBox_AGCPotValue_Millenium.TabStop = false;
            // 
            // textBox_SpanPotValue_Millenium
            // 
            this.textBox_SpanPotValue_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SpanPotValue_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_SpanPotValue_Millenium.Location = new System.Drawing.Point(120, 157);
            this.textBox_SpanPotValue_Millenium.Name = "textBox_SpanPotValue_Millenium";
            this.textBox_SpanPotValue_Millenium.ReadOnly = true;
            this.textBox_SpanPotValue_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_SpanPotValue_Millenium.TabIndex = 11;
            this.textBox_SpanPotValue_Millenium.TabStop = false;
            // 
            // textBox_CoolZeroFactor_Millenium
            // 
            this.textBox_CoolZeroFactor_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CoolZeroFactor_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_CoolZeroFactor_Millenium.Location = new System.Drawing.Point(120, 129);
            this.textBox_CoolZeroFactor_Millenium.Name = "textBox_CoolZeroFactor_Millenium";
            this.textBox_CoolZeroFactor_Millenium.ReadOnly = true;
            this.textBox_CoolZeroFactor_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_CoolZeroFactor_Millenium.TabIndex = 9;
            this.textBox_CoolZeroFactor_Millenium.TabStop = false;
            // 
            // textBox_HotZeroFactor_Millenium
            // 
            this.textBox_HotZeroFactor_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_HotZeroFactor_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_HotZeroFactor_Millenium.Location = new System.Drawing.Point(120, 101);
            this.textBox_HotZeroFactor_Millenium.Name = "textBox_HotZeroFactor_Millenium";
            this.textBox_HotZeroFactor_Millenium.ReadOnly = true;
            this.textBox_HotZeroFactor_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_HotZeroFactor_Millenium.TabIndex = 7;
            this.textBox_HotZeroFactor_Millenium.TabStop = false;
            // 
            // textBox_BalancePotValue_Millenium
            // 
            this.textBox_BalancePotValue_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_BalancePotValue_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_BalancePotValue_Millenium.Location = new System.Drawing.Point(120, 73);
            this.textBox_BalancePotValue_Millenium.Name = "textBox_BalancePotValue_Millenium";
            this.textBox_BalancePotValue_Millenium.ReadOnly = true;
            this.textBox_BalancePotValue_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_BalancePotValue_Millenium.TabIndex = 5;
            this.textBox_BalancePotValue_Millenium.TabStop = false;
            // 
            // textBox_RawAnalytical_Millenium
            // 
            this.textBox_RawAnalytical_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_RawAnalytical_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_RawAnalytical_Millenium.Location = new System.Drawing.Point(120, 45);
            this.textBox_RawAnalytical_Millenium.Name = "textBox_RawAnalytical_Millenium";
            this.textBox_RawAnalytical_Millenium.ReadOnly = true;
            this.textBox_RawAnalytical_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_RawAnalytical_Millenium.TabIndex = 3;
            this.textBox_RawAnalytical_Millenium.TabStop = false;
            // 
            // textBox_RawReference_Millenium
            // 
            this.textBox_RawReference_Millenium.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_RawReference_Millenium.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_RawReference_Millenium.Location = new System.Drawing.Point(120, 17);
            this.textBox_RawReference_Millenium.Name = "textBox_RawReference_Millenium";
            this.textBox_RawReference_Millenium.ReadOnly = true;
            this.textBox_RawReference_Millenium.Size = new System.Drawing.Size(63, 20);
            this.textBox_RawReference_Millenium.TabIndex = 1;
            this.textBox_RawReference_Millenium.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.SignatureGasReading_groupBox);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(640, 468);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Signature Sensor";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // SignatureGasReading_groupBox
            // 
            this.SignatureGasReading_groupBox.Controls.Add(this.label85);
            this.SignatureGasReading_groupBox.Controls.Add(this.label86);
            this.SignatureGasReading_groupBox.Controls.Add(this.label87);
            this.SignatureGasReading_groupBox.Controls.Add(this.label88);
            this.SignatureGasReading_groupBox.Controls.Add(this.signatureUserGasType_maskedTextBox);
            this.SignatureGasReading_groupBox.Controls.Add(this.signatureUserUnits_maskedTextBox);
            this.SignatureGasReading_groupBox.Controls.Add(this.signatureUserNormalGas_maskedTextBox);
            this.SignatureGasReading_groupBox.Controls.Add(this.signatureUserReading_maskedTextBox);
            this.SignatureGasReading_groupBox.Controls.Add(this.signatureUpdateTimeInterval_comboBox);
            this.SignatureGasReading_groupBox.Controls.Add(this.signatureUserRange_maskedTextBox);
            this.SignatureGasReading_groupBox.Controls.Add(this.label89);
            this.SignatureGasReading_groupBox.Controls.Add(this.label90);
            this.SignatureGasReading_groupBox.Location = new System.Drawing.Point(10, 330);
            this.SignatureGasReading_groupBox.Name = "SignatureGasReading_groupBox";
            this.SignatureGasReading_groupBox.Size = new System.Drawing.Size(615, 133);
            this.SignatureGasReading_groupBox.TabIndex = 15;
            this.SignatureGasReading_groupBox.TabStop = false;
            this.SignatureGasReading_groupBox.Text = "Sensor Gas Reading";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(535, 30);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(61, 13);
            this.label85.TabIndex = 18;
            this.label85.Text = "Gas Type";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(477, 30);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(36, 13);
            this.label86.TabIndex = 17;
            this.label86.Text = "Units";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(391, 95);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(69, 26);
            this.label87.TabIndex = 16;
            this.label87.Text = "Normalized\nGas Level";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(398, 30);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(54, 13);
            this.label88.TabIndex = 15;
            this.label88.Text = "Reading";
            // 
            // signatureUserGasType_maskedTextBox
            // 
            this.signatureUserGasType_maskedTextBox.Location = new System.Drawing.Point(531, 45);
            this.signatureUserGasType_maskedTextBox.Name = "signatureUserGasType_maskedTextBox";
            this.signatureUserGasType_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.signatureUserGasType_maskedTextBox.TabIndex = 14;
            this.toolTip.SetToolTip(this.signatureUserGasType_maskedTextBox, "User Defined");
            // 
            // signatureUserUnits_maskedTextBox
            // 
            this.signatureUserUnits_maskedTextBox.Location = new System.Drawing.Point(461, 45);
            this.signatureUserUnits_maskedTextBox.Name = "signatureUserUnits_maskedTextBox";
            this.signatureUserUnits_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.signatureUserUnits_maskedTextBox.TabIndex = 13;
            this.toolTip.SetToolTip(this.signatureUserUnits_maskedTextBox, "User Defined");
            // 
            // signatureUserNormalGas_maskedTextBox
            // 
            this.signatureUserNormalGas_maskedTextBox.Location = new System.Drawing.Point(391, 73);
            this.signatureUserNormalGas_maskedTextBox.Name = "signatureUserNormalGas_maskedTextBox";
            this.signatureUserNormalGas_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.signatureUserNormalGas_maskedTextBox.TabIndex = 12;
            this.toolTip.SetToolTip(this.signatureUserNormalGas_maskedTextBox, "Not User Defined");
            // 
            // signatureUserReading_maskedTextBox
            // 
            this.signatureUserReading_maskedTextBox.Location = new System.Drawing.Point(391, 45);
            this.signatureUserReading_maskedTextBox.Name = "signatureUserReading_maskedTextBox";
            this.signatureUserReading_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.signatureUserReading_maskedTextBox.TabIndex = 11;
            this.toolTip.SetToolTip(this.signatureUserReading_maskedTextBox, "Not User Defined");
            // 
            // signatureUpdateTimeInterval_comboBox
            // 
            this.signatureUpdateTimeInterval_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.signatureUpdateTimeInterval_comboBox.FormattingEnabled = true;
            this.signatureUpdateTimeInterval_comboBox.Items.AddRange(new object[] {
            "OFF",
            "10 Seconds",
            "20 Seconds",
            "30 Seconds",
            "60 Seconds"});
            this.signatureUpdateTimeInterval_comboBox.Location = new System.Drawing.Point(122, 45);
            this.signatureUpdateTimeInterval_comboBox.Name = "signatureUpdateTimeInterval_comboBox";
            this.signatureUpdateTimeInterval_comboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.signatureUpdateTimeInterval_comboBox.Size = new System.Drawing.Size(100, 21);
            this.signatureUpdateTimeInterval_comboBox.TabIndex = 4;
            this.toolTip.SetToolTip(this.signatureUpdateTimeInterval_comboBox, "Select a time interval.");
            this.signatureUpdateTimeInterval_comboBox.SelectedIndexChanged += new System.EventHandler( this.comboBox_SignatureUpdateTimeInterval_SelectedIndexChanged);
            // 
            // signatureUserRange_maskedTextBox
            // 
            this.signatureUserRange_maskedTextBox.Location = new System.Drawing.Point(228, 45);
            this.signatureUserRange_maskedTextBox.Name = "signatureUserRange_maskedTextBox";
            this.signatureUserRange_maskedTextBox.Size = new System.Drawing.Size(100, 20);
            this.signatureUserRange_maskedTextBox.TabIndex = 5;
            this.toolTip.SetToolTip(this.signatureUserRange_maskedTextBox, "User Defined");
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(249, 30);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(44, 13);
            this.label89.TabIndex = 10;
            this.label89.Text = "Range";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(131, 17);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(81, 26);
            this.label90.TabIndex = 9;
            this.label90.Text = "Update\nTime Interval";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button_SerialNumber_Signature);
            this.groupBox10.Controls.Add(this.button_FirmwareVersion_Signature);
            this.groupBox10.Controls.Add(this.button_UnitTemperature_Signature);
            this.groupBox10.Controls.Add(this.button_ErrorCode_Signature);
            this.groupBox10.Controls.Add(this.button_UnitStatus_Signature);
            this.groupBox10.Controls.Add(this.button_ComPort_Signature);
            this.groupBox10.Controls.Add(this.textBox_ErrorCode_Signature);
            this.groupBox10.Controls.Add(this.textBox_SerialNumber_Signature);
            this.groupBox10.Controls.Add(this.button_RefreshGeneral_Signature);
            this.groupBox10.Controls.Add(this.textBox_FirmwareVersion_Signature);
            this.groupBox10.Controls.Add(this.textBox_UnitTemperature_Signature);
            this.groupBox10.Controls.Add(this.textBox_UnitStatus_Signature);
            this.groupBox10.Controls.Add(this.comboBox_ComPort_Signature);
            this.groupBox10.Location = new System.Drawing.Point(10, 10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(195, 315);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "General";
            // 
            // button_SerialNumber_Signature
            // 
            this.button_SerialNumber_Signature.Location = new System.Drawing.Point(10, 158);
            this.button_SerialNumber_Signature.Name = "button_SerialNumber_Signature";
            this.button_SerialNumber_Signature.Size = new System.Drawing.Size(100, 20);
            this.button_SerialNumber_Signature.TabIndex = 31;
            this.button_SerialNumber_Signature.Text = "Serial Number";
            this.button_SerialNumber_Signature.UseVisualStyleBackColor = true;
            // 
            // button_FirmwareVersion_Signature
            // 
            this.button_FirmwareVersion_Signature.Location = new System.Drawing.Point(10, 130);
            this.button_FirmwareVersion_Signature.Name = "button_FirmwareVersion_Signature";
            this.button_FirmwareVersion_Signature.Size = new System.Drawing.Size(100, 20);
            this.button_FirmwareVersion_Signature.TabIndex = 30;
            this.button_FirmwareVersion_Signature.Text = "Firmware Version";
            this.button_FirmwareVersion_Signature.UseVisualStyleBackColor = true;
            // 
            // button_UnitTemperature_Signature
            // 
            this.button_UnitTemperature_Signature.Location = new System.Drawing.Point(10, 102);
            this.button_UnitTemperature_Signature.Name = "button_UnitTemperature_Signature";
            this.button_UnitTemperature_Signature.Size = new System.Drawing.Size(100, 20);
            this.button_UnitTemperature_Signature.TabIndex = 29;
            this.button_UnitTemperature_Signature.Text = "Unit Temperature";
            this.button_UnitTemperature_Signature.UseVisualStyleBackColor = true;
            // 
            // button_ErrorCode_Signature
            // 
            this.button_ErrorCode_Signature.Location = new System.Drawing.Point(10, 74);
            this.button_ErrorCode_Signature.Name = "button_ErrorCode_Signature";
            this.button_ErrorCode_Signature.Size = new System.Drawing.Size(100, 20);
            this.button_ErrorCode_Signature.TabIndex = 28;
            this.button_ErrorCode_Signature.Text = "Error Code";
            this.button_ErrorCode_Signature.UseVisualStyleBackColor = true;
            this.button_ErrorCode_Signature.Click += new System.EventHandler(this.button_ErrorCode_Signature_Click);
            // 
            // button_UnitStatus_Signature
            // 
            this.button_UnitStatus_Signature.Location = new System.Drawing.Point(10, 46);
            this.button_UnitStatus_Signature.Name = "button_UnitStatus_Signature";
            this.button_UnitStatus_Signature.Size = new System.Drawing.Size(100, 20);
            this.button_UnitStatus_Signature.TabIndex = 27;
            this.button_UnitStatus_Signature.Text = "Unit Status";
            this.button_UnitStatus_Signature.UseVisualStyleBackColor = true;
            // 
            // button_ComPort_Signature
            // 
            this.button_ComPort_Signature.Location = new System.Drawing.Point(10, 17);
            this.button_ComPort_Signature.Name = "button_ComPort_Signature";
            this.button_ComPort_Signature.Size = new System.Drawing.Size(100, 20);
            this.button_ComPort_Signature.TabIndex = 26;
            this.button_ComPort_Signature.Text = "Com Port";
            this.button_ComPort_Signature.UseVisualStyleBackColor = true;
            this.button_ComPort_Signature.Click += new System.EventHandler(this.button_ComPort_Signature_Click);
            // 
            // textBox_ErrorCode_Signature
            // 
            this.textBox_ErrorCode_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ErrorCode_Signature.Location = new System.Drawing.Point(124, 74);
            this.textBox_ErrorCode_Signature.Name = "textBox_ErrorCode_Signature";
            this.textBox_ErrorCode_Signature.ReadOnly = true;
            this.textBox_ErrorCode_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_ErrorCode_Signature.TabIndex = 18;
            this.textBox_ErrorCode_Signature.TabStop = false;
            // 
            // textBox_SerialNumber_Signature
            // 
            this.textBox_SerialNumber_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SerialNumber_Signature.Location = new System.Drawing.Point(124, 158);
            this.textBox_SerialNumber_Signature.Name = "textBox_SerialNumber_Signature";
            this.textBox_SerialNumber_Signature.ReadOnly = true;
            this.textBox_SerialNumber_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_SerialNumber_Signature.TabIndex = 24;
            this.textBox_SerialNumber_Signature.TabStop = false;
            // 
            // textBox_FirmwareVersion_Signature
            // 
            this.textBox_FirmwareVersion_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_FirmwareVersion_Signature.Location = new System.Drawing.Point(124, 130);
            this.textBox_FirmwareVersion_Signature.Name = "textBox_FirmwareVersion_Signature";
            this.textBox_FirmwareVersion_Signature.ReadOnly = true;
            this.textBox_FirmwareVersion_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_FirmwareVersion_Signature.TabIndex = 22;
            this.textBox_FirmwareVersion_Signature.TabStop = false;
            // 
            // textBox_UnitTemperature_Signature
            // 
            this.textBox_UnitTemperature_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitTemperature_Signature.Location = new System.Drawing.Point(124, 102);
            this.textBox_UnitTemperature_Signature.Name = "textBox_UnitTemperature_Signature";
            this.textBox_UnitTemperature_Signature.ReadOnly = true;
            this.textBox_UnitTemperature_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitTemperature_Signature.TabIndex = 20;
            this.textBox_UnitTemperature_Signature.TabStop = false;
            // 
            // textBox_UnitStatus_Signature
            // 
            this.textBox_UnitStatus_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitStatus_Signature.Location = new System.Drawing.Point(124, 46);
            this.textBox_UnitStatus_Signature.Name = "textBox_UnitStatus_Signature";
            this.textBox_UnitStatus_Signature.ReadOnly = true;
            this.textBox_UnitStatus_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitStatus_Signature.TabIndex = 16;
            this.textBox_UnitStatus_Signature.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.groupBox13.Controls.Add(this.button_Analytical_Signature);
            this.groupBox13.Controls.Add(this.button_Reference_Signature);
            this.groupBox13.Controls.Add(this.button_AGCPotValue_Signature);
            this.groupBox13.Controls.Add(this.button_SpanPotValue_Signature);
            this.groupBox13.Controls.Add(this.button_CoolZeroFactor_Signature);
            this.groupBox13.Controls.Add(this.button_HotZeroFactor_Signature);
            this.groupBox13.Controls.Add(this.button_BalancePotValue_Signature);
            this.groupBox13.Controls.Add(this.button_RawAnalytical_Signature);
            this.groupBox13.Controls.Add(this.button_RawReference_Signature);
            this.groupBox13.Controls.Add(this.button_RefreshSpecific_Signature);
            this.groupBox13.Controls.Add(this.textBox_Analytical_Signature);
            this.groupBox13.Controls.Add(this.textBox_Reference_Signature);
            this.groupBox13.Controls.Add(this.textBox_AGCPotValue_Signature);
            this.groupBox13.Controls.Add(this.textBox_SpanPotValue_Signature);
            this.groupBox13.Controls.Add(this.textBox_CoolZeroFactor_Signature);
            this.groupBox13.Controls.Add(this.textBox_HotZeroFactor_Signature);
            this.groupBox13.Controls.Add(this.textBox_BalancePotValue_Signature);
            this.groupBox13.Controls.Add(this.textBox_RawAnalytical_Signature);
            this.groupBox13.Controls.Add(this.textBox_RawReference_Signature);
            this.groupBox13.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox13.Location = new System.Drawing.Point(220, 10);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(195, 315);
            this.groupBox13.TabIndex = 4;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Signature";
            // 
            // button_Analytical_Signature
            // 
            this.button_Analytical_Signature.Location = new System.Drawing.Point(10, 241);
            this.button_Analytical_Signature.Name = "button_Analytical_Signature";
            this.button_Analytical_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_Analytical_Signature.TabIndex = 27;
            this.button_Analytical_Signature.Text = "Analytical";
            this.button_Analytical_Signature.UseVisualStyleBackColor = true;
            // 
            // button_Reference_Signature
            // 
            this.button_Reference_Signature.Location = new System.Drawing.Point(10, 213);
            this.button_Reference_Signature.Name = "button_Reference_Signature";
            this.button_Reference_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_Reference_Signature.TabIndex = 26;
            this.button_Reference_Signature.Text = "Reference";
            this.button_Reference_Signature.UseVisualStyleBackColor = true;
            // 
            // button_AGCPotValue_Signature
            // 
            this.button_AGCPotValue_Signature.Location = new System.Drawing.Point(10, 185);
            this.button_AGCPotValue_Signature.Name = "button_AGCPotValue_Signature";
            this.button_AGCPotValue_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_AGCPotValue_Signature.TabIndex = 25;
            this.button_AGCPotValue_Signature.Text = "AGC Pot Value";
            this.button_AGCPotValue_Signature.UseVisualStyleBackColor = true;
            // 
            // button_SpanPotValue_Signature
            // 
            this.button_SpanPotValue_Signature.Location = new System.Drawing.Point(10, 157);
            this.button_SpanPotValue_Signature.Name = "button_SpanPotValue_Signature";
            this.button_SpanPotValue_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_SpanPotValue_Signature.TabIndex = 24;
            this.button_SpanPotValue_Signature.Text = "Span Pot Value";
            this.button_SpanPotValue_Signature.UseVisualStyleBackColor = true;
            // 
            // button_CoolZeroFactor_Signature
            // 
            this.button_CoolZeroFactor_Signature.Location = new System.Drawing.Point(10, 129);
            this.button_CoolZeroFactor_Signature.Name = "button_CoolZeroFactor_Signature";
            this.button_CoolZeroFactor_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_CoolZeroFactor_Signature.TabIndex = 23;
            this.button_CoolZeroFactor_Signature.Text = "Cool Zero Factor";
            this.button_CoolZeroFactor_Signature.UseVisualStyleBackColor = true;
            // 
            // button_HotZeroFactor_Signature
            // 
            this.button_HotZeroFactor_Signature.Location = new System.Drawing.Point(10, 101);
            this.button_HotZeroFactor_Signature.Name = "button_HotZeroFactor_Signature";
            this.button_HotZeroFactor_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_HotZeroFactor_Signature.TabIndex = 22;
            this.button_HotZeroFactor_Signature.Text = "Hot Zero Factor";
            this.button_HotZeroFactor_Signature.UseVisualStyleBackColor = true;
            // 
            // button_BalancePotValue_Signature
            // 
            this.button_BalancePotValue_Signature.Location = new System.Drawing.Point(10, 73);
            this.button_BalancePotValue_Signature.Name = "button_BalancePotValue_Signature";
            this.button_BalancePotValue_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_BalancePotValue_Signature.TabIndex = 21;
            this.button_BalancePotValue_Signature.Text = "Balance Pot Value";
            this.button_BalancePotValue_Signature.UseVisualStyleBackColor = true;
            // 
            // button_RawAnalytical_Signature
            // 
            this.button_RawAnalytical_Signature.Location = new System.Drawing.Point(10, 45);
            this.button_RawAnalytical_Signature.Name = "button_RawAnalytical_Signature";
            this.button_RawAnalytical_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_RawAnalytical_Signature.TabIndex = 20;
            this.button_RawAnalytical_Signature.Text = "Raw Analytical";
            this.button_RawAnalytical_Signature.UseVisualStyleBackColor = true;
            // 
            // button_RawReference_Signature
            // 
            this.button_RawReference_Signature.Location = new System.Drawing.Point(10, 17);
            this.button_RawReference_Signature.Name = "button_RawReference_Signature";
            this.button_RawReference_Signature.Size = new System.Drawing.Size(105, 20);
            this.button_RawReference_Signature.TabIndex = 19;
            this.button_RawReference_Signature.Text = "Raw Reference";
            this.button_RawReference_Signature.UseVisualStyleBackColor = true;
            // 
            // textBox_Analytical_Signature
            // 
            this.textBox_Analytical_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Analytical_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_Analytical_Signature.Location = new System.Drawing.Point(120, 241);
            this.textBox_Analytical_Signature.Name = "textBox_Analytical_Signature";
            this.textBox_Analytical_Signature.ReadOnly = true;
            this.textBox_Analytical_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_Analytical_Signature.TabIndex = 17;
            this.textBox_Analytical_Signature.TabStop = false;
            // 
            // textBox_Reference_Signature
            // 
            this.textBox_Reference_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Reference_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_Reference_Signature.Location = new System.Drawing.Point(120, 213);
            this.textBox_Reference_Signature.Name = "textBox_Reference_Signature";
            this.textBox_Reference_Signature.ReadOnly = true;
            this.textBox_Reference_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_Reference_Signature.TabIndex = 15;
            this.textBox_Reference_Signature.TabStop = false;
            // 
            // textBox_AGCPotValue_Signature
            // 
            this.textBox_AGCPotValue_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_AGCPotValue_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_AGCPotValue_Signature.Location = new System.Drawing.Point(120, 185);
            this.textBox_AGCPotValue_Signature.Name = "textBox_AGCPotValue_Signature";
            this.textBox_AGCPotValue_Signature.ReadOnly = true;
            this.textBox_AGCPotValue_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_AGCPotValue_Signature.TabIndex = 13;
            this.textBox_AGCPotValue_Signature.TabStop = false;
            // 
            // textBox_SpanPotValue_Signature
            // 
            this.textBox_SpanPotValue_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SpanPotValue_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_SpanPotValue_Signature.Location = new System.Drawing.Point(120, 157);
            this.textBox_SpanPotValue_Signature.Name = "textBox_SpanPotValue_Signature";
            this.textBox_SpanPotValue_Signature.ReadOnly = true;
            this.textBox_SpanPotValue_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_SpanPotValue_Signature.TabIndex = 11;
            this.textBox_SpanPotValue_Signature.TabStop = false;
            // 
            // textBox_CoolZeroFactor_Signature
            // 
            this.textBox_CoolZeroFactor_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CoolZeroFactor_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_CoolZeroFactor_Signature.Location = new System.Drawing.Point(120, 129);
            this.textBox_CoolZeroFactor_Signature.Name = "textBox_CoolZeroFactor_Signature";
            this.textBox_CoolZeroFactor_Signature.ReadOnly = true;
            this.textBox_CoolZeroFactor_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_CoolZeroFactor_Signature.TabIndex = 9;
            this.textBox_CoolZeroFactor_Signature.TabStop = false;
            // 
            // textBox_HotZeroFactor_Signature
            // 
            this.textBox_HotZeroFactor_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_HotZeroFactor_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_HotZeroFactor_Signature.Location = new System.Drawing.Point(120, 101);
            this.textBox_HotZeroFactor_Signature.Name = "textBox_HotZeroFactor_Signature";
            this.textBox_HotZeroFactor_Signature.ReadOnly = true;
            this.textBox_HotZeroFactor_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_HotZeroFactor_Signature.TabIndex = 7;
            this.textBox_HotZeroFactor_Signature.TabStop = false;
            // 
            // textBox_BalancePotValue_Signature
            // 
            this.textBox_BalancePotValue_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_BalancePotValue_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_BalancePotValue_Signature.Location = new System.Drawing.Point(120, 73);
            this.textBox_BalancePotValue_Signature.Name = "textBox_BalancePotValue_Signature";
            this.textBox_BalancePotValue_Signature.ReadOnly = true;
            this.textBox_BalancePotValue_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_BalancePotValue_Signature.TabIndex = 5;
            this.textBox_BalancePotValue_Signature.TabStop = false;
            // 
            // textBox_RawAnalytical_Signature
            // 
            this.textBox_RawAnalytical_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_RawAnalytical_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_RawAnalytical_Signature.Location = new System.Drawing.Point(120, 45);
            this.textBox_RawAnalytical_Signature.Name = "textBox_RawAnalytical_Signature";
            this.textBox_RawAnalytical_Signature.ReadOnly = true;
            this.textBox_RawAnalytical_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_RawAnalytical_Signature.TabIndex = 3;
            this.textBox_RawAnalytical_Signature.TabStop = false;
            // 
            // textBox_RawReference_Signature
            // 
            this.textBox_RawReference_Signature.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_RawReference_Signature.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_RawReference_Signature.Location = new System.Drawing.Point(120, 17);
            this.textBox_RawReference_Signature.Name = "textBox_RawReference_Signature";
            this.textBox_RawReference_Signature.ReadOnly = true;
            this.textBox_RawReference_Signature.Size = new System.Drawing.Size(63, 20);
            this.textBox_RawReference_Signature.TabIndex = 1;
            this.textBox_RawReference_Signature.TabStop = false;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(531, 45);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox1.TabIndex = 14;
            this.toolTip.SetToolTip(this.maskedTextBox1, "User Defined");
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(461, 45);
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox2.TabIndex = 13;
            this.toolTip.SetToolTip(this.maskedTextBox2, "User Defined");
            // 
            // maskedTextBox3
            // 
            this.maskedTextBox3.Location = new System.Drawing.Point(391, 73);
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox3.TabIndex = 12;
            this.toolTip.SetToolTip(this.maskedTextBox3, "Not User Defined");
            // 
            // maskedTextBox4
            // 
            this.maskedTextBox4.Location = new System.Drawing.Point(391, 45);
            this.maskedTextBox4.Name = "maskedTextBox4";
            this.maskedTextBox4.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox4.TabIndex = 11;
            this.toolTip.SetToolTip(this.maskedTextBox4, "Not User Defined");
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "OFF",
            "10 Seconds",
            "20 Seconds",
            "30 Seconds",
            "60 Seconds"});
            this.comboBox3.Location = new System.Drawing.Point(122, 45);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox3.Size = new System.Drawing.Size(100, 21);
            this.comboBox3.TabIndex = 4;
            this.toolTip.SetToolTip(this.comboBox3, "Select a time interval.");
            // 
            // maskedTextBox5
            // 
            this.maskedTextBox5.Location = new System.Drawing.Point(228, 45);
            this.maskedTextBox5.Name = "maskedTextBox5";
            this.maskedTextBox5.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox5.TabIndex = 5;
            this.toolTip.SetToolTip(this.maskedTextBox5, "User Defined");
            // 
            // maskedTextBox6
            // 
            this.maskedTextBox6.Location = new System.Drawing.Point(531, 45);
            this.maskedTextBox6.Name = "maskedTextBox6";
            this.maskedTextBox6.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox6.TabIndex = 14;
            this.toolTip.SetToolTip(this.maskedTextBox6, "User Defined");
            // 
            // maskedTextBox7
            // 
            this.maskedTextBox7.Location = new System.Drawing.Point(461, 45);
            this.maskedTextBox7.Name = "maskedTextBox7";
            this.maskedTextBox7.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox7.TabIndex = 13;
            this.toolTip.SetToolTip(this.maskedTextBox7, "User Defined");
            // 
            // maskedTextBox8
            // 
            this.maskedTextBox8.Location = new System.Drawing.Point(391, 73);
            this.maskedTextBox8.Name = "maskedTextBox8";
            this.maskedTextBox8.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox8.TabIndex = 12;
            this.toolTip.SetToolTip(this.maskedTextBox8, "Not User Defined");
            // 
            // maskedTextBox9
            // 
            this.maskedTextBox9.Location = new System.Drawing.Point(391, 45);
            this.maskedTextBox9.Name = "maskedTextBox9";
            this.maskedTextBox9.Size = new System.Drawing.Size(69, 20);
            this.maskedTextBox9.TabIndex = 11;
            this.toolTip.SetToolTip(this.maskedTextBox9, "Not User Defined");
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "OFF",
            "10 Seconds",
            "20 Seconds",
            "30 Seconds",
            "60 Seconds"});
            this.comboBox4.Location = new System.Drawing.Point(122, 45);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox4.Size = new System.Drawing.Size(100, 21);
            this.comboBox4.TabIndex = 4;
            this.toolTip.SetToolTip(this.comboBox4, "Select a time interval.");
            // 
            // maskedTextBox10
            // 
            this.maskedTextBox10.Location = new System.Drawing.Point(228, 45);
            this.maskedTextBox10.Name = "maskedTextBox10";
            this.maskedTextBox10.Size = new System.Drawing.Size(100, 20);
            this.maskedTextBox10.TabIndex = 5;
            this.toolTip.SetToolTip(this.maskedTextBox10, "User Defined");
            // 
            // backgroundWorker_General
            // 
            this.backgroundWorker_General.WorkerReportsProgress = true;
            this.backgroundWorker_General.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_General_DoWork);
            this.backgroundWorker_General.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_General_RunWorkerCompleted);
            this.backgroundWorker_General.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_General_ProgressChanged);
            // 
            // backgroundWorker_EtO
            // 
            this.backgroundWorker_EtO.WorkerReportsProgress = true;
            this.backgroundWorker_EtO.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_EtO_DoWork);
            this.backgroundWorker_EtO.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_EtO_RunWorkerCompleted);
            this.backgroundWorker_EtO.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_EtO_ProgressChanged);
            // 
            // backgroundWorker_H2O
            // 
            this.backgroundWorker_H2O.WorkerReportsProgress = true;
            this.backgroundWorker_H2O.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_H2O_DoWork);
            this.backgroundWorker_H2O.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_H2O_RunWorkerCompleted);
            this.backgroundWorker_H2O.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_H2O_ProgressChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.flowLayoutPanel2.Controls.Add(this.groupBox1);
            this.flowLayoutPanel2.Controls.Add(this.groupBox2);
            this.flowLayoutPanel2.Controls.Add(this.groupBox3);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(630, 331);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.label29);
        }

        /// <summary>
        /// Closes the designer setup: the form's own settings, the tab workers and the timed
        /// reading, then the layout suspended in InitializeComponent.
        /// </summary>
        private void InitializeComponentWorkers()
        {
            // 
            // the tab workers and backgroundWorker_NormGasInterval report progress
            // 
            foreach (BackgroundWorker worker in new BackgroundWorker[] {
                this.backgroundWorker_General_3000, this.backgroundWorker_General_Millenium, this.backgroundWorker_General_Signature,
                this.backgroundWorker_Specific_3000, this.backgroundWorker_Specific_Millenium, this.backgroundWorker_Specific_Signature,
                this.backgroundWorker_NormGasInterval })
            {
                worker.WorkerReportsProgress = true;
            }
            // 
            // backgroundWorker_General_3000, _Millenium, _Signature: one DoWork reads the General frame
            // 
            this.backgroundWorker_General_3000.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_General_DoWork);
            this.backgroundWorker_General_3000.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_General_3000_ProgressChanged);
            this.backgroundWorker_General_3000.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_3000_RunWorkerCompleted);
            this.backgroundWorker_General_Millenium.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_General_DoWork);
            this.backgroundWorker_General_Millenium.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_General_Millenium_ProgressChanged);
            this.backgroundWorker_General_Millenium.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Millenium_RunWorkerCompleted);
            this.backgroundWorker_General_Signature.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_General_DoWork);
            this.backgroundWorker_General_Signature.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_General_Signature_ProgressChanged);
            this.backgroundWorker_General_Signature.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Signature_RunWorkerCompleted);
            // 
            // backgroundWorker_Specific_3000, _Millenium, _Signature: the EtO frame's read, channel 0
            // 
            this.backgroundWorker_Specific_3000.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_EtO_DoWork);
            this.backgroundWorker_Specific_3000.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Specific_3000_ProgressChanged);
            this.backgroundWorker_Specific_3000.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_3000_RunWorkerCompleted);
            this.backgroundWorker_Specific_Millenium.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_EtO_DoWork);
            this.backgroundWorker_Specific_Millenium.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Specific_Millenium_ProgressChanged);
            this.backgroundWorker_Specific_Millenium.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Millenium_RunWorkerCompleted);
            this.backgroundWorker_Specific_Signature.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_EtO_DoWork);
            this.backgroundWorker_Specific_Signature.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Specific_Signature_ProgressChanged);
            this.backgroundWorker_Specific_Signature.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Signature_RunWorkerCompleted);
            // 
            // gasUpdateInterval_timer, backgroundWorker_NormGasInterval
            // 
            this.gasUpdateInterval_timer.Tick += new System.EventHandler(this.gasUpdateInterval_timer_Tick);
            this.backgroundWorker_NormGasInterval.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_NormGasInterval_DoWork);
            this.backgroundWorker_NormGasInterval.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_General_ProgressChanged);
            this.backgroundWorker_NormGasInterval.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_NormGasInterval_RunWorkerCompleted);
            // 
            // logFilesToolStripMenuItem
            // 
            this.logFilesToolStripMenuItem.Click += new System.EventHandler(this.logFilesToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 558);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.Text = "H2O Win";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.groupBox_General.ResumeLayout(false);
            this.groupBox_General.PerformLayout();
            this.groupBox_EtO.ResumeLayout(false);
            this.groupBox_EtO.PerformLayout();
            this.contextMenuStrip_EtO.ResumeLayout(false);
            this.contextMenuStrip_EtO.PerformLayout();
            this.groupBox_H2O.ResumeLayout(false);
            this.groupBox_H2O.PerformLayout();
            this.contextMenuStrip_H2O.ResumeLayout(false);
            this.contextMenuStrip_H2O.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.dirGasReading_groupBox.ResumeLayout(false);
            this.dirGasReading_groupBox.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this._3000GasReading_groupBox.ResumeLayout(false);
            this._3000GasReading_groupBox.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.milleniumGasReading_groupBox.ResumeLayout(false);
            this.milleniumGasReading_groupBox.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.SignatureGasReading_groupBox.ResumeLayout(false);
            this.SignatureGasReading_groupBox.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
