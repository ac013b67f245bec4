/*
 * Dialog that reads and writes the 4–20 mA zero and span trims of the owner form's active channel
 * and starts its zero and span calibrations, exchanging numbered commands through the owner's
 * Form1.Talk. Each button handler copies what it needs into s_update, disables every button and
 * starts one of four BackgroundWorkers. The worker's DoWork does the exchanges off the UI thread.
 * Its progress codes become status text, field values or console lines, and its completion handler
 * re-enables the buttons. Opening the dialog starts a read at once. Zero and Span ask for a
 * password first, and Span follows the calibration with the same trim write that Write does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace H2OWin
{
    public partial class uiCalibration : Form
    {
        private GroupBox groupBox_Calibration;

        private Button button_Span;

        private Button button_Zero;

        private GroupBox groupBox_4_20mA_Adjust;

        private Label label3;

        private Label label2;

        private Button button_Update;

        private Button button_Close;

        private ToolTip toolTip;

        private NumericUpDown numericUpDown_4mASpanValue;

        private NumericUpDown numericUpDown_4mAZeroValue;

        private BackgroundWorker backgroundWorker_Read;

        private BackgroundWorker backgroundWorker_Write;

        /// <summary>
        /// Container for components that need disposal with the form; the tool tip is created with
        /// it, so it is released through DisposeComponents.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Set from Owner in the Load handler and cast to Form1 by every handler, so the dialog
        /// must be shown with a Form1 as its owner.
        /// </summary>
        private Form form;

        private BackgroundWorker backgroundWorker_Zero;

        private BackgroundWorker backgroundWorker_Span;

        private Button button_Read;

        /// <summary>
        /// Carries trims and the date from the click handlers on the UI thread to the DoWork
        /// methods; each handler fills it before calling RunWorkerAsync, and DoWork only reads it.
        /// </summary>
        private readonly UpdateCalibration s_update = new UpdateCalibration();

        private DateTimePicker dateTimePicker_calibrationDate;

        private Label label12;

        /// <summary>
        /// Created once and reused on every Zero and Span click.
        /// </summary>
        private uiPasswordDlg passwordDialog;

        public uiCalibration()
        {
            try
            {
                this.InitializeComponent();
                this.InitializeDialogs();
            }
            catch
            {
                // Calls Form.Dispose directly rather than the override below, so DisposeComponents
                // is skipped while passwordDialog may still be null; the partly built form is
                // released and the exception is passed on.
                base.Dispose(true);
                throw;
            }
        }
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
            // passwordDialog is not added to components, so it is disposed by itself.
            this.passwordDialog.Dispose();
        }
        /// <summary>
        /// Builds the layout. Both trim fields allow 0–255 (the decimal built from {255,0,0,0} is
        /// 255), the range that Convert.ToByte accepts when writing. The date picker is disabled
        /// and only shows the date that was read. Close has DialogResult.Cancel and no click
        /// handler, so it ends the modal dialog by itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox_Calibration = new GroupBox();
            this.dateTimePicker_calibrationDate = new DateTimePicker();
            this.label12 = new Label();
            this.button_Span = new Button();
            this.button_Zero = new Button();
            this.groupBox_4_20mA_Adjust = new GroupBox();
            this.numericUpDown_4mASpanValue = new NumericUpDown();
            this.numericUpDown_4mAZeroValue = new NumericUpDown();
            this.label3 = new Label();
            this.label2 = new Label();
            this.button_Update = new Button();
            this.button_Close = new Button();
            this.toolTip = new ToolTip(this.components);
            this.button_Read = new Button();
            this.backgroundWorker_Read = new BackgroundWorker();
            this.backgroundWorker_Write = new BackgroundWorker();
            this.backgroundWorker_Zero = new BackgroundWorker();
            this.backgroundWorker_Span = new BackgroundWorker();
            this.groupBox_Calibration.SuspendLayout();
            this.groupBox_4_20mA_Adjust.SuspendLayout();
            this.numericUpDown_4mASpanValue.BeginInit();
            this.numericUpDown_4mAZeroValue.BeginInit();
            base.SuspendLayout();
            this.groupBox_Calibration.Controls.Add(this.dateTimePicker_calibrationDate);
            this.groupBox_Calibration.Controls.Add(this.label12);
            this.groupBox_Calibration.Controls.Add(this.button_Span);
            this.groupBox_Calibration.Controls.Add(this.button_Zero);
            this.groupBox_Calibration.Location = new Point(13, 12);
            this.groupBox_Calibration.Name = "groupBox_Calibration";
            this.groupBox_Calibration.Size = new Size(268, 100);
            this.groupBox_Calibration.TabIndex = 1;
            this.groupBox_Calibration.TabStop = false;
            this.groupBox_Calibration.Text = "Calibration";
            this.dateTimePicker_calibrationDate.Enabled = false;
            this.dateTimePicker_calibrationDate.Location = new Point(34, 31);
            this.dateTimePicker_calibrationDate.Name = "dateTimePicker_calibrationDate";
            this.dateTimePicker_calibrationDate.Size = new Size(200, 20);
            this.dateTimePicker_calibrationDate.TabIndex = 3;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(82, 15);
            this.label12.Name = "label12";
            this.label12.Size = new Size(105, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Last Calibration Date";
            this.button_Span.Location = new Point(158, 57);
            this.button_Span.Name = "button_Span";
            this.button_Span.Size = new Size(75, 23);
            this.button_Span.TabIndex = 5;
            this.button_Span.Text = "&Span";
            this.button_Span.UseVisualStyleBackColor = true;
            this.button_Span.Click += this.button_Span_Click;
            this.button_Zero.Location = new Point(36, 57);
            this.button_Zero.Name = "button_Zero";
            this.button_Zero.Size = new Size(75, 23);
            this.button_Zero.TabIndex = 4;
            this.button_Zero.Text = "&Zero";
            this.button_Zero.UseVisualStyleBackColor = true;
            this.button_Zero.Click += this.button_Zero_Click;
            this.groupBox_4_20mA_Adjust.Controls.Add(this.numericUpDown_4mASpanValue);
            this.groupBox_4_20mA_Adjust.Controls.Add(this.numericUpDown_4mAZeroValue);
            this.groupBox_4_20mA_Adjust.Controls.Add(this.label3);
            this.groupBox_4_20mA_Adjust.Controls.Add(this.label2);
            this.groupBox_4_20mA_Adjust.Location = new Point(13, 124);
            this.groupBox_4_20mA_Adjust.Name = "groupBox_4_20mA_Adjust";
            this.groupBox_4_20mA_Adjust.Size = new Size(268, 86);
            this.groupBox_4_20mA_Adjust.TabIndex = 2;
            this.groupBox_4_20mA_Adjust.TabStop = false;
            this.groupBox_4_20mA_Adjust.Text = "4-20mA Adjust";
            this.numericUpDown_4mASpanValue.Location = new Point(133, 48);
            this.numericUpDown_4mASpanValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_4mASpanValue.Name = "numericUpDown_4mASpanValue";
            this.numericUpDown_4mASpanValue.Size = new Size(120, 20);
            this.numericUpDown_4mASpanValue.TabIndex = 3;
            this.toolTip.SetToolTip(this.numericUpDown_4mASpanValue, "Tweak adjustment for  4-20mA Span  Current Output");
            this.numericUpDown_4mAZeroValue.Location = new Point(133, 19);
            this.numericUpDown_4mAZeroValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_4mAZeroValue.Name = "numericUpDown_4mAZeroValue";
            this.numericUpDown_4mAZeroValue.Size = new Size(120, 20);
            this.numericUpDown_4mAZeroValue.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 52);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "4mA Span Value:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "4mA Zero Value:";
            this.button_Update.Location = new Point(110, 227);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new Size(75, 23);
            this.button_Update.TabIndex = 4;
            this.button_Update.Text = "&Write";
            this.toolTip.SetToolTip(this.button_Update, "Write 4mA zero value and 4mA span value");
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += this.button_Update_Click;
            this.button_Close.DialogResult = DialogResult.Cancel;
            this.button_Close.Location = new Point(191, 227);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new Size(75, 23);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "&Close";
            this.toolTip.SetToolTip(this.button_Close, "Close this dialog window");
            this.button_Close.UseVisualStyleBackColor = true;
            this.toolTip.IsBalloon = true;
            this.button_Read.Location = new Point(29, 227);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new Size(75, 23);
            this.button_Read.TabIndex = 3;
            this.button_Read.Text = "&Read";
            this.toolTip.SetToolTip(this.button_Read, "Read span tweak value, 4mA zero value and 4mA span value");
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += this.button_Read_Click;
            this.backgroundWorker_Read.WorkerReportsProgress = true;
            this.backgroundWorker_Read.DoWork += this.backgroundWorker_Read_DoWork;
            this.backgroundWorker_Read.RunWorkerCompleted += this.backgroundWorker_Read_RunWorkerCompleted;
            this.backgroundWorker_Read.ProgressChanged += this.backgroundWorker_Read_ProgressChanged;
            this.backgroundWorker_Write.WorkerReportsProgress = true;
            this.backgroundWorker_Write.DoWork += this.backgroundWorker_Write_DoWork;
            this.backgroundWorker_Write.RunWorkerCompleted += this.backgroundWorker_Write_RunWorkerCompleted;
            this.backgroundWorker_Write.ProgressChanged += this.backgroundWorker_Write_ProgressChanged;
            this.backgroundWorker_Zero.WorkerReportsProgress = true;
            this.backgroundWorker_Zero.DoWork += this.backgroundWorker_Zero_DoWork;
            this.backgroundWorker_Zero.RunWorkerCompleted += this.backgroundWorker_Zero_RunWorkerCompleted;
            this.backgroundWorker_Zero.ProgressChanged += this.backgroundWorker_Zero_ProgressChanged;
            this.backgroundWorker_Span.WorkerReportsProgress = true;
            this.backgroundWorker_Span.DoWork += this.backgroundWorker_Span_DoWork;
            this.backgroundWorker_Span.RunWorkerCompleted += this.backgroundWorker_Span_RunWorkerCompleted;
            this.backgroundWorker_Span.ProgressChanged += this.backgroundWorker_Span_ProgressChanged;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(294, 268);
            base.Controls.Add(this.button_Read);
            base.Controls.Add(this.button_Close);
            base.Controls.Add(this.button_Update);
            base.Controls.Add(this.groupBox_4_20mA_Adjust);
            base.Controls.Add(this.groupBox_Calibration);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "uiCalibration";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += this.uiCalibration_Load;
            this.groupBox_Calibration.ResumeLayout(false);
            this.groupBox_Calibration.PerformLayout();
            this.groupBox_4_20mA_Adjust.ResumeLayout(false);
            this.groupBox_4_20mA_Adjust.PerformLayout();
            this.numericUpDown_4mASpanValue.EndInit();
            this.numericUpDown_4mAZeroValue.EndInit();
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Zero is the NumericUpDown default minimum, so these assignments cannot fall outside the
        /// range.
        /// </summary>
        private void clearCalibrationFrame()
        {
            this.numericUpDown_4mAZeroValue.Value = 0;
            this.numericUpDown_4mASpanValue.Value = 0;
        }
        /// <summary>
        /// Used both on load and by the Read button. All five buttons are disabled before the
        /// worker starts, so no second job can begin while it runs; the completion handler decides
        /// which buttons return.
        /// </summary>
        private void Repaint()
        {
            Form1 form1 = (Form1)this.form;
            this.button_Zero.Enabled = false;
            this.button_Span.Enabled = false;
            this.button_Read.Enabled = false;
            this.button_Update.Enabled = false;
            this.button_Close.Enabled = false;
            // The fields are zeroed first. If the read fails, 0 is shown, which is inside the
            // 0–255 range, and only Read and Close are enabled again.
            this.clearCalibrationFrame();
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            this.backgroundWorker_Read.RunWorkerAsync();
        }
        private void uiCalibration_Load(object sender, EventArgs e)
        {
            // The channel is read here only to set the title: 0 gives EtO and 1 gives H2O, and any
            // other value leaves the title unchanged.
            this.form = base.Owner;
            int activeChannel = ((Form1)this.form).GetActiveChannel();
            if (activeChannel != 0)
            {
                if (activeChannel == 1)
                {
                    base.Text = "Calibration - H2O";
                }
            }
            else
            {
                base.Text = "Calibration - EtO";
            }
            // The read starts as soon as the dialog loads, so the fields show the device's values
            // before any button can be used.
            this.Repaint();
        }
        private void InitializeDialogs()
        {
            this.passwordDialog = new uiPasswordDlg();
        }
        private void button_Zero_Click(object sender, EventArgs e)
        {
            // Anything but OK from the password dialog leaves the device and the form untouched.
            if (this.passwordDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            Form1 form1 = (Form1)this.form;
            DateTime now = DateTime.Now;
            this.s_update.day = now.Day;
            this.s_update.month = now.Month;
            // The year is stored as an offset from 1990, for example 2024 gives 34, so that it
            // fits in the single byte Calibrate sends with command 122.
            this.s_update.year = now.Year - 1990;
            this.button_Zero.Enabled = false;
            this.button_Span.Enabled = false;
            this.button_Read.Enabled = false;
            this.button_Update.Enabled = false;
            this.button_Close.Enabled = false;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            this.backgroundWorker_Zero.RunWorkerAsync();
        }
        private void button_Span_Click(object sender, EventArgs e)
        {
            if (this.passwordDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            Form1 form1 = (Form1)this.form;
            // Span also writes the trims, so the current field values are captured here on the UI
            // thread; the worker never reads the controls.
            decimal num = this.numericUpDown_4mAZeroValue.Value;
            // The fields allow no decimals and hold 0–255, so the int cast keeps the exact value.
            this.s_update.numericUpDown_4mAZeroValue_Value = (int)num;
            num = this.numericUpDown_4mASpanValue.Value;
            this.s_update.numericUpDown_4mASpanValue_Value = (int)num;
            DateTime now = DateTime.Now;
            this.s_update.day = now.Day;
            this.s_update.month = now.Month;
            this.s_update.year = now.Year - 1990;
            this.button_Zero.Enabled = false;
            this.button_Span.Enabled = false;
            this.button_Read.Enabled = false;
            this.button_Update.Enabled = false;
            this.button_Close.Enabled = false;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            this.backgroundWorker_Span.RunWorkerAsync();
        }
        private void button_Read_Click(object sender, EventArgs e)
        {
            this.Repaint();
        }
        private void button_Update_Click(object sender, EventArgs e)
        {
            // Unlike Zero and Span, Write asks for no password.
            Form1 form1 = (Form1)this.form;
            decimal num = this.numericUpDown_4mAZeroValue.Value;
            this.s_update.numericUpDown_4mAZeroValue_Value = (int)num;
            num = this.numericUpDown_4mASpanValue.Value;
            this.s_update.numericUpDown_4mASpanValue_Value = (int)num;
            this.button_Zero.Enabled = false;
            this.button_Span.Enabled = false;
            this.button_Read.Enabled = false;
            this.button_Update.Enabled = false;
            this.button_Close.Enabled = false;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            this.backgroundWorker_Write.RunWorkerAsync();
        }
        private void backgroundWorker_Read_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;
            // Errors that escape DoWork arrive here. Read and Close are re-enabled either way, so
            // a failed exchange does not lock the dialog; the others only after a read that did
            // not fail, so the cleared trims are never written.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            this.button_Zero.Enabled = !e.Cancelled;
            this.button_Span.Enabled = !e.Cancelled;
            this.button_Read.Enabled = true;
            this.button_Update.Enabled = !e.Cancelled;
            this.button_Close.Enabled = true;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Writes the two stored trims. Each trim takes two exchanges: command 81 or 85 sent with
        /// zeros, then 82 or 86 carrying the value. The active channel chooses the byte: msb for
        /// H2O, lsb for EtO. For any other channel nothing is sent and the completion handler still
        /// re-enables every button.
        /// </summary>
        private void backgroundWorker_Write_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 form1 = (Form1)this.form;
            try
            {
                int activeChannel = form1.GetActiveChannel();
                if (activeChannel != 0)
                {
                    if (activeChannel == 1)
                    {
                        worker.ReportProgress(0, "Writing H2O 4mA Zero Value (Step 1)");
                        byte lsb = 0;
                        byte msb = 0;
                        form1.Talk(worker, 81, ref lsb, ref msb);
                        worker.ReportProgress(0, "Writing H2O 4mA Zero Value (Step 2)");
                        // lsb is passed by ref and is not reset after command 81, so whatever Talk
                        // left in it is sent unchanged alongside the new msb; the EtO branch does
                        // the same with msb.
                        msb = Convert.ToByte(this.s_update.numericUpDown_4mAZeroValue_Value);
                        form1.Talk(worker, 82, ref lsb, ref msb);
                        worker.ReportProgress(0, "Writing H2O 4mA Span Value (Step 1)");
                        lsb = 0;
                        msb = 0;
                        form1.Talk(worker, 85, ref lsb, ref msb);
                        worker.ReportProgress(0, "Writing H2O 4mA Span Value (Step 2)");
                        // Convert.ToByte throws OverflowException outside 0–255; the field range
                        // keeps the value inside, for example 200 becomes byte 200.
                        msb = Convert.ToByte(this.s_update.numericUpDown_4mASpanValue_Value);
                        form1.Talk(worker, 86, ref lsb, ref msb);
                    }
                }
                else
                {
                    worker.ReportProgress(0, "Writing EtO 4mA Zero Value (Step 1)");
                    byte lsb = 0;
                    byte msb = 0;
                    form1.Talk(worker, 81, ref lsb, ref msb);
                    worker.ReportProgress(0, "Writing EtO 4mA Zero Value (Step 2)");
                    lsb = Convert.ToByte(this.s_update.numericUpDown_4mAZeroValue_Value);
                    form1.Talk(worker, 82, ref lsb, ref msb);
                    worker.ReportProgress(0, "Writing EtO 4mA Span Value (Step 1)");
                    lsb = 0;
                    msb = 0;
                    form1.Talk(worker, 85, ref lsb, ref msb);
                    worker.ReportProgress(0, "Writing EtO 4mA Span Value (Step 2)");
                    lsb = Convert.ToByte(this.s_update.numericUpDown_4mASpanValue_Value);
                    form1.Talk(worker, 86, ref lsb, ref msb);
                }
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                string userState = "Exception caught:" + Environment.NewLine + ex.StackTrace;
                worker.ReportProgress(255, userState);
            }
        }
        /// <summary>
        /// Shared handler: the Zero and Span workers pass every report here, and the Read handler
        /// passes every code except 1–3. Code 0 is status text, 254 an int progress-bar value and
        /// 255 a console line; other codes are ignored.
        /// </summary>
        private void backgroundWorker_Write_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;
            try
            {
                int progressPercentage = e.ProgressPercentage;
                switch (progressPercentage)
                {
                    case 0:
                        form1.toolStripStatusMessage.Text = (string)e.UserState;
                        break;
                    case 254:
                        // UserState must be an int inside the progress bar's range; otherwise the
                        // cast or the assignment throws and the catch below shows the message.
                        form1.toolStripProgressBar.Value = (int)e.UserState;
                        break;
                    default:
                        // Console lines are dropped while no TxRxConsole is open.
                        if (progressPercentage == 255 && form1.GetTxRxConsoleStatus() != null)
                        {
                            TxRxConsole pointerToTxRxConsole = form1.GetPointerToTxRxConsole();
                            // Text containing TX gets one newline and text containing RX two, so
                            // each reply is followed by a blank line; text with neither is not
                            // written, but the console still scrolls.
                            if (((string)e.UserState).Contains("TX"))
                            {
                                pointerToTxRxConsole.WriteRTB((string)e.UserState + Environment.NewLine);
                            }
                            else if (((string)e.UserState).Contains("RX"))
                            {
                                pointerToTxRxConsole.WriteRTB(string.Concat((string)e.UserState, Environment.NewLine, Environment.NewLine));
                            }
                            pointerToTxRxConsole.WriteRTB_ScrollToCaret();
                        }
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
        /// Unlike the read completion, all buttons return here whether or not the job failed.
        /// Errors already caught in DoWork never reach e.Error.
        /// </summary>
        private void backgroundWorker_Write_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            this.button_Zero.Enabled = true;
            this.button_Span.Enabled = true;
            this.button_Read.Enabled = true;
            this.button_Update.Enabled = true;
            this.button_Close.Enabled = true;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        private void backgroundWorker_Zero_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            this.button_Zero.Enabled = true;
            this.button_Span.Enabled = true;
            this.button_Read.Enabled = true;
            this.button_Update.Enabled = true;
            this.button_Close.Enabled = true;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        private void backgroundWorker_Span_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 form1 = (Form1)this.form;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            this.button_Zero.Enabled = true;
            this.button_Span.Enabled = true;
            this.button_Read.Enabled = true;
            this.button_Update.Enabled = true;
            this.button_Close.Enabled = true;
            form1.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Reads this channel's 4 mA zero (81) and span (85) trims, each from its byte of the pair
        /// (EtO lsb, H2O msb), and the last calibration date (123: day, month; 124: year - 1990).
        /// Codes 1 and 2 carry the trims, 3 the date; 0, 254 and 255 are Write's.
        /// </summary>
        private void backgroundWorker_Read_DoWork(object sender, DoWorkEventArgs e)
        {
            // worker is the BackgroundWorker that raised DoWork, so every report below reaches
            // this worker's ProgressChanged handler.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 form1 = (Form1)this.form;
            try
            {
                int activeChannel = form1.GetActiveChannel();
                // An array so that the active channel can index it; channel 0 takes pair[0] (lsb)
                // and channel 1 pair[1] (msb).
                byte[] pair = new byte[2];
                worker.ReportProgress(0, "Reading 4mA Zero Value");
                form1.Talk(worker, 81, ref pair[0], ref pair[1]);
                // For example, on channel 1 with Talk leaving pair = {12, 200}, code 1 carries 200
                // into the zero field.
                worker.ReportProgress(1, (int)pair[activeChannel]);
                worker.ReportProgress(0, "Reading 4mA Span Value");
                // Cleared so that the span read starts from zeros, as the zero read did.
                pair[0] = 0;
                pair[1] = 0;
                form1.Talk(worker, 85, ref pair[0], ref pair[1]);
                worker.ReportProgress(2, (int)pair[activeChannel]);
                worker.ReportProgress(0, "Reading Last Calibration Date");
                byte day = 0;
                byte month = 0;
                form1.Talk(worker, 123, ref day, ref month);
                byte year = 0;
                byte msb = 0;
                form1.Talk(worker, 124, ref year, ref msb);
                // A year byte of 34 gives 2024. A day or month of 0, or one out of range, makes
                // the DateTime constructor throw, and the catch below turns this into a cancelled
                // read.
                worker.ReportProgress(3, new DateTime(year + 1990, month, day));
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
                // This makes e.Cancelled true in the completion handler, which then re-enables
                // only Read and Close.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs on the UI thread, so the controls can be set here. Each value came from one byte,
        /// 0–255, within the field range; the date's year, 1990–2245, is within the DateTimePicker
        /// limits.
        /// </summary>
        private void backgroundWorker_Read_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 1:
                    this.numericUpDown_4mAZeroValue.Value = (int)e.UserState;
                    break;
                case 2:
                    this.numericUpDown_4mASpanValue.Value = (int)e.UserState;
                    break;
                case 3:
                    this.dateTimePicker_calibrationDate.Value = (DateTime)e.UserState;
                    break;
                default:
                    this.backgroundWorker_Write_ProgressChanged(sender, e);
                    break;
            }
        }
        /// <summary>
        /// Sends the calibration command with the channel in lsb, then the date the click stored
        /// (121: day, month; 122: year - 1990). False when an exchange failed, after showing it.
        /// </summary>
        private bool Calibrate(BackgroundWorker worker, byte command, string what)
        {
            Form1 form1 = (Form1)this.form;
            try
            {
                worker.ReportProgress(0, what);
                // The channel goes in lsb, so the device is told which channel to calibrate.
                byte lsb = (byte)form1.GetActiveChannel();
                byte msb = 0;
                form1.Talk(worker, command, ref lsb, ref msb);
                worker.ReportProgress(0, "Writing Calibration Date");
                // The date comes from the click handler, which stored it before starting the
                // worker.
                lsb = (byte)this.s_update.day;
                msb = (byte)this.s_update.month;
                form1.Talk(worker, 121, ref lsb, ref msb);
                lsb = (byte)this.s_update.year;
                msb = 0;
                form1.Talk(worker, 122, ref lsb, ref msb);
                return true;
            }
            catch (Exception ex)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
                return false;
            }
        }
        private void backgroundWorker_Zero_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result is ignored; the completion handler re-enables all buttons either way.
            this.Calibrate(sender as BackgroundWorker, 119, "Zero Calibration");
        }
        private void backgroundWorker_Zero_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.backgroundWorker_Write_ProgressChanged(sender, e);
        }
        /// <summary>
        /// Span also writes the 4-20 mA trims the click stored, as Write does.
        /// </summary>
        private void backgroundWorker_Span_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.Calibrate(sender as BackgroundWorker, 120, "Span Calibration"))
            {
                // The same sender is passed on, so the write's progress reports go to the Span
                // handler. The write is skipped when any calibration exchange failed.
                this.backgroundWorker_Write_DoWork(sender, e);
            }
        }
        private void backgroundWorker_Span_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Forwards every code, because Span's DoWork also runs the write and sends the write's
            // reports.
            this.backgroundWorker_Write_ProgressChanged(sender, e);
        }
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The try/finally ensures that the base Form is still disposed if releasing
                    // the components or the password dialog throws.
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
    }
}
