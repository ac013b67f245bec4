/*
 * Dialog that reads a heater's mode and setting through the owning main form's Talk method and
 * writes a changed setting back. On Shown the frame is cleared, and a read worker calls Talk with
 * code 59. Its result comes back through ReportProgress codes 1 to 4, which the UI thread maps
 * onto the two radio buttons and two numeric boxes. Update copies the control values into s_update
 * and starts a write worker that calls Talk with code 58. Both workers use progress codes 0, 254
 * and 255 for status text, progress bar and console echo, and both keep the buttons disabled until
 * their completion handler runs. The owner must be a Form1, cached in Load before Shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace H2OWin
{
    public class uiHeaterConfiguration : System.Windows.Forms.Form
    {
        private GroupBox groupBox_HeaterMode;

        private NumericUpDown numericUpDown_ClosedLoop;

        private Button button_Update;
        private Button button_Close;
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private NumericUpDown numericUpDown_ConstantPower;
        private RadioButton radioButton_ConstantPower;
        private RadioButton radioButton_ClosedLoop;

        private Form form;
        private Label label2;
        private Label label1;
        private BackgroundWorker backgroundWorker_Read;
        private BackgroundWorker backgroundWorker_Write;

        /// <summary>
        /// Snapshot of the control values, taken on the UI thread in button_Update_Click; the write
        /// worker reads only this, never the controls.
        /// </summary>
        private readonly UpdateHeaterConfiguration s_update;

        public uiHeaterConfiguration()
        {
            // Create and initialize local data fields.
            this.s_update = new UpdateHeaterConfiguration();

            // If InitializeComponent throws, the flag stays false and the finally block disposes
            // the half-built form before the exception leaves the constructor.
            bool initialized = false;
            try
            {
                // Required for Windows Form Designer support
                //
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                // Release the form if the components could not be created.
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Called only from Dispose(true); components holds the tool tip, so it is released here.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.groupBox_HeaterMode = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_ConstantPower = new System.Windows.Forms.NumericUpDown();
            this.radioButton_ConstantPower = new System.Windows.Forms.RadioButton();
            this.radioButton_ClosedLoop = new System.Windows.Forms.RadioButton();
            this.numericUpDown_ClosedLoop = new System.Windows.Forms.NumericUpDown();
            this.button_Update = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker_Read = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_Write = new System.ComponentModel.BackgroundWorker();
            this.groupBox_HeaterMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConstantPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ClosedLoop)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_HeaterMode
            // 
            this.groupBox_HeaterMode.Controls.Add(this.label2);
            this.groupBox_HeaterMode.Controls.Add(this.label1);
            this.groupBox_HeaterMode.Controls.Add(this.numericUpDown_ConstantPower);
            this.groupBox_HeaterMode.Controls.Add(this.radioButton_ConstantPower);
            this.groupBox_HeaterMode.Controls.Add(this.radioButton_ClosedLoop);
            this.groupBox_HeaterMode.Controls.Add(this.numericUpDown_ClosedLoop);
            this.groupBox_HeaterMode.Location = new System.Drawing.Point(13, 12);
            this.groupBox_HeaterMode.Name = "groupBox_HeaterMode";
            this.groupBox_HeaterMode.Size = new System.Drawing.Size(408, 123);
            this.groupBox_HeaterMode.TabIndex = 1;
            this.groupBox_HeaterMode.TabStop = false;
            this.groupBox_HeaterMode.Text = "Heater Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(179, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Power Level:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(179, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Target Temp.:";
            // 
            // numericUpDown_ConstantPower
            // 
            this.numericUpDown_ConstantPower.Enabled = false;
            this.numericUpDown_ConstantPower.Location = new System.Drawing.Point(272, 68);
            this.numericUpDown_ConstantPower.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_ConstantPower.Name = "numericUpDown_ConstantPower";
            this.numericUpDown_ConstantPower.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_ConstantPower.TabIndex = 5;
            // 
            // radioButton_ConstantPower
            // 
            this.radioButton_ConstantPower.AutoSize = true;
            this.radioButton_ConstantPower.Location = new System.Drawing.Point(21, 72);
            this.radioButton_ConstantPower.Name = "radioButton_ConstantPower";
            this.radioButton_ConstantPower.Size = new System.Drawing.Size(100, 17);
            this.radioButton_ConstantPower.TabIndex = 1;
            this.radioButton_ConstantPower.Text = "Constant Power";
            this.radioButton_ConstantPower.UseVisualStyleBackColor = true;
            this.radioButton_ConstantPower.CheckedChanged += new System.EventHandler(this.radioButton_ConstantPower_CheckedChanged);
            // 
            // radioButton_ClosedLoop
            // 
            this.radioButton_ClosedLoop.AutoSize = true;
            this.radioButton_ClosedLoop.Location = new System.Drawing.Point(21, 37);
            this.radioButton_ClosedLoop.Name = "radioButton_ClosedLoop";
            this.radioButton_ClosedLoop.Size = new System.Drawing.Size(84, 17);
            this.radioButton_ClosedLoop.TabIndex = 0;
            this.radioButton_ClosedLoop.Text = "Closed Loop";
            this.radioButton_ClosedLoop.UseVisualStyleBackColor = true;
            this.radioButton_ClosedLoop.CheckedChanged += new System.EventHandler(this.radioButton_ClosedLoop_CheckedChanged);
            // 
            // numericUpDown_ClosedLoop
            // 
            this.numericUpDown_ClosedLoop.Location = new System.Drawing.Point(272, 33);
            this.numericUpDown_ClosedLoop.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.numericUpDown_ClosedLoop.Name = "numericUpDown_ClosedLoop";
            this.numericUpDown_ClosedLoop.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_ClosedLoop.TabIndex = 3;
            // 
            // button_Update
            // 
            this.button_Update.Location = new System.Drawing.Point(24, 160);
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
            this.button_Close.Location = new System.Drawing.Point(333, 160);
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
            this.backgroundWorker_Read.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Read_ProgressChanged);
            this.backgroundWorker_Read.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Read_RunWorkerCompleted);
            // 
            // backgroundWorker_Write
            // 
            this.backgroundWorker_Write.WorkerReportsProgress = true;
            this.backgroundWorker_Write.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Write_DoWork);
            this.backgroundWorker_Write.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Write_ProgressChanged);
            this.backgroundWorker_Write.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Write_RunWorkerCompleted);
            // 
            // uiHeaterConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 203);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.groupBox_HeaterMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiHeaterConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Heater Configuration";
            this.Shown += new System.EventHandler(this.uiHeaterConfiguration_Shown);
            this.Load += new System.EventHandler(this.uiHeaterConfiguration_Load);
            this.groupBox_HeaterMode.ResumeLayout(false);
            this.groupBox_HeaterMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConstantPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ClosedLoop)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Resets both modes to unchecked and both boxes to 0 and disabled, so nothing from an
        /// earlier read stays visible. Setting Checked to false raises the CheckedChanged handlers,
        /// which disable the boxes too; the explicit Enabled lines cover a button that was already
        /// unchecked, where no event fires.
        /// </summary>
        private void clearHeaterConfigurationFrame()
        {
            const int c_minValue = 0;

            this.radioButton_ClosedLoop.Checked = false;
            this.radioButton_ConstantPower.Checked = false;

            // 0 is the default Minimum of both boxes, so this assignment is always in range.
            this.numericUpDown_ClosedLoop.Value      = c_minValue;
            this.numericUpDown_ConstantPower.Value   = c_minValue;

            this.numericUpDown_ClosedLoop.Enabled    = false;
            this.numericUpDown_ConstantPower.Enabled = false;
        }


        /// <summary>
        /// Starts a fresh read. The buttons stay disabled until
        /// backgroundWorker_Read_RunWorkerCompleted, so Update and Close can't act while the read
        /// runs; RunWorkerAsync on a busy worker would throw InvalidOperationException.
        /// </summary>
        private void Repaint()
        {
            // form is set in the Load handler, so this cast needs the dialog shown with a Form1
            // owner.
            Form1 form1 = (Form1)this.form;
            this.button_Update.Enabled = false;
            this.button_Close.Enabled = false;

            this.clearHeaterConfigurationFrame();

            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            this.backgroundWorker_Read.RunWorkerAsync();
        }

        /// <summary>
        /// Keeps the target temperature box enabled only while Closed Loop is checked; this also
        /// runs when the read reports code 1 or when the frame is cleared.
        /// </summary>
        private void radioButton_ClosedLoop_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_ClosedLoop.Checked)
            {
                this.numericUpDown_ClosedLoop.Enabled = true;
                return;
            }
            this.numericUpDown_ClosedLoop.Enabled = false;
        }

        /// <summary>
        /// Same rule for the power level box and Constant Power, driven by read code 3.
        /// </summary>
        private void radioButton_ConstantPower_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_ConstantPower.Checked)
            {
                this.numericUpDown_ConstantPower.Enabled = true;
                return;
            }
            this.numericUpDown_ConstantPower.Enabled = false;
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            //
            // Provides the button to trigger the Update.
            //
            Form1 form1 = (Form1)this.form;

            // Copied here on the UI thread because DoWork runs on a pool thread and reads s_update
            // instead of the controls.
            this.s_update.radioButton_ClosedLoop_Checked    = this.radioButton_ClosedLoop.Checked;
            this.s_update.radioButton_ConstantPower_Checked = this.radioButton_ConstantPower.Checked;

            // The box ranges of 0 to 85 and 0 to 10 keep these ints within a byte, as
            // Convert.ToByte needs in the write worker.
            s_update.numericUpDown_ClosedLoop_Value   = (int)this.numericUpDown_ClosedLoop.Value;
            s_update.numericUpDown_ConstantPower_Value = (int)this.numericUpDown_ConstantPower.Value;

            this.button_Update.Enabled = false;
            this.button_Close.Enabled = false;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            // The buttons stay disabled until backgroundWorker_Write_RunWorkerCompleted.
            this.backgroundWorker_Write.RunWorkerAsync();
        }

        private void uiHeaterConfiguration_Load(object sender, EventArgs e)
        {
            // The owner is cached because every handler casts form to Form1; Load runs before
            // Shown, so the read started from Shown already sees it.
            this.form = this.Owner;
        }


        /// <summary>
        /// Runs on a worker thread and sets no control directly: every result goes through
        /// ReportProgress, whose handler runs on the UI thread.
        /// </summary>
        private void backgroundWorker_Read_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = sender as BackgroundWorker;

            Form1 form1 = (Form1)this.form;
            try
            {
                // Report a field of message.
                backgroundWorker.ReportProgress(0, "Reading Heater Configuration");

                // Pass the parameters ref.
                byte value = 0;
                byte mode = 0;

                // Code 59 reads the heater setting. The returned mode is 1 for closed loop with
                // value as the target temperature, 0 for constant power with value as the power
                // level. Any other mode leaves the cleared frame untouched.
                form1.Talk(backgroundWorker, 59, ref value, ref mode);

                // Range aware code.
                switch (mode)
                {
                    // Closed loop: mode 1 with value 60 reports Closed Loop checked, then 60 into
                    // the temperature box, then Constant Power unchecked. Checking first lets
                    // CheckedChanged enable the box before the value arrives.
                    case 1:
                        backgroundWorker.ReportProgress(1, true);
                        backgroundWorker.ReportProgress(2, (int)value);

                        backgroundWorker.ReportProgress(3, false);
                        break;

                    // Constant power: Closed Loop is unchecked first, then Constant Power checked,
                    // and value goes into the power level box.
                    case 0:
                        backgroundWorker.ReportProgress(1, false);
                        backgroundWorker.ReportProgress(3, true);

                        backgroundWorker.ReportProgress(4, (int)value);
                        break;

                }

            }
            catch (System.Exception ex)
            {
                String caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Code 255 sends the stack trace to the console branch of ProgressChanged, which
                // prints it only if the text contains TX or RX.
                backgroundWorker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Maps progress codes onto the UI: 0 status text, 254 progress bar, 255 console echo, 1 to
        /// 4 the mode controls. A reported value above a box's Maximum (85 or 10) makes the Value
        /// setter throw ArgumentOutOfRangeException, which the catch below shows as a message.
        /// </summary>
        private void backgroundWorker_Read_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;

            try
            {
                switch (e.ProgressPercentage)
                {
                    case 0:
                        form1.toolStripStatusMessage.Text = (string)e.UserState;
                        break;

                    case 254:
                        // This file's DoWork never reports 254 or TX/RX text; Talk is handed the
                        // worker and can.
                        form1.toolStripProgressBar.Value = (Int32)e.UserState;
                        break;

                    case 255:
                        // Nothing is echoed unless the main form reports a console.
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            TxRxConsole pointerToTxRxConsole = form1.GetPointerToTxRxConsole();

                            if ((((string)e.UserState).Contains("TX")))
                            {
                                pointerToTxRxConsole.WriteRTB(((string)e.UserState) + Environment.NewLine);
                            }
                            else if ((((string)e.UserState).Contains("RX")))
                            {
                                // RX lines get an extra blank line, which separates each exchange
                                // in the console.
                                pointerToTxRxConsole.WriteRTB(((string)e.UserState) + Environment.NewLine + Environment.NewLine);
                            }

                            pointerToTxRxConsole.WriteRTB_ScrollToCaret();
                        }
                        break;

                    // Range aware code.
                    case 1:
                        this.radioButton_ClosedLoop.Checked = (bool)e.UserState;
                        break;

                    case 2:
                        this.numericUpDown_ClosedLoop.Value = (int)e.UserState;
                        break;

                    case 3:
                        this.radioButton_ConstantPower.Checked = (bool)e.UserState;
                        break;

                    case 4:
                        this.numericUpDown_ConstantPower.Value = (int)e.UserState;
                        break;

                }
            }
            catch (System.Exception ex)
            {
                String caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// DoWork catches its own exceptions, so e.Error is set only by one thrown before its try,
        /// such as the Form1 cast.
        /// </summary>
        private void backgroundWorker_Read_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }

            // Re-enables what Repaint disabled, whether the read succeeded or not.
            this.button_Update.Enabled = true;
            this.button_Close.Enabled = true;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes only the checked mode. If neither is checked, as after a read that returned a
        /// mode other than 0 or 1, nothing is sent.
        /// </summary>
        private void backgroundWorker_Write_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = sender as BackgroundWorker;
            Form1 form1 = (Form1)this.form;
            try
            {
                if (this.s_update.radioButton_ClosedLoop_Checked)
                {
                    // Report a field of message.
                    backgroundWorker.ReportProgress(0, "Writing Closed Loop");

                    // Write the bytes.
                    byte value = System.Convert.ToByte(this.s_update.numericUpDown_ClosedLoop_Value);
                    // The mode is written as well, matching the read: 1 writes closed loop, 0
                    // writes constant power, both through code 58.
                    byte mode = 1;

                    // Talk takes value and mode by ref, as in the read; their values after the
                    // call are not used.
                    form1.Talk(backgroundWorker, 58, ref value, ref mode);
                    // End Write bytes.
                }
                else if (this.s_update.radioButton_ConstantPower_Checked)
                {
                    // Report a field of message.
                    backgroundWorker.ReportProgress(0, "Writing Constant Power");

                    // Write the bytes.
                    byte value = System.Convert.ToByte(this.s_update.numericUpDown_ConstantPower_Value);
                    byte mode = 0;

                    form1.Talk(backgroundWorker, 58, ref value, ref mode);
                    // End Write bytes.
                }
  
            }
            catch (System.Exception ex)
            {
                String caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                backgroundWorker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same codes as the read handler except 1 to 4, since a write sends nothing back to the
        /// controls.
        /// </summary>
        private void backgroundWorker_Write_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;
            try
            {
                switch (e.ProgressPercentage)
                {
                    case 0:
                        form1.toolStripStatusMessage.Text = (string)e.UserState;
                        break;

                    case 255:
                        if (form1.GetTxRxConsoleStatus() != null)
                        {
                            TxRxConsole pointerToTxRxConsole = form1.GetPointerToTxRxConsole();

                            if ((((string)e.UserState).Contains("TX")))
                            {
                                pointerToTxRxConsole.WriteRTB(((string)e.UserState) + Environment.NewLine);
                            }
                            else if ((((string)e.UserState).Contains("RX")))
                            {
                                pointerToTxRxConsole.WriteRTB(((string)e.UserState) + Environment.NewLine + Environment.NewLine);
                            }
                            pointerToTxRxConsole.WriteRTB_ScrollToCaret();
                        }
                        break;

                    case 254:
                        form1.toolStripProgressBar.Value = (Int32)e.UserState;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                String caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Like the read completion: restores buttons, status text and cursor after any outcome.
        /// </summary>
        private void backgroundWorker_Write_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }

            this.button_Update.Enabled = true;
            this.button_Close.Enabled = true;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The read starts here, after the frame is cleared, so what it reports is not cleared again.
        /// </summary>
        private void uiHeaterConfiguration_Shown(object sender, EventArgs e)
        {
            //
            // Reset the heater configuration - because if you open this dialogue at short time intervals you may see stale values.
            //
            this.clearHeaterConfigurationFrame();
            // Repaint disables the buttons and starts the read worker, whose reports then refill
            // the cleared frame.
            this.Repaint();
        }

        #region Dispose
        /// <summary>
        /// With e true the components container is released first, and the finally makes
        /// base.Dispose(true) run even if that throws. With e false only the base is called.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e)
        {
            // Release the components held by the form.
            if (e == true)
            {
                try
                {
                    this.DisposeComponents();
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

        #endregion
    }
}
