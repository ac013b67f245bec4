namespace H2OWin
{
    using System;
    
    
    public partial class uiFactorySetting : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Runs on the UI thread for ReportProgress calls from the CH1 table-load worker.
        /// ProgressPercentage is used as a message code, not a percentage: 0 carries status text,
        /// 254 carries the progress bar value and 255 carries a Tx/Rx console line. Any other code
        /// is ignored.
        /// </summary>
        private void backgroundWorker_startup_LoadTableCH1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Form1 form1 = ((Form1)(this.form));
          
            try
            {
                // The ProgressChangedEventHandler enables your code in the 
                // UI thread to receive progress reports. Whatever object you 
                // pass to the ReportProgress method is accessible through the ProgressChangedEventArgs parameter.
         
                // Use ProgressPercentage value to specify what thing is happening
                switch (e.ProgressPercentage)
                {
                    // 0: set the StatusText to any string
                    case 0:
                        
                        // UserState must be a string or null here. Any other type throws an
                        // InvalidCastException, which the catch below shows in a message box.
                        form1.toolStripStatusMessage.Text = ((string)(e.UserState));
                        
                        break;
                
                    // 254: set the progress bar value
                    case 254:
                
                        // (int)e.UserState will give the value
                        form1.toolStripProgressBar.Value = ((int)(e.UserState));

                        // UserState must be a boxed int within the progress bar's Minimum and
                        // Maximum. Outside that range the setter throws, and the catch reports the
                        // error instead of letting it escape the handler.
                        break;

                    // 255: Tx/Rx bytes
                    case 255:

                        // e.UserState holds the Tx/Rx text to print
                        if (form1.GetTxRxConsoleStatus()==false)
                            break;
                
                        // This is only reached when the console is enabled. With the console off,
                        // the traffic is dropped rather than buffered.
                        TxRxConsole localtxrxconsole = form1.GetPointerToTxRxConsole();
               
                        // A line containing "TX" gets one newline and a line containing "RX" gets
                        // two, so each request and reply pair is followed by a blank line. The
                        // "TX" test comes first, so a line containing both is written as TX. A
                        // line with neither tag is not written, but the console still scrolls.
                        if (((string)(e.UserState)).Contains("TX")==true)
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine);
                        else if (((string)(e.UserState)).Contains("RX")==true) 
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine + System.Environment.NewLine);
                        
                        // Keeps the newest traffic in view after each write.
                        localtxrxconsole.WriteRTB_ScrollToCaret();

                        break;

                    default:
                
                        break;
                               
                }               
            }
            catch (System.Exception ex)
            {
 	            // Every exception raised while updating the UI is caught here, so a bad report
 	            // shows a dialog and the worker keeps running.
 	            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;		
	 	        string caption = "H2O Win: Error";
		        System.Windows.Forms.MessageBox.Show(ex.Message, caption, buttons, System.Windows.Forms.MessageBoxIcon.Exclamation);		        
            }
    
        }
        
        /// <summary>
        /// Runs on the UI thread once the CH1 table-load worker finishes, whether it succeeded or
        /// threw. Controls must be re-enabled here, because the start handler disabled them and
        /// nothing else restores them.
        /// </summary>
        private void backgroundWorker_startup_LoadTableCH1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This event handler is executed when the DoWork task is completed.
            Form1 form1 =((Form1)(this.form));
      
            // First, handle the case where an exception was thrown.
            if (e.Error != null)
            {
                // An exception thrown in DoWork arrives here as e.Error rather than being raised.
                // The message is shown before the controls come back.
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            // This runs even after an error, so the dialog never stays locked.
            this.enableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to normal when done
            // Setting Cursor.Current undoes the wait cursor set when the job started.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;                
        }
        
        /// <summary>
        /// Reads the first run of decimal digits in s and returns it as a byte, skipping any
        /// leading non-digit characters. For example, "CH1 = 37 mV" gives 1, not 37, and "a12b34" gives 12
        /// because parsing ends at the 'b'. An empty string or a string with no digits gives 0. A
        /// minus sign is skipped like any other non-digit, so "-5" gives 5.
        /// </summary>
        private byte MyByteParser(string s)
        {
            // Starts at 0 so that input with no digits returns 0 rather than failing.
            byte value = 0;
            // Set on the first digit, so non-digits before the number are skipped and only
            // non-digits after it end the scan.
            bool foundnumber = false;
            
            for (int i = 0; i < s.Length; i++)
	        { 
                // check if char 0-9
                if(s[i] >= '0' && s[i] <= '9')
                {
                    foundnumber = true;
                    // The value is built in int and then cast to byte, and the default unchecked
                    // context wraps the result modulo 256. For example, "300" gives 44, because
                    // 300 - 256 = 44. Every digit in the run is used, so "0012" gives 12.
                    value = (byte)(10*value + s[i] - '0');
                }
            
                // stop at the first non-0-9 char after a number was found
                else if (foundnumber == true)
                {
                    // Only the first number is kept. Later digits are never added, even after a
                    // separator.
                    break;
                }
            }
            
            // Also reached when the string ends in the middle of the digit run. No exception is
            // thrown for any non-null input.
            return value;
        }
        
        
        /// <summary>
        /// Each calibration button follows the same order: disable controls, clear status, show the
        /// wait cursor, then start its worker. The controls are disabled first so that no second
        /// job can start. RunWorkerAsync throws if the same worker is already busy.
        /// </summary>
        private void button_calibration_UpdateZeroPotCH0_Click(object sender, System.EventArgs e)
        {
            Form1 form1 =((Form1)(this.form));
            this.disableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to an hourglass during processing 
            // Cursor.Current changes the cursor only until the next message-loop update. The
            // matching RunWorkerCompleted handler sets it back to Default.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Start the asynchronous BackgroundWorker operation.
            this.backgroundWorker_calibration_UpdateZeroPotCH0.RunWorkerAsync();
        }
        
        /// <summary>
        /// Same sequence as the CH0 zero button, but for the CH1 zero worker.
        /// </summary>
        private void button_calibration_UpdateZeroPotCH1_Click(object sender, System.EventArgs e)
        {
            Form1 form1 =((Form1)(this.form));
            this.disableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to an hourglass during processing 
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Start the asynchronous BackgroundWorker operation.
            this.backgroundWorker_calibration_UpdateZeroPotCH1.RunWorkerAsync();
        }
        
        /// <summary>
        /// Same sequence, for the CH0 span worker.
        /// </summary>
        private void button_calibration_UpdateSpanPotCH0_Click(object sender, System.EventArgs e)
        {
            Form1 form1 =((Form1)(this.form));
            this.disableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to an hourglass during processing 
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Start the asynchronous BackgroundWorker operation.
            this.backgroundWorker_calibration_UpdateSpanPotCH0.RunWorkerAsync();
        }
        
        /// <summary>
        /// Same sequence, for the CH1 span worker.
        /// </summary>
        private void button_calibration_UpdateSpanPotCH1_Click(object sender, System.EventArgs e)
        {
            Form1 form1 =((Form1)(this.form));
            this.disableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to an hourglass during processing                 
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Start the asynchronous BackgroundWorker operation.
            this.backgroundWorker_calibration_UpdateSpanPotCH1.RunWorkerAsync();
        }
        
        /// <summary>
        /// Reads the zero pot of channel 0: the balance pot (14), lsb = channel, shown as "0x" + msb
        /// + lsb.
        /// </summary>
        private void backgroundWorker_calibration_UpdateZeroPotCH0_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.ReadChannelWordToBox(sender as System.ComponentModel.BackgroundWorker, "Reading Zero Pot CH0", 14, 0);
        }
        
        /// <summary>
        /// Handles the same 0, 254 and 255 codes as the other workers. It also handles code 1,
        /// which carries the new CH0 zero pot value as text for its text box.
        /// </summary>
        private void backgroundWorker_calibration_UpdateZeroPotCH0_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Form1 form1 = ((Form1)(this.form));
            try
            {
                // The ProgressChangedEventHandler enables your code in the 
                // UI thread to receive progress reports. Whatever object you 
                // pass to the ReportProgress method is accessible through the ProgressChangedEventArgs parameter.
         
                // Use ProgressPercentage value to specify what thing is happening
                switch (e.ProgressPercentage)
                {
                    // 0: set the StatusText to any string
                    case 0:
                        
                        form1.toolStripStatusMessage.Text = ((string)(e.UserState));
                        
                        break;
                
                    // 254: set the progress bar value
                    case 254:
                
                        // (int)e.UserState will give the value
                        form1.toolStripProgressBar.Value = ((int)(e.UserState));

                        break;

                    // 255: Tx/Rx bytes
                    case 255:

                        // e.UserState holds the Tx/Rx text to print
                        if (form1.GetTxRxConsoleStatus()==false)
                            break;
                
                        TxRxConsole localtxrxconsole = form1.GetPointerToTxRxConsole();
               
                        if (((string)(e.UserState)).Contains("TX")==true)
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine);
                        else if (((string)(e.UserState)).Contains("RX")==true) 
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine + System.Environment.NewLine);
                        
                        localtxrxconsole.WriteRTB_ScrollToCaret();

                        break;

                    // 1: move calibration zero pot value
                    case 1:

                        // UserState must be a string. Its text is shown exactly as the worker
                        // reported it.
                        textBox_calibration_ZeroCH0.Text = (string)(e.UserState);

                        break;

                    default:
                
                        break;
                                                
                }               
            }
            catch (System.Exception ex)
            {
 	            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;		
	 	        string caption = "H2O Win: Error";
		        System.Windows.Forms.MessageBox.Show(ex.Message, caption, buttons, System.Windows.Forms.MessageBoxIcon.Exclamation);		        
            }
        }
        
        /// <summary>
        /// Restores the controls, status text and cursor after the CH0 zero job, including when the
        /// job threw an exception.
        /// </summary>
        private void backgroundWorker_calibration_UpdateZeroPotCH0_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            Form1 form1 = ((Form1)(this.form));
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to normal when done
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        private void backgroundWorker_calibration_UpdateZeroPotCH1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.ReadChannelWordToBox(sender as System.ComponentModel.BackgroundWorker, "Reading Zero Pot CH1", 14, 1);
        }
        
        /// <summary>
        /// Code 1 here updates the CH1 zero text box. All other codes behave as in the CH0 zero
        /// handler.
        /// </summary>
        private void backgroundWorker_calibration_UpdateZeroPotCH1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Form1 form1 = ((Form1)(this.form));
            try
            {
                // The ProgressChangedEventHandler enables your code in the 
                // UI thread to receive progress reports. Whatever object you 
                // pass to the ReportProgress method is accessible through the ProgressChangedEventArgs parameter.
         
                // Use ProgressPercentage value to specify what thing is happening
                switch (e.ProgressPercentage)
                {
                    // 0: set the StatusText to any string
                    case 0:
                        
                        form1.toolStripStatusMessage.Text = ((string)(e.UserState));
                        
                        break;
                
                    // 254: set the progress bar value
                    case 254:
                
                        // (int)e.UserState will give the value
                        form1.toolStripProgressBar.Value = ((int)(e.UserState));

                        break;

                    // 255: Tx/Rx bytes
                    case 255:

                        // e.UserState holds the Tx/Rx text to print
                        if (form1.GetTxRxConsoleStatus()==false)
                            break;
                               
                        TxRxConsole localtxrxconsole = form1.GetPointerToTxRxConsole();
               
                        if (((string)(e.UserState)).Contains("TX")==true)
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine);
                        else if (((string)(e.UserState)).Contains("RX")==true) 
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine + System.Environment.NewLine);
                        
                        localtxrxconsole.WriteRTB_ScrollToCaret();

                        break;

                    // 1: move calibration zero pot value
                    case 1:

                        // UserState must be a string, as in the CH0 zero handler.
                        textBox_calibration_ZeroCH1.Text = (string)(e.UserState);

                        break;

                    default:
                
                        break;
                                                
                }                      
            }
            catch (System.Exception ex)
            {
 	            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;		
	 	        string caption = "H2O Win: Error";
		        System.Windows.Forms.MessageBox.Show(ex.Message, caption, buttons, System.Windows.Forms.MessageBoxIcon.Exclamation);		        
            }
        }
        
        /// <summary>
        /// Restores the controls, status text and cursor after the CH1 zero job, including on
        /// error.
        /// </summary>
        private void backgroundWorker_calibration_UpdateZeroPotCH1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            Form1 form1 = ((Form1)(this.form));
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to normal when done
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        /// <summary>
        /// Reads the span pot of channel 0 (16), lsb = channel, shown as "0x" + msb + lsb.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanPotCH0_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.ReadChannelWordToBox(sender as System.ComponentModel.BackgroundWorker, "Reading Span Pot CH0", 16, 0);
        }
        
        /// <summary>
        /// Code 1 here updates the CH0 span text box. All other codes behave as in the zero
        /// handlers.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanPotCH0_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Form1 form1 = ((Form1)(this.form));
            try
            {
                // The ProgressChangedEventHandler enables your code in the 
                // UI thread to receive progress reports. Whatever object you 
                // pass to the ReportProgress method is accessible through the ProgressChangedEventArgs parameter.
         
                // Use ProgressPercentage value to specify what thing is happening
                switch (e.ProgressPercentage)
                {
                    // 0: set the StatusText to any string
                    case 0:
                        
                        form1.toolStripStatusMessage.Text = ((string)(e.UserState));
                        
                        break;
                
                    // 254: set the progress bar value
                    case 254:
                
                        // (int)e.UserState will give the value
                        form1.toolStripProgressBar.Value = ((int)(e.UserState));

                        break;

                    // 255: Tx/Rx bytes
                    case 255:

                        // e.UserState holds the Tx/Rx text to print
                        if (form1.GetTxRxConsoleStatus()==false)
                            break;
                        
                        TxRxConsole localtxrxconsole = form1.GetPointerToTxRxConsole();
               
                        if (((string)(e.UserState)).Contains("TX")==true)
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine);
                        else if (((string)(e.UserState)).Contains("RX")==true) 
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine + System.Environment.NewLine);
                        
                        localtxrxconsole.WriteRTB_ScrollToCaret();

                        break;

                    // 1: move calibration span pot value
                    case 1:

                        // UserState must be a string, as in the zero handlers.
                        textBox_calibration_SpanCH0.Text = (string)(e.UserState);

                        break;

                    default:
                
                        break;
                                                
                }               
            }
            catch (System.Exception ex)
            {
 	            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;		
	 	        string caption = "H2O Win: Error";
		        System.Windows.Forms.MessageBox.Show(ex.Message, caption, buttons, System.Windows.Forms.MessageBoxIcon.Exclamation);		        
            }
        }
        
        /// <summary>
        /// Restores the controls, status text and cursor after the CH0 span job, including on
        /// error.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanPotCH0_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            Form1 form1 = ((Form1)(this.form));
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to normal when done
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        private void backgroundWorker_calibration_UpdateSpanPotCH1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.ReadChannelWordToBox(sender as System.ComponentModel.BackgroundWorker, "Reading Span Pot CH1", 16, 1);
        }
        
        /// <summary>
        /// Code 1 here updates the CH1 span text box. All other codes behave as in the zero
        /// handlers.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanPotCH1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Form1 form1 = ((Form1)(this.form));
            try
            {
                // The ProgressChangedEventHandler enables your code in the 
                // UI thread to receive progress reports. Whatever object you 
                // pass to the ReportProgress method is accessible through the ProgressChangedEventArgs parameter.
         
                // Use ProgressPercentage value to specify what thing is happening
                switch (e.ProgressPercentage)
                {
                    // 0: set the StatusText to any string
                    case 0:
                        
                        form1.toolStripStatusMessage.Text = ((string)(e.UserState));
                        
                        break;
                
                    // 254: set the progress bar value
                    case 254:
                
                        // (int)e.UserState will give the value
                        form1.toolStripProgressBar.Value = ((int)(e.UserState));

                        break;

                    // 255: Tx/Rx bytes
                    case 255:

                        // e.UserState holds the Tx/Rx text to print
                        if (form1.GetTxRxConsoleStatus()==false)
                            break;
                        
                        TxRxConsole localtxrxconsole = form1.GetPointerToTxRxConsole();
               
                        if (((string)(e.UserState)).Contains("TX")==true)
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine);
                        else if (((string)(e.UserState)).Contains("RX")==true) 
                            localtxrxconsole.WriteRTB(((string)(e.UserState)) + System.Environment.NewLine + System.Environment.NewLine);
                        
                        localtxrxconsole.WriteRTB_ScrollToCaret();

                        break;

                    // 1: move calibration span pot value
                    case 1:

                        // UserState must be a string, as in the zero handlers.
                        textBox_calibration_SpanCH1.Text = (string)(e.UserState);

                        break;

                    default:
                
                        break;
                                                
                }               
            }
            catch (System.Exception ex)
            {
 	            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;		
	 	        string caption = "H2O Win: Error";
		        System.Windows.Forms.MessageBox.Show(ex.Message, caption, buttons, System.Windows.Forms.MessageBoxIcon.Exclamation);		        
            }
        }
        
        /// <summary>
        /// Restores the controls, status text and cursor after the CH1 span job, including on
        /// error.
        /// </summary>
        private void backgroundWorker_calibration_UpdateSpanPotCH1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            Form1 form1 = ((Form1)(this.form));
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

            this.enableAllButtons();
            
            //set toolstrip message back to no message
            form1.toolStripStatusMessage.Text = "";
            
            // set the cursor to normal when done
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        private void label1_Click(object sender, System.EventArgs e)
        {
        }
        
        private void label22_Click(object sender, System.EventArgs e)
        {
        }
        
        private void label13_Click(object sender, System.EventArgs e)
        {
        }
        
        private void label15_Click(object sender, System.EventArgs e)
        {
        }
        
        private void groupBox10_Enter(object sender, System.EventArgs e)
        {
        }
        
        private void splitContainer1_Panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        
        private void button_Close_Click(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// DisposeComponents runs only on an explicit dispose. It is called inside try/finally, so
        /// base.Dispose(true) still runs if it throws. On the finalizer path, only
        /// base.Dispose(false) runs, because managed objects must not be touched there.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    // Always reached after DisposeComponents, even when that call throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path, DisposeComponents is skipped.
                base.Dispose(false);
            }
        }
    }
}
