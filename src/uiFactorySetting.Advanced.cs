/*
 * Runs the advanced compensation and advanced calibration actions of the factory settings form,
 * each as a round trip to the device on its own BackgroundWorker. A button click disables the
 * buttons listed in disableAllButtons, clears the owner's status text, shows the wait cursor and
 * starts a worker. DoWork calls the owner Form1's Talk with a command code and two bytes.
 * ProgressChanged routes each report by its percentage code to the status strip, the progress bar,
 * the diagnostic console or the factor box, and RunWorkerCompleted restores the buttons and the
 * cursor. Writing the compensation factor is followed by a fresh read, so the box ends up showing
 * the value read back from the device. Every handler reaches the owner through the form field,
 * which is set on Load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace H2OWin
{	
// ========================================
// ==             DISABLE-ALL            ==
// ========================================
    public partial class uiFactorySetting : Form
    {
        /// <summary>
        /// Locks the whole form while a worker runs, so no second command can start before the
        /// current one finishes. RunWorkerAsync throws InvalidOperationException on a worker that
        /// is still busy, so this also keeps any button from restarting its own worker. The list
        /// must stay in step with enableAllButtons, or a button would stay locked or unlocked after
        /// an operation.
        /// </summary>
        private void disableAllButtons()
        {
            // calibration
            this.button_calibration_ZeroCH0.Enabled = false;
            button_calibration_ZeroCH1.Enabled = false;
            button_calibration_SpanCH0.Enabled = false;
            button_calibration_SpanCH1.Enabled = false;
            button_calibration_UpdateNormGasCH0.Enabled = false;
            button_calibration_UpdateNormGasCH1.Enabled = false;
            button_calibration_UpdateSpanTweakCH0.Enabled = false;
            button_calibration_UpdateSpanTweakCH1.Enabled = false;
            button_calibration_UpdateSpanPotCH0.Enabled = false;
            button_calibration_UpdateSpanPotCH1.Enabled = false;
            button_calibration_UpdateZeroPotCH0.Enabled = false;
            button_calibration_UpdateZeroPotCH1.Enabled = false;

            // advanced calibration
            button_advCalibration_HotZeroCH0.Enabled = false;
            button_advCalibration_HotZeroCH1.Enabled = false;
            button_advCalibration_CoolZeroCH0.Enabled = false;
            button_advCalibration_CoolZeroCH1.Enabled = false;
            button_advCalibration_UpdateHotZeroCH0.Enabled = false;
            button_advCalibration_UpdateHotZeroCH1.Enabled = false;
            button_advCalibration_UpdateCoolZeroCH0.Enabled = false;
            button_advCalibration_UpdateCoolZeroCH1.Enabled = false;

            // advanced compensation
            button_advComp_ZeroComp.Enabled = false;
            button_advComp_SpanComp.Enabled = false;
            button_advComp_Update.Enabled = false;

            // startup
            button_startup_Abort.Enabled = false ;
            button_startup_UpdateSerialNumber.Enabled = false;
            button_startup_ClearConfigByte.Enabled = false;
            button_startup_BrowseCH0Table.Enabled = false;
            button_startup_BrowseCH1Table.Enabled = false;
            button_startup_LoadCH0Table.Enabled = false;
            button_startup_LoadCH1Table.Enabled = false;
            button_startup_ReadCH0Checksum.Enabled = false;
            button_startup_ReadCH1Checksum.Enabled = false;

            // done panel
            button_Close.Enabled = false;
        }


// ========================================
// ==             ENABLE-ALL             ==
// ========================================
        private void enableAllButtons()
        {
            // calibration
            this.button_calibration_ZeroCH0.Enabled = true;
            // Mirror of disableAllButtons and called from the RunWorkerCompleted handlers. Every
            // button is enabled again no matter which one started the work or whether it failed,
            // so an added button has to appear in both lists.
            button_calibration_ZeroCH1.Enabled = true;
            button_calibration_SpanCH0.Enabled = true;
            button_calibration_SpanCH1.Enabled = true;
            button_calibration_UpdateNormGasCH0.Enabled = true;
            button_calibration_UpdateNormGasCH1.Enabled = true;
            button_calibration_UpdateSpanTweakCH0.Enabled = true;
            button_calibration_UpdateSpanTweakCH1.Enabled = true;
            button_calibration_UpdateSpanPotCH0.Enabled = true;
            button_calibration_UpdateSpanPotCH1.Enabled = true;
            button_calibration_UpdateZeroPotCH0.Enabled = true;
            button_calibration_UpdateZeroPotCH1.Enabled = true;

            // advanced calibration
            button_advCalibration_HotZeroCH0.Enabled = true;
            button_advCalibration_HotZeroCH1.Enabled = true;
            button_advCalibration_CoolZeroCH0.Enabled = true;
            button_advCalibration_CoolZeroCH1.Enabled = true;
            button_advCalibration_UpdateHotZeroCH0.Enabled = true;
            button_advCalibration_UpdateHotZeroCH1.Enabled = true;
            button_advCalibration_UpdateCoolZeroCH0.Enabled = true;
            button_advCalibration_UpdateCoolZeroCH1.Enabled = true;

            // advanced compensation
            button_advComp_ZeroComp.Enabled = true;
            button_advComp_SpanComp.Enabled = true;
            button_advComp_Update.Enabled = true;

            // startup
            button_startup_Abort.Enabled = true;
            button_startup_UpdateSerialNumber.Enabled = true;
            button_startup_ClearConfigByte.Enabled = true;
            button_startup_BrowseCH0Table.Enabled = true;
            button_startup_BrowseCH1Table.Enabled = true;
            button_startup_LoadCH0Table.Enabled = true;
            button_startup_LoadCH1Table.Enabled = true;
            button_startup_ReadCH0Checksum.Enabled = true;
            button_startup_ReadCH1Checksum.Enabled = true;

            // done panel
            button_Close.Enabled = true;
        }


// ========================================
// ==    CLEAR-ADVANCED-COMPENSATION     ==
// ========================================
        private void clearAdvancedCompensationFrame()
        {
            // Resets the factor box before a read, so a value from an earlier read is not left
            // showing if the new read reports nothing.
            this.numericUpDown_advComp_CompFactor.Value = 0;
        }


// ========================================
// ==         REPAINT-ADVANCED           ==
// ========================================
        private void RepaintAdvancedCompensation()
        {
            // Rereads the compensation factor from the device: it locks the buttons, blanks the
            // factor box and starts the read worker.
            // backgroundWorker_advComp_Read_RunWorkerCompleted unlocks the form again, so this
            // method must not be called while another worker on this form is busy.
            Form1 f = (Form1)form;

            // Buttons are disabled before the worker starts, so a click that arrives during the
            // read cannot start a second command.
            this.disableAllButtons();

            this.clearAdvancedCompensationFrame();

            // The status text is blanked here, and the worker's first report fills it with its own
            // message.
            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Returns at once; the read itself runs on a pool thread, and its results come back to
            // the UI thread through the ProgressChanged and RunWorkerCompleted handlers.
            this.backgroundWorker_advComp_Read.RunWorkerAsync();
        }


// ========================================
// ==                LOAD                ==
// ========================================
        private void uiFactorySetting_Load(object sender, EventArgs e)
        {
            // The owner is kept in form, and every handler below casts it to Form1. The form must
            // therefore be shown with a Form1 as its owner, or the first use of f's status strip
            // fails.
            this.form = this.Owner;
            // Called only after form is assigned, because the handlers it leads to depend on the
            // owner.
            this.ReadOnFrameLoad();
        }


// ========================================
// ==           ZERO-BUTTON              ==
// ========================================
        private void button_advComp_ZeroComp_Click(object sender, EventArgs e)
        {
            // Starts the zero compensation command; the steps match every other click handler in
            // this file.
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // backgroundWorker_advComp_Zero_RunWorkerCompleted re-enables the buttons once the
            // worker ends.
            this.backgroundWorker_advComp_Zero.RunWorkerAsync();
        }


// ========================================
// ==           SPAN-BUTTON              ==
// ========================================
        private void button_advComp_SpanComp_Click(object sender, EventArgs e)
        {
            // Starts the span compensation command in the same way as the zero button.
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // backgroundWorker_advComp_Span_RunWorkerCompleted re-enables the buttons once the
            // worker ends.
            this.backgroundWorker_advComp_Span.RunWorkerAsync();
        }


// ========================================
// ==         UPDATE-BUTTON              ==
// ========================================
        private void button_advComp_Update_Click(object sender, EventArgs e)
        {
            // Starts writing the factor in the box. The value is copied into s_update on the UI
            // thread before the worker starts, so DoWork never has to read the control from its
            // pool thread.
            Form1 f = (Form1)form;

            // NumericUpDown.Value is a decimal. The cast to int drops any fraction toward zero, so
            // 12.7 would be sent as 12.
            decimal d = numericUpDown_advComp_CompFactor.Value;
            // This write must happen before RunWorkerAsync below, because
            // backgroundWorker_advComp_Update_DoWork reads this field as its first step.
            s_update.numericUpDown_advComp_CompFactor_Value = (int) d;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // backgroundWorker_advComp_Update_RunWorkerCompleted does not unlock the form itself;
            // it starts a read through RepaintAdvancedCompensation, and the read's completion
            // unlocks the form.
            this.backgroundWorker_advComp_Update.RunWorkerAsync();
        }





// ========================================
// ==          BACKGROUND-ZERO           ==
// ========================================
        private void backgroundWorker_advComp_Zero_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread. Progress to the UI goes only through worker.ReportProgress,
            // which works only when the worker's WorkerReportsProgress is set.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;

            try
            {
                // Code 0 carries a status line for the owner's status strip.
                worker.ReportProgress(0, "Zeroing Advanced Compensation");

                // SendCommand for Zero Compensation
                byte lsb = 0;
                byte msb = 0;
                // Command 73 carries no value, so both bytes are sent as zero. Talk takes them by
                // ref, and any bytes it leaves in them are not used here.
                f.Talk(worker, 73, ref lsb, ref msb);

            }
            catch (Exception ex)
            {
                // The exception is caught inside DoWork, so e.Error in RunWorkerCompleted stays
                // null for it. The message box is shown from the worker thread, which blocks the
                // worker until the box is closed.
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Code 255 sends the stack trace to the diagnostic console path. That path writes
                // only text that contains "TX" or "RX", so this text shows up only if it happens
                // to contain one of those.
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the UI thread and dispatches on the code given to ReportProgress: 0 is a status
        /// string, 254 is an int for the owner's progress bar, 255 is a diagnostic line, and any
        /// other code is ignored. A UserState whose type does not match its code makes the cast
        /// throw, and the catch below shows that as a message box.
        /// </summary>
        private void backgroundWorker_advComp_Zero_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                // The int in UserState has to lie within the progress bar's Minimum and Maximum,
                // or setting Value throws and ends up in the catch below.
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    // Console output is written only while the owner reports a TxRxConsole;
                    // otherwise the line is dropped without notice.
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        // Lines with "TX" get one line break and lines with "RX" get two, so each
                        // reply is set apart from the next exchange. Because "TX" is tested first,
                        // a line with both counts as TX, and a line with neither is not written,
                        // though the console still scrolls.
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        // Keeps the newest console line in view.
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. e.Error is set only by an exception that
        /// escapes DoWork, that is one thrown before its try block or inside its catch.
        /// </summary>
        private void backgroundWorker_advComp_Zero_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 f = (Form1)form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            // Called after both success and failure, so the form never stays locked once the
            // worker ends.
            this.enableAllButtons();

            f.toolStripStatusMessage.Text = "";
            // Puts back the cursor that the click handler changed to the wait cursor.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }





// ========================================
// ==         BACKGROUND-SPAN            ==
// ========================================
        private void backgroundWorker_advComp_Span_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;

            try
            {
                worker.ReportProgress(0, "Spanning Advanced Compensation");

                // SendCommand for Span Compensation
                byte lsb = 0;
                byte msb = 0;
                // Like the zero command, but with command code 74; both bytes are zero.
                f.Talk(worker, 74, ref lsb, ref msb);

            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch on codes 0, 254 and 255 as backgroundWorker_advComp_Zero_ProgressChanged.
        /// </summary>
        private void backgroundWorker_advComp_Span_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the zero worker: report any escaped error, unlock the form, clear the
        /// status and restore the cursor.
        /// </summary>
        private void backgroundWorker_advComp_Span_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 f = (Form1)form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


// ========================================
// ==        BACKGROUND-UPDATE           ==
// ========================================
        private void backgroundWorker_advComp_Update_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sends the factor stored by button_advComp_Update_Click to the device as two bytes
            // with command 109.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;
            int compFactor;

            try
            {
                worker.ReportProgress(0, "Writing Optical Compensation Factor");

                // Read from s_update and not from numericUpDown_advComp_CompFactor, because this
                // method runs off the UI thread.
                compFactor = s_update.numericUpDown_advComp_CompFactor_Value;

                // The cast keeps only the low eight bits. For a factor of 300 this gives lsb = 300
                // - 256 = 44.
                byte lsb = (byte) compFactor;
                // Shifting right by eight moves the next eight bits down, so 300 gives msb = 1,
                // and the device can rebuild 1 * 256 + 44 = 300. Any bits above the sixteenth are
                // lost, so only factors from 0 to 65535 arrive unchanged.
                byte msb = (byte) (compFactor>>8);
                f.Talk(worker, 109, ref lsb, ref msb);
                
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch on codes 0, 254 and 255 as the other workers; this worker has no code 1.
        /// </summary>
        private void backgroundWorker_advComp_Update_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Unlike the other completion handlers, this one does not unlock the form or reset the
        /// cursor. It hands over to a read-back.
        /// </summary>
        private void backgroundWorker_advComp_Update_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1  f = (Form1) form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            // Blanks the box, keeps the buttons disabled and starts the read worker, so after a
            // write the box shows what the device now returns. The read's own completion handler
            // unlocks the form.
            this.RepaintAdvancedCompensation();
        }





// ========================================
// ==       BACKGROUND-READ              ==
// ========================================
        private void backgroundWorker_advComp_Read_DoWork(object sender, DoWorkEventArgs e)
        {
            // Fetches the compensation factor with command 83. The two bytes Talk leaves in lsb
            // and msb are taken as the reply.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;

            try
            {
                worker.ReportProgress(0, "Reading Advanced Compensation Factor");

                byte lsb = 0;
                byte msb = 0;
                // lsb and msb start at zero, so if Talk returns without changing them, the factor
                // reported is 0.
                f.Talk(worker, 83, ref lsb, ref msb);
                
                // Code 1 is used only by this worker. Both bytes are promoted to int and joined
                // with msb as the high byte, so msb = 1 and lsb = 44 give 256 + 44 = 300. The
                // value always lies between 0 and 65535 and is boxed as an int.
                worker.ReportProgress(1, (msb<<8) | lsb);
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Extends the usual dispatch with code 1, which puts the factor read from the device into
        /// the box on the UI thread.
        /// </summary>
        private void backgroundWorker_advComp_Read_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                case 1:
                    // UserState holds the boxed int from DoWork and is unboxed with (int). Setting
                    // NumericUpDown.Value to a number outside its Minimum and Maximum throws
                    // ArgumentOutOfRangeException, which the catch below shows, and the box then
                    // keeps the 0 set by clearAdvancedCompensationFrame.
                    numericUpDown_advComp_CompFactor.Value = (Int32)((int)e.UserState);
                    break;
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Ends both the read started on its own and the write-then-read chain from
        /// backgroundWorker_advComp_Update_RunWorkerCompleted, so this is where the form is
        /// unlocked in both cases.
        /// </summary>
        private void backgroundWorker_advComp_Read_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 f = (Form1)form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


// ========================================
// ==        ADV-CALIBRATION             ==
// ========================================
        private void button_advCalibration_HotZeroCH0_Click(object sender, EventArgs e)
        {
            // The advanced calibration buttons come in pairs for CH0 and CH1. Each one locks the
            // form and starts its own worker with no arguments, so which command and channel are
            // used depends only on which worker runs.
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Unlocked again in backgroundWorker_advCalibration_HotZeroCH0_RunWorkerCompleted.
            this.backgroundWorker_advCalibration_HotZeroCH0.RunWorkerAsync();
        }

        /// <summary>
        /// Same as the CH0 hot zero button, but starts the CH1 worker.
        /// </summary>
        private void button_advCalibration_HotZeroCH1_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.backgroundWorker_advCalibration_HotZeroCH1.RunWorkerAsync();
        }

        /// <summary>
        /// Starts the cool zero worker for CH0.
        /// </summary>
        private void button_advCalibration_CoolZeroCH0_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.backgroundWorker_advCalibration_CoolZeroCH0.RunWorkerAsync();
        }

        /// <summary>
        /// Starts the cool zero worker for CH1.
        /// </summary>
        private void button_advCalibration_CoolZeroCH1_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.backgroundWorker_advCalibration_CoolZeroCH1.RunWorkerAsync();
        }

        /// <summary>
        /// The four Update buttons use the same lock-and-start steps, each with its own worker.
        /// </summary>
        private void button_advCalibration_UpdateHotZeroCH0_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.backgroundWorker_advCalibration_UpdateHotZeroCH0.RunWorkerAsync();
        }

        private void button_advCalibration_UpdateHotZeroCH1_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.backgroundWorker_advCalibration_UpdateHotZeroCH1.RunWorkerAsync();
        }

        private void button_advCalibration_UpdateCoolZeroCH0_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.backgroundWorker_advCalibration_UpdateCoolZeroCH0.RunWorkerAsync();
        }

        private void button_advCalibration_UpdateCoolZeroCH1_Click(object sender, EventArgs e)
        {
            Form1 f = (Form1)form;

            this.disableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.backgroundWorker_advCalibration_UpdateCoolZeroCH1.RunWorkerAsync();
        }

// ========================================
// ==     BACKGROUND-ADV-CAL-HOTCH0      ==
// ========================================
        private void backgroundWorker_advCalibration_HotZeroCH0_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;

            try
            {
                // The status line names the channel, because both channels share command 12.
                worker.ReportProgress(0, "Hot Zeroing CH0");

                // SendCommand for hot zero
                // Channel 0 
                byte lsb = 0;
                // just use zero because no value is necessary
                byte msb = 0;
                // Command 12 with lsb = 0 selects CH0, while the CH1 worker sends 12 with lsb = 1.
                // msb carries no value.
                f.Talk(worker, 12, ref lsb, ref msb);
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch on codes 0, 254 and 255 as the compensation workers.
        /// </summary>
        private void backgroundWorker_advCalibration_HotZeroCH0_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Unlocks the form and restores the cursor whatever the outcome, as the other completion
        /// handlers do.
        /// </summary>
        private void backgroundWorker_advCalibration_HotZeroCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 f = (Form1)form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


// ========================================
// ==     BACKGROUND-ADV-CAL-HOTCH1      ==
// ========================================
        private void backgroundWorker_advCalibration_HotZeroCH1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Identical to the CH0 hot zero worker except for the channel byte.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;

            try
            {
                worker.ReportProgress(0, "Hot Zeroing CH1");

                // SendCommand for hot zero
                // Channel 1
                byte lsb = 1;
                // just use zero because no value is necessary
                byte msb = 0;
                // lsb was set to 1 above, which is the only difference from the CH0 call.
                f.Talk(worker, 12, ref lsb, ref msb);
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch on codes 0, 254 and 255 as the other workers.
        /// </summary>
        private void backgroundWorker_advCalibration_HotZeroCH1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the CH0 hot zero worker.
        /// </summary>
        private void backgroundWorker_advCalibration_HotZeroCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 f = (Form1)form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


// ========================================
// ==     BACKGROUND-ADV-CAL-COLDCH0     ==
// ========================================
        private void backgroundWorker_advCalibration_CoolZeroCH0_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cool zero works like hot zero, but with command 49.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;

            try
            {
                worker.ReportProgress(0, "Cool Zeroing CH0");

                // SendCommand for cool zero
                // Channel 0 
                byte lsb = 0;
                // just use zero because no value is necessary
                byte msb = 0;
                // Command 49 with lsb = 0 for CH0; the CH1 worker sends lsb = 1 with the same
                // command.
                f.Talk(worker, 49, ref lsb, ref msb);           
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch on codes 0, 254 and 255 as the other workers.
        /// </summary>
        private void backgroundWorker_advCalibration_CoolZeroCH0_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the other completion handlers.
        /// </summary>
        private void backgroundWorker_advCalibration_CoolZeroCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 f = (Form1)form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }



// ========================================
// ==     BACKGROUND-ADV-CAL-COLDCH1     ==
// ========================================
        private void backgroundWorker_advCalibration_CoolZeroCH1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Identical to the CH0 cool zero worker except for the channel byte.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 f = (Form1) form;

            try
            {
                worker.ReportProgress(0, "Cool Zeroing CH1");

                // SendCommand for cool zero
                // Channel 1
                byte lsb = 1;
                // just use zero because no value is necessary
                byte msb = 0;
                // lsb = 1 selects CH1 for command 49, and msb stays 0.
                f.Talk(worker, 49, ref lsb, ref msb);
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch on codes 0, 254 and 255 as the other workers.
        /// </summary>
        private void backgroundWorker_advCalibration_CoolZeroCH1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Form1 f = (Form1) form;
            try
            {
                switch (e.ProgressPercentage)
                {
                case 0:
                    f.toolStripStatusMessage.Text = (string)e.UserState;
                    break;
                case 254://update progress bar
                    f.toolStripProgressBar.Value = (int)e.UserState;
                    break;
                case 255://RTB_Diagnostic
                    if (f.GetTxRxConsoleStatus() != null)
                    {
                        TxRxConsole t = f.GetPointerToTxRxConsole();
                        if (((string)e.UserState).Contains("TX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine);
                        }
                        else if (((string)e.UserState).Contains("RX"))
                        {
                            t.WriteRTB((string)e.UserState + Environment.NewLine + Environment.NewLine);
                        }
                        t.WriteRTB_ScrollToCaret();
                    }
                    break;
                default:
                    break;
                }
            }
            catch (Exception ex)
            {
                const string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Last of the completion handlers, with the same unlock and cursor reset.
        /// </summary>
        private void backgroundWorker_advCalibration_CoolZeroCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Form1 f = (Form1)form;
            if ((e.Error != null))
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();

            f.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

    }
}
