/*
 * Runs a fixed dialog that reads an optical compensation on/off state, a factor and a pot value
 * through the owner window's Talk method, and writes the state and factor back. Each button
 * handler disables the action buttons, clears the owner's status text, shows a wait cursor and
 * starts one of four BackgroundWorkers. Each worker's DoWork sends command codes through
 * Form1.Talk and hands results to its ProgressChanged handler as numbered progress codes on the UI
 * thread. Its RunWorkerCompleted handler then re-enables buttons and restores the cursor. Every
 * handler reaches the owner through the form field set in Load, so the dialog must be shown with a
 * Form1 owner.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace H2OWin
{
    public class uiOpticalCompensation : Form
    {
        private System.Windows.Forms.GroupBox groupBox_General;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_OpticalCompensationOnOff;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Hexadecimal display with a range of 0 to 65535, matching the two bytes the read and
        /// write workers move. It starts disabled and the shown code never enables it, yet its
        /// value is still sent on Update.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_CompensationFactor;
        /// <summary>
        /// Span and Zero start both hidden and disabled, and nothing here makes them visible, so
        /// their workers run only if these buttons are shown elsewhere.
        /// </summary>
        private System.Windows.Forms.Button button_Span;
        private System.Windows.Forms.Button button_Zero;
        private System.Windows.Forms.TextBox textBox_CompensationPotValue;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Each worker sets WorkerReportsProgress, which ReportProgress requires; without it every
        /// ReportProgress call in the DoWork handlers would throw InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_Read;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Write;
        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Zero;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Span;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Holds the combo index and factor, copied on the UI thread in button_Update_Click before
        /// the write worker starts, so the write DoWork reads these fields instead of the controls.
        /// </summary>
        private readonly UpdateOpticalCompensation s_update;
        
        /// <summary>
        /// Null until uiOpticalCompensation_Load copies Owner into it; every handler casts it to
        /// Form1 to reach Talk, the status strip and the console.
        /// </summary>
        private System.Windows.Forms.Form form;

        /// <summary>
        /// s_update is created before InitializeComponent so the snapshot object exists before any
        /// event handler can fire.
        /// </summary>
        public uiOpticalCompensation()
        {
            s_update = new UpdateOpticalCompensation();
            InitializeComponent();
        }

        /// <summary>
        /// components owns only the tooltip; child controls are disposed by the base Form through
        /// its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the four button Click handlers, the Load handler, and the
        /// DoWork, ProgressChanged and RunWorkerCompleted handlers of each worker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_General = new System.Windows.Forms.GroupBox();
            this.button_Span = new System.Windows.Forms.Button();
            this.button_Zero = new System.Windows.Forms.Button();
            this.textBox_CompensationPotValue = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_CompensationFactor = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_OpticalCompensationOnOff = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_Update = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker_Read = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Write = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Zero = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Span = new System.ComponentModel.BackgroundWorker();
            this.groupBox_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CompensationFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_General
            // 
            this.groupBox_General.Controls.Add(this.button_Span);
            this.groupBox_General.Controls.Add(this.button_Zero);
            this.groupBox_General.Controls.Add(this.textBox_CompensationPotValue);
            this.groupBox_General.Controls.Add(this.label3);
            this.groupBox_General.Controls.Add(this.numericUpDown_CompensationFactor);
            this.groupBox_General.Controls.Add(this.label2);
            this.groupBox_General.Controls.Add(this.comboBox_OpticalCompensationOnOff);
            this.groupBox_General.Controls.Add(this.label1);
            this.groupBox_General.Controls.Add(this.label4);
            this.groupBox_General.Location = new System.Drawing.Point(13, 12);
            this.groupBox_General.Name = "groupBox_General";
            this.groupBox_General.Size = new System.Drawing.Size(268, 135);
            this.groupBox_General.TabIndex = 1;
            this.groupBox_General.TabStop = false;
            this.groupBox_General.Text = "General";
            // 
            // button_Span
            // 
            this.button_Span.Enabled = false;
            this.button_Span.Location = new System.Drawing.Point(155, 143);
            this.button_Span.Name = "button_Span";
            this.button_Span.Size = new System.Drawing.Size(75, 23);
            this.button_Span.TabIndex = 8;
            this.button_Span.Text = "&Span";
            this.button_Span.UseVisualStyleBackColor = true;
            this.button_Span.Visible = false;
            this.button_Span.Click += new System.EventHandler(this.button_Span_Click);
            // 
            // button_Zero
            // 
            this.button_Zero.Enabled = false;
            this.button_Zero.Location = new System.Drawing.Point(39, 143);
            this.button_Zero.Name = "button_Zero";
            this.button_Zero.Size = new System.Drawing.Size(75, 23);
            this.button_Zero.TabIndex = 7;
            this.button_Zero.Text = "&Zero";
            this.button_Zero.UseVisualStyleBackColor = true;
            this.button_Zero.Visible = false;
            this.button_Zero.Click += new System.EventHandler(this.button_Zero_Click);
            // 
            // textBox_CompensationPotValue
            // 
            this.textBox_CompensationPotValue.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CompensationPotValue.Location = new System.Drawing.Point(154, 101);
            this.textBox_CompensationPotValue.Name = "textBox_CompensationPotValue";
            this.textBox_CompensationPotValue.ReadOnly = true;
            this.textBox_CompensationPotValue.Size = new System.Drawing.Size(100, 20);
            this.textBox_CompensationPotValue.TabIndex = 6;
            this.textBox_CompensationPotValue.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Compensation Pot Value:";
            // 
            // numericUpDown_CompensationFactor
            // 
            this.numericUpDown_CompensationFactor.Enabled = false;
            this.numericUpDown_CompensationFactor.Hexadecimal = true;
            this.numericUpDown_CompensationFactor.Location = new System.Drawing.Point(172, 62);
            this.numericUpDown_CompensationFactor.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_CompensationFactor.Name = "numericUpDown_CompensationFactor";
            this.numericUpDown_CompensationFactor.Size = new System.Drawing.Size(82, 20);
            this.numericUpDown_CompensationFactor.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Compensation Factor:";
            // 
            // comboBox_OpticalCompensationOnOff
            // 
            this.comboBox_OpticalCompensationOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OpticalCompensationOnOff.FormattingEnabled = true;
            this.comboBox_OpticalCompensationOnOff.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBox_OpticalCompensationOnOff.Location = new System.Drawing.Point(154, 23);
            this.comboBox_OpticalCompensationOnOff.Name = "comboBox_OpticalCompensationOnOff";
            this.comboBox_OpticalCompensationOnOff.Size = new System.Drawing.Size(100, 21);
            this.comboBox_OpticalCompensationOnOff.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Optical Compensation:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(155, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "0x";
            // 
            // button_Update
            // 
            this.button_Update.Location = new System.Drawing.Point(30, 168);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(75, 23);
            this.button_Update.TabIndex = 2;
            this.button_Update.Text = "&Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(192, 168);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "&Close";
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // backgroundWorker_Read
            // 
            this.backgroundWorker_Read.WorkerReportsProgress = true;
            this.backgroundWorker_Read.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Read_DoWork);
            this.backgroundWorker_Read.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Read_RunWorkerCompleted);
            this.backgroundWorker_Read.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Read_ProgressChanged);
            // 
            // backgroundWorker_Write
            // 
            this.backgroundWorker_Write.WorkerReportsProgress = true;
            this.backgroundWorker_Write.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Write_DoWork);
            this.backgroundWorker_Write.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Write_RunWorkerCompleted);
            this.backgroundWorker_Write.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Write_ProgressChanged);
            // 
            // backgroundWorker_Zero
            // 
            this.backgroundWorker_Zero.WorkerReportsProgress = true;
            this.backgroundWorker_Zero.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Zero_DoWork);
            this.backgroundWorker_Zero.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Zero_RunWorkerCompleted);
            this.backgroundWorker_Zero.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Zero_ProgressChanged);
            // 
            // backgroundWorker_Span
            // 
            this.backgroundWorker_Span.WorkerReportsProgress = true;
            this.backgroundWorker_Span.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Span_DoWork);
            this.backgroundWorker_Span.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Span_RunWorkerCompleted);
            this.backgroundWorker_Span.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Span_ProgressChanged);
            // 
            // uiOpticalCompensation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 203);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.groupBox_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiOpticalCompensation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optical Compensation";
            this.Load += new System.EventHandler(this.uiOpticalCompensation_Load);
            this.groupBox_General.ResumeLayout(false);
            this.groupBox_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CompensationFactor)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Resets the editable and read-only fields before a read. SelectedIndex -1 leaves no item
        /// chosen, and 0 lies inside the up-down control's 0 to 65535 range, so the assignment
        /// cannot throw.
        /// </summary>
        private void clearOpticalCompensationFrame()
        {
            comboBox_OpticalCompensationOnOff.SelectedIndex = -1;

            numericUpDown_CompensationFactor.Value = 0;

            //clear read-only opticalCompensation fields
            textBox_CompensationPotValue.Text = "";
        }

        /// <summary>
        /// Starts the initial read. All four buttons are disabled first, because calling
        /// RunWorkerAsync on any worker that is still busy throws InvalidOperationException, and
        /// the completion handlers are what turn the buttons back on.
        /// </summary>
        private void Repaint()
        {
            // Throws InvalidCastException if the owner is not a Form1.
            Form1 form1 = (Form1)form;

            button_Zero.Enabled = false;
            button_Span.Enabled = false;
            button_Update.Enabled = false;
            button_Close.Enabled = false;

            clearOpticalCompensationFrame();

            form1.toolStripStatusMessage.Text = "";
            // The wait cursor is put back to Cursors.Default in the read worker's completion
            // handler.
            Cursor.Current = Cursors.WaitCursor;

            backgroundWorker_Read.RunWorkerAsync();
        }

        /// <summary>
        /// Same disable, clear, cursor and start sequence as Repaint, but it runs the zero worker
        /// and leaves the fields as they are.
        /// </summary>
        private void button_Zero_Click(object sender, EventArgs e)
        {
            Form1 form1 = (Form1)form;

            button_Zero.Enabled = false;
            button_Span.Enabled = false;
            button_Update.Enabled = false;
            button_Close.Enabled = false;

            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;

            backgroundWorker_Zero.RunWorkerAsync();
        }

        /// <summary>
        /// Same sequence as the Zero handler, but it runs the span worker.
        /// </summary>
        private void button_Span_Click(object sender, EventArgs e)
        {
            Form1 form1 = (Form1)form;

            button_Zero.Enabled = false;
            button_Span.Enabled = false;
            button_Update.Enabled = false;
            button_Close.Enabled = false;

            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;

            backgroundWorker_Span.RunWorkerAsync();
        }

        /// <summary>
        /// Takes a snapshot of the two editable values before disabling the buttons and starting
        /// the write worker.
        /// </summary>
        private void button_Update_Click(object sender, EventArgs e)
        {
            Form1 form1 = (Form1)form;

            s_update.comboBox_OpticalCompensationOnOff_SelectedIndex = comboBox_OpticalCompensationOnOff.SelectedIndex;
            // The decimal is truncated to int. With a maximum of 65535 and the default of zero
            // decimal places, the value is already whole and fits.
            s_update.numericUpDown_CompensationFactor_Value = (int)numericUpDown_CompensationFactor.Value;

            button_Zero.Enabled = false;
            button_Span.Enabled = false;
            button_Update.Enabled = false;
            button_Close.Enabled = false;

            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;

            backgroundWorker_Write.RunWorkerAsync();
        }

        /// <summary>
        /// Issues three Talk calls in a fixed order: status, factor, then pot value. lsb and msb
        /// are reset to zero before each call so bytes left by one reply do not carry into the next
        /// request.
        /// </summary>
        private void backgroundWorker_Read_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            string[] response = new string[3];
            byte lsb = 0x00;
            byte msb = 0x00;

            Form1 form1 = (Form1)form;
            string caption;

            try
            {
                worker.ReportProgress(0, "Reading Optical Compensation Status");
                lsb = 0x00;
                msb = 0x00;
                form1.Talk(worker, 0x4D, ref lsb, ref msb);
                // Only bit mask 0x04 of the returned lsb decides the state. For example, lsb 0x05
                // gives 0x05 & 0x04 = 0x04, so it selects Items[1] ("ON"), while lsb 0x03 gives 0
                // and selects Items[0] ("OFF").
                if ((byte)(lsb & 0x04) != 0x00)
                {
                    response[0] = comboBox_OpticalCompensationOnOff.Items[1].ToString();
                }
                else
                {
                    response[0] = comboBox_OpticalCompensationOnOff.Items[0].ToString();
                }
                // Code 1 carries the item text. Setting Text on a DropDownList combo selects the
                // matching item, which sets SelectedIndex for a later Update.
                worker.ReportProgress(1, response[0]);

                worker.ReportProgress(0, "Reading Optical Compensation Factor");
                lsb = 0x00;
                msb = 0x00;
                form1.Talk(worker, 0x53, ref lsb, ref msb);
                // The factor comes back split across the two ref bytes: msb is the
                // high byte, lsb the low byte. Example: receive 0x12 and send 0x34 give
                // 0x1234, which fits the up-down control's 0 to 65535 range.
                worker.ReportProgress(2, (msb << 8) | lsb);

                worker.ReportProgress(0, "Reading Optical Compensation Pot Value");
                lsb = 0x00;
                msb = 0x00;
                form1.Talk(worker, 0x4E, ref lsb, ref msb);
                // The pot value is built the same way as the factor, high byte from
                // msb, and is sent to the UI as decimal text rather than hex.
                worker.ReportProgress(3, Convert.ToString((msb << 8) | lsb));
            }
            catch (Exception ex)
            {
                caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Exceptions are caught inside DoWork, so RunWorkerCompleted sees no Error for
                // them, only Cancelled; the message box is raised from the worker thread and the
                // stack trace goes to the console through code 255.
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread and dispatches on ProgressPercentage: 0 sets status text, 1 to 3
        /// fill the three fields, 254 sets the progress bar and 255 logs to the console. Any other
        /// code is ignored.
        /// </summary>
        private void backgroundWorker_Read_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 form1 = (Form1)form;
            TxRxConsole console;
            string caption;

            try
            {
                switch (e.ProgressPercentage)
                {
                    case 254:
                        // UserState must be a boxed int here, or the unboxing cast throws
                        // InvalidCastException, which the catch below reports.
                        form1.toolStripProgressBar.Value = (int)e.UserState;
                        break;
                    case 0:
                        form1.toolStripStatusMessage.Text = (string)e.UserState;
                        break;
                    case 1:
                        comboBox_OpticalCompensationOnOff.Text = (string)e.UserState;
                        break;
                    case 2:
                        // The boxed int is unboxed and widened to decimal. Two bytes give at most
                        // 0xFFFF = 65535, the control's Maximum. A larger value would throw
                        // ArgumentOutOfRangeException and land in the catch.
                        decimal tempDecimal = (int)e.UserState;
                        numericUpDown_CompensationFactor.Value = tempDecimal;
                        break;
                    case 3:
                        textBox_CompensationPotValue.Text = (string)e.UserState;
                        break;
                    case 255:
                        // Console text is written only while the owner reports a console.
                        // Otherwise code 255 messages are dropped.
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            console = form1.GetPointerToTxRxConsole();
                            // TX text gets one newline and RX text two, so each exchange ends with
                            // a blank line. Text containing neither only triggers the scroll.
                            if (((string)e.UserState).Contains("TX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine);
                            }
                            else if (((string)e.UserState).Contains("RX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                            }
                            console.WriteRTB_ScrollToCaret();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure while updating a control is shown to the user, and the worker keeps
                // running.
                caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores the dialog after the read finishes, whether it succeeded or was cancelled by
        /// the DoWork catch.
        /// </summary>
        private void backgroundWorker_Read_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)form;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }

            // Only Update and Close are re-enabled, Update only after a read that did not fail,
            // so the cleared factor is never written; Zero and Span are never re-enabled in this
            // form and also start hidden.
            button_Update.Enabled = !e.Cancelled;
            button_Close.Enabled = true;

            form1.toolStripStatusMessage.Text = "";
            // Pairs with the wait cursor set in Repaint.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends the on/off command chosen by the snapshot index, then writes the factor. Index 0
        /// sends code 0x4B and index 1 sends 0x4C. Any other index, such as -1 when nothing is
        /// selected, sends neither command, but the factor is still written.
        /// </summary>
        private void backgroundWorker_Write_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            Form1 form1 = (Form1)form;

            try
            {
                switch (s_update.comboBox_OpticalCompensationOnOff_SelectedIndex)
                {
                    case 0:
                        worker.ReportProgress(0, "Disabling Optical Compensation");
                        // status and fixed_status are declared in case 0 but used in case 1
                        // without a declaration, because all sections of a switch share one block
                        // scope. A second declaration there would not compile.
                        byte status = 0x00;
                        byte fixed_status = 0x00;
                        form1.Talk(worker, 0x4B, ref status, ref fixed_status);
                        break;
                    case 1:
                        worker.ReportProgress(0, "Enabling Optical Compensation");
                        status = 0x00;
                        fixed_status = 0x00;
                        form1.Talk(worker, 0x4C, ref status, ref fixed_status);
                        break;
                    default:
                        break;
                }

                worker.ReportProgress(0, "Writing Optical Compensation Factor");
                // The factor goes out as two bytes, low then high, the reverse of how the read
                // side assembles it. Example: 0x1234 sends lsb 0x34 and msb 0x12; the control's
                // maximum of 65535 keeps the value within these two bytes.
                byte lsb = (byte)s_update.numericUpDown_CompensationFactor_Value;
                byte msb = (byte)(s_update.numericUpDown_CompensationFactor_Value >> 8);
                form1.Talk(worker, 0x6D, ref lsb, ref msb);
            }
            catch (Exception ex)
            {
                // Unlike the read worker, this catch does not set e.Cancel, so the completion
                // handler re-enables Update after a failed write too.
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles the status, progress bar and console codes only. Codes 1 to 3 fall to the
        /// default case, because this worker fills no fields.
        /// </summary>
        private void backgroundWorker_Write_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 form1 = (Form1)form;

            try
            {
                switch (e.ProgressPercentage)
                {
                    case 0:
                        form1.toolStripStatusMessage.Text = (string)e.UserState;
                        break;
                    case 254:
                        form1.toolStripProgressBar.Value = (int)e.UserState;
                        break;
                    case 255:
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            TxRxConsole console = form1.GetPointerToTxRxConsole();
                            if (((string)e.UserState).Contains("TX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine);
                            }
                            else if (((string)e.UserState).Contains("RX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                            }
                            console.WriteRTB_ScrollToCaret();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Re-enables Update and Close without re-reading, so the fields keep the values the user
        /// entered rather than values read back from the device.
        /// </summary>
        private void backgroundWorker_Write_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)form;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }

            button_Update.Enabled = true;
            button_Close.Enabled = true;
            
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Owner is set only when the dialog is shown with an owner. Load must therefore run with a
        /// Form1 owner before any handler casts form, and it starts the first read straight away.
        /// </summary>
        private void uiOpticalCompensation_Load(object sender, EventArgs e)
        {
            form = this.Owner;
            Repaint();
        }

        /// <summary>
        /// Sends the single code 0x49 with both bytes zero. The bytes Talk hands back are not used.
        /// </summary>
        private void backgroundWorker_Zero_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            Form1 form1 = (Form1)form;

            try
            {
                worker.ReportProgress(0, "Zeroing Optical Compensation");

                byte status = 0x00;
                byte fixed_status = 0x00;
                form1.Talk(worker, 0x49, ref status, ref fixed_status);
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Uses the same dispatch as the write worker's ProgressChanged handler: status text,
        /// progress bar and console codes only.
        /// </summary>
        private void backgroundWorker_Zero_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 form1 = (Form1)form;

            try
            {
                switch (e.ProgressPercentage)
                {
                    case 0:
                        form1.toolStripStatusMessage.Text = (string)e.UserState;
                        break;
                    case 254:
                        form1.toolStripProgressBar.Value = (int)e.UserState;
                        break;
                    case 255:
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            TxRxConsole console = form1.GetPointerToTxRxConsole();
                            if (((string)e.UserState).Contains("TX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine);
                            }
                            else if (((string)e.UserState).Contains("RX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                            }
                            console.WriteRTB_ScrollToCaret();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Also re-enables Update even though a read may have left it disabled. Zero and Span stay
        /// disabled after this.
        /// </summary>
        private void backgroundWorker_Zero_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)form;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }

            button_Update.Enabled = true;
            button_Close.Enabled = true;

            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends the single code 0x4A with both bytes zero. The bytes Talk hands back are not used.
        /// </summary>
        private void backgroundWorker_Span_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            Form1 form1 = (Form1)form;

            try
            {
                worker.ReportProgress(0, "Spanning Optical Compensation");

                byte status = 0x00;
                byte fixed_status = 0x00;
                form1.Talk(worker, 0x4A, ref status, ref fixed_status);
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Uses the same dispatch as the zero worker's ProgressChanged handler.
        /// </summary>
        private void backgroundWorker_Span_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 form1 = (Form1)form;

            try
            {
                switch (e.ProgressPercentage)
                {
                    case 0:
                        form1.toolStripStatusMessage.Text = (string)e.UserState;
                        break;
                    case 254:
                        form1.toolStripProgressBar.Value = (int)e.UserState;
                        break;
                    case 255:
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            TxRxConsole console = form1.GetPointerToTxRxConsole();
                            if (((string)e.UserState).Contains("TX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine);
                            }
                            else if (((string)e.UserState).Contains("RX"))
                            {
                                console.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                            }
                            console.WriteRTB_ScrollToCaret();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores Update, Close and the cursor exactly as the zero completion handler does.
        /// </summary>
        private void backgroundWorker_Span_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)form;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }

            button_Update.Enabled = true;
            button_Close.Enabled = true;

            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
    }
}
