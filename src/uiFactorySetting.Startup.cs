/*
 * Runs the device exchanges behind the uiFactorySetting startup and calibration controls. Each
 * action runs one BackgroundWorker that sends numbered commands through Form1.Talk, passing two
 * bytes by ref and reading the reply back from them. The order is the same for every action: a UI
 * handler copies any input into s_update, calls disableAllButtons, sets the wait cursor and starts
 * the worker. DoWork then talks to the device and sends results with ReportProgress, the
 * ProgressChanged handler puts them on the form on the UI thread, and RunWorkerCompleted shows any
 * error, calls enableAllButtons and restores the cursor. The progress codes follow one convention:
 * 0 is status-bar text, 254 a progress-bar value, 255 text for the TX/RX console, and small codes
 * carry results.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace H2OWin
{
    public partial class uiFactorySetting : Form
    {

        #region Read Table Span Tweak CH1
        /// <summary>
        /// Runs on the UI thread and routes each report by its code. Code 0 sets the status bar, 1
        /// fills the CH1 span tweak control, 254 moves the progress bar and 255 goes to the TX/RX
        /// console. Any other code is ignored. A state of the wrong type, or a value outside a
        /// control's range, throws here and is shown in a message box, so the worker never sees it.
        /// </summary>
        private void backgroundWorker_calibration_ReadSpanTweakCH1_ProgressChanged(object sender,
                                                                        ProgressChangedEventArgs e)
        {
            // The parent window is reached through the form field and cast to Form1. The status
            // bar, the progress bar and the console all live on that window.
            Form1 myForm = (Form1)form;
            try
            {

                switch (e.ProgressPercentage)
                {
                    case 0:
                        {
                            myForm.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                    case 1:
                        {
                            // The state must be a boxed sbyte, because unboxing it as any other
                            // type throws. It widens to decimal because NumericUpDown.Value is
                            // decimal, so a reply byte of 0xFE sent as -2 shows as -2.
                            decimal rtnType = (sbyte)e.UserState;
                            numericUpDown_calibration_SpanTweakCH1.Value = rtnType;
                            break;
                        }
                    case 254:
                        {
                            // The state must be a boxed int. A value outside the progress bar's
                            // Minimum..Maximum range throws and lands in the catch below.
                            myForm.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }
                    case 255:
                        {
                            // The console is written only when Form1 reports one open. Text
                            // containing TX gets one line break and text containing RX gets two,
                            // which leaves a blank line after each reply. Other text is not
                            // written, but the caret is still scrolled.
                            if (myForm.GetTxRxConsoleStatus() != null)
                            {
                                TxRxConsole console = myForm.GetPointerToTxRxConsole();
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
                        }
                }
            }
            catch (Exception err)
            {
                // Errors from updating controls are shown to the user here and are not passed on,
                // so the worker keeps running.
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. The buttons are re-enabled only after any
        /// error box is closed, and they are re-enabled whether or not the read succeeded. This
        /// undoes the disableAllButtons call and the wait cursor set before the worker started.
        /// </summary>
        private void backgroundWorker_calibration_ReadSpanTweakCH1_RunWorkerCompleted(object sender,
                                                                            RunWorkerCompletedEventArgs e)
        {
            // The form is cast here even when only the status bar is used, matching the other
            // completion handlers.
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            // This pairs with the disableAllButtons call that ran before RunWorkerAsync. Moving it
            // above the error box would let the user start another action while the message is
            // still open.
            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        #endregion Read Table Span Tweak CH1

        #region Read on Frame Load
        /// <summary>
        /// Clears every field the load read fills, then starts backgroundWorker_ReadOnFrameLoad.
        /// The controls are reset first so that a read which stops partway leaves blanks, zeros or
        /// today's date in place of earlier values.
        /// </summary>
        private void ReadOnFrameLoad()
        {
            Form1 myForm = (Form1)form;
            // enableAllButtons in backgroundWorker_ReadOnFrameLoad_RunWorkerCompleted matches this
            // call. The buttons stay off for the whole read.
            disableAllButtons();

            // Zero is written into the numeric controls so that no earlier value stays visible
            // while the worker runs.
            numericUpDown_calibration_SpanTweakCH0.Value = 0;
            numericUpDown_calibration_SpanTweakCH1.Value = 0;
            numericUpDown_advComp_CompFactor.Value = 0;


            textBox_calibration_ZeroCH0.Text = "";
            textBox_calibration_ZeroCH1.Text = "";
            textBox_calibration_SpanCH0.Text = "";
            textBox_calibration_SpanCH1.Text = "";
            textBox_calibration_NormGasCH0.Text = "";
            textBox_calibration_NormGasCH1.Text = "";

            // The advanced hot and cool zero boxes are filled later by codes 10 to 13.
            textBox_advCalibration_CoolZeroCH0.Text = "";
            textBox_advCalibration_CoolZeroCH1.Text = "";
            textBox_advCalibration_HotZeroCH0.Text = "";
            textBox_advCalibration_HotZeroCH1.Text = "";

            // The serial number, configuration and both checksum boxes are filled later by codes
            // 20 to 23.
            textBox_startup_SerialNumber.Text = "";
            textBox_startup_Configuration.Text = "";
            textBox_startup_CH0Checksum.Text = "";
            textBox_startup_CH1Checksum.Text = "";

            // Today's date is a placeholder. It is replaced by code 2, which is reported only
            // after every other field has been read.
            dateTimePicker_calibrationDate.Value = System.DateTime.Now;

            myForm.toolStripStatusMessage.Text = "";
            // The wait cursor is set on the UI thread before the worker starts. The completion
            // handler puts back Cursors.Default.
            Cursor.Current = Cursors.WaitCursor;
            // RunWorkerAsync returns at once. DoWork runs on a pool thread, and every control
            // update goes back to the UI thread through ReportProgress.
            backgroundWorker_ReadOnFrameLoad.RunWorkerAsync();
        }

        /// <summary>
        /// Reads every field ReadOnFrameLoad cleared, each in the form its group's own read shows
        /// it. Codes: 1 compensation factor (int), 2 calibration date (DateTime), 3 and 4 span
        /// tweak CH0 and CH1 (sbyte), 10 and up the text of the boxes listed in ProgressChanged.
        /// The first failed exchange ends the read, shown and logged as in the other workers.
        /// </summary>
        private void backgroundWorker_ReadOnFrameLoad_DoWork(object sender,
                                                             DoWorkEventArgs e)
        {
            // The worker is taken from sender so that the same ReportProgress channel reaches
            // backgroundWorker_ReadOnFrameLoad_ProgressChanged.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 myForm = (Form1)form;
            try
            {
                // Code 0 puts this text on the status bar through the shared handler.
                worker.ReportProgress(0, "Reading Factory Settings");
                Byte lsb = 0;
                Byte msb = 0;
                // Command 83 is sent with both bytes zero, and the reply comes back in lsb and
                // msb.
                myForm.Talk(worker, 83, ref lsb, ref msb);
                // The two reply bytes form a 16-bit value with msb high. For example msb=1 and
                // lsb=44 give 300, sent as a boxed int because ProgressChanged unboxes code 1 as
                // int.
                worker.ReportProgress(1, (msb << 8) | lsb);

                // Hot zero factor (17), cool zero factor (50), zero pot (14), span pot (16) and
                // normal gas (118), CH0 then CH1 of each: codes 10 to 19.
                byte[] commands = { 17, 50, 14, 16, 118 };
                // Ten reads fill codes 10 to 19. commands[i / 2] picks the command and i % 2 picks
                // the channel. For example i=3 gives commands[1]=50 on channel 1 as code 13, which
                // is the cool zero CH1 box.
                for (int i = 0; i < 10; i++)
                {
                    // ProgressChanged casts every code from 10 upward to string, so the value
                    // ReadChannelWord returns must be a string for the box to be filled.
                    worker.ReportProgress(10 + i, ReadChannelWord(worker, commands[i / 2], (byte)(i % 2)));
                }

                // For each channel, its span tweak is read first, then its table checksum is
                // polled. Channel 0 produces codes 3 and 20, and channel 1 produces codes 4 and
                // 21.
                for (byte channel = 0; channel < 2; channel++)
                {
                    // The channel travels in the low request byte. The span tweak reply comes back
                    // in msb, which is reset first because Talk writes to both ref bytes.
                    lsb = channel;
                    msb = 0;
                    myForm.Talk(worker, 104, ref lsb, ref msb);
                    // The reply byte is reinterpreted as signed, so 0xFF becomes -1 and 0x7F stays
                    // 127. ProgressChanged unboxes it as sbyte for codes 3 and 4.
                    worker.ReportProgress(3 + channel, (sbyte)msb);
                    // This uses the same command-48 polling as the checksum buttons, with table
                    // number equal to the channel. It can add up to 20 exchanges per channel
                    // before the read moves on.
                    PollChecksum(worker, channel, 20 + channel);
                }

                // Both bytes are cleared before every command, since each earlier Talk left its
                // reply in them.
                lsb = 0;
                msb = 0;
                myForm.Talk(worker, 116, ref lsb, ref msb);
                // The serial number is sent as decimal text for code 22, which fills boxes[12].
                // For example msb=0x03 and lsb=0xE8 give "1000".
                worker.ReportProgress(22, ((msb << 8) | lsb).ToString());
                lsb = 0;
                msb = 0;
                myForm.Talk(worker, 21, ref lsb, ref msb);
                // The configuration word is sent as binary text for code 23. The same format is
                // used by backgroundWorker_startup_ClearConfigByte_DoWork.
                worker.ReportProgress(23, Convert.ToString((msb << 8) | lsb, 2));

                // The date comes from two commands. Command 123 returns the day in its low byte
                // and the month in its high byte, and command 124 returns the year offset in its
                // low byte.
                Byte day = 0;
                Byte month = 0;
                myForm.Talk(worker, 123, ref day, ref month);
                Byte year = 0;
                msb = 0;
                myForm.Talk(worker, 124, ref year, ref msb);
                // The year byte is an offset from 1990, so 30 gives 2020. A day or month of 0, or
                // a day past the month's end, makes the DateTime constructor throw
                // ArgumentOutOfRangeException. Because this report comes last, every other field
                // is already filled when that happens.
                worker.ReportProgress(2, new DateTime(year + 1990, month, day));
            }
            catch (Exception exc)
            {
                // Any exception ends the read at the exchange that threw it. The message box here
                // is shown from the worker thread, and then the stack trace is sent under code
                // 255.
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }
        }

        /// <summary>
        /// Polls command 48 for a table as ReadCRC0 and ReadCRC1 do, at most 20 requests, and
        /// reports each outcome under code: "Calculating...", the checksum, or "Timed Out".
        /// </summary>
        private void PollChecksum(BackgroundWorker worker, byte table, int code)
        {
            // Each pass sends command 48 with the table number. The second reply byte is a status:
            // 0 means the checksum is still being calculated, and 1 means it is ready in the first
            // byte.
            Form1 myForm = (Form1)form;
            for (int count = 0; count < 20; count++)
            {
                // A fresh copy of table is taken on every pass, because Talk overwrites tableNum
                // with the checksum. Without it, a second request would carry the previous reply
                // instead of the table number.
                byte tableNum = table;
                Byte crc = 0;
                myForm.Talk(worker, 48, ref tableNum, ref crc);
                // A status other than 0 or 1 reports nothing and simply uses up one of the 20
                // passes.
                if (crc == 0)
                {
                    worker.ReportProgress(code, "Calculating...");
                }
                else if (crc == 1)
                {
                    // The checksum is shown as two lowercase hex digits, so 171 becomes "0xab".
                    // The early return skips the "Timed Out" report.
                    worker.ReportProgress(code, "0x" + tableNum.ToString("x2"));
                    return;
                }
            }
            // This is reached only after 20 passes without status 1. It replaces any
            // "Calculating..." left in the box.
            worker.ReportProgress(code, "Timed Out");
        }

        /// <summary>
        /// Runs on the UI thread and places each load result by its code. Result codes 1 to 4 hold
        /// typed values, and codes from 10 upward fill the text boxes through the array below. The
        /// array is rebuilt on every call, and its order must match the code numbers sent by
        /// DoWork.
        /// </summary>
        private void backgroundWorker_ReadOnFrameLoad_ProgressChanged(object sender,
                                                                      ProgressChangedEventArgs e)
        {
            // Codes 10 and up carry the text of these boxes, in this order.
            TextBox[] boxes = { textBox_advCalibration_HotZeroCH0, textBox_advCalibration_HotZeroCH1,
                                textBox_advCalibration_CoolZeroCH0, textBox_advCalibration_CoolZeroCH1,
                                textBox_calibration_ZeroCH0, textBox_calibration_ZeroCH1,
                                textBox_calibration_SpanCH0, textBox_calibration_SpanCH1,
                                textBox_calibration_NormGasCH0, textBox_calibration_NormGasCH1,
                                textBox_startup_CH0Checksum, textBox_startup_CH1Checksum,
                                textBox_startup_SerialNumber, textBox_startup_Configuration };
            // A cast or range error in any case is shown in a message box and does not stop the
            // worker.
            try
            {
                switch (e.ProgressPercentage)
                {
                    // The shared status, progress and console codes are passed on unchanged, with
                    // the same sender and arguments, to the span tweak CH0 update handler.
                    case 0:
                    case 254:
                    case 255:
                        {
                            backgroundWorker_calibration_UpdateSpanTweakCH0_ProgressChanged(sender, e);
                            break;
                        }
                    case 1:
                        {
                            // Code 1 must be a boxed int. A value outside the control's
                            // Minimum..Maximum range throws ArgumentOutOfRangeException, which is
                            // caught below.
                            numericUpDown_advComp_CompFactor.Value = (int)e.UserState;
                            break;
                        }
                    case 2:
                        {
                            // Code 2 must be a boxed DateTime. A date outside the picker's
                            // MinDate..MaxDate range throws into the catch.
                            dateTimePicker_calibrationDate.Value = (DateTime)e.UserState;
                            break;
                        }
                    case 3:
                        {
                            // Codes 3 and 4 are unboxed as sbyte and converted implicitly to
                            // decimal, so a reported -1 shows as -1.
                            numericUpDown_calibration_SpanTweakCH0.Value = (sbyte)e.UserState;
                            break;
                        }
                    case 4:
                        {
                            numericUpDown_calibration_SpanTweakCH1.Value = (sbyte)e.UserState;
                            break;
                        }
                    default:
                        {
                            // A code maps to boxes[code - 10], so 20 fills the CH0 checksum box
                            // and 23 fills the configuration box. A code from 5 to 9, or above 23,
                            // falls outside the array and throws into the catch.
                            boxes[e.ProgressPercentage - 10].Text = (string)e.UserState;
                            break;
                        }
                }
            }
            catch (Exception err)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// This completes the pairing started in ReadOnFrameLoad: any worker error is shown, the
        /// buttons come back, the status bar is cleared and the normal cursor returns.
        /// </summary>
        private void backgroundWorker_ReadOnFrameLoad_RunWorkerCompleted(object sender,
                                                                            RunWorkerCompletedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;

        }
        #endregion Read on Frame Load

        #region Abort Power Up Fault


        /// <summary>
        /// Starts the worker that sends command 34. The status bar is cleared and the buttons
        /// disabled on the UI thread first, and the completion handler undoes both.
        /// </summary>
        private void button_startup_Abort_Click(object sender, EventArgs e)
        {
            Form1 myForm = (Form1)form;
            disableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_startup_AbortPowerUpFault.RunWorkerAsync();
        }

        #endregion Abort Power Up Fault

        #region Clear Configuration Byte
        /// <summary>
        /// Starts the worker that clears the configuration word and reads it back. It follows the
        /// same disable, wait-cursor and start order as the other actions.
        /// </summary>
        private void button_startup_ClearConfigByte_Click(object sender, EventArgs e)
        {
            Form1 myForm = (Form1)form;
            disableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_startup_ClearConfigByte.RunWorkerAsync();
        }

        /// <summary>
        /// Sends command 34 once with both bytes zero and ignores the reply bytes, so the only
        /// feedback is the status text or a failure report.
        /// </summary>
        private void backgroundWorker_startup_AbortPowerUpFault_DoWork(object sender,
                                                                       DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 myForm = (Form1)form;
            try
            {
                worker.ReportProgress(0, "Aborting Power Up Fault");
                Byte lsb = 0;
                Byte msb = 0;
                msb = 0;

                // An exception from this exchange is caught below, shown, and sent under code 255.
                // The completion handler therefore normally sees no error.
                myForm.Talk(worker, 34, ref lsb, ref msb);
            }
            catch (Exception exc)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }


        }

        /// <summary>
        /// Handles only the shared codes 0, 254 and 255, since this worker reports no result value.
        /// </summary>
        private void backgroundWorker_startup_AbortPowerUpFault_ProgressChanged(object sender,
                                                                            ProgressChangedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            try
            {

                switch (e.ProgressPercentage)
                {
                    case 0:
                        {
                            myForm.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                    case 254:
                        {
                            myForm.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }
                    case 255:
                        {
                            if (myForm.GetTxRxConsoleStatus() != null)
                            {
                                TxRxConsole console = myForm.GetPointerToTxRxConsole();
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
                        }
                }
            }
            catch (Exception err)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores the form after the abort worker, whether or not the exchange succeeded.
        /// </summary>
        private void backgroundWorker_startup_AbortPowerUpFault_RunWorkerCompleted(object sender,
                                                                            RunWorkerCompletedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }

        #endregion Abort Power Up Fault

        #region Clear Configuration Byte
        /// <summary>
        /// Sends command 35 and then reads the configuration word with command 21, so the box shows
        /// the value stored after the clear.
        /// </summary>
        private void backgroundWorker_startup_ClearConfigByte_DoWork(object sender,
                                                                       DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 myForm = (Form1)form;
            try
            {
                worker.ReportProgress(0, "Clearing Configuration Byte");
                Byte lsb = 0;
                Byte msb = 0;
                // Command 35 is sent with zero bytes. Its reply is overwritten by the reset just
                // below before anything is read from it.
                myForm.Talk(worker, 35, ref lsb, ref msb);

                // Code 1 with an empty string blanks the configuration box before the read-back,
                // so the earlier value is not shown as current if the read fails.
                worker.ReportProgress(0, "Reading Configuration Byte");
                worker.ReportProgress(1, "");
                lsb = 0;
                msb = 0;
                // The reply is read into the same two bytes, cleared first because the previous
                // Talk wrote its reply there.
                myForm.Talk(worker, 21, ref lsb, ref msb);
                // msb is the high byte and lsb the low byte, shown in binary with no leading
                // zeros. For example, msb=1 and lsb=5 give 261, shown as "100000101", and
                // all-zero bytes show "0".
                worker.ReportProgress(1, Convert.ToString((((msb << 8) | lsb)), 2));

            }
            catch (Exception exc)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }


        }

        /// <summary>
        /// Adds code 1 to the shared routing. The state is set as the configuration box text, and
        /// an empty string clears the box.
        /// </summary>
        private void backgroundWorker_startup_ClearConfigByte_ProgressChanged(object sender,
                                                                            ProgressChangedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            try
            {

                switch (e.ProgressPercentage)
                {
                    case 0:
                        {
                            myForm.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                    case 1:
                        {
                            // The state must be a string, and DoWork sends strings only under this
                            // code.
                            textBox_startup_Configuration.Text = (string)e.UserState;
                            break;
                        }
                    case 254:
                        {
                            myForm.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }
                    case 255:
                        {
                            if (myForm.GetTxRxConsoleStatus() != null)
                            {
                                TxRxConsole console = myForm.GetPointerToTxRxConsole();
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
                        }
                }
            }
            catch (Exception err)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Re-enables the buttons and restores the cursor after the clear and read-back, including
        /// when an exchange failed.
        /// </summary>
        private void backgroundWorker_startup_ClearConfigByte_RunWorkerCompleted(object sender,
                                                    RunWorkerCompletedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        #endregion Clear Configuration Byte

        #region Update Serial Number
        /// <summary>
        /// Copies the typed serial number into s_update on the UI thread, because DoWork runs on
        /// another thread and reads that field instead of the text box.
        /// </summary>
        private void button_startup_UpdateSerialNumber_Click(object sender, EventArgs e)
        {
            Form1 myForm = (Form1)form;
            // This copy is taken before the worker starts. Edits made to the box while the worker
            // runs do not change what is sent.
            s_update.textBox_startup_SerialNumber_Text = textBox_startup_SerialNumber.Text;
            disableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_startup_UpdateSerialNumber.RunWorkerAsync();
        }

        /// <summary>
        /// Writes the serial number in the box (117: lsb, msb), then reads it back (116) into the
        /// box under code 1. Text that is not a 16-bit number throws in Convert.ToUInt16 and is
        /// shown and logged like a failed exchange, before anything is sent.
        /// </summary>
        private void backgroundWorker_startup_UpdateSerialNumber_DoWork(object sender,
                                                                       DoWorkEventArgs e)
        {
            // The worker is taken from sender so that its reports reach
            // backgroundWorker_startup_UpdateSerialNumber_ProgressChanged.
            BackgroundWorker worker = sender as BackgroundWorker;
            Form1 myForm = (Form1)form;
            try
            {
                worker.ReportProgress(0, "Writing Serial Number");
                UInt16 serialNumber = Convert.ToUInt16(s_update.textBox_startup_SerialNumber_Text);
                // The number is split into its low and high bytes. For example 1000 (0x03E8) gives
                // lsb=0xE8 (232) and msb=0x03.
                Byte lsb = (Byte)serialNumber;
                Byte msb = (Byte)(serialNumber >> 8);
                // Command 117 writes both bytes. Their reply contents are discarded by the reset
                // that follows.
                myForm.Talk(worker, 117, ref lsb, ref msb);

                worker.ReportProgress(0, "Reading Serial Number");
                lsb = 0;
                msb = 0;
                // The read-back uses command 116, the same command the load read uses for code 22.
                myForm.Talk(worker, 116, ref lsb, ref msb);
                // The reply is shown in decimal, so the box holds what the device stored rather
                // than what was typed.
                worker.ReportProgress(1, ((msb << 8) | lsb).ToString());
            }
            catch (Exception exc)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }
        }

        /// <summary>
        /// Adds code 1 to the shared routing, which puts the read-back number into the serial
        /// number box.
        /// </summary>
        private void backgroundWorker_startup_UpdateSerialNumber_ProgressChanged(object sender,
                                                                            ProgressChangedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            try
            {

                switch (e.ProgressPercentage)
                {
                    case 0:
                        {
                            myForm.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                    case 1:
                        {
                            // This replaces the typed text. When the read-back fails, the typed
                            // text stays in the box.
                            textBox_startup_SerialNumber.Text = (string)e.UserState;
                            break;
                        }
                    case 254:
                        {
                            myForm.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }
                    case 255:
                        {
                            if (myForm.GetTxRxConsoleStatus() != null)
                            {
                                TxRxConsole console = myForm.GetPointerToTxRxConsole();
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
                        }
                }
            }
            catch (Exception err)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Restores buttons, status and cursor after the serial number write and read-back.
        /// </summary>
        private void backgroundWorker_startup_UpdateSerialNumber_RunWorkerCompleted(object sender,
                                                    RunWorkerCompletedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        #endregion Update Serial Number

        #region Read CH0 Checksum
        /// <summary>
        /// Starts the CH0 checksum poll. Here the status bar is reached through Owner, while the
        /// worker handlers reach it through the form field.
        /// </summary>
        private void button_startup_ReadCH0Checksum_Click(object sender, EventArgs e)
        {
            Form1 myForm = (Form1)Owner;
            disableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_startup_ReadCRC0.RunWorkerAsync();
        }

        /// <summary>
        /// Starts the CH1 checksum poll. It follows the same order as the CH0 button, using its own
        /// worker.
        /// </summary>
        private void button_startup_ReadCH1Checksum_Click(object sender, EventArgs e)
        {
            Form1 myForm = (Form1)Owner;
            disableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_startup_ReadCRC1.RunWorkerAsync();
        }


        /// <summary>
        /// Polls command 48 for table 0 until the status byte is 1 or 20 requests have gone out.
        /// Every outcome is reported under code 1 into the CH0 checksum box.
        /// </summary>
        private void backgroundWorker_startup_ReadCRC0_DoWork(object sender,
                                                                       DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;
            // bCalculating becomes true only when the status byte reads 1 and the checksum has
            // been reported. That is the loop's only exit besides the timeout.
            bool bCalculating = false;
            int count = 0;
            Form1 myForm = (Form1)form;

            try
            {
                while (!bCalculating)
                {
                    // The post-increment test lets 20 requests through, with count 0 to 19. The
                    // 21st pass of the loop takes the else branch.
                    if (count++ < 20)
                    {
                        worker.ReportProgress(0, "Reading Table 1 CRC");
                        // The table number is set again on every pass, because Talk overwrites it
                        // with the checksum byte.
                        byte tableNum = 0;
                        Byte crc = 0;
                        myForm.Talk(worker, 48, ref tableNum, ref crc);
                        // A status byte other than 0 or 1 matches no case, so the loop repeats
                        // without any report.
                        switch (crc)
                        {
                            case 0:
                                {
                                    worker.ReportProgress(1, "Calculating...");
                                    break;
                                }
                            case 1:
                                {
                                    worker.ReportProgress(1, "0x" + tableNum.ToString("x2"));
                                    bCalculating = true;
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // The break leaves the loop directly, since bCalculating is still false at
                        // this point.
                        worker.ReportProgress(1, "Timed Out");
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }


        }

        /// <summary>
        /// Adds code 1 to the shared routing, which writes the CH0 checksum text or the polling
        /// state into its box.
        /// </summary>
        private void backgroundWorker_startup_ReadCRC0_ProgressChanged(object sender,
                                                                            ProgressChangedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            try
            {

                switch (e.ProgressPercentage)
                {
                    case 0:
                        {
                            myForm.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                    case 1:
                        {
                            // The box shows "Calculating...", "0x" with two hex digits, or "Timed
                            // Out", in the order DoWork reports them.
                            textBox_startup_CH0Checksum.Text = (string)e.UserState;
                            break;
                        }
                    case 254:
                        {
                            myForm.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }
                    case 255:
                        {
                            if (myForm.GetTxRxConsoleStatus() != null)
                            {
                                TxRxConsole console = myForm.GetPointerToTxRxConsole();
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
                        }
                }
            }
            catch (Exception err)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores the form after the CH0 poll, whatever its outcome.
        /// </summary>
        private void backgroundWorker_startup_ReadCRC0_RunWorkerCompleted(object sender,
                                                    RunWorkerCompletedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// This is the same polling loop as backgroundWorker_startup_ReadCRC0_DoWork, but it sends
        /// table number 1. Its results go to the CH1 checksum box under code 1.
        /// </summary>
        private void backgroundWorker_startup_ReadCRC1_DoWork(object sender,
                                                                       DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;
            bool bCalculating = false;
            int count = 0;
            Form1 myForm = (Form1)form;

            try
            {
                while (!bCalculating)
                {
                    if (count++ < 20)
                    {
                        worker.ReportProgress(0, "Reading Table 2 CRC");
                        // Table number 1 selects the second table, which the status text calls
                        // "Table 2".
                        byte tableNum = 1;
                        Byte crc = 0;
                        myForm.Talk(worker, 48, ref tableNum, ref crc);
                        switch (crc)
                        {
                            case 0:
                                {
                                    worker.ReportProgress(1, "Calculating...");
                                    break;
                                }
                            case 1:
                                {
                                    worker.ReportProgress(1, "0x" + tableNum.ToString("x2"));
                                    bCalculating = true;
                                    break;
                                }
                        }
                    }
                    else
                    {
                        worker.ReportProgress(1, "Timed Out");
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }


        }

        /// <summary>
        /// Adds code 1 to the shared routing for the CH1 checksum box.
        /// </summary>
        private void backgroundWorker_startup_ReadCRC1_ProgressChanged(object sender,
                                                                            ProgressChangedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            try
            {

                switch (e.ProgressPercentage)
                {
                    case 0:
                        {
                            myForm.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                    case 1:
                        {
                            textBox_startup_CH1Checksum.Text = (string)e.UserState;
                            break;
                        }
                    case 254:
                        {
                            myForm.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }
                    case 255:
                        {
                            if (myForm.GetTxRxConsoleStatus() != null)
                            {
                                TxRxConsole console = myForm.GetPointerToTxRxConsole();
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
                        }
                }
            }
            catch (Exception err)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores the form after the CH1 poll.
        /// </summary>
        private void backgroundWorker_startup_ReadCRC1_RunWorkerCompleted(object sender,
                                                    RunWorkerCompletedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        #endregion Read CH0 Checksum

        #region Upload Table CH0
        /// <summary>
        /// A chosen file is added to the combo box's list and also made its current text. Choosing
        /// the same file twice adds a second list entry.
        /// </summary>
        private void button_startup_BrowseCH0Table_Click(object sender, EventArgs e)
        {
            if (openFileDialog_UploadTableCH0.ShowDialog(this) == DialogResult.OK)
            {
                comboBox_startup_CH0LinearTable.Items.Add(openFileDialog_UploadTableCH0.FileName);
                comboBox_startup_CH0LinearTable.Text = openFileDialog_UploadTableCH0.FileName;
            }
        }

        /// <summary>
        /// Uploads the CH0 table named in the combo box. When the box is empty, the browse dialog
        /// opens first. Cancelling it leaves the text empty, and then no worker starts.
        /// </summary>
        private void button_startup_LoadCH0Table_Click(object sender, EventArgs e)
        {

            Form1 myForm = (Form1)form;

            // PerformClick runs the browse handler synchronously, so the second test sees any file
            // the dialog just set.
            if (comboBox_startup_CH0LinearTable.Text == "")
            {
                button_startup_BrowseCH0Table.PerformClick();
            }

            if (comboBox_startup_CH0LinearTable.Text != "")
            {

                // The path is copied into s_update because DoWork, on another thread, reads it
                // from there.
                s_update.comboBox_startup_CH0LinearTable_Text = comboBox_startup_CH0LinearTable.Text;
                disableAllButtons();
                myForm.toolStripStatusMessage.Text = "";
                Cursor.Current = Cursors.WaitCursor;
                backgroundWorker_startup_LoadTableCH0.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Sends a file to the device one line per entry. Each line is parsed to a byte and written
        /// with command 47, using the line index as the low byte. A running byte sum is reported
        /// once all lines have been sent.
        /// </summary>
        private void backgroundWorker_startup_LoadTableCH0_DoWork(object sender,
                                                        DoWorkEventArgs e)
        {

            BackgroundWorker worker = sender as BackgroundWorker;
            // The checksum is a byte, so the sum wraps modulo 256 in the default unchecked
            // context. For example 200 + 100 gives 44 (0x2c).
            Byte tableChecksum = 0;
            string readString = null;
            Form1 myForm = (Form1)form;

            byte value;

            try
            {
                // If the file cannot be opened, the exception goes to the outer catch and nothing
                // is sent.
                System.IO.StreamReader tableReader = System.IO.File.OpenText(s_update.comboBox_startup_CH0LinearTable_Text);
                // The first line goes to index 0. Because counter is a byte, index 255 is followed
                // by index 0.
                byte counter = 0;
                if (tableReader != null)
                    {
                        try
                        {
                            while ((readString = tableReader.ReadLine()) != null)
                            {
                                // A line MyByteParser rejects with FormatException is caught
                                // below. Lines before it have already been written to the device.
                                value = MyByteParser(readString);
                                tableChecksum += value;
                                worker.ReportProgress(0, "Writing Table CH0 - 0x" + (value.ToString("X2")));
                                // Copies are passed because Talk writes its reply into both ref
                                // bytes. Without them, a reply would change the next index or the
                                // checksum.
                                byte counter1 = counter;
                                byte value1 = value;

                                myForm.Talk(worker, 47, ref counter1, ref value1);
                                counter++;
                            }

                            // The checksum is sent under code 255 in decimal and lowercase hex, so
                            // a sum of 171 gives "171 (d) = 0xab (h)".
                            worker.ReportProgress(255, "Checksum = " + (tableChecksum).ToString() + " (d) = 0x" + (tableChecksum).ToString("x2") + " (h)");

                        }
                        catch (System.FormatException formatException)
                        {
                            string caption = "H2O Win: Error";
                            // The offending line is shown between braces, so an empty or
                            // whitespace-only line is visible in the message.
                            MessageBox.Show("Input string = {" + readString + "}" + Environment.NewLine +
                                             formatException.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + formatException.StackTrace);
                        }
                        catch (Exception exc)
                        {
                            string caption = "H2O Win: Error";
                            MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
                        }
                        finally
                        {
                            // The reader is closed on success, on a parse error and on a failed
                            // exchange alike.
                            tableReader.Close();
                        }
                    }
            }
            catch (Exception exc)
            {
                // Catches failures that happen before the inner try, such as a missing or locked
                // file.
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }
        }

        /// <summary>
        /// Handles only the shared codes: the status text with the hex of each value being sent,
        /// the progress bar, and console text.
        /// </summary>
        private void backgroundWorker_startup_LoadTableCH0_ProgressChanged(object sender,
                                                                    ProgressChangedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            try
            {

                switch (e.ProgressPercentage)
                {
                    case 0:
                        {
                            myForm.toolStripStatusMessage.Text = (string)e.UserState;
                            break;
                        }
                    case 254:
                        {
                            myForm.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }
                    case 255:
                        {
                            if (myForm.GetTxRxConsoleStatus() != null)
                            {
                                TxRxConsole console = myForm.GetPointerToTxRxConsole();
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
                        }
                }
            }
            catch (Exception err)
            {
                string caption = "H2O Win: Error";
                MessageBox.Show(err.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores buttons, status and cursor after the CH0 upload, including after a parse or
        /// exchange error.
        /// </summary>
        private void backgroundWorker_startup_LoadTableCH0_RunWorkerCompleted(object sender,
                                                        RunWorkerCompletedEventArgs e)
        {
            Form1 myForm = (Form1)form;
            /* Re-enable all button */
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);

            enableAllButtons();
            myForm.toolStripStatusMessage.Text = "";
            Cursor.Current = Cursors.Default;
        }
        #endregion Upload Table CH0

        #region Upload Table CH1

        /// <summary>
        /// This is the CH1 counterpart of the CH0 browse handler. Every chosen file is appended to
        /// the list and made current.
        /// </summary>
        private void button_startup_BrowseCH1Table_Click(object sender, EventArgs e)
        {
            if (openFileDialog_UploadTableCH1.ShowDialog(this) == DialogResult.OK)
            {
                comboBox_startup_CH1LinearTable.Items.Add(openFileDialog_UploadTableCH1.FileName);
                comboBox_startup_CH1LinearTable.Text = openFileDialog_UploadTableCH1.FileName;
            }
        }

        /// <summary>
        /// This is the CH1 counterpart of the CH0 load button. An empty path opens the browse
        /// dialog, and if no file is chosen no worker starts.
        /// </summary>
        private void button_startup_LoadCH1Table_Click(object sender, EventArgs e)
        {

            Form1 myForm = (Form1)form;

            if (comboBox_startup_CH1LinearTable.Text == "")
            {
                button_startup_BrowseCH1Table.PerformClick();
            }

            if (comboBox_startup_CH1LinearTable.Text != "")
            {

                s_update.comboBox_startup_CH1LinearTable_Text = comboBox_startup_CH1LinearTable.Text;
                disableAllButtons();
                myForm.toolStripStatusMessage.Text = "";
                Cursor.Current = Cursors.WaitCursor;
                backgroundWorker_startup_LoadTableCH1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Uploads the CH1 table line by line in the same way as the CH0 upload, except that each
        /// entry is written with command 60.
        /// </summary>
        private void backgroundWorker_startup_LoadTableCH1_DoWork(object sender,
                                                        DoWorkEventArgs e)
        {


            BackgroundWorker worker = sender as BackgroundWorker;
            Byte tableChecksum = 0;
            string readString = null;
            Form1 myForm = (Form1)form;

            byte value;

            try
            {
                // An open failure skips the whole upload and is reported by the outer catch.
                System.IO.StreamReader tableReader = System.IO.File.OpenText(s_update.comboBox_startup_CH1LinearTable_Text);
                byte counter = 0;
                if (tableReader != null)
                    {
                        try
                        {

                            while ((readString = tableReader.ReadLine()) != null)
                            {
                                value = MyByteParser(readString);
                                // The byte sum wraps modulo 256, just as in the CH0 upload.
                                tableChecksum += value;
                                worker.ReportProgress(0, "Writing Table CH1 - 0x" + (value.ToString("X2")));
                                byte counter1 = counter;
                                byte value1 = value;

                                // Copies of the index and value are passed so that the reply Talk
                                // writes back leaves counter and value unchanged.
                                myForm.Talk(worker, 60, ref counter1, ref value1);
                                counter++;
                            }

                            // The final byte checksum is reported under code 255 in decimal and
                            // hex.
                            worker.ReportProgress(255, "Checksum = " + (tableChecksum).ToString() + " (d) = 0x" + (tableChecksum).ToString("x2") + " (h)");
                        }
                        catch (System.FormatException formatException)
                        {
                            // A line that fails to parse is shown with its text, and entries
                            // already written stay on the device.
                            string caption = "H2O Win: Error";
                            MessageBox.Show("Input string = {" + readString + "}" + Environment.NewLine +
                                             formatException.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + formatException.StackTrace);
                        }
                        catch (Exception exc)
                        {
                            string caption = "H2O Win: Error";
                            MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
                        }
                        finally
                        {
                            // The reader is closed whether the loop ends normally or by an
                            // exception.
                            tableReader.Close();
                        }
                    }
            }
            catch (Exception exc)
            {
                // Catches an open failure for the CH1 file and reports its stack trace under code
                // 255.
                string caption = "H2O Win: Error";
                MessageBox.Show(exc.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + exc.StackTrace);
            }
        }
        #endregion Upload Table CH1
    }
}
