/*
 * Builds a modal dialog that reads and writes a device's pressure-compensation settings through
 * the owning main form's Talk method, for whichever channel that form reports as active. Loading
 * the form or pressing Read clears the controls, disables the buttons and starts the read worker.
 * That worker sends commands 98, 105, 101 and 102, decodes the replies and posts each value back
 * under a progress code (1 to 10) that the UI-thread handler maps to one control. Pressing Write
 * copies the on/off choice and the two text fields into s_update and starts the write worker,
 * which sends commands 97, 99 and 100. When the write finishes, the read runs again so the dialog
 * shows what the device now holds.
 */
namespace H2OWin
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every handler casts the form field to Form1, so the dialog only works when its owner is a
    /// Form1 instance.
    /// </summary>
    public class uiPressureCompensation : System.Windows.Forms.Form
    {
        /// <summary>
        /// The six status check boxes in this group have AutoCheck off, so only code can change
        /// them; they are set from bits of the command 98 reply.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PressureStatus;

        private System.Windows.Forms.CheckBox checkBox_PressureCompensationEnabled;

        private System.Windows.Forms.CheckBox checkBox_PressureCompensationTableLoaded;

        private System.Windows.Forms.CheckBox checkBox_ValidPressureInput;

        private System.Windows.Forms.CheckBox checkBox_PressureSpanValueLoaded;

        private System.Windows.Forms.CheckBox checkBox_PressureZeroValueLoaded;

        private System.Windows.Forms.CheckBox checkBox_PressureCompensationOn;

        private System.Windows.Forms.GroupBox groupBox_Pressure;

        /// <summary>
        /// Drop-down list whose item 0 is "OFF" and item 1 is "ON"; the selected index is the
        /// enable value sent with command 97.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PressureOnOff;

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Its text is parsed as a float and written with command 99 when not empty; the read fills
        /// it from command 101.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_PressureZero;

        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Read-only; filled from the command 105 reply.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_PressureReading;

        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Its text is parsed as a float and written with command 100 when not empty; the read
        /// fills it from command 102.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_PressureFS;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Button button_Update;

        private System.Windows.Forms.Button button_Close;

        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Runs the read sequence off the UI thread; its ProgressChanged handler is the only place
        /// the read results reach the controls.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_Read;

        /// <summary>
        /// Runs the write sequence; on completion it triggers a new read through Repaint.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_Write;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Owner captured in the Load handler; null until then.
        /// </summary>
        private System.Windows.Forms.Form form;

        private System.Windows.Forms.Button button_Read;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Holds a copy of the combo index and text box contents, taken on the UI thread in the
        /// Write click handler, so the write worker reads these copies rather than the controls.
        /// </summary>
        private readonly UpdatePressureCompensation s_update = new UpdatePressureCompensation();
        /// <summary>
        /// If InitializeComponent throws, initialized stays false and the finally block disposes
        /// the partly built form before the exception propagates.
        /// </summary>
        public uiPressureCompensation()
        {
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Disposes the container, which owns the tool tip created with it.
        /// </summary>
        void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        /// <summary>
        /// Creates and lays out the controls and wires the Read and Write clicks, the worker events
        /// and Load. Close has no click handler; its DialogResult of Cancel closes the modal
        /// dialog.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox_PressureStatus = new System.Windows.Forms.GroupBox();
            checkBox_ValidPressureInput = new System.Windows.Forms.CheckBox();
            checkBox_PressureSpanValueLoaded = new System.Windows.Forms.CheckBox();
            checkBox_PressureZeroValueLoaded = new System.Windows.Forms.CheckBox();
            checkBox_PressureCompensationOn = new System.Windows.Forms.CheckBox();
            checkBox_PressureCompensationEnabled = new System.Windows.Forms.CheckBox();
            checkBox_PressureCompensationTableLoaded = new System.Windows.Forms.CheckBox();
            groupBox_Pressure = new System.Windows.Forms.GroupBox();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            textBox_PressureFS = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            textBox_PressureZero = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            textBox_PressureReading = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            comboBox_PressureOnOff = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            button_Update = new System.Windows.Forms.Button();
            button_Close = new System.Windows.Forms.Button();
            toolTip = new System.Windows.Forms.ToolTip(components);
            backgroundWorker_Read = new System.ComponentModel.BackgroundWorker();
            backgroundWorker_Write = new System.ComponentModel.BackgroundWorker();
            button_Read = new System.Windows.Forms.Button();
            groupBox_PressureStatus.SuspendLayout();
            groupBox_Pressure.SuspendLayout();
            SuspendLayout();
            //
            // groupBox_PressureStatus
            //
            groupBox_PressureStatus.Controls.Add(checkBox_ValidPressureInput);
            groupBox_PressureStatus.Controls.Add(checkBox_PressureSpanValueLoaded);
            groupBox_PressureStatus.Controls.Add(checkBox_PressureZeroValueLoaded);
            groupBox_PressureStatus.Controls.Add(checkBox_PressureCompensationOn);
            groupBox_PressureStatus.Controls.Add(checkBox_PressureCompensationEnabled);
            groupBox_PressureStatus.Controls.Add(checkBox_PressureCompensationTableLoaded);
            groupBox_PressureStatus.Location = new System.Drawing.Point(13, 12);
            groupBox_PressureStatus.Name = "groupBox_PressureStatus";
            groupBox_PressureStatus.Size = new System.Drawing.Size(469, 131);
            groupBox_PressureStatus.TabIndex = 1;
            groupBox_PressureStatus.TabStop = false;
            groupBox_PressureStatus.Text = "Pressure Status (Read Only)";
            //
            // checkBox_ValidPressureInput
            //
            checkBox_ValidPressureInput.AutoCheck = false;
            checkBox_ValidPressureInput.AutoSize = true;
            checkBox_ValidPressureInput.Location = new System.Drawing.Point(275, 85);
            checkBox_ValidPressureInput.Name = "checkBox_ValidPressureInput";
            checkBox_ValidPressureInput.Size = new System.Drawing.Size(120, 17);
            checkBox_ValidPressureInput.TabIndex = 5;
            checkBox_ValidPressureInput.TabStop = false;
            checkBox_ValidPressureInput.Text = "Valid Pressure Input";
            checkBox_ValidPressureInput.UseVisualStyleBackColor = true;
            //
            // checkBox_PressureSpanValueLoaded
            //
            checkBox_PressureSpanValueLoaded.AutoCheck = false;
            checkBox_PressureSpanValueLoaded.AutoSize = true;
            checkBox_PressureSpanValueLoaded.Location = new System.Drawing.Point(275, 57);
            checkBox_PressureSpanValueLoaded.Name = "checkBox_PressureSpanValueLoaded";
            checkBox_PressureSpanValueLoaded.Size = new System.Drawing.Size(164, 17);
            checkBox_PressureSpanValueLoaded.TabIndex = 4;
            checkBox_PressureSpanValueLoaded.TabStop = false;
            checkBox_PressureSpanValueLoaded.Text = "Pressure Span Value Loaded";
            checkBox_PressureSpanValueLoaded.UseVisualStyleBackColor = true;
            //
            // checkBox_PressureZeroValueLoaded
            //
            checkBox_PressureZeroValueLoaded.AutoCheck = false;
            checkBox_PressureZeroValueLoaded.AutoSize = true;
            checkBox_PressureZeroValueLoaded.Location = new System.Drawing.Point(275, 29);
            checkBox_PressureZeroValueLoaded.Name = "checkBox_PressureZeroValueLoaded";
            checkBox_PressureZeroValueLoaded.Size = new System.Drawing.Size(161, 17);
            checkBox_PressureZeroValueLoaded.TabIndex = 3;
            checkBox_PressureZeroValueLoaded.TabStop = false;
            checkBox_PressureZeroValueLoaded.Text = "Pressure Zero Value Loaded";
            checkBox_PressureZeroValueLoaded.UseVisualStyleBackColor = true;
            //
            // checkBox_PressureCompensationOn
            //
            checkBox_PressureCompensationOn.AutoCheck = false;
            checkBox_PressureCompensationOn.AutoSize = true;
            checkBox_PressureCompensationOn.Location = new System.Drawing.Point(12, 85);
            checkBox_PressureCompensationOn.Name = "checkBox_PressureCompensationOn";
            checkBox_PressureCompensationOn.Size = new System.Drawing.Size(156, 17);
            checkBox_PressureCompensationOn.TabIndex = 2;
            checkBox_PressureCompensationOn.TabStop = false;
            checkBox_PressureCompensationOn.Text = "Pressure Compensation ON";
            checkBox_PressureCompensationOn.UseVisualStyleBackColor = true;
            //
            // checkBox_PressureCompensationEnabled
            //
            checkBox_PressureCompensationEnabled.AutoCheck = false;
            checkBox_PressureCompensationEnabled.AutoSize = true;
            checkBox_PressureCompensationEnabled.Location = new System.Drawing.Point(12, 57);
            checkBox_PressureCompensationEnabled.Name = "checkBox_PressureCompensationEnabled";
            checkBox_PressureCompensationEnabled.Size = new System.Drawing.Size(179, 17);
            checkBox_PressureCompensationEnabled.TabIndex = 1;
            checkBox_PressureCompensationEnabled.TabStop = false;
            checkBox_PressureCompensationEnabled.Text = "Pressure Compensation Enabled";
            checkBox_PressureCompensationEnabled.UseVisualStyleBackColor = true;
            //
            // checkBox_PressureCompensationTableLoaded
            //
            checkBox_PressureCompensationTableLoaded.AutoCheck = false;
            checkBox_PressureCompensationTableLoaded.AutoSize = true;
            checkBox_PressureCompensationTableLoaded.Location = new System.Drawing.Point(12, 29);
            checkBox_PressureCompensationTableLoaded.Name = "checkBox_PressureCompensationTableLoaded";
            checkBox_PressureCompensationTableLoaded.Size = new System.Drawing.Size(206, 17);
            checkBox_PressureCompensationTableLoaded.TabIndex = 0;
            checkBox_PressureCompensationTableLoaded.TabStop = false;
            checkBox_PressureCompensationTableLoaded.Text = "Pressure Compensation Table Loaded";
            checkBox_PressureCompensationTableLoaded.UseVisualStyleBackColor = false;
            //
            // groupBox_Pressure
            //
            groupBox_Pressure.Controls.Add(label7);
            groupBox_Pressure.Controls.Add(label6);
            groupBox_Pressure.Controls.Add(label5);
            groupBox_Pressure.Controls.Add(textBox_PressureFS);
            groupBox_Pressure.Controls.Add(label4);
            groupBox_Pressure.Controls.Add(textBox_PressureZero);
            groupBox_Pressure.Controls.Add(label3);
            groupBox_Pressure.Controls.Add(textBox_PressureReading);
            groupBox_Pressure.Controls.Add(label2);
            groupBox_Pressure.Controls.Add(comboBox_PressureOnOff);
            groupBox_Pressure.Controls.Add(label1);
            groupBox_Pressure.Location = new System.Drawing.Point(13, 157);
            groupBox_Pressure.Name = "groupBox_Pressure";
            groupBox_Pressure.Size = new System.Drawing.Size(469, 159);
            groupBox_Pressure.TabIndex = 2;
            groupBox_Pressure.TabStop = false;
            groupBox_Pressure.Text = "Pressure (Read\\Write)";
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(220, 115);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(24, 13);
            label7.TabIndex = 8;
            label7.Text = "PSI";
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(220, 75);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(24, 13);
            label6.TabIndex = 5;
            label6.Text = "PSI";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(220, 32);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(24, 13);
            label5.TabIndex = 2;
            label5.Text = "PSI";
            //
            // textBox_PressureFS
            //
            textBox_PressureFS.BackColor = System.Drawing.SystemColors.Window;
            textBox_PressureFS.Location = new System.Drawing.Point(149, 111);
            textBox_PressureFS.Name = "textBox_PressureFS";
            textBox_PressureFS.Size = new System.Drawing.Size(69, 20);
            textBox_PressureFS.TabIndex = 7;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 115);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(136, 13);
            label4.TabIndex = 6;
            label4.Text = "Pressure Sensor Full Scale:";
            //
            // textBox_PressureZero
            //
            textBox_PressureZero.BackColor = System.Drawing.SystemColors.Window;
            textBox_PressureZero.Location = new System.Drawing.Point(149, 71);
            textBox_PressureZero.Name = "textBox_PressureZero";
            textBox_PressureZero.Size = new System.Drawing.Size(69, 20);
            textBox_PressureZero.TabIndex = 4;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(112, 13);
            label3.TabIndex = 3;
            label3.Text = "Pressure Sensor Zero:";
            //
            // textBox_PressureReading
            //
            textBox_PressureReading.BackColor = System.Drawing.SystemColors.Window;
            textBox_PressureReading.Location = new System.Drawing.Point(149, 28);
            textBox_PressureReading.Name = "textBox_PressureReading";
            textBox_PressureReading.ReadOnly = true;
            textBox_PressureReading.Size = new System.Drawing.Size(69, 20);
            textBox_PressureReading.TabIndex = 1;
            textBox_PressureReading.TabStop = false;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 13);
            label2.TabIndex = 0;
            label2.Text = "Pressure Reading:";
            //
            // comboBox_PressureOnOff
            //
            comboBox_PressureOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_PressureOnOff.FormattingEnabled = true;
            comboBox_PressureOnOff.Items.AddRange(new object[] {
                "OFF",
                "ON"
            });
            comboBox_PressureOnOff.Location = new System.Drawing.Point(390, 27);
            comboBox_PressureOnOff.Name = "comboBox_PressureOnOff";
            comboBox_PressureOnOff.Size = new System.Drawing.Size(62, 21);
            comboBox_PressureOnOff.TabIndex = 10;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(267, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(117, 13);
            label1.TabIndex = 9;
            label1.Text = "Pressure Comp Enable:";
            //
            // button_Update
            //
            button_Update.Location = new System.Drawing.Point(209, 341);
            button_Update.Name = "button_Update";
            button_Update.Size = new System.Drawing.Size(75, 23);
            button_Update.TabIndex = 4;
            button_Update.Text = "&Write";
            button_Update.UseVisualStyleBackColor = true;
            button_Update.Click += new System.EventHandler(button_Update_Click);
            //
            // button_Close
            //
            button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button_Close.Location = new System.Drawing.Point(386, 341);
            button_Close.Name = "button_Close";
            button_Close.Size = new System.Drawing.Size(75, 23);
            button_Close.TabIndex = 0;
            button_Close.Text = "&Close";
            button_Close.UseVisualStyleBackColor = true;
            //
            // toolTip
            //
            toolTip.IsBalloon = true;
            //
            // backgroundWorker_Read
            //
            backgroundWorker_Read.WorkerReportsProgress = true;
            backgroundWorker_Read.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_Read_DoWork);
            backgroundWorker_Read.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_Read_RunWorkerCompleted);
            backgroundWorker_Read.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker_Read_ProgressChanged);
            //
            // backgroundWorker_Write
            //
            backgroundWorker_Write.WorkerReportsProgress = true;
            backgroundWorker_Write.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_Write_DoWork);
            backgroundWorker_Write.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_Write_RunWorkerCompleted);
            backgroundWorker_Write.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker_Write_ProgressChanged);
            //
            // button_Read
            //
            button_Read.Location = new System.Drawing.Point(28, 341);
            button_Read.Name = "button_Read";
            button_Read.Size = new System.Drawing.Size(75, 23);
            button_Read.TabIndex = 3;
            button_Read.Text = "&Read";
            button_Read.UseVisualStyleBackColor = true;
            button_Read.Click += new System.EventHandler(button_Read_Click);
            //
            // uiPressureCompensation
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(494, 388);
            Controls.Add(button_Read);
            Controls.Add(button_Close);
            Controls.Add(button_Update);
            Controls.Add(groupBox_Pressure);
            Controls.Add(groupBox_PressureStatus);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "uiPressureCompensation";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += new System.EventHandler(uiPressureCompensation_Load);
            groupBox_PressureStatus.ResumeLayout(false);
            groupBox_PressureStatus.PerformLayout();
            groupBox_Pressure.ResumeLayout(false);
            groupBox_Pressure.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Blanks every status box, the combo and the three text boxes, so a read that fails part
        /// way leaves only the values it actually received. SelectedIndex -1 shows no choice.
        /// </summary>
        void clearPressureCompensationFrame()
        {
            checkBox_PressureCompensationTableLoaded.Checked = false;
            checkBox_PressureCompensationEnabled.Checked = false;
            checkBox_PressureCompensationOn.Checked = false;

            checkBox_PressureZeroValueLoaded.Checked = false;
            checkBox_PressureSpanValueLoaded.Checked = false;
            checkBox_ValidPressureInput.Checked = false;

            comboBox_PressureOnOff.SelectedIndex = -1;

            textBox_PressureReading.Text = "";
            textBox_PressureZero.Text = "";
            textBox_PressureFS.Text = "";
        }

        /// <summary>
        /// Starts a read of all pressure values from the device; used by Load, the Read button and
        /// the end of a write.
        /// </summary>
        private void Repaint()
        {

            // get a reference of the main form
            var form1 = (Form1)form;
            // The buttons stay disabled until the read completes, so no second RunWorkerAsync can
            // start on a worker that is still busy (BackgroundWorker throws in that case).
            button_Read.Enabled = false;
            button_Update.Enabled = false;
            button_Close.Enabled = false;


            clearPressureCompensationFrame();

            // cancel the status messages
            form1.toolStripStatusMessage.Text = "";

            // The wait cursor is reset to the default in the read completion handler.
            Cursor.Current = Cursors.WaitCursor;

            backgroundWorker_Read.RunWorkerAsync();
        }

        void uiPressureCompensation_Load(object sender, System.EventArgs e)
        {
            // The dialog must be shown with a Form1 owner, for example through ShowDialog(owner);
            // otherwise the cast or the channel call fails.
            form = Owner;
            var form1 = (Form1)form;
            // Channel 0 is EtO and channel 1 is H2O; any other value leaves the title as it was.
            switch (form1.GetActiveChannel())
            {
                case 0:
                    {
                        Text = "Pressure Compensation - EtO";
                        break;
                    }

                case 1:
                    {
                        Text = "Pressure Compensation - H2O";
                        break;
                    }
            }

            // Fills the dialog from the device as soon as it opens.
            Repaint();
        }

        void button_Read_Click(object sender, System.EventArgs e)
        {
            Repaint();
        }

        /// <summary>
        /// Takes a copy of the user's entries, locks the buttons, clears the display and starts the
        /// write worker.
        /// </summary>
        void button_Update_Click(object sender, System.EventArgs e)
        {
            // GET A REFERENCE OF THE MAIN FORM
            var form1 = (Form1)form;

            // SelectedIndex is -1 when no choice is shown; the write worker's switch then matches
            // no case and sends no command 97.
            s_update.comboBox_PressureOnOff_SelectedIndex = comboBox_PressureOnOff.SelectedIndex;
            // A length of zero tells the write worker to skip that value, so an empty box leaves
            // the device's zero unchanged.
            s_update.pressure_Zero_length = textBox_PressureZero.Text.Length;
            s_update.pressure_Zero = textBox_PressureZero.Text;
            s_update.pressure_FullScale_length = textBox_PressureFS.Text.Length;
            s_update.pressure_FullScale = textBox_PressureFS.Text;


            button_Read.Enabled = false;
            button_Update.Enabled = false;
            button_Close.Enabled = false;

            // The cleared fields are refilled by the read that follows the write.
            clearPressureCompensationFrame();

            // cancel the status messages
            form1.toolStripStatusMessage.Text = "";

            Cursor.Current = Cursors.WaitCursor;

            backgroundWorker_Write.RunWorkerAsync();
        }

        // DECLARATIONS AND METHODS THAT SUPPORT THE READ BUTTON


        void backgroundWorker_Read_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // the argument represents this (ie. instance) BackWorker
            var worker = sender as System.ComponentModel.BackgroundWorker;

            // get a reference to the main form
            var form1 = (Form1)form;


            // Each Talk call sends a command number and receives a 16-bit reply through the two
            // ref bytes, data0 as the low byte and data1 as the high byte.
            try
            {

                worker.ReportProgress(0, ("Reading Pressure Status"));
                byte data0 = 0;
                byte data1 = 0;
                // Command 98 returns the pressure status word; its bit layout differs by channel.
                form1.Talk(worker, 98, ref data0, ref data1);
                switch (form1.GetActiveChannel())
                {
                    case 0:
                        {
                            // DETERMINE THE STATUS OF EACH INDIVIDUAL BIT ...

                            bool b_PressureCompensationTableLoaded, b_PressureCompensationEnabled, b_PressureCompensationOn, b_PressureZeroValueLoaded, b_PressureSpanValueLoaded, b_ValidPressureInput;
                            // Channel 0 layout: data0 bit 0 table loaded, bit 2 valid input, bit 3
                            // compensation on; data1 bit 0 zero loaded, bit 1 span loaded, bit 2
                            // enabled. Example: data0 0x09 and data1 0x03 give table loaded, on,
                            // zero loaded and span loaded, with enabled and valid input false.
                            b_PressureCompensationTableLoaded = ((data0 & 0x01) != 0);
                            b_PressureCompensationEnabled = ((data1 & 0x04) != 0);
                            b_PressureCompensationOn = (((data0 & 0x08) >> 3) != 0);
                            b_PressureZeroValueLoaded = ((data1 & 0x01) != 0);
                            b_PressureSpanValueLoaded = (((data1 & 0x02) >> 1) != 0);
                            b_ValidPressureInput = (((data0 & 0x04) >> 2) != 0);

                            byte comboBox_PressureOnOff_Index;
                            // Uses the same bit as Enabled (data1 bit 2), so the combo shows ON
                            // exactly when the Enabled box is checked.
                            comboBox_PressureOnOff_Index = (byte)((data1 & 0x04) >> 2);

                            string comboBox_PressureOnOff_Item;
                            if (comboBox_PressureOnOff_Index == 0x00)
                            {
                                // The item text is posted, not an index; code 7 sets the combo's
                                // Text, which selects the matching list item.
                                comboBox_PressureOnOff_Item = comboBox_PressureOnOff.Items[0x00].ToString();
                            }
                            else
                            {
                                comboBox_PressureOnOff_Item = comboBox_PressureOnOff.Items[0x01].ToString();
                            }


                            // DISPLAY THE STATUS OF THE INDIVIDUAL BITS ...


                            worker.ReportProgress(1, b_PressureCompensationTableLoaded);
                            // Progress codes 1 to 6 carry booleans for the six check boxes in the
                            // order the ProgressChanged switch expects.
                            worker.ReportProgress(2, b_PressureCompensationEnabled);
                            worker.ReportProgress(3, b_PressureCompensationOn);
                            worker.ReportProgress(4, b_PressureZeroValueLoaded);
                            worker.ReportProgress(5, b_PressureSpanValueLoaded);
                            worker.ReportProgress(6, b_ValidPressureInput);

                            worker.ReportProgress(7, comboBox_PressureOnOff_Item);

                            break;
                        }

                    case 1:
                        {
                            // DETERMINE THE STATUS OF EACH INDIVIDUAL BIT ...

                            bool b_PressureCompensationTableLoaded, b_PressureCompensationEnabled, b_PressureCompensationOn, b_PressureZeroValueLoaded, b_PressureSpanValueLoaded, b_ValidPressureInput;
                            // Channel 1 layout: data0 bit 1 table loaded, bit 2 valid input, bit 4
                            // compensation on; data1 bit 0 zero loaded, bit 1 span loaded, bit 3
                            // enabled.
                            b_PressureCompensationTableLoaded = (((data0 & 0x02) >> 1) != 0);
                            b_PressureCompensationEnabled = ((data1 & 0x08) != 0);
                            b_PressureCompensationOn = (((data0 & 0x10) >> 4) != 0);
                            b_PressureZeroValueLoaded = ((data1 & 0x01) != 0);
                            b_PressureSpanValueLoaded = (((data1 & 0x02) >> 1) != 0);
                            b_ValidPressureInput = (((data0 & 0x04) >> 2) != 0);


                            byte comboBox_PressureOnOff_Index;
                            // The mask is not shifted, so the value is 0 or 0x08; because it is
                            // only compared with zero, 0x08 selects the ON item.
                            comboBox_PressureOnOff_Index = (byte)(data1 & 0x08);
                            string comboBox_PressureOnOff_Item;
                            if (comboBox_PressureOnOff_Index == 0x00)
                            {
                                comboBox_PressureOnOff_Item = comboBox_PressureOnOff.Items[0x00].ToString();
                            }   // PRESSURE COMP OFF
                            else
                            {
                                comboBox_PressureOnOff_Item = comboBox_PressureOnOff.Items[0x01].ToString();
                            }   // PRESSURE COMP ON




                            // DISPLAY THE STATUS OF THE INDIVIDUAL BITS ...


                            worker.ReportProgress(1, b_PressureCompensationTableLoaded);
                            worker.ReportProgress(2, b_PressureCompensationEnabled);
                            worker.ReportProgress(3, b_PressureCompensationOn);
                            worker.ReportProgress(4, b_PressureZeroValueLoaded);
                            worker.ReportProgress(5, b_PressureSpanValueLoaded);
                            worker.ReportProgress(6, b_ValidPressureInput);

                            worker.ReportProgress(7, comboBox_PressureOnOff_Item);

                            break;
                        }
                }

                // Command 105 returns the live pressure as a 16-bit value in the device's float
                // format.
                worker.ReportProgress(0, ("Reading Pressure"));
                data0 = 0;
                data1 = 0;

                form1.Talk(worker, 105, ref data0, ref data1);
                // Joins the bytes high then low; the cast to short wraps values of 0x8000 and
                // above to negatives. Example: data1 0x12 and data0 0x34 give 0x1234, while 0xFF
                // and 0xFF give -1.
                short s = (short)((data1 << 8) | data0);
                float pressure;
                pressure = Form1.SEC_float_to_IEEE_float(s);
                // Formatted with three decimals before posting, so the UI thread only assigns
                // text.
                worker.ReportProgress(8, (pressure.ToString("F3")));


                worker.ReportProgress(0, ("Reading Pressure Zero"));
                data0 = 0;
                data1 = 0;

                // Command 101 returns the stored zero value, decoded in the same way and posted
                // under code 9.
                form1.Talk(worker, 101, ref data0, ref data1);
                s = (short)((data1 << 8) | data0);
                float pressureZero;
                pressureZero = Form1.SEC_float_to_IEEE_float(s);
                worker.ReportProgress(9, (pressureZero.ToString("F3")));


                worker.ReportProgress(0, ("Reading Pressure Full Scale"));
                data0 = 0;
                data1 = 0;

                // Command 102 returns the stored full-scale value, posted under code 10.
                form1.Talk(worker, 102, ref data0, ref data1);
                s = (short)((data1 << 8) | data0);
                float pressureFullScale;
                pressureFullScale = Form1.SEC_float_to_IEEE_float(s);
                worker.ReportProgress(10, (pressureFullScale.ToString("F3")));

            }
            catch (Exception ex)
            {
                // Catching here keeps e.Error null in the completion handler for these failures.
                // Any reads not yet done are skipped, and their fields stay blank from the earlier
                // clear.
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Code 255 is the console code handled in ProgressChanged.
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker, so it may touch the controls; the switch on
        /// the progress code chooses which control gets UserState.
        /// </summary>
        void backgroundWorker_Read_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // GET A REFERENCE OF THE MAIN FORM
            var form1 = (Form1)form;

            try
            {
                switch (e.ProgressPercentage)
                {
                    // TX frames get one newline and RX frames two, so each request and reply pair
                    // is followed by a blank line in the console.
                    case 255: // MESSAGE ARRIVED TO UPDATE TX/RX CONSOLE, E.G. TRANSMITTED MODBUS FRAME OR RECEIVED MODBUS FRAME

                        // GET A REFERENCE OF TXRXCONSOLE
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            // Only reached when GetTxRxConsoleStatus is not null, that is, when
                            // the main form reports a console.
                            TxRxConsole tx_rx = form1.GetPointerToTxRxConsole();    // tx_rx VARIABLE HOLDS A REFERENCE TO THE TRANSMIT/RECEIVE CONSOLE

                            if (((string)e.UserState).Contains("TX"))
                            {
                                // DISPLAY THE TRANSMITTED MODBUS FRAME
                                tx_rx.WriteRTB(((string)e.UserState) + Environment.NewLine);
                            }
                            else if (((string)e.UserState).Contains("RX"))
                            {
                                // DISPLAY THE RECEIVED MODBUS FRAME
                                tx_rx.WriteRTB(((string)e.UserState) + Environment.NewLine + Environment.NewLine);
                            }
                            // Keeps the newest frame in view.
                            tx_rx.WriteRTB_ScrollToCaret();
                        }

                        break;

                    case 254: // MESSAGE ARRIVED TO UPDATE CENTRAL (FORM) PROGRESSBAR

                        // UserState must be a boxed int; a value outside the bar's range throws,
                        // and the catch below reports it.
                        form1.toolStripProgressBar.Value = (int)e.UserState;
                        break;

                    case 0:
                        {
                            // MESSAGE ARRIVED TO UPDATE CENTRAL (FORM) STATUS

                            form1.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }


                    // Codes 1 to 6 unbox UserState as bool; any other payload type throws and is
                    // shown by the catch below.
                    case 1:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE STATUS
                            checkBox_PressureCompensationTableLoaded.Checked = (bool)e.UserState;
                            break;
                        }

                    case 2:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE STATUS
                            checkBox_PressureCompensationEnabled.Checked = (bool)e.UserState;
                            break;
                        }

                    case 3:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE STATUS
                            checkBox_PressureCompensationOn.Checked = (bool)e.UserState;
                            break;
                        }

                    case 4:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE STATUS
                            checkBox_PressureZeroValueLoaded.Checked = (bool)e.UserState;
                            break;
                        }

                    case 5:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE STATUS
                            checkBox_PressureSpanValueLoaded.Checked = (bool)e.UserState;
                            break;
                        }

                    case 6:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE STATUS
                            checkBox_ValidPressureInput.Checked = (bool)e.UserState;
                            break;
                        }

                    case 7:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE STATUS
                            comboBox_PressureOnOff.Text = (string)e.UserState;
                            break;
                        }

                    case 8:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE READING
                            textBox_PressureReading.Text = (string)e.UserState;
                            break;
                        }

                    case 9:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE ZERO
                            textBox_PressureZero.Text = (string)e.UserState;
                            break;
                        }

                    case 10:
                        {
                            // MESSAGE ARRIVED TO UPDATE PRESSURE FULL SCALE
                            textBox_PressureFS.Text = (string)e.UserState;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// e.Error is set only by exceptions that escape DoWork; the worker's own catch handles
        /// most failures before that.
        /// </summary>
        void backgroundWorker_Read_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // GET A REFERENCE OF THE MAIN FORM
            var form1 = (Form1)form;


            // FIRST, HANDLE ANY EXCEPTION AND DO A CLEANUP
            if ((e.Error != null))
            {
                // DISPLAY THE ERROR THAT OCCURRED INSIDE THE BackgroundWorker

                MessageBox.Show(e.Error.Message);
            }

            // NOW, RE-ENABLE CONTROLS ON THE FORM (ie. THOSE DISABLED PRIOR TO CALLING BackgroundWorker.RunWorkerAsync ...)
            button_Read.Enabled = true;
            // Releases the buttons locked in Repaint, whichever path the read took.
            button_Update.Enabled = true;
            button_Close.Enabled = true;

            // cancel the status messages
            form1.toolStripStatusMessage.Text = "";

            // Undoes the wait cursor set in Repaint.
            Cursor.Current = Cursors.Default;

            // DONE, SO RETURN 
            return;
        }


        /// <summary>
        /// Sends the enable state, then the zero and the full scale, using the values copied into
        /// s_update on the UI thread.
        /// </summary>
        void backgroundWorker_Write_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // the argument represents this (ie. instance) BackWorker
            var worker = sender as System.ComponentModel.BackgroundWorker;

            // get a reference to the main form
            var form1 = (Form1)form;

            try
            {



                // For command 97, data0 is the channel (0 EtO, 1 H2O) and data1 the chosen combo
                // index (0 disable, 1 enable). Example: H2O with ON sends data0 0x01 and data1
                // 0x01.
                switch (s_update.comboBox_PressureOnOff_SelectedIndex)
                {
                    case 0x00:
                        {
                            // DISABLE ...

                            switch (form1.GetActiveChannel())
                            {
                                case 0:
                                    {
                                        worker.ReportProgress(0, ("Disabling EtO Pressure"));
                                        byte data0 = 0x00;     // [7:0]
                                        byte data1 = 0x00;     // [15:8]
                                        form1.Talk(worker, 97, ref data0, ref data1);
                                        break;
                                    }

                                case 1:
                                    {

                                        worker.ReportProgress(0, ("Disabling H2O Pressure"));
                                        byte data0 = 0x01;     // [7:0]
                                        byte data1 = 0x00;     // [15:8]
                                        form1.Talk(worker, 97, ref data0, ref data1);
                                        break;
                                    }
                            }

                            break;
                        }

                    case 0x01:
                        {
                            // ENABLE ...

                            switch (form1.GetActiveChannel())
                            {
                                case 0:
                                    {
                                        worker.ReportProgress(0, ("Enabling EtO Pressure"));
                                        byte data0 = 0x00;     // [7:0]
                                        byte data1 = 0x01;     // [15:8]
                                        form1.Talk(worker, 97, ref data0, ref data1);
                                        break;
                                    }

                                case 1:
                                    {
                                        worker.ReportProgress(0, ("Enabling H2O Pressure"));
                                        byte data0 = 0x01;     // [7:0]
                                        byte data1 = 0x01;     // [15:8]
                                        form1.Talk(worker, 97, ref data0, ref data1);
                                        break;
                                    }
                            }

                            break;
                        }
                }



                // float.Parse uses the current culture. Text that does not parse throws
                // FormatException, caught below, and the full-scale write after it is then skipped
                // as well.
                if (s_update.pressure_Zero_length != 0x00)
                {
                    worker.ReportProgress(0, ("Writing Pressure Zero"));
                    short data = Form1.IEEE_float_to_SEC_float(float.Parse(s_update.pressure_Zero));
                    // Splits the converted value into low and high bytes, the reverse of how the
                    // read joins them. Writes use commands 99 and 100, while reads of the same
                    // values use 101 and 102.
                    byte data0 = (byte)data;
                    byte data1 = (byte)(data >> 8);
                    form1.Talk(worker, 99, ref data0, ref data1);
                }


                if (s_update.pressure_FullScale_length != 0x00)
                {
                    worker.ReportProgress(0, ("Writing Pressure Full Scale"));
                    short data = Form1.IEEE_float_to_SEC_float(float.Parse(s_update.pressure_FullScale));
                    byte data0 = (byte)data;
                    byte data1 = (byte)(data >> 8);
                    form1.Talk(worker, 100, ref data0, ref data1);
                }
            }
            catch (Exception ex)
            {
                // Reports the failure; the completion handler still triggers a read afterwards, so
                // the dialog shows what the device holds.
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles only console, progress bar and status codes; written values reach the controls
        /// through the read that follows.
        /// </summary>
        void backgroundWorker_Write_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // GET A REFERENCE OF THE MAIN FORM
            var form1 = (Form1)form;

            try
            {
                switch (e.ProgressPercentage)
                {
                    case 255: // MESSAGE ARRIVED TO UPDATE TX/RX CONSOLE, E.G. TRANSMITTED MODBUS FRAME OR RECEIVED MODBUS FRAME

                        // GET A REFERENCE OF TXRXCONSOLE
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            TxRxConsole tx_rx = form1.GetPointerToTxRxConsole();    // tx_rx VARIABLE HOLDS A REFERENCE TO THE TRANSMIT/RECEIVE CONSOLE

                            if (((string)e.UserState).Contains("TX"))
                            {
                                // DISPLAY THE TRANSMITTED MODBUS FRAME
                                tx_rx.WriteRTB(((string)e.UserState) + Environment.NewLine);
                            }
                            else if (((string)e.UserState).Contains("RX"))
                            {
                                // DISPLAY THE RECEIVED MODBUS FRAME
                                tx_rx.WriteRTB(((string)e.UserState) + Environment.NewLine + Environment.NewLine);
                            }
                            tx_rx.WriteRTB_ScrollToCaret();
                        }

                        break;

                    case 254: // MESSAGE ARRIVED TO UPDATE CENTRAL (FORM) PROGRESSBAR

                        form1.toolStripProgressBar.Value = (int)e.UserState;
                        break;

                    case 0:
                        {
                            // MESSAGE ARRIVED TO UPDATE CENTRAL (FORM) STATUS

                            form1.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Instead of re-enabling the buttons here, Repaint starts a read that keeps them disabled;
        /// the read completion handler releases them.
        /// </summary>
        void backgroundWorker_Write_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // GET A REFERENCE OF THE MAIN FORM
            var form1 = (Form1)form;


            // FIRST, HANDLE ANY EXCEPTION AND DO A CLEANUP
            if ((e.Error != null))
            {
                // DISPLAY THE ERROR THAT OCCURRED INSIDE THE BackgroundWorker

                MessageBox.Show(e.Error.Message);
            }

            // NOW, READ BACK THE VALUES FROM THE DEVICE
            Repaint();

            // DONE, SO RETURN 
            return;
        }

        /// <summary>
        /// On the disposing path the container is disposed first, and the finally block disposes
        /// the base form even if that throws; on the finalizer path only the base form is disposed.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }
}
