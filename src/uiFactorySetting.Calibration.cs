/*
 * Runs the channel 0 and channel 1 calibration exchanges with the instrument on BackgroundWorker
 * threads. The exchanges read the hot zero factor, cool zero factor and normal gas word, start
 * zero and span calibrations that then write the click's date, and write and read back the span
 * tweak. Each button handler here disables the buttons, shows the wait cursor and starts one
 * worker. That worker's DoWork talks through Form1.Talk and reports integer codes, which the
 * matching ProgressChanged turns into status text (0), a box value (1), the progress bar (254) or
 * TX/RX console lines (255). The date and the span tweak value pass from the UI thread to the
 * worker through s_update, which is set before RunWorkerAsync is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace H2OWin {
    public partial class uiFactorySetting : Form {

        /// <summary>
        /// Reads channel 0's hot zero factor with command 0x11 and hands the result to the UI
        /// thread as text under code 1.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateHotZeroCH0_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            String caption;
            // This cast sits outside the try, so if it throws, the exception escapes DoWork and
            // reaches RunWorkerCompleted as e.Error instead of the catch below.
            Form1 form1 = (Form1)this.form;
            try {
                // Code 1 with an empty string clears the CH0 box before the read, so an old value
                // is not left showing if Talk throws.
                worker.ReportProgress(1, "");
                worker.ReportProgress(percentProgress: 0, userState: "Reading Hot Zero Factor CH0");
                byte channel = 0;
                byte highZero = 0;
                // Talk uses both ref arguments as in and out. channel goes in as the channel
                // number and comes back holding the low byte of the factor. highZero comes back
                // holding the high byte.
                form1.Talk(worker, 0x11, ref channel, ref highZero);
                byte lowZero = channel;
                // X2 pads each byte to two hex digits, so the text has four digits after "0x"; for
                // example, high 0x12 and low 0x0A give "0x120A".
                worker.ReportProgress(percentProgress: 1, userState: "0x" + highZero.ToString("X2") + lowZero.ToString("X2"));
            } catch (Exception ex) {
                // The exception stops here, so RunWorkerCompleted gets a null e.Error; the user
                // sees ex.Message in a box shown from the worker thread, and the stack trace goes
                // out as code 255 text for the TX/RX console.
                caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker, so it may set controls directly; the switch
        /// dispatches on the code DoWork passed as the progress percentage, and any other code is
        /// ignored.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateHotZeroCH0_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)this.form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            // UserState must be a string here; any other type throws
                            // InvalidCastException, which the catch below shows in a message box.
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 1: {
                            textBox_advCalibration_HotZeroCH0.Text = (string)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            // Code 254 carries a boxed int and must be unboxed as exactly int; a
                            // value outside the bar's Minimum..Maximum makes the setter throw,
                            // which the catch reports.
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            // The console is written only when Form1 reports one open. "TX" is
                            // tested first, so text holding both goes out with one line break;
                            // "RX" text gets two, so each reply ends with a blank line; text with
                            // neither is not written, but the console still scrolls to the caret.
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns and undoes what the click set: buttons,
        /// status text and wait cursor. e.Error is non-null only when an exception escapes DoWork,
        /// for example from the cast before its try or from inside its catch.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateHotZeroCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same read as the CH0 one, with 1 going out as the channel byte and the result going to
        /// the CH1 box.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateHotZeroCH1_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            String caption;
            Form1 form1 = (Form1)this.form;
            try {
                // Clears the CH1 box first for the same reason as the CH0 read.
                worker.ReportProgress(1, "");
                worker.ReportProgress(percentProgress: 0, userState: "Reading Hot Zero Factor CH1");
                byte channel = 1;
                byte highZero = 0;
                // channel comes back as the low byte and highZero as the high byte of the factor.
                form1.Talk(worker, 0x11, ref channel, ref highZero);
                byte lowZero = channel;
                // For example, high 0x00 and low 0xFF give "0x00FF".
                worker.ReportProgress(percentProgress: 1, userState: "0x" + highZero.ToString("X2") + lowZero.ToString("X2"));
            } catch (Exception ex) {
                caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch as the CH0 hot zero handler; only code 1 differs, filling the CH1 box.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateHotZeroCH1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)this.form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 1: {
                            textBox_advCalibration_HotZeroCH1.Text = (string)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the CH0 hot zero read.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateHotZeroCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends command with the channel in lsb and gives the reply word as its box shows it: the
        /// normal gas (118) as its SEC float's value, as Form1's normal gas read shows it, and any
        /// other word as "0x" + msb + lsb in hex, as the hot zero factor reads show it.
        /// </summary>
        private string ReadChannelWord(BackgroundWorker worker, byte command, byte channel) {
            // channel is a by-value copy of the caller's byte, so Talk's reply overwrites only
            // these locals and the caller's value is untouched.
            byte msb = 0;
            // channel comes back as the low byte and msb as the high byte of the word.
            ((Form1)this.form).Talk(worker, command, ref channel, ref msb);
            if (command == 118) {
                // The bytes are joined into one 16-bit word: msb 0x41 and lsb 0x20 give 16672. A
                // msb of 0x80 or more pushes the int above 32767, and the cast keeps the low 16
                // bits in the default unchecked context, so 0x8001 becomes -32767. ToString()
                // formats the result with the current culture.
                return Form1.SEC_float_to_IEEE_float((short)((msb << 8) | channel)).ToString();
            }
            // Any command other than 118 comes back as hex; for example, msb 0x05 and lsb 0xC3
            // give "0x05C3".
            return "0x" + msb.ToString("X2") + channel.ToString("X2");
        }

        /// <summary>
        /// The one-word reads of a channel (cool zero factor, normal gas, zero pot, span pot), as
        /// the hot zero factor reads do them: code 1 with "" clears the box, then code 1 carries
        /// the word ReadChannelWord gives.
        /// </summary>
        private void ReadChannelWordToBox(BackgroundWorker worker, String what, byte command, byte channel) {
            try {
                // The clear goes first so a read that throws leaves the box empty rather than
                // showing the last value.
                worker.ReportProgress(1, "");
                worker.ReportProgress(percentProgress: 0, userState: what);
                // ReadChannelWord is evaluated before ReportProgress is called, so if Talk throws,
                // no code 1 is sent and control goes straight to the catch.
                worker.ReportProgress(percentProgress: 1, userState: ReadChannelWord(worker, command, channel));
            } catch (Exception ex) {
                // As in the hot zero reads, the exception ends here, so the completion handler
                // sees no e.Error.
                String caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads the cool zero factor of channel 0 with command 50, as the hot zero reads use 0x11.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateCoolZeroCH0_DoWork(object sender, DoWorkEventArgs e) {
            // 50 is written in decimal here, unlike the hex 0x11 of the hot zero reads.
            ReadChannelWordToBox(sender as BackgroundWorker, "Reading Cool Zero Factor CH0", 50, 0);
        }

        /// <summary>
        /// Same dispatch as the hot zero handlers; code 1 fills the CH0 cool zero box.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateCoolZeroCH0_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)this.form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 1: {
                            textBox_advCalibration_CoolZeroCH0.Text = (string)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the hot zero reads.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateCoolZeroCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void backgroundWorker_advCalibration_UpdateCoolZeroCH1_DoWork(object sender, DoWorkEventArgs e) {
            // Same as the CH0 cool zero read, with 1 as the channel byte.
            ReadChannelWordToBox(sender as BackgroundWorker, "Reading Cool Zero Factor CH1", 50, 1);
        }

        /// <summary>
        /// Same dispatch; code 1 fills the CH1 cool zero box.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateCoolZeroCH1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)this.form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 1: {
                            textBox_advCalibration_CoolZeroCH1.Text = (string)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the other reads.
        /// </summary>
        private void backgroundWorker_advCalibration_UpdateCoolZeroCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Today's date goes into s_update on the UI thread before the worker starts, because
        /// Calibrate reads it from the worker thread. The date sent is therefore the one at click
        /// time, not the time the command reaches the instrument.
        /// </summary>
        private void button_calibration_ZeroCH0_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            DateTime now = DateTime.Now;
            // The year is stored as an offset from 1990; for example, 2024 is stored as 34.
            s_update.day = now.Day; s_update.month = now.Month; s_update.year = now.Year - 1990;

            // The buttons stay disabled and the wait cursor stays up until this worker's
            // RunWorkerCompleted resets them. RunWorkerAsync throws InvalidOperationException if
            // the worker is still busy.
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_ZeroCH0.RunWorkerAsync();
        }

        /// <summary>
        /// Same as the CH0 zero click but starts the CH1 zero worker.
        /// </summary>
        private void button_calibration_ZeroCH1_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            DateTime now = DateTime.Now;
            s_update.day = now.Day; s_update.month = now.Month; s_update.year = now.Year - 1990;
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_ZeroCH1.RunWorkerAsync();
        }

        /// <summary>
        /// Same date capture and busy state, starting the CH0 span worker.
        /// </summary>
        private void button_calibration_SpanCH0_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            DateTime now = DateTime.Now;
            s_update.day = now.Day; s_update.month = now.Month; s_update.year = now.Year - 1990;
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_SpanCH0.RunWorkerAsync();
        }

        /// <summary>
        /// Same date capture and busy state, starting the CH1 span worker.
        /// </summary>
        private void button_calibration_SpanCH1_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            DateTime now = DateTime.Now;
            s_update.day = now.Day; s_update.month = now.Month; s_update.year = now.Year - 1990;
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_SpanCH1.RunWorkerAsync();
        }

        /// <summary>
        /// The zero (119) and span (120) runs, as the Calibration dialog does them: the command
        /// with the channel in lsb, then the date the click stored (121: lsb day, msb month; 122:
        /// lsb year - 1990).
        /// </summary>
        private void Calibrate(BackgroundWorker worker, byte command, byte channel, String what) {
            Form1 form1 = (Form1)this.form;
            try {
                // Code 0 puts what in the status bar while the calibration command runs.
                worker.ReportProgress(percentProgress: 0, userState: what);
                byte msb = 0;
                // The channel goes out as lsb with msb 0; whatever Talk leaves in them is not
                // used. If this Talk throws, the catch skips both date writes.
                form1.Talk(worker, command, ref channel, ref msb);
                worker.ReportProgress(percentProgress: 0, userState: "Writing Calibration Date");
                // Day and month come from a DateTime, so they are 1..31 and 1..12 and fit a byte.
                // For example, a click on 15 March sends 121 with lsb 15 and msb 3.
                byte lsb = (byte)s_update.day;
                msb = (byte)s_update.month;
                form1.Talk(worker, 121, ref lsb, ref msb);
                // The (byte) cast keeps the low eight bits of year - 1990, so the value is exact
                // only up to 255, the year 2245.
                lsb = (byte)s_update.year;
                // msb is reset because the 121 exchange may have left a reply byte in it.
                msb = 0;
                form1.Talk(worker, 122, ref lsb, ref msb);
            } catch (Exception ex) {
                // Any failure in the three exchanges ends here, so the completion handler sees no
                // e.Error and resets the UI as after a success.
                String caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        private void backgroundWorker_calibration_ZeroCH0_DoWork(object sender, DoWorkEventArgs e) {
            // Channel 0 zero run: command 119 with lsb 0.
            Calibrate(sender as BackgroundWorker, 119, 0, "Zero Calibration CH0");
        }

        private void backgroundWorker_calibration_ZeroCH0_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // The runs report only codes 0, 254 and 255, which this handler shows.
            backgroundWorker_calibration_UpdateSpanTweakCH0_ProgressChanged(sender, e);
        }

        /// <summary>
        /// Same cleanup as the reads: buttons, status text and cursor reset.
        /// </summary>
        private void backgroundWorker_calibration_ZeroCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void backgroundWorker_calibration_ZeroCH1_DoWork(object sender, DoWorkEventArgs e) {
            // Channel 1 zero run: command 119 with lsb 1.
            Calibrate(sender as BackgroundWorker, 119, 1, "Zero Calibration CH1");
        }

        /// <summary>
        /// The CH0 span tweak handler serves the CH1 runs too, since it writes only to Form1's
        /// status bar, progress bar and console and to no channel control.
        /// </summary>
        private void backgroundWorker_calibration_ZeroCH1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            backgroundWorker_calibration_UpdateSpanTweakCH0_ProgressChanged(sender, e);
        }

        /// <summary>
        /// Same cleanup as the CH0 zero run.
        /// </summary>
        private void backgroundWorker_calibration_ZeroCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void backgroundWorker_calibration_SpanCH0_DoWork(object sender, DoWorkEventArgs e) {
            // Channel 0 span run: command 120 with lsb 0, followed by the same date writes.
            Calibrate(sender as BackgroundWorker, 120, 0, "Span Calibration CH0");
        }

        /// <summary>
        /// Shares the span tweak CH0 handler like the zero runs.
        /// </summary>
        private void backgroundWorker_calibration_SpanCH0_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            backgroundWorker_calibration_UpdateSpanTweakCH0_ProgressChanged(sender, e);
        }

        /// <summary>
        /// Same cleanup as the zero runs.
        /// </summary>
        private void backgroundWorker_calibration_SpanCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void backgroundWorker_calibration_SpanCH1_DoWork(object sender, DoWorkEventArgs e) {
            // Channel 1 span run: command 120 with lsb 1.
            Calibrate(sender as BackgroundWorker, 120, 1, "Span Calibration CH1");
        }

        /// <summary>
        /// Shares the span tweak CH0 handler like the other calibration runs.
        /// </summary>
        private void backgroundWorker_calibration_SpanCH1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            backgroundWorker_calibration_UpdateSpanTweakCH0_ProgressChanged(sender, e);
        }

        /// <summary>
        /// Same cleanup as the other calibration runs.
        /// </summary>
        private void backgroundWorker_calibration_SpanCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Unlike the zero and span clicks, the normal gas reads write nothing to the instrument,
        /// so no date is stored in s_update.
        /// </summary>
        private void button_calibration_UpdateNormGasCH0_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_NormGasCH0.RunWorkerAsync();
        }

        /// <summary>
        /// Same as the CH0 normal gas click, starting the CH1 worker.
        /// </summary>
        private void button_calibration_UpdateNormGasCH1_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_NormGasCH1.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the normal gas value of channel 0 (118, lsb = channel).
        /// </summary>
        private void backgroundWorker_calibration_NormGasCH0_DoWork(object sender, DoWorkEventArgs e) {
            // Because the command is 118, ReadChannelWord shows the word as converted float text
            // rather than hex.
            ReadChannelWordToBox(sender as BackgroundWorker, "Reading Normal Gas CH0", 118, 0);
        }

        /// <summary>
        /// Same dispatch as the other read handlers; code 1 fills the CH0 normal gas box with the
        /// float text.
        /// </summary>
        private void backgroundWorker_calibration_NormGasCH0_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 1: {
                            textBox_calibration_NormGasCH0.Text = (string)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the other reads.
        /// </summary>
        private void backgroundWorker_calibration_NormGasCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void backgroundWorker_calibration_NormGasCH1_DoWork(object sender, DoWorkEventArgs e) {
            // Channel 1 normal gas read: command 118 with lsb 1.
            ReadChannelWordToBox(sender as BackgroundWorker, "Reading Normal Gas CH1", 118, 1);
        }

        /// <summary>
        /// Same dispatch; code 1 fills the CH1 normal gas box.
        /// </summary>
        private void backgroundWorker_calibration_NormGasCH1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 1: {
                            textBox_calibration_NormGasCH1.Text = (string)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same cleanup as the CH0 normal gas read.
        /// </summary>
        private void backgroundWorker_calibration_NormGasCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the up-down value into s_update before the worker starts, because DoWork reads it
        /// from another thread.
        /// </summary>
        private void button_calibration_UpdateSpanTweakCH0_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            decimal dSpanTweakValue = numericUpDown_calibration_SpanTweakCH0.Value;
            // An explicit decimal-to-sbyte cast drops any fraction toward zero (2.7 becomes 2,
            // -2.7 becomes -2) and throws OverflowException outside -128..127 whatever the checked
            // context; the up-down's range limits what reaches here.
            s_update.numericUpDown_calibration_SpanTweakCH0_Value = (sbyte)dSpanTweakValue;
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_UpdateSpanTweakCH0.RunWorkerAsync();
        }

        /// <summary>
        /// Same as the CH0 span tweak click, using the CH1 up-down and its s_update field.
        /// </summary>
        private void button_calibration_UpdateSpanTweakCH1_Click(object sender, EventArgs e) {
            Form1 form1 = (Form1)this.form;
            decimal dSpanTweakValue = numericUpDown_calibration_SpanTweakCH1.Value;
            s_update.numericUpDown_calibration_SpanTweakCH1_Value = (sbyte)dSpanTweakValue;
            disableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            backgroundWorker_calibration_UpdateSpanTweakCH1.RunWorkerAsync();
        }

        /// <summary>
        /// Sends command 0x67 with the channel as lsb and the tweak as msb. Nothing is reported
        /// back from here; the completion handler starts a separate 0x68 read to refresh the box.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanTweakCH0_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            String caption;
            Form1 form1 = (Form1)this.form;
            try {
                worker.ReportProgress(percentProgress: 0, userState: "Writing Span Tweak Value CH0");
                byte spanTweak;
                byte channel = 0;    // Gas Channel 1
                // The (byte) cast keeps the two's-complement bits: -1 goes out as 0xFF, -128 as
                // 0x80, and positive values are unchanged.
                spanTweak = (byte)s_update.numericUpDown_calibration_SpanTweakCH0_Value; // -128 ... -1, 0, 1 ... 127
                form1.Talk(worker, 0x67, ref channel, ref spanTweak);
            } catch (Exception ex) {
                // The exception ends here, so the completion handler still starts the read-back.
                caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Has no case 1, since the write worker reports no value; the zero, span and calibration
        /// workers also use this handler.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanTweakCH0_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)this.form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Does not reset the buttons, status or cursor. RepaintCalibrationSpanTweakValueCH0 keeps
        /// the busy state and starts the read-back worker, whose completion resets them. It runs
        /// even after a failed write, so the box then shows what the instrument holds.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanTweakCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            RepaintCalibrationSpanTweakValueCH0();
        }

        private void backgroundWorker_calibration_UpdateSpanTweakCH1_DoWork(object sender, DoWorkEventArgs e) {
            // Same write as the CH0 span tweak, with channel 1 and the CH1 value from s_update.
            BackgroundWorker worker = sender as BackgroundWorker;
            String caption;
            Form1 form1 = (Form1)this.form;
            try {
                worker.ReportProgress(percentProgress: 0, userState: "Writing Span Tweak Value CH1");
                byte spanTweak;
                byte channel = 1;    // Gas Channel 2
                // As for CH0, -1 goes out as 0xFF and -128 as 0x80.
                spanTweak = (byte)s_update.numericUpDown_calibration_SpanTweakCH1_Value; // -128 ... -1, 0, 1 ... 127
                form1.Talk(worker, 0x67, ref channel, ref spanTweak);
            } catch (Exception ex) {
                caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same dispatch as the CH0 span tweak handler, with no case 1.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanTweakCH1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)this.form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Chains into the CH1 read-back the same way the CH0 write does, leaving the busy state in
        /// place.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanTweakCH1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            RepaintCalibrationSpanTweakValueCH1();
        }


        /// <summary>
        /// Called on the UI thread from the write's completion handler, so it may start another
        /// worker there. The up-down is zeroed first, so it shows 0 until code 1 arrives and stays
        /// 0 if the read fails.
        /// </summary>
        private void RepaintCalibrationSpanTweakValueCH0() {
            Form1 form1 = (Form1)form;
            disableAllButtons();
            numericUpDown_calibration_SpanTweakCH0.Value = 0;

            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor; // HourGlass

            // RunWorkerAsync throws InvalidOperationException if this read worker is still busy
            // from an earlier run.
            backgroundWorker_calibration_ReadSpanTweakCH0.RunWorkerAsync();
        }

        /// <summary>
        /// Same read-back start as CH0, for the CH1 up-down and read worker.
        /// </summary>
        private void RepaintCalibrationSpanTweakValueCH1() {
            Form1 form1 = (Form1)form;
            disableAllButtons();
            numericUpDown_calibration_SpanTweakCH1.Value = 0;

            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor; // HourGlass

            backgroundWorker_calibration_ReadSpanTweakCH1.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the span tweak with command 0x68 and reports it as a boxed sbyte under code 1.
        /// </summary>
        private void backgroundWorker_calibration_ReadSpanTweakCH0_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            String caption;
            Form1 form1 = (Form1)form;
            try {
                worker.ReportProgress(percentProgress: 0, userState: "Reading Span Tweak Value CH0");
                byte channel = 0; // Gas Channel 1
                byte spanTweak = 0;
                // spanTweak goes in as 0 and comes back holding the instrument's byte.
                form1.Talk(worker, 0x68, ref channel, ref spanTweak);
                // (sbyte) reads the byte as signed: 0xFE gives -2, 0x7F gives 127 and 0x80 gives
                // -128. It is boxed as sbyte, so the handler must unbox it with exactly (sbyte).
                worker.ReportProgress(percentProgress: 1, userState: (sbyte)spanTweak);   // -128 ... -1, 0, 1 ... 127
            } catch (Exception ex) {
                caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }

        private void backgroundWorker_calibration_ReadSpanTweakCH0_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            Form1 form1 = (Form1)form;
            try {
                switch (e.ProgressPercentage) {
                    case 0: {// Reading calibration factors intensively
                            form1.toolStripStatusMessage.Text = (String)e.UserState;
                            break;
                        }

                    case 1: {
                            // The unbox must name sbyte, the boxed type; (decimal)e.UserState
                            // alone would throw InvalidCastException. The widening to decimal is
                            // exact, and the Value setter throws ArgumentOutOfRangeException
                            // outside the up-down's Minimum..Maximum, which the catch reports.
                            decimal dSpanTweakValue = (decimal)(sbyte)e.UserState;
                            numericUpDown_calibration_SpanTweakCH0.Value = dSpanTweakValue;
                            break;
                        }

                    case 254: { // Progress bar
                            form1.toolStripProgressBar.Value = (int)e.UserState;
                            break;
                        }

                    case 255: { // TX RX
                            if (form1.GetTxRxConsoleStatus() != null) {
                                TxRxConsole txRxConsole = form1.GetPointerToTxRxConsole();
                                String sTxOrRx = (String)e.UserState;
                                if (sTxOrRx.Contains("TX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine);
                                } else if (sTxOrRx.Contains("RX")) {
                                    txRxConsole.WriteRTB(sTxOrRx + Environment.NewLine + Environment.NewLine);
                                }
                                txRxConsole.WriteRTB_ScrollToCaret();
                            }
                            break;
                        }
                }
            } catch (Exception ex) {
                string caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Ends the write-then-read chain begun by the span tweak click: buttons, status text and
        /// cursor are reset only here.
        /// </summary>
        private void backgroundWorker_calibration_ReadSpanTweakCH0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Form1 form1 = (Form1)form;
            if (e.Error != null) {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            enableAllButtons();
            form1.toolStripStatusMessage.Text = "";
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same read as CH0, with 1 as the channel byte.
        /// </summary>
        private void backgroundWorker_calibration_ReadSpanTweakCH1_DoWork(object sender, DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            String caption;
            Form1 form1 = (Form1)form;
            try {
                worker.ReportProgress(percentProgress: 0, userState: "Reading Span Tweak Value CH1");
                byte channel = 1; // Gas Channel 2
                byte spanTweak = 0;
                form1.Talk(worker, 0x68, ref channel, ref spanTweak);
                // Same signed reading as CH0: a reply byte of 0x80 reports -128.
                worker.ReportProgress(percentProgress: 1, userState: (sbyte)spanTweak);   // -128 ... -1, 0, 1 ... 127
            } catch (Exception ex) {
                caption = "H2O Win: Error";
                System.Windows.Forms.MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                worker.ReportProgress(percentProgress: 255, userState: "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }
        }
    }
}
