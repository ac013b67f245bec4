using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace H2OWin
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up the rest of the H2O frame, the tab control, and the DIR, 3000 and Millenium tabs.
        /// </summary>
        private void InitializeComponentTabs()
        {
            this.textBox_H2O_SpanPotValue.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 161);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Span Pot Value:";
            // 
            // textBox_H2O_CoolZeroFactor
            // 
            this.textBox_H2O_CoolZeroFactor.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_CoolZeroFactor.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_CoolZeroFactor.Location = new System.Drawing.Point(120, 129);
            this.textBox_H2O_CoolZeroFactor.Name = "textBox_H2O_CoolZeroFactor";
            this.textBox_H2O_CoolZeroFactor.ReadOnly = true;
            this.textBox_H2O_CoolZeroFactor.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_CoolZeroFactor.TabIndex = 11;
            this.textBox_H2O_CoolZeroFactor.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 133);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Cool Zero Factor:";
            // 
            // textBox_H2O_HotZeroFactor
            // 
            this.textBox_H2O_HotZeroFactor.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_HotZeroFactor.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_HotZeroFactor.Location = new System.Drawing.Point(120, 101);
            this.textBox_H2O_HotZeroFactor.Name = "textBox_H2O_HotZeroFactor";
            this.textBox_H2O_HotZeroFactor.ReadOnly = true;
            this.textBox_H2O_HotZeroFactor.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_HotZeroFactor.TabIndex = 9;
            this.textBox_H2O_HotZeroFactor.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 105);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Hot Zero Factor:";
            // 
            // textBox_H2O_BalancePotValue
            // 
            this.textBox_H2O_BalancePotValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_BalancePotValue.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_BalancePotValue.Location = new System.Drawing.Point(120, 73);
            this.textBox_H2O_BalancePotValue.Name = "textBox_H2O_BalancePotValue";
            this.textBox_H2O_BalancePotValue.ReadOnly = true;
            this.textBox_H2O_BalancePotValue.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_BalancePotValue.TabIndex = 7;
            this.textBox_H2O_BalancePotValue.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 77);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Balance Pot Value:";
            // 
            // textBox_H2O_RawAnalytical
            // 
            this.textBox_H2O_RawAnalytical.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_RawAnalytical.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_RawAnalytical.Location = new System.Drawing.Point(120, 45);
            this.textBox_H2O_RawAnalytical.Name = "textBox_H2O_RawAnalytical";
            this.textBox_H2O_RawAnalytical.ReadOnly = true;
            this.textBox_H2O_RawAnalytical.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_RawAnalytical.TabIndex = 5;
            this.textBox_H2O_RawAnalytical.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Raw Analytical:";
            // 
            // textBox_H2O_RawReference
            // 
            this.textBox_H2O_RawReference.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_H2O_RawReference.ContextMenuStrip = this.contextMenuStrip_H2O;
            this.textBox_H2O_RawReference.Location = new System.Drawing.Point(120, 17);
            this.textBox_H2O_RawReference.Name = "textBox_H2O_RawReference";
            this.textBox_H2O_RawReference.ReadOnly = true;
            this.textBox_H2O_RawReference.Size = new System.Drawing.Size(63, 20);
            this.textBox_H2O_RawReference.TabIndex = 3;
            this.textBox_H2O_RawReference.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Raw Reference:";
            // 
            // serialPort
            // 
            this.serialPort.ReadTimeout = 3000;
            this.serialPort.WriteTimeout = 3000;
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(60, 276);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "Refresh";
            this.toolTip.SetToolTip(this.button1, "Refresh form");
            this.button1.UseVisualStyleBackColor = true;

            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(114, 17);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(63, 21);
            this.comboBox1.Sorted = true;
            this.comboBox1.TabIndex = 1;
            this.toolTip.SetToolTip(this.comboBox1, "Select a COM Port");

            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(60, 276);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 18;
            this.button2.Text = "Refresh";
            this.toolTip.SetToolTip(this.button2, "Refresh form");
            this.button2.UseVisualStyleBackColor = true;

            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(60, 276);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "Refresh";
            this.toolTip.SetToolTip(this.button3, "Refresh form");
            this.button3.UseVisualStyleBackColor = true;

            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(60, 276);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 12;
            this.button4.Text = "Refresh";
            this.toolTip.SetToolTip(this.button4, "Refresh form");
            this.button4.UseVisualStyleBackColor = true;

            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(114, 17);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(63, 21);
            this.comboBox2.Sorted = true;
            this.comboBox2.TabIndex = 1;
            this.toolTip.SetToolTip(this.comboBox2, "Select a COM Port");

            // 
            // button_RefreshGeneral_3000
            // 
            this.button_RefreshGeneral_3000.Location = new System.Drawing.Point(60, 276);
            this.button_RefreshGeneral_3000.Name = "button_RefreshGeneral_3000";
            this.button_RefreshGeneral_3000.Size = new System.Drawing.Size(75, 23);
            this.button_RefreshGeneral_3000.TabIndex = 25;
            this.button_RefreshGeneral_3000.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_RefreshGeneral_3000, "Refresh 3000 General Frame");
            this.button_RefreshGeneral_3000.UseVisualStyleBackColor = true;
            this.button_RefreshGeneral_3000.Click += new System.EventHandler(this.button_RefreshGeneral_3000_Click);
            // 
            // comboBox_ComPort_3000
            // 
            this.comboBox_ComPort_3000.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort_3000.FormattingEnabled = true;
            this.comboBox_ComPort_3000.Location = new System.Drawing.Point(124, 17);
            this.comboBox_ComPort_3000.Name = "comboBox_ComPort_3000";
            this.comboBox_ComPort_3000.Size = new System.Drawing.Size(63, 21);
            this.comboBox_ComPort_3000.Sorted = true;
            this.comboBox_ComPort_3000.TabIndex = 14;
            this.toolTip.SetToolTip(this.comboBox_ComPort_3000, "Select a COM Port");
            this.comboBox_ComPort_3000.SelectedIndexChanged += new System.EventHandler(this.comboBox_ComPort_3000_SelectedIndexChanged);

            // 
            // button_RefreshGeneral_Millenium
            // 
            this.button_RefreshGeneral_Millenium.Location = new System.Drawing.Point(60, 276);
            this.button_RefreshGeneral_Millenium.Name = "button_RefreshGeneral_Millenium";
            this.button_RefreshGeneral_Millenium.Size = new System.Drawing.Size(75, 23);
            this.button_RefreshGeneral_Millenium.TabIndex = 25;
            this.button_RefreshGeneral_Millenium.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_RefreshGeneral_Millenium, "Refresh Millenium General Frame");
            this.button_RefreshGeneral_Millenium.UseVisualStyleBackColor = true;
            this.button_RefreshGeneral_Millenium.Click += new System.EventHandler(this.button_RefreshGeneral_Millenium_Click);
            // 
            // comboBox_ComPort_Millenium
            // 
            this.comboBox_ComPort_Millenium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort_Millenium.FormattingEnabled = true;
            this.comboBox_ComPort_Millenium.Location = new System.Drawing.Point(124, 17);
            this.comboBox_ComPort_Millenium.Name = "comboBox_ComPort_Millenium";
            this.comboBox_ComPort_Millenium.Size = new System.Drawing.Size(63, 21);
            this.comboBox_ComPort_Millenium.Sorted = true;
            this.comboBox_ComPort_Millenium.TabIndex = 14;
            this.toolTip.SetToolTip(this.comboBox_ComPort_Millenium, "Select a COM Port");
            this.comboBox_ComPort_Millenium.SelectedIndexChanged += new System.EventHandler(this.comboBox_ComPort_Millenium_SelectedIndexChanged);

            // 
            // button_RefreshGeneral_Signature
            // 
            this.button_RefreshGeneral_Signature.Location = new System.Drawing.Point(60, 276);
            this.button_RefreshGeneral_Signature.Name = "button_RefreshGeneral_Signature";
            this.button_RefreshGeneral_Signature.Size = new System.Drawing.Size(75, 23);
            this.button_RefreshGeneral_Signature.TabIndex = 25;
            this.button_RefreshGeneral_Signature.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_RefreshGeneral_Signature, "Refresh Signature General Frame");
            this.button_RefreshGeneral_Signature.UseVisualStyleBackColor = true;
            this.button_RefreshGeneral_Signature.Click += new System.EventHandler(this.button_RefreshGeneral_Signature_Click);
            // 
            // comboBox_ComPort_Signature
            // 
            this.comboBox_ComPort_Signature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ComPort_Signature.FormattingEnabled = true;
            this.comboBox_ComPort_Signature.Location = new System.Drawing.Point(124, 17);
            this.comboBox_ComPort_Signature.Name = "comboBox_ComPort_Signature";
            this.comboBox_ComPort_Signature.Size = new System.Drawing.Size(63, 21);
            this.comboBox_ComPort_Signature.Sorted = true;
            this.comboBox_ComPort_Signature.TabIndex = 14;
            this.toolTip.SetToolTip(this.comboBox_ComPort_Signature, "Select a COM Port");
            this.comboBox_ComPort_Signature.SelectedIndexChanged += new System.EventHandler(this.comboBox_ComPort_Signature_SelectedIndexChanged);

            // 
            // button_RefreshSpecific_3000
            // 
            this.button_RefreshSpecific_3000.Location = new System.Drawing.Point(60, 276);
            this.button_RefreshSpecific_3000.Name = "button_RefreshSpecific_3000";
            this.button_RefreshSpecific_3000.Size = new System.Drawing.Size(75, 23);
            this.button_RefreshSpecific_3000.TabIndex = 18;
            this.button_RefreshSpecific_3000.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_RefreshSpecific_3000, "Refresh 3000 Specific Frame");
            this.button_RefreshSpecific_3000.UseVisualStyleBackColor = true;
            this.button_RefreshSpecific_3000.Click += new System.EventHandler(this.button_RefreshSpecific_3000_Click);

            // 
            // button_RefreshSpecific_Millenium 
            // 
            this.button_RefreshSpecific_Millenium.Location = new System.Drawing.Point(60, 276);
            this.button_RefreshSpecific_Millenium.Name = "button_RefreshSpecific_Millenium";
            this.button_RefreshSpecific_Millenium.Size = new System.Drawing.Size(75, 23);
            this.button_RefreshSpecific_Millenium.TabIndex = 18;
            this.button_RefreshSpecific_Millenium.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_RefreshSpecific_Millenium, "Refresh Millenium Specific Frame");
            this.button_RefreshSpecific_Millenium.UseVisualStyleBackColor = true;
            this.button_RefreshSpecific_Millenium.Click += new System.EventHandler(this.button_RefreshSpecific_Millenium_Click);

            // 
            // button_RefreshSpecific_Signature 
            // 
            this.button_RefreshSpecific_Signature.Location = new System.Drawing.Point(60, 276);
            this.button_RefreshSpecific_Signature.Name = "button_RefreshSpecific_Signature";
            this.button_RefreshSpecific_Signature.Size = new System.Drawing.Size(75, 23);
            this.button_RefreshSpecific_Signature.TabIndex = 18;
            this.button_RefreshSpecific_Signature.Text = "Refresh";
            this.toolTip.SetToolTip(this.button_RefreshSpecific_Signature, "Refresh Signature Specific Frame");
            this.button_RefreshSpecific_Signature.UseVisualStyleBackColor = true;
            this.button_RefreshSpecific_Signature.Click += new System.EventHandler(this.button_RefreshSpecific_Signature_Click);

            // 
            // 
            // TABS
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(12, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(20, 4);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(648, 496);
            this.tabControl1.TabIndex = 3;
            this.toolTip.SetToolTip(this.tabControl1, "Refresh DIR General Frame");
            //
            // TAB 1: DIR Sensor
            this.tabPage1.Controls.Add(this.dirGasReading_groupBox);
            this.tabPage1.Controls.Add(this.groupBox_General);
            this.tabPage1.Controls.Add(this.groupBox_EtO);
            this.tabPage1.Controls.Add(this.groupBox_H2O);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(640, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "DIR Sensor";
            this.tabPage1.UseVisualStyleBackColor = true;

            //
            // DIR gas reading
            this.dirGasReading_groupBox.Controls.Add(this.label60);
            this.dirGasReading_groupBox.Controls.Add(this.label59);
            this.dirGasReading_groupBox.Controls.Add(this.label58);
            this.dirGasReading_groupBox.Controls.Add(this.label57);
            this.dirGasReading_groupBox.Controls.Add(this.dirUserGasType_maskedTextBox);
            this.dirGasReading_groupBox.Controls.Add(this.dirUserUnits_maskedTextBox);
            this.dirGasReading_groupBox.Controls.Add(this.dirUserNormalGas_maskedTextBox);
            this.dirGasReading_groupBox.Controls.Add(this.dirUserReading_maskedTextBox);
            this.dirGasReading_groupBox.Controls.Add(this.dirUpdateTimeInterval_comboBox);
            this.dirGasReading_groupBox.Controls.Add(this.label56);
            this.dirGasReading_groupBox.Controls.Add(this.label55);
            this.dirGasReading_groupBox.Controls.Add(this.groupBox6);
            this.dirGasReading_groupBox.Location = new System.Drawing.Point(10, 330);
            this.dirGasReading_groupBox.Name = "dirGasReading_groupBox";
            this.dirGasReading_groupBox.Size = new System.Drawing.Size(615, 133);
            this.dirGasReading_groupBox.TabIndex = 14;
            this.dirGasReading_groupBox.TabStop = false;
            this.dirGasReading_groupBox.Text = "User Defined - Timed  Sensor Reading";
            //
            // Label
            //
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label60.Location = new System.Drawing.Point(535, 30);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(61, 13);
            this.label60.TabIndex = 18;
            this.label60.Text = "Gas Type";
            //
            // Label
            //
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label59.Location = new System.Drawing.Point(477, 30);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(36, 13);
            this.label59.TabIndex = 17;
            this.label59.Text = "Units";
            //
            // Label
            //
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label58.Location = new System.Drawing.Point(391, 95);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(69, 26);
            this.label58.TabIndex = 16;
            this.label58.Text = "Normalized\nGas Level";
            //
            // Label
            //
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label57.Location = new System.Drawing.Point(398, 30);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 13);
            this.label57.TabIndex = 15;
            this.label57.Text = "Reading";
            // 
            // 
            // dirUserGasType_maskedTextBox
            //
            this.dirUserGasType_maskedTextBox.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.dirUserGasType_maskedTextBox.Location = new System.Drawing.Point(531, 45);
            this.dirUserGasType_maskedTextBox.Name = "dirUserGasType_maskedTextBox";
            this.dirUserGasType_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.dirUserGasType_maskedTextBox.TabIndex = 14;
            this.dirUserGasType_maskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)dirUserGasType_maskedTextBox, "User Defined");
            //
            // 
            // dirUserUnits_maskedTextBox
            //
            this.dirUserUnits_maskedTextBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dirUserUnits_maskedTextBox.Location = new System.Drawing.Point(461, 45);
            this.dirUserUnits_maskedTextBox.Name = "dirUserUnits_maskedTextBox";
            this.dirUserUnits_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.dirUserUnits_maskedTextBox.TabIndex = 13;
            this.dirUserUnits_maskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)dirUserUnits_maskedTextBox, "User Defined");
            this.dirUserUnits_maskedTextBox.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.dirUserUnits_maskedTextBox_MaskInputRejected);
            //
            // 
            // dirUserNormalGas_maskedTextBox
            //
            this.dirUserNormalGas_maskedTextBox.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.dirUserNormalGas_maskedTextBox.Location = new System.Drawing.Point(391, 73);
            this.dirUserNormalGas_maskedTextBox.Name = "dirUserNormalGas_maskedTextBox";
            this.dirUserNormalGas_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.dirUserNormalGas_maskedTextBox.TabIndex = 12;
            this.dirUserNormalGas_maskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)dirUserNormalGas_maskedTextBox, "Not User Defined");
            //
            // 
            // dirUserReading_maskedTextBox
            //
            this.dirUserReading_maskedTextBox.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.dirUserReading_maskedTextBox.Location = new System.Drawing.Point(391, 45);
            this.dirUserReading_maskedTextBox.Name = "dirUserReading_maskedTextBox";
            this.dirUserReading_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.dirUserReading_maskedTextBox.TabIndex = 11;
            this.dirUserReading_maskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)dirUserReading_maskedTextBox, "Not User Defined");
            // 
            // 
            // dirUpdateTimeInterval_comboBox
            //
            this.dirUpdateTimeInterval_comboBox.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.dirUpdateTimeInterval_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dirUpdateTimeInterval_comboBox.FormattingEnabled = true;
            this.dirUpdateTimeInterval_comboBox.Items.AddRange(new object[] {
        "OFF",
        "10 Seconds",
        "20 Seconds",
        "30 Seconds",
        "60 Seconds"});
            this.dirUpdateTimeInterval_comboBox.Location = new System.Drawing.Point(18, 61);
            this.dirUpdateTimeInterval_comboBox.Name = "dirUpdateTimeInterval_comboBox";
            this.dirUpdateTimeInterval_comboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dirUpdateTimeInterval_comboBox.Size = new System.Drawing.Size(100, 21);
            this.dirUpdateTimeInterval_comboBox.TabIndex = 4;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)dirUpdateTimeInterval_comboBox, "Select a time interval.");
            this.dirUpdateTimeInterval_comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_dirUpdateTimeInterval_SelectedIndexChanged);
            //
            // 
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label56.Location = new System.Drawing.Point(203, 36);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(44, 13);
            this.label56.TabIndex = 10;
            this.label56.Text = "Range";
            // 
            // Label
            //
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label55.Location = new System.Drawing.Point(28, 33);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(81, 26);
            this.label55.TabIndex = 9;
            this.label55.Text = "Update\nTime Interval";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label55.Click += new System.EventHandler(this.label55_Click);
            //
            // 
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.label91);
            this.groupBox6.Controls.Add(this.dirUserRange_maskedTextBox);
            this.groupBox6.Location = new System.Drawing.Point(175, 46);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(95, 35);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            //
            // 
            // label91
            //
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label91.Location = new System.Drawing.Point(2, 14);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(26, 13);
            this.label91.TabIndex = 19;
            this.label91.Text = "0 - ";
            //
            // 
            // dirUserRange_maskedTextBox
            //
            this.dirUserRange_maskedTextBox.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.dirUserRange_maskedTextBox.BackColor = System.Drawing.SystemColors.HighlightText;
            this.dirUserRange_maskedTextBox.Location = new System.Drawing.Point(28, 10);
            this.dirUserRange_maskedTextBox.Mask = "00000";
            this.dirUserRange_maskedTextBox.Name = "dirUserRange_maskedTextBox";
            this.dirUserRange_maskedTextBox.PromptChar = ' ';
            this.dirUserRange_maskedTextBox.Size = new System.Drawing.Size(62, 20);
            this.dirUserRange_maskedTextBox.TabIndex = 5;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)dirUserRange_maskedTextBox, "Full Scale Reading");
            //
            // TAB 2: 3000 Sensor
            this.tabPage2.Controls.Add(this._3000GasReading_groupBox);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPage2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(640, 468);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "3000 Sensor";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // 3000 gas reading
            this._3000GasReading_groupBox.Controls.Add(this.label67);
            this._3000GasReading_groupBox.Controls.Add(this.label68);
            this._3000GasReading_groupBox.Controls.Add(this.label69);
            this._3000GasReading_groupBox.Controls.Add(this.label70);
            this._3000GasReading_groupBox.Controls.Add(this._3000UserGasType_maskedTextBox);
            this._3000GasReading_groupBox.Controls.Add(this._3000UserUnits_maskedTextBox);
            this._3000GasReading_groupBox.Controls.Add(this._3000UserNormalGas_maskedTextBox);
            this._3000GasReading_groupBox.Controls.Add(this._3000UserReading_maskedTextBox);
            this._3000GasReading_groupBox.Controls.Add(this._3000UpdateTimeInterval_comboBox);
            this._3000GasReading_groupBox.Controls.Add(this._3000UserRange_maskedTextBox);
            this._3000GasReading_groupBox.Controls.Add(this.label71);
            this._3000GasReading_groupBox.Controls.Add(this.label72);
            this._3000GasReading_groupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this._3000GasReading_groupBox.Location = new System.Drawing.Point(10, 330);
            this._3000GasReading_groupBox.Name = "_3000GasReading_groupBox";
            this._3000GasReading_groupBox.Size = new System.Drawing.Size(615, 133);
            this._3000GasReading_groupBox.TabIndex = 15;
            this._3000GasReading_groupBox.TabStop = false;
            this._3000GasReading_groupBox.Text = "Sensor Gas Reading";
            //
            // Label
            //
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label67.Location = new System.Drawing.Point(535, 30);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(61, 13);
            this.label67.TabIndex = 18;
            this.label67.Text = "Gas Type";
            //
            // Label
            //
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label68.Location = new System.Drawing.Point(477, 30);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(36, 13);
            this.label68.TabIndex = 17;
            this.label68.Text = "Units";
            //
            // Label
            //
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label69.Location = new System.Drawing.Point(391, 95);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(69, 26);
            this.label69.TabIndex = 16;
            this.label69.Text = "Normalized\nGas Level";
            //
            // Label
            //
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                        System.Drawing.GraphicsUnit.Point, ((byte)(0))
            );
            this.label70.Location = new System.Drawing.Point(398, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(54, 13);
            this.label70.TabIndex = 15;
            this.label70.Text = "Reading";
            // 
            // 
            // _3000UserGasType_maskedTextBox
            //
            this._3000UserGasType_maskedTextBox.Location = new System.Drawing.Point(531, 45);
            this._3000UserGasType_maskedTextBox.Name = "_3000UserGasType_maskedTextBox";
            this._3000UserGasType_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this._3000UserGasType_maskedTextBox.TabIndex = 14;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)_3000UserGasType_maskedTextBox, "User Defined");
            //
            // 
            // _3000UserUnits_maskedTextBox
            //
            this._3000UserUnits_maskedTextBox.Location = new System.Drawing.Point(461, 45);
            this._3000UserUnits_maskedTextBox.Name = "_3000UserUnits_maskedTextBox";
            this._3000UserUnits_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this._3000UserUnits_maskedTextBox.TabIndex = 13;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)_3000UserUnits_maskedTextBox, "User Defined");
            //
            // 
            // _3000UserNormalGas_maskedTextBox
            //
            this._3000UserNormalGas_maskedTextBox.Location = new System.Drawing.Point(391, 73);
            this._3000UserNormalGas_maskedTextBox.Name = "_3000UserNormalGas_maskedTextBox";
            this._3000UserNormalGas_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this._3000UserNormalGas_maskedTextBox.TabIndex = 12;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)_3000UserNormalGas_maskedTextBox, "Not User Defined");
            //
            // 
            // _3000UserReading_maskedTextBox
            //
            this._3000UserReading_maskedTextBox.Location = new System.Drawing.Point(391, 45);
            this._3000UserReading_maskedTextBox.Name = "_3000UserReading_maskedTextBox";
            this._3000UserReading_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this._3000UserReading_maskedTextBox.TabIndex = 11;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)_3000UserReading_maskedTextBox, "Not User Defined");
            // 
            // _3000UpdateTimeInterval_comboBox
            //
            this._3000UpdateTimeInterval_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._3000UpdateTimeInterval_comboBox.FormattingEnabled = true;
            this._3000UpdateTimeInterval_comboBox.Items.AddRange(new object[] {
        "OFF",
        "10 Seconds",
        "20 Seconds",
        "30 Seconds",
        "60 Seconds"});
            this._3000UpdateTimeInterval_comboBox.Location = new System.Drawing.Point(122, 45);
            this._3000UpdateTimeInterval_comboBox.Name = "_3000UpdateTimeInterval_comboBox";
            this._3000UpdateTimeInterval_comboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._3000UpdateTimeInterval_comboBox.Size = new System.Drawing.Size(100, 21);
            this._3000UpdateTimeInterval_comboBox.TabIndex = 4;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)_3000UpdateTimeInterval_comboBox, "Select a time interval.");
            this._3000UpdateTimeInterval_comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_3000UpdateTimeInterval_SelectedIndexChanged);
            // 
            // 
            // _3000UserRange_maskedTextBox
            //
            this._3000UserRange_maskedTextBox.Location = new System.Drawing.Point(228, 45);
            this._3000UserRange_maskedTextBox.Name = "_3000UserRange_maskedTextBox";
            this._3000UserRange_maskedTextBox.Size = new System.Drawing.Size(100, 20);
            this._3000UserRange_maskedTextBox.TabIndex = 5;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)_3000UserRange_maskedTextBox, "User Defined");
            //
            // Label
            //
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label71.Location = new System.Drawing.Point(249, 30);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(44, 13);
            this.label71.TabIndex = 10;
            this.label71.Text = "Range";
            // 
            // Label
            //
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label72.Location = new System.Drawing.Point(131, 17);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(81, 26);
            this.label72.TabIndex = 9;
            this.label72.Text = "Update\nTime Interval";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 
            //
            // 3000 general
            this.groupBox5.Controls.Add(this.button_SerialNumber_3000);
            this.groupBox5.Controls.Add(this.button_FirmwareVersion_3000);
            this.groupBox5.Controls.Add(this.button_UnitTemperature_3000);
            this.groupBox5.Controls.Add(this.button_ErrorCode_3000);
            this.groupBox5.Controls.Add(this.button_UnitStatus_3000);
            this.groupBox5.Controls.Add(this.button_ComPort_3000);
            this.groupBox5.Controls.Add(this.textBox_ErrorCode_3000);
            this.groupBox5.Controls.Add(this.textBox_SerialNumber_3000);
            this.groupBox5.Controls.Add(this.button_RefreshGeneral_3000);
            this.groupBox5.Controls.Add(this.textBox_FirmwareVersion_3000);
            this.groupBox5.Controls.Add(this.textBox_UnitTemperature_3000);
            this.groupBox5.Controls.Add(this.textBox_UnitStatus_3000);
            this.groupBox5.Controls.Add(this.comboBox_ComPort_3000);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Location = new System.Drawing.Point(10, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(195, 315);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "General";
            // 
            // button_SerialNumber_3000
            // 
            this.button_SerialNumber_3000.Location = new System.Drawing.Point(10, 158);
            this.button_SerialNumber_3000.Name = "button_SerialNumber_3000";
            this.button_SerialNumber_3000.Size = new System.Drawing.Size(100, 20);
            this.button_SerialNumber_3000.TabIndex = 31;
            this.button_SerialNumber_3000.Text = "Serial Number";
            this.button_SerialNumber_3000.UseVisualStyleBackColor = true;
            // 
            // button_FirmwareVersion_3000
            // 
            this.button_FirmwareVersion_3000.Location = new System.Drawing.Point(10, 130);
            this.button_FirmwareVersion_3000.Name = "button_FirmwareVersion_3000";
            this.button_FirmwareVersion_3000.Size = new System.Drawing.Size(100, 20);
            this.button_FirmwareVersion_3000.TabIndex = 30;
            this.button_FirmwareVersion_3000.Text = "Firmware Version";
            this.button_FirmwareVersion_3000.UseVisualStyleBackColor = true;
            // 
            // button_UnitTemperature_3000
            // 
            this.button_UnitTemperature_3000.Location = new System.Drawing.Point(10, 102);
            this.button_UnitTemperature_3000.Name = "button_UnitTemperature_3000";
            this.button_UnitTemperature_3000.Size = new System.Drawing.Size(100, 20);
            this.button_UnitTemperature_3000.TabIndex = 29;
            this.button_UnitTemperature_3000.Text = "Unit Temperature";
            this.button_UnitTemperature_3000.UseVisualStyleBackColor = true;
            // 
            // button_ErrorCode_3000
            // 
            this.button_ErrorCode_3000.Location = new System.Drawing.Point(10, 74);
            this.button_ErrorCode_3000.Name = "button_ErrorCode_3000";
            this.button_ErrorCode_3000.Size = new System.Drawing.Size(100, 20);
            this.button_ErrorCode_3000.TabIndex = 28;
            this.button_ErrorCode_3000.Text = "Error Code";
            this.button_ErrorCode_3000.UseVisualStyleBackColor = true;
            this.button_ErrorCode_3000.Click += new System.EventHandler(this.button_ErrorCode_3000_Click);
            // 
            // button_UnitStatus_3000
            // 
            this.button_UnitStatus_3000.Location = new System.Drawing.Point(10, 46);
            this.button_UnitStatus_3000.Name = "button_UnitStatus_3000";
            this.button_UnitStatus_3000.Size = new System.Drawing.Size(100, 20);
            this.button_UnitStatus_3000.TabIndex = 27;
            this.button_UnitStatus_3000.Text = "Unit Status";
            this.button_UnitStatus_3000.UseVisualStyleBackColor = true;
            // 
            // button_ComPort_3000
            // 
            this.button_ComPort_3000.Location = new System.Drawing.Point(10, 17);
            this.button_ComPort_3000.Name = "button_ComPort_3000";
            this.button_ComPort_3000.Size = new System.Drawing.Size(100, 20);
            this.button_ComPort_3000.TabIndex = 26;
            this.button_ComPort_3000.Text = "Com Port";
            this.button_ComPort_3000.UseVisualStyleBackColor = true;
            this.button_ComPort_3000.Click += new System.EventHandler(this.button_ComPort_3000_Click);
            // 
            // textBox_ErrorCode_3000
            // 
            this.textBox_ErrorCode_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ErrorCode_3000.Location = new System.Drawing.Point(124, 74);
            this.textBox_ErrorCode_3000.Name = "textBox_ErrorCode_3000";
            this.textBox_ErrorCode_3000.ReadOnly = true;
            this.textBox_ErrorCode_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_ErrorCode_3000.TabIndex = 18;
            this.textBox_ErrorCode_3000.TabStop = false;
            // 
            // textBox_SerialNumber_3000
            // 
            this.textBox_SerialNumber_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SerialNumber_3000.Location = new System.Drawing.Point(124, 158);
            this.textBox_SerialNumber_3000.Name = "textBox_SerialNumber_3000";
            this.textBox_SerialNumber_3000.ReadOnly = true;
            this.textBox_SerialNumber_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_SerialNumber_3000.TabIndex = 24;
            this.textBox_SerialNumber_3000.TabStop = false;
            // 
            // textBox_FirmwareVersion_3000
            // 
            this.textBox_FirmwareVersion_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_FirmwareVersion_3000.Location = new System.Drawing.Point(124, 130);
            this.textBox_FirmwareVersion_3000.Name = "textBox_FirmwareVersion_3000";
            this.textBox_FirmwareVersion_3000.ReadOnly = true;
            this.textBox_FirmwareVersion_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_FirmwareVersion_3000.TabIndex = 22;
            this.textBox_FirmwareVersion_3000.TabStop = false;
            // 
            // textBox_UnitTemperature_3000
            // 
            this.textBox_UnitTemperature_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitTemperature_3000.Location = new System.Drawing.Point(124, 102);
            this.textBox_UnitTemperature_3000.Name = "textBox_UnitTemperature_3000";
            this.textBox_UnitTemperature_3000.ReadOnly = true;
            this.textBox_UnitTemperature_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitTemperature_3000.TabIndex = 20;
            this.textBox_UnitTemperature_3000.TabStop = false;
            // 
            // textBox_UnitStatus_3000
            // 
            this.textBox_UnitStatus_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_UnitStatus_3000.Location = new System.Drawing.Point(124, 46);
            this.textBox_UnitStatus_3000.Name = "textBox_UnitStatus_3000";
            this.textBox_UnitStatus_3000.ReadOnly = true;
            this.textBox_UnitStatus_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_UnitStatus_3000.TabIndex = 16;
            this.textBox_UnitStatus_3000.TabStop = false;

            //
            // 3000 specific
            this.groupBox11.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.groupBox11.Controls.Add(this.button_Analytical_3000);
            this.groupBox11.Controls.Add(this.button_Reference_3000);
            this.groupBox11.Controls.Add(this.button_SpanPotValue_3000);
            this.groupBox11.Controls.Add(this.button_BalancePotValue_3000);
            this.groupBox11.Controls.Add(this.button_RawAnalytical_3000);
            this.groupBox11.Controls.Add(this.button_RefreshSpecific_3000);
            this.groupBox11.Controls.Add(this.textBox_Analytical_3000);
            this.groupBox11.Controls.Add(this.textBox_Reference_3000);
            this.groupBox11.Controls.Add(this.textBox_SpanPotValue_3000);
            this.groupBox11.Controls.Add(this.textBox_BalancePotValue_3000);
            this.groupBox11.Controls.Add(this.textBox_RawAnalytical_3000);
            this.groupBox11.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox11.Location = new System.Drawing.Point(220, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(195, 315);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "3000";
            // 
            // button_Analytical_3000
            // 
            this.button_Analytical_3000.Location = new System.Drawing.Point(10, 130);
            this.button_Analytical_3000.Name = "button_Analytical_3000";
            this.button_Analytical_3000.Size = new System.Drawing.Size(105, 20);
            this.button_Analytical_3000.TabIndex = 27;
            this.button_Analytical_3000.Text = "Analytical";
            this.button_Analytical_3000.UseVisualStyleBackColor = true;
            this.button_Analytical_3000.Click += new System.EventHandler(this.button_Analytical_3000_Click);
            // 
            // button_Reference_3000
            // 
            this.button_Reference_3000.Location = new System.Drawing.Point(10, 102);
            this.button_Reference_3000.Name = "button_Reference_3000";
            this.button_Reference_3000.Size = new System.Drawing.Size(105, 20);
            this.button_Reference_3000.TabIndex = 26;
            this.button_Reference_3000.Text = "Reference";
            this.button_Reference_3000.UseVisualStyleBackColor = true;
            this.button_Reference_3000.Click += new System.EventHandler(this.button_Reference_3000_Click);
            // 
            // button_SpanPotValue_3000
            // 
            this.button_SpanPotValue_3000.Location = new System.Drawing.Point(10, 74);
            this.button_SpanPotValue_3000.Name = "button_SpanPotValue_3000";
            this.button_SpanPotValue_3000.Size = new System.Drawing.Size(105, 20);
            this.button_SpanPotValue_3000.TabIndex = 24;
            this.button_SpanPotValue_3000.Text = "Span Pot Value";
            this.button_SpanPotValue_3000.UseVisualStyleBackColor = true;
            this.button_SpanPotValue_3000.Click += new System.EventHandler(this.button_SpanPotValue_3000_Click);
            // 
            // button_BalancePotValue_3000
            // 
            this.button_BalancePotValue_3000.Location = new System.Drawing.Point(10, 46);
            this.button_BalancePotValue_3000.Name = "button_BalancePotValue_3000";
            this.button_BalancePotValue_3000.Size = new System.Drawing.Size(105, 20);
            this.button_BalancePotValue_3000.TabIndex = 21;
            this.button_BalancePotValue_3000.Text = "Balance Pot Value";
            this.button_BalancePotValue_3000.UseVisualStyleBackColor = true;
            this.button_BalancePotValue_3000.Click += new System.EventHandler(this.button_BalancePotValue_3000_Click);
            // 
            // button_RawAnalytical_3000
            // 
            this.button_RawAnalytical_3000.Location = new System.Drawing.Point(10, 17);
            this.button_RawAnalytical_3000.Name = "button_RawAnalytical_3000";
            this.button_RawAnalytical_3000.Size = new System.Drawing.Size(105, 20);
            this.button_RawAnalytical_3000.TabIndex = 20;
            this.button_RawAnalytical_3000.Text = "Raw Analytical";
            this.button_RawAnalytical_3000.UseVisualStyleBackColor = true;
            this.button_RawAnalytical_3000.Click += new System.EventHandler(this.button_RawAnalytical_3000_Click);
            // 
            // textBox_Analytical_3000
            // 
            this.textBox_Analytical_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Analytical_3000.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_Analytical_3000.Location = new System.Drawing.Point(124, 130);
            this.textBox_Analytical_3000.Name = "textBox_Analytical_3000";
            this.textBox_Analytical_3000.ReadOnly = true;
            this.textBox_Analytical_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_Analytical_3000.TabIndex = 17;
            this.textBox_Analytical_3000.TabStop = false;
            // 
            // textBox_Reference_3000
            // 
            this.textBox_Reference_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Reference_3000.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_Reference_3000.Location = new System.Drawing.Point(124, 103);
            this.textBox_Reference_3000.Name = "textBox_Reference_3000";
            this.textBox_Reference_3000.ReadOnly = true;
            this.textBox_Reference_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_Reference_3000.TabIndex = 15;
            this.textBox_Reference_3000.TabStop = false;
            // 
            // textBox_SpanPotValue_3000
            // 
            this.textBox_SpanPotValue_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SpanPotValue_3000.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_SpanPotValue_3000.Location = new System.Drawing.Point(124, 74);
            this.textBox_SpanPotValue_3000.Name = "textBox_SpanPotValue_3000";
            this.textBox_SpanPotValue_3000.ReadOnly = true;
            this.textBox_SpanPotValue_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_SpanPotValue_3000.TabIndex = 11;
            this.textBox_SpanPotValue_3000.TabStop = false;
            // 
            // textBox_BalancePotValue_3000
            // 
            this.textBox_BalancePotValue_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_BalancePotValue_3000.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_BalancePotValue_3000.Location = new System.Drawing.Point(124, 46);
            this.textBox_BalancePotValue_3000.Name = "textBox_BalancePotValue_3000";
            this.textBox_BalancePotValue_3000.ReadOnly = true;
            this.textBox_BalancePotValue_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_BalancePotValue_3000.TabIndex = 5;
            this.textBox_BalancePotValue_3000.TabStop = false;
            // 
            // textBox_RawAnalytical_3000
            // 
            this.textBox_RawAnalytical_3000.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_RawAnalytical_3000.ContextMenuStrip = this.contextMenuStrip_EtO;
            this.textBox_RawAnalytical_3000.Location = new System.Drawing.Point(124, 17);
            this.textBox_RawAnalytical_3000.Name = "textBox_RawAnalytical_3000";
            this.textBox_RawAnalytical_3000.ReadOnly = true;
            this.textBox_RawAnalytical_3000.Size = new System.Drawing.Size(63, 20);
            this.textBox_RawAnalytical_3000.TabIndex = 3;
            this.textBox_RawAnalytical_3000.TabStop = false;
            //
            // TAB 3: MILLENIUM
            this.tabPage3.Controls.Add(this.milleniumGasReading_groupBox);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(640, 468);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Millenium Sensor";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // mil gas reading
            this.milleniumGasReading_groupBox.Controls.Add(this.label73);
            this.milleniumGasReading_groupBox.Controls.Add(this.label74);
            this.milleniumGasReading_groupBox.Controls.Add(this.label75);
            this.milleniumGasReading_groupBox.Controls.Add(this.label76);
            this.milleniumGasReading_groupBox.Controls.Add(this.milleniumUserGasType_maskedTextBox);
            this.milleniumGasReading_groupBox.Controls.Add(this.milleniumUserUnits_maskedTextBox);
            this.milleniumGasReading_groupBox.Controls.Add(this.milleniumUserNormalGas_maskedTextBox);
            this.milleniumGasReading_groupBox.Controls.Add(this.milleniumUserReading_maskedTextBox);
            this.milleniumGasReading_groupBox.Controls.Add(this.milleniumUpdateTimeInterval_comboBox);
            this.milleniumGasReading_groupBox.Controls.Add(this.milleniumUserRange_maskedTextBox);
            this.milleniumGasReading_groupBox.Controls.Add(this.label77);
            this.milleniumGasReading_groupBox.Controls.Add(this.label78);
            this.milleniumGasReading_groupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.milleniumGasReading_groupBox.Location = new System.Drawing.Point(10, 330);
            this.milleniumGasReading_groupBox.Name = "milleniumGasReading_groupBox";
            this.milleniumGasReading_groupBox.Size = new System.Drawing.Size(615, 133);
            this.milleniumGasReading_groupBox.TabIndex = 16;
            this.milleniumGasReading_groupBox.TabStop = false;
            this.milleniumGasReading_groupBox.Text = "Sensor Gas Reading";
            //
            // Label
            //
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label73.Location = new System.Drawing.Point(535, 30);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(61, 13);
            this.label73.TabIndex = 18;
            this.label73.Text = "Gas Type";
            //
            // Label
            //
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label74.Location = new System.Drawing.Point(477, 30);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(36, 13);
            this.label74.TabIndex = 17;
            this.label74.Text = "Units";
            //
            // Label
            //
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label75.Location = new System.Drawing.Point(391, 95);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(69, 26);
            this.label75.TabIndex = 16;
            this.label75.Text = "Normalized\nGas Level";
            //
            // Label
            //
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label76.Location = new System.Drawing.Point(398, 30);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(54, 13);
            this.label76.TabIndex = 15;
            this.label76.Text = "Reading";
            // 
            // 
            // milleniumUserGasType_maskedTextBox
            //
            this.milleniumUserGasType_maskedTextBox.Location = new System.Drawing.Point(531, 45);
            this.milleniumUserGasType_maskedTextBox.Name = "milleniumUserGasType_maskedTextBox";
            this.milleniumUserGasType_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.milleniumUserGasType_maskedTextBox.TabIndex = 14;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)milleniumUserGasType_maskedTextBox, "User Defined");
            //
            // 
            // milleniumUserUnits_maskedTextBox
            //
            this.milleniumUserUnits_maskedTextBox.Location = new System.Drawing.Point(461, 45);
            this.milleniumUserUnits_maskedTextBox.Name = "milleniumUserUnits_maskedTextBox";
            this.milleniumUserUnits_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.milleniumUserUnits_maskedTextBox.TabIndex = 13;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)milleniumUserUnits_maskedTextBox, "User Defined");
            //
            // 
            // milleniumUserNormalGas_maskedTextBox
            //
            this.milleniumUserNormalGas_maskedTextBox.Location = new System.Drawing.Point(391, 73);
            this.milleniumUserNormalGas_maskedTextBox.Name = "milleniumUserNormalGas_maskedTextBox";
            this.milleniumUserNormalGas_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.milleniumUserNormalGas_maskedTextBox.TabIndex = 12;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)milleniumUserNormalGas_maskedTextBox, "Not User Defined");
            //
            // 
            // milleniumUserReading_maskedTextBox
            //
            this.milleniumUserReading_maskedTextBox.Location = new System.Drawing.Point(391, 45);
            this.milleniumUserReading_maskedTextBox.Name = "milleniumUserReading_maskedTextBox";
            this.milleniumUserReading_maskedTextBox.Size = new System.Drawing.Size(69, 20);
            this.milleniumUserReading_maskedTextBox.TabIndex = 11;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)milleniumUserReading_maskedTextBox, "Not User Defined");
            // 
            // milleniumUpdateTimeInterval_comboBox
            //
            this.milleniumUpdateTimeInterval_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.milleniumUpdateTimeInterval_comboBox.FormattingEnabled = true;
            this.milleniumUpdateTimeInterval_comboBox.Items.AddRange(new object[] {
        "OFF",
        "10 Seconds",
        "20 Seconds",
        "30 Seconds",
        "60 Seconds"});
            this.milleniumUpdateTimeInterval_comboBox.Location = new System.Drawing.Point(122, 45);
            this.milleniumUpdateTimeInterval_comboBox.Name = "milleniumUpdateTimeInterval_comboBox";
            this.milleniumUpdateTimeInterval_comboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.milleniumUpdateTimeInterval_comboBox.Size = new System.Drawing.Size(100, 21);
            this.milleniumUpdateTimeInterval_comboBox.TabIndex = 4;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)milleniumUpdateTimeInterval_comboBox, "Select a time interval.");
            this.milleniumUpdateTimeInterval_comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_milleniumUpdateTimeInterval_SelectedIndexChanged);
            // 
            // 
            // milleniumUserRange_maskedTextBox
            //
            this.milleniumUserRange_maskedTextBox.Location = new System.Drawing.Point(228, 45);
            this.milleniumUserRange_maskedTextBox.Name = "milleniumUserRange_maskedTextBox";
            this.milleniumUserRange_maskedTextBox.Size = new System.Drawing.Size(100, 20);
            this.milleniumUserRange_maskedTextBox.TabIndex = 5;
            this.toolTip.SetToolTip((System.Windows.Forms.Control)milleniumUserRange_maskedTextBox, "User Defined");
            //
            // Label
            //
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
            this.label77.Location = new System.Drawing.Point(249, 30);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(44, 13);
            this.label77.TabIndex = 10;
            this.label77.Text = "Range";
            // 
            // Label
            //
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F,
                    System.Drawing.FontStyle.Bold,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(0))
            );
        }
    }
}
