/*
 * Reads an instrument over a serial port and shows the results on four tabs, and converts between
 * a 16-bit decimal float word and float. Each read starts on the UI thread in a repaint method or
 * button handler. That handler disables the tab's controls, clears its boxes and starts a
 * BackgroundWorker whose DoWork calls Talk once per command; Talk sends a 5-byte frame over
 * serialPort under a lock and returns two reply bytes. Results come back as ReportProgress codes
 * that the ProgressChanged handlers, mostly through ShowProgress, route to text boxes, the status
 * strip, the progress bar or the TxRx console. RunWorkerCompleted then re-enables the controls. A
 * timer reads the normal gas value of activeChannel into the showing tab, and serialPort,
 * activeChannel and the console are shared by every tab.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace H2OWin
{
    public partial class Form1 : Form
    {

        #region Form Functions

        /// <summary>
        /// Returns the channel last picked from the channel menus, 0 or 1. InitializeDialogs starts
        /// it at 0, and gasUpdateInterval_timer_Tick sends it as the lsb of each timed gas request.
        /// </summary>
        public int GetActiveChannel()
        {
            return this.activeChannel;
        }

        /// <summary>
        /// Returns the single console instance built in InitializeDialogs. The log case of
        /// backgroundWorker_General_ProgressChanged writes TX and RX lines through this same
        /// instance.
        /// </summary>
        public TxRxConsole GetPointerToTxRxConsole()
        {
            return (this.TxRxConsoleForm);
        }

        /// <summary>
        /// The selected tab index chooses the row of reading boxes in
        /// backgroundWorker_NormGasInterval_RunWorkerCompleted. That table's rows follow the tab
        /// order DIR, 3000, Millenium, Signature, so reordering the tabs changes which boxes get
        /// the value.
        /// </summary>
        public int getActiveTabIndex()
        {
            return (this.tabControl1.SelectedIndex);
        }

        /// <summary>
        /// Returns a bool telling whether the TxRx console echo is turned on.
        /// </summary>
        public bool GetTxRxConsoleStatus()
        {
            // Reads the same Checked state that the log case in
            // backgroundWorker_General_ProgressChanged tests. toolStripMenuItem_TxRxVisible_Click
            // flips that state by hand on each click.
            if (toolStripMenuItem_TxRxVisible.Checked == true)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /********************************************************************
        * THIS CONVERTS AN INTEGER REPRESENTATION OF AN IEEE 754-2008
        * 16 BIT HALF-PRECISION FLOATING POINT NUMBER INTO 32 BIT 
        * SINGLE-PRECISION FORMAT.  THE SCALING FACTOR SEEMS TO BE 
        * GARBAGE.  THIS IS NOT THE WAY IEEE FLOATER WORKS.
        *********************************************************************
        * INPUTS:
        *  short two_byte_float: a 16-bit representation of a decimal number in '3000 format
        */
        public static float
        SEC_float_to_IEEE_float(short two_byte_float)
        {
            // The top four bits hold a signed power-of-ten exponent and the low twelve bits an
            // unsigned significand of 0 to 4095. The result is s times ten to the e, with e from
            // -8 to 7.
            short e; // value for exponent
            // s is kept as a float from the start so that the repeated division below can produce
            // fractions instead of truncating.
            float s; // value for the significand -- example: 1.23
            // Zero returns 0 at once. Any other word whose low twelve bits are zero also ends as
            // 0, because the loops only scale that zero.
            if (two_byte_float == 0x0000)
               s = 0x00;
            else
              {
                // get exponent
                e = (short)((two_byte_float >> 12) & 0x000F);
                // get significand
                s = (short)(two_byte_float & 0x0FFF);
                // is the exponent -ve?
                if (((short)(e & 0x0008)) != 0)
                   {
                       // When bit 3 of the nibble is set, ORing 0xFFF0 sign-extends it, so 0xF
                       // becomes -1 and 0x8 becomes -8. Example: 0xF0C8 gives e = -1 and s = 0x0C8
                       // = 200, so one division below returns 20.
                       e = (short)(e | 0xFFF0);   //make it -ve
                       if (e != 0)
                         {
                                do
                                 {
                                  e = (short)(e + 1);
                                  // Each pass counts e up toward zero and divides by ten, so the
                                  // loop runs once per negative exponent step. Float division can
                                  // leave a rounding residue: 201 / 10 gives the nearest float to
                                  // 20.1.
                                  s =  ((float)s / 10.0f);
                                 }
                                while (e != 0);
                         }
                   }
                 else
                   {
                       if (e != 0)
                         {
                                do
                                 {
                                  e = (short)(e - 1);
                                  // A positive exponent multiplies by ten e times. Example: 0x1234
                                  // gives e = 1 and s = 0x234 = 564, so the result is 5640.
                                  // Exponent 0 skips both loops and returns the significand
                                  // unchanged.
                                  s = s * 10.0f;
                                 }
                                while (e != 0);
                         }
                   }
              }
            // Used for the unit temperature and the timed normal gas value, each built as (msb <<
            // 8) | lsb from Talk's reply bytes.
            return (s);
        }


        /********************************************************************
        * THIS CONVERTS A SINGLE PRECISION IEEE FLOATING POINT NUMBER TO
        * SEC FLOATING POINT NUMBER 
        *********************************************************************
        * INPUTS:
        *  float float_in: a single precision IEEE floating point number
        * 
        * OUTPUTS:
        *  int16 [(0XFFF & mantissa) | (exponent << 12)]:   SEC floating point number
        */
        public static short
        IEEE_float_to_SEC_float(float float_in)
        {
            // e counts how many powers of ten were taken out of the input, and ends up in the top
            // four bits of the result. It starts at 0, so an input already between 409 and 4095
            // keeps exponent 0.
            short e = 0;     //exponent
            // s holds the packed 16-bit word that is returned, not only a scale factor.
            short s;         //scale factor
            // Zero packs to 0x0000, which SEC_float_to_IEEE_float turns back into 0.
            if (float_in == 0)
                s = 0;
             else
             {
                 // Large values are divided by ten until they fit in twelve bits, so the
                 // significand keeps its four leading digits. Example: 12345 becomes 1234.5 after
                 // one pass, with e = 1.
                 if (float_in > 4095)
                 {
                    do
                    {
                        float_in = float_in / 10.0f;
                        e = (short)(e + 1);
                    }
                    while( float_in > 4095);
                 }
                 // Small values are multiplied by ten until they reach 409, so the significand
                 // keeps as many digits as twelve bits allow. Example: 2.5 passes three times to
                 // 2500, with e = -3. A value that left the first loop is already above 409.5, so
                 // it never enters this one.
                 if (float_in < 409)
                 {
                    do
                    {
                        float_in = float_in * 10.0f;
                        e = (short)(e - 1);
                    }
                    while( float_in < 409);
                 }
                 // (int) drops the fraction, and e << 12 moves the exponent into the top nibble. A
                 // negative e sign-fills the high bits, and the cast to short cuts the result back
                 // to 16 bits. Examples: 12345 packs to 0x1000 | 1234 = 0x14D2, which reads back
                 // as 12340; 2.5 packs to 0xD000 | 0x9C4 = 0xD9C4, which reads back as 2.5.
                 s = (short)((e << 12) | (int)float_in);
            }
            // The word holds exponent and significand side by side, so its value read as a plain
            // short means nothing on its own.
            return (s);
        }
 
        #endregion

        #region Subroutines

        #region MonitorMode

        /// <summary>
        /// Sends a 5-byte frame: start byte 0xAA, command, LSB, MSB, then a checksum. It reads 4
        /// bytes of reply and returns reply bytes 1 and 2 through lsb and msb. The port is opened
        /// and closed on every call, so a worker that calls it while another worker's exchange
        /// runs waits for that exchange to end.
        /// </summary>
        public void Talk(BackgroundWorker worker, byte commandByte, ref byte lsb, ref byte msb)
        {
            // The loop index is a byte because it also serves as the offset into the five-byte
            // buffer.
            byte i;
            // The same buffer carries the outgoing frame and then the reply, which overwrites
            // bytes 0 to 3; byte 4 keeps the sent checksum. The checksum is the sum of bytes 0 to
            // 3 kept to eight bits. Example: command 112 with zero data gives 0xAA + 0x70 = 0x11A,
            // so 0x1A is sent.
            byte[] txrx_buffer = new byte[5] { 0xAA, 0x00, 0x00, 0x00, 0x00 };

            /* BYTE 0: THIS IS A START BYTE */
            txrx_buffer[0] = 0xAA;
            /* BYTE 1: THIS IS THE COMMAND NUMBER */
            txrx_buffer[1] = commandByte;
            /* BYTE 2: THIS IS THE LSB BYTE */
            txrx_buffer[2] = lsb;
            /* BYTE 3: THIS IS THE MSB BYTE */
            txrx_buffer[3] = msb;
            /* BYTE 4: THIS IS THE CSUM BYTE */
            txrx_buffer[4] = (byte)(txrx_buffer[0] + txrx_buffer[1] +
                                    txrx_buffer[2] + txrx_buffer[3]);
            // The lock takes the whole try as its body, so Open, the exchange and the finally's
            // Close all run under it. Only one worker at a time has serialPort open; an Open on
            // the already-open port would throw.
            lock (serialPort)
            try
            {
                // FOR THE EMS SYSTEM'S CPU TO WRITE THROUGH SERIAL PORT
                {
                    
                    // TX Buffer
                    serialPort.Open();
                    // Each byte is written as 0x and two upper-case hex digits. The "TX:" prefix
                    // is what the console handler keys on to end the line with a single newline.
                    Log(worker, "TX:" + "  0x" + txrx_buffer[0].ToString("X2") + "  0x" + txrx_buffer[1].ToString("X2") + "  0x" + txrx_buffer[2].ToString("X2") + "  0x" + txrx_buffer[3].ToString("X2") + "  0x" + txrx_buffer[4].ToString("X2"));

                    // All five bytes go out in one Write before any reply byte is read.
                    serialPort.Write(txrx_buffer, 0, 5);

                    // Progress code 254 carries a percentage for the status-strip bar: 55 once the
                    // frame is sent, then one step per reply byte.
                    worker.ReportProgress(254, 55);
                    // Exactly four reply bytes are read, whatever the command.
                    for (i = 0; i < 4; i++)
                    {
                        // Each Read asks for one byte at offset i and waits for it as long as
                        // serialPort's ReadTimeout allows. A TimeoutException goes to the catch,
                        // and lsb and msb then keep the values that were sent.
                        serialPort.Read(txrx_buffer, i, 1);
                        // (i + 6) / 9 times 100, truncated by the int cast, gives 66, 77, 88 and
                        // 100 for i = 0 to 3.
                        worker.ReportProgress(254, ((int)((((float)i + 6f) / 9f) * 100f)));
                    }

                    // RX Buffer
                    Log(worker, "RX:" + "      " + "  0x" + txrx_buffer[0].ToString("X2") + "  0x" + txrx_buffer[1].ToString("X2") + "  0x" + txrx_buffer[2].ToString("X2") + "  0x" + txrx_buffer[3].ToString("X2"));

                    // Only reply bytes 1 and 2 come back to the caller; bytes 0 and 3 only appear
                    // in the RX log line. Since lsb and msb are ref, they now hold the reply, so a
                    // caller that reuses them must set them again before the next request.
                    lsb = txrx_buffer[1];
                    msb = txrx_buffer[2];
                    

                }


            }
            catch (Exception ex)
            {
                // The stack trace goes through Log, so it always reaches the log file. The console
                // shows it only if its text contains TX or RX.
                Log(worker, "Exception caught:" + Environment.NewLine + ex.StackTrace);
                // Rethrown so the caller's DoWork stops. backgroundWorker_General_DoWork lets it
                // reach RunWorkerCompleted as e.Error, while backgroundWorker_EtO_DoWork catches
                // it itself.
                throw ex;
            }
            finally
            {
                // Runs on success and on failure and is still inside the lock, so the port is
                // closed before another worker can open it. PortName can only be changed while the
                // port is closed.
                serialPort.Close();
                
                // Resets the bar to 0 after every exchange, so it climbs to 100 and drops back
                // once per command.
                worker.ReportProgress(254, 0);
            }
        }


        /// <summary>
        /// Progress code 255 marks a log line. The ProgressChanged handler routes it to the TxRx
        /// console rather than to a text box; the line is also appended to the log file.
        /// </summary>
        public void Log(BackgroundWorker worker, String s)
        {
            // AppendAllText opens, appends and closes the file on each call, on the worker's
            // thread. The console update happens later, on the UI thread, when the progress event
            // is handled.
            System.IO.File.AppendAllText(logFilePath, s + Environment.NewLine);
            // ReportProgress throws unless the worker's WorkerReportsProgress is true. Every
            // worker that calls Talk or Log needs that set.
            worker.ReportProgress(255, s);
        }
        #endregion

        /// <summary>
        /// Each dialog is built once here, and the menu handlers reuse the same instances with
        /// ShowDialog instead of building one per opening. This must run before any menu item, or
        /// before the log handler looks up the console.
        /// </summary>
        private void InitializeDialogs() {
           // Channel 0 is the default until a channel menu item or a dialog launch changes it.
           activeChannel = 0;

           // --- instantiate system about dialog ---
           aboutDialog = new uiAboutDialog();

           // --- instantiate pressure compensation dialog ---
           calibrationDialog          = new uiCalibration();
           factorySettingDialog       = new uiFactorySetting();          
           heaterConfigurationDialog  = new uiHeaterConfiguration();
           opticalCompensationDialog  = new uiOpticalCompensation();
           pressureCompensationDialog = new uiPressureCompensation();

           passwordDialog   = new uiPasswordDlg();

           //--- instantiate txrxconsole
           TxRxConsoleForm = new TxRxConsole();
        }

        /// <summary>
        /// Disables every DIR-tab control that could start another read, because RunWorkerAsync
        /// throws on a worker that is still busy. backgroundWorker_General_RunWorkerCompleted turns
        /// them back on.
        /// </summary>
        private void GeneralRepaint()
        {
           comboBox_ComPort.Enabled              = false;
           button_Refresh.Enabled                = false;
           button_EtO_Refresh.Enabled            = false;
           button_H2O_Refresh.Enabled            = false;
           contextMenuStrip_EtO.Enabled          = false;
           contextMenuStrip_H2O.Enabled          = false;
           functionToolStripMenuItem.Enabled     = false;

           // All three frames are cleared, but this run only refills the General frame. The EtO
           // and H2O frames stay blank until their own refresh buttons are used.
           clearGeneralFrame();
           clearEtOFrame();
           clearH2OFrame();

           toolStripStatusMessage.Text = "";

           // The wait cursor is set here on the UI thread and put back to Default when the worker
           // completes.
           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           // No argument is passed; backgroundWorker_General_DoWork sends zero data bytes with
           // every command.
           backgroundWorker_General.RunWorkerAsync();
        }

        /// <summary>
        /// The 3000, Millenium and Signature tabs each use their own worker. They all still go
        /// through the single serialPort that Talk opens, so two of them running together take
        /// turns, a frame at a time.
        /// </summary>
        private void _3000GeneralRepaint()
        {
           // disableButtons_3000Tab also disables this tab's port combo, so the port cannot change
           // from this tab while the worker runs. backgroundWorker_3000_RunWorkerCompleted
           // re-enables the whole tab.
           disableButtons_3000Tab();
           // Both frames are cleared, though this worker only refills the General frame.
           clearTextBoxes_3000GeneralFrame();
           clearTextBoxes_3000SpecificFrame();
           toolStripStatusMessage.Text = "";

           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           backgroundWorker_General_3000.RunWorkerAsync();
        }

        /// <summary>
        /// Same steps as _3000GeneralRepaint, applied to the Millenium tab's controls, boxes and
        /// worker.
        /// </summary>
        private void MilleniumGeneralRepaint()
        {
           disableButtons_MilleniumTab();
           clearTextBoxes_MilleniumGeneralFrame();
           clearTextBoxes_MilleniumSpecificFrame();

           toolStripStatusMessage.Text = "";

           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           backgroundWorker_General_Millenium.RunWorkerAsync();
        }

        /// <summary>
        /// Same steps as _3000GeneralRepaint, applied to the Signature tab's controls, boxes and
        /// worker.
        /// </summary>
        private void SignatureGeneralRepaint()
        {
           disableButtons_SignatureTab();
           clearTextBoxes_SignatureGeneralFrame();
           clearTextBoxes_SignatureSpecificFrame();

           toolStripStatusMessage.Text = "";

           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           backgroundWorker_General_Signature.RunWorkerAsync();
        }


        /// <summary>
        /// Same lock-out as GeneralRepaint, but only the EtO frame is cleared.
        /// backgroundWorker_EtO_RunWorkerCompleted restores the controls.
        /// </summary>
        private void EtORepaint()
        {
           comboBox_ComPort.Enabled              = false;
           button_Refresh.Enabled                = false;
           button_EtO_Refresh.Enabled            = false;
           button_H2O_Refresh.Enabled            = false;
           contextMenuStrip_EtO.Enabled          = false;
           contextMenuStrip_H2O.Enabled          = false;
           functionToolStripMenuItem.Enabled     = false;

           clearEtOFrame();

           toolStripStatusMessage.Text = "";

           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           // Started with no argument, so backgroundWorker_EtO_DoWork falls back to channel 0.
           backgroundWorker_EtO.RunWorkerAsync();
        }

        /// <summary>
        /// backgroundWorker_H2O runs the EtO reading with channel 1 and shares the EtO completion
        /// handler, so the same controls are disabled here.
        /// </summary>
        private void H2ORepaint()
        {
           comboBox_ComPort.Enabled              = false;
           button_Refresh.Enabled                = false;
           button_EtO_Refresh.Enabled            = false;
           button_H2O_Refresh.Enabled            = false;
           contextMenuStrip_EtO.Enabled          = false;
           contextMenuStrip_H2O.Enabled          = false;
           functionToolStripMenuItem.Enabled     = false;

           clearH2OFrame();

           toolStripStatusMessage.Text = "";

           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           backgroundWorker_H2O.RunWorkerAsync();
        }

        /// <summary>
        /// Rereads only the Specific frame; the General frame keeps the values it already shows.
        /// </summary>
        private void _3000RepaintSpecific()
        {
            comboBox_ComPort_3000.Enabled = false;

            disableButtons_3000Tab();
            clearTextBoxes_3000SpecificFrame();

            toolStripStatusMessage.Text = "";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            backgroundWorker_Specific_3000.RunWorkerAsync();
        }


        /// <summary>
        /// Millenium counterpart of _3000RepaintSpecific, clearing all nine Specific boxes.
        /// </summary>
        private void MilleniumRepaintSpecific()
        {
            comboBox_ComPort_Millenium.Enabled = false;

            disableButtons_MilleniumTab();
            clearTextBoxes_MilleniumSpecificFrame();

            toolStripStatusMessage.Text = "";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            backgroundWorker_Specific_Millenium.RunWorkerAsync();
        }


        /// <summary>
        /// Signature counterpart of _3000RepaintSpecific, clearing all nine Specific boxes.
        /// </summary>
        private void SignatureRepaintSpecific()
        {
            comboBox_ComPort_Signature.Enabled = false;

            disableButtons_SignatureTab();
            clearTextBoxes_SignatureSpecificFrame();

            toolStripStatusMessage.Text = "";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            backgroundWorker_Specific_Signature.RunWorkerAsync();
        }


        #endregion

        #region Event Handlers
        
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Application.Exit closes every open window, the TxRx console included.
           Application.Exit();
        }

        //--- launch information console ---
        private void aboutH2OWinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog with this form as owner blocks the form until the about box closes.
            aboutDialog.ShowDialog(this);
        }


        private void pressureCompensationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           // The channel is set before the modal dialog opens, so anything reading
           // GetActiveChannel while it is up sees channel 0. The timed gas reading also switches
           // to channel 0 from its next tick.
           activeChannel = 0;               
           pressureCompensationDialog.ShowDialog(this);          
        }


        //--- launch channel 1 calibration console ---
        private void calibrationToolStripMenuItem2_Click(object sender, EventArgs e)
        {
           // Channel 0 again, for the same reason as the pressure item above.
           activeChannel = 0;
           calibrationDialog.ShowDialog(this);              
        }
 

        private void pressureCompensationToolStripMenuItem2_Click(object sender, EventArgs e)
        {
           // Same dialog instance as the channel 0 item; only activeChannel tells the two launches
           // apart.
           activeChannel = 1;            
           pressureCompensationDialog.ShowDialog(this);
        }


        //--- launch channel 2 calibration console ---
        private void calibrationToolStripMenuItem3_Click(object sender, EventArgs e)
        {
           // Channel 1 is set before the shared calibration dialog opens.
           activeChannel = 1;
           calibrationDialog.ShowDialog(this);      
        }

        private void comboBox_ComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStripStatusLabel_ActiveCOMPort.Text = comboBox_ComPort.Text;
            // serialPort is shared by all tabs, so a port picked here is also the one the other
            // tabs' workers use until another port combo changes it.
            serialPort.PortName = comboBox_ComPort.Text;
           // Picking a port reads the General frame at once, and its completion enables the DIR
           // buttons that Form1_Shown left disabled.
           GeneralRepaint();
        }

        private void button_Refresh_Click(object sender, EventArgs e)
        {
           // Same steps as GeneralRepaint, except that only the General frame is cleared, so EtO
           // and H2O values stay on screen.
           comboBox_ComPort.Enabled              = false;
           button_Refresh.Enabled                = false;
           button_EtO_Refresh.Enabled            = false;
           button_H2O_Refresh.Enabled            = false;
           contextMenuStrip_EtO.Enabled          = false;
           contextMenuStrip_H2O.Enabled          = false;
           functionToolStripMenuItem.Enabled     = false;

           clearGeneralFrame();

           toolStripStatusMessage.Text = "";

           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

           backgroundWorker_General.RunWorkerAsync();

        }

        private void Form1_Shown(object sender, EventArgs e)
        {
           // The DIR gas-reading inputs stay disabled until the first DIR General read completes.
           dirUpdateTimeInterval_comboBox.Enabled = false;
           dirUserRange_maskedTextBox.Enabled     = false;
           dirUserReading_maskedTextBox.Enabled   = false;
           dirUserNormalGas_maskedTextBox.Enabled = false;
           dirUserUnits_maskedTextBox.Enabled     = false;
           dirUserGasType_maskedTextBox.Enabled   = false;

           // The port lists are filled from the ports present when the form is first shown; this
           // handler runs only for that first showing.
           comboBox_ComPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
           comboBox_ComPort_3000.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
           comboBox_ComPort_Millenium.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
           comboBox_ComPort_Signature.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());

           // Every read button on every tab starts disabled, so nothing opens the port before a
           // port is picked. The four port combos stay enabled so that one can be picked.
           button_Refresh.Enabled                               = false;
           button_EtO_Refresh.Enabled                           = false;
           button_H2O_Refresh.Enabled                           = false;

           button_ComPort_3000.Enabled                          = false;
           button_UnitStatus_3000.Enabled                       = false;
           button_ErrorCode_3000.Enabled                        = false;
           button_UnitTemperature_3000.Enabled                  = false;
           button_FirmwareVersion_3000.Enabled                  = false;
           button_SerialNumber_3000.Enabled                     = false;
           button_RefreshGeneral_3000.Enabled                   = false;

           button_RawAnalytical_3000.Enabled                    = false;
           button_BalancePotValue_3000.Enabled                  = false;
           button_SpanPotValue_3000.Enabled                     = false;
           button_Reference_3000.Enabled                        = false;
           button_Analytical_3000.Enabled                       = false;
           button_RefreshSpecific_3000.Enabled                  = false;

           button_ComPort_Millenium.Enabled                     = false;
           button_UnitStatus_Millenium.Enabled                  = false;
           button_ErrorCode_Millenium.Enabled                   = false;
           button_UnitTemperature_Millenium.Enabled             = false;
           button_FirmwareVersion_Millenium.Enabled             = false;
           button_SerialNumber_Millenium.Enabled                = false;
           button_RefreshGeneral_Millenium.Enabled              = false;

           button_RawReference_Millenium.Enabled                = false;
           button_RawAnalytical_Millenium.Enabled               = false;
           button_BalancePotValue_Millenium.Enabled             = false;
           button_HotZeroFactor_Millenium.Enabled               = false;
           button_CoolZeroFactor_Millenium.Enabled              = false;
           button_SpanPotValue_Millenium.Enabled                = false;
           button_AGCPotValue_Millenium.Enabled                 = false;
           button_Reference_Millenium.Enabled                   = false;
           button_Analytical_Millenium.Enabled                  = false;
           button_RefreshSpecific_Millenium.Enabled             = false;

           button_ComPort_Signature.Enabled                     = false;
           button_UnitStatus_Signature.Enabled                  = false;
           button_ErrorCode_Signature.Enabled                   = false;
           button_UnitTemperature_Signature.Enabled             = false;
           button_FirmwareVersion_Signature.Enabled             = false;
           button_SerialNumber_Signature.Enabled                = false;
           button_RefreshGeneral_Signature.Enabled              = false;

           button_RawReference_Signature.Enabled                = false;
           button_RawAnalytical_Signature.Enabled               = false;
           button_BalancePotValue_Signature.Enabled             = false;
           button_HotZeroFactor_Signature.Enabled               = false;
           button_CoolZeroFactor_Signature.Enabled              = false;
           button_SpanPotValue_Signature.Enabled                = false;
           button_AGCPotValue_Signature.Enabled                 = false;
           button_Reference_Signature.Enabled                   = false;
           button_Analytical_Signature.Enabled                  = false;
           button_RefreshSpecific_Signature.Enabled             = false;

           contextMenuStrip_EtO.Enabled                         = false;
           contextMenuStrip_H2O.Enabled                         = false;
           functionToolStripMenuItem.Enabled                    = false;

           // Puts the DIR interval box on its first entry.
           dirUpdateTimeInterval_comboBox.SelectedIndex         = 0;

        }

        /// <summary>
        /// Blank text replaces old values while a read runs. Boxes that a failed read never reaches
        /// stay blank.
        /// </summary>
        private void clearGeneralFrame()
        {
           textBox_UnitStatus.Text               = "";
           textBox_ErrorCode.Text                = "";
           textBox_UnitTemperature.Text          = "";
           textBox_FirmwareVersion.Text          = "";
           textBox_SerialNumber.Text             = "";
        }

        /// <summary>
        /// Clears the nine EtO boxes that backgroundWorker_EtO_ProgressChanged fills with codes 1
        /// to 9.
        /// </summary>
        private void clearEtOFrame()
        {
           textBox_EtO_RawReference.Text         = "";
           textBox_EtO_RawAnalytical.Text        = "";
           textBox_EtO_BalancePotValue.Text      = "";
           textBox_EtO_HotZeroFactor.Text        = "";
           textBox_EtO_CoolZeroFactor.Text       = "";
           textBox_EtO_SpanPotValue.Text         = "";
           textBox_EtO_AGCPotValue.Text          = "";
           textBox_EtO_Reference.Text            = "";
           textBox_EtO_Analytical.Text           = "";
        }

        /// <summary>
        /// Clears the nine H2O boxes that backgroundWorker_H2O_ProgressChanged fills in the same
        /// order.
        /// </summary>
        private void clearH2OFrame()
        {
           textBox_H2O_RawReference.Text         = "";
           textBox_H2O_RawAnalytical.Text        = "";
           textBox_H2O_BalancePotValue.Text      = "";
           textBox_H2O_HotZeroFactor.Text        = "";
           textBox_H2O_CoolZeroFactor.Text       = "";
           textBox_H2O_SpanPotValue.Text         = "";
           textBox_H2O_AGCPotValue.Text          = "";
           textBox_H2O_Reference.Text            = "";
           textBox_H2O_Analytical.Text           = "";
        }



        private void clearTextBoxes_3000GeneralFrame()
        {
            textBox_UnitStatus_3000.Text                   = "";
            textBox_ErrorCode_3000.Text                    = "";
            textBox_UnitTemperature_3000.Text              = "";
            textBox_FirmwareVersion_3000.Text              = "";
            textBox_SerialNumber_3000.Text                 = "";
        }

        private void clearTextBoxes_3000SpecificFrame()
        {
            textBox_RawAnalytical_3000.Text                = "";
            textBox_BalancePotValue_3000.Text              = "";
            textBox_SpanPotValue_3000.Text                 = "";
            textBox_Reference_3000.Text                    = "";
            textBox_Analytical_3000.Text                   = "";
        }

        /// <summary>
        /// Turns back on every control disableButtons_3000Tab turns off, port combo included. The
        /// two lists must name the same controls, or a control stays locked after a read.
        /// </summary>
        private void enableButtons_3000Tab()
        {
            comboBox_ComPort_3000.Enabled                         = true;

            button_ComPort_3000.Enabled                           = true;
            button_UnitStatus_3000.Enabled                        = true;
            button_ErrorCode_3000.Enabled                         = true;
            button_UnitTemperature_3000.Enabled                   = true;
            button_FirmwareVersion_3000.Enabled                   = true;
            button_SerialNumber_3000.Enabled                      = true;
            button_RefreshGeneral_3000.Enabled                    = true;

            button_RawAnalytical_3000.Enabled                     = true;
            button_BalancePotValue_3000.Enabled                   = true;
            button_SpanPotValue_3000.Enabled                      = true;
            button_Reference_3000.Enabled                         = true;
            button_Analytical_3000.Enabled                        = true;
            button_RefreshSpecific_3000.Enabled                   = true;
        }

        /// <summary>
        /// Also disables the tab's port combo, so serialPort.PortName cannot be changed from this
        /// tab during a read.
        /// </summary>
        private void disableButtons_3000Tab()
        {
            comboBox_ComPort_3000.Enabled                         = false;

            button_ComPort_3000.Enabled                           = false;
            button_UnitStatus_3000.Enabled                        = false;
            button_ErrorCode_3000.Enabled                         = false;
            button_UnitTemperature_3000.Enabled                   = false;
            button_FirmwareVersion_3000.Enabled                   = false;
            button_SerialNumber_3000.Enabled                      = false;
            button_RefreshGeneral_3000.Enabled                    = false;

            button_RawAnalytical_3000.Enabled                     = false;
            button_BalancePotValue_3000.Enabled                   = false;
            button_SpanPotValue_3000.Enabled                      = false;
            button_Reference_3000.Enabled                         = false;
            button_Analytical_3000.Enabled                        = false;
            button_RefreshSpecific_3000.Enabled                   = false;
        
        }

        /// <summary>
        /// Matches the set Form1_Shown disables at start.
        /// </summary>
        private void disableTextBoxes_DirGasReadingFrame()
        {
            dirUpdateTimeInterval_comboBox.Enabled                = false;
            dirUserRange_maskedTextBox.Enabled                    = false;
            dirUserReading_maskedTextBox.Enabled                  = false;
            dirUserNormalGas_maskedTextBox.Enabled                = false;
            dirUserUnits_maskedTextBox.Enabled                    = false;
            dirUserGasType_maskedTextBox.Enabled                  = false;

        }

        /// <summary>
        /// Runs at the end of every DIR General read, successful or not.
        /// </summary>
        private void enableTextBoxes_DirGasReadingFrame()
        {
            dirUpdateTimeInterval_comboBox.Enabled                = true;
            dirUserRange_maskedTextBox.Enabled                    = true;
            dirUserReading_maskedTextBox.Enabled                  = true;
            dirUserNormalGas_maskedTextBox.Enabled                = true;
            dirUserUnits_maskedTextBox.Enabled                    = true;
            dirUserGasType_maskedTextBox.Enabled                  = true;

        }

        private void disableTextBoxes_3000GasReadingFrame()
        {

        }

        private void enableTextBoxes_3000GasReadingFrame()
        {

        }

        private void disableTextBoxes_MilleniumGasReadingFrame()
        {

        }

        private void enableTextBoxes_MilleniumGasReadingFrame()
        {

        }

        private void disableTextBoxes_SignatureGasReadingFrame()
        {

        }

        private void enableTextBoxes_SignatureGasReadingFrame()
        {

        }

        /// <summary>
        /// Clears the five boxes that backgroundWorker_General_Millenium_ProgressChanged fills with
        /// codes 1 to 5.
        /// </summary>
        private void clearTextBoxes_MilleniumGeneralFrame()
        {
            textBox_UnitStatus_Millenium.Text                   = "";
            textBox_ErrorCode_Millenium.Text                    = "";
            textBox_UnitTemperature_Millenium.Text              = "";
            textBox_FirmwareVersion_Millenium.Text              = "";
            textBox_SerialNumber_Millenium.Text                 = "";
        }

        private void clearTextBoxes_MilleniumSpecificFrame()
        {
            textBox_RawReference_Millenium.Text                 = "";
            textBox_RawAnalytical_Millenium.Text                = "";
            textBox_BalancePotValue_Millenium.Text              = "";
            textBox_HotZeroFactor_Millenium.Text                = "";
            textBox_CoolZeroFactor_Millenium.Text               = "";
            textBox_SpanPotValue_Millenium.Text                 = "";
            textBox_AGCPotValue_Millenium.Text                  = "";
            textBox_Reference_Millenium.Text                    = "";
            textBox_Analytical_Millenium.Text                   = "";
        }

        /// <summary>
        /// Mirror of disableButtons_MilleniumTab; both lists must stay in step.
        /// </summary>
        private void enableButtons_MilleniumTab()
        {
            comboBox_ComPort_Millenium.Enabled                         = true;

            button_ComPort_Millenium.Enabled                           = true;
            button_UnitStatus_Millenium.Enabled                        = true;
            button_ErrorCode_Millenium.Enabled                         = true;
            button_UnitTemperature_Millenium.Enabled                   = true;
            button_FirmwareVersion_Millenium.Enabled                   = true;
            button_SerialNumber_Millenium.Enabled                      = true;
            button_RefreshGeneral_Millenium.Enabled                    = true;

            button_RawReference_Millenium.Enabled                      = true;
            button_RawAnalytical_Millenium.Enabled                     = true;
            button_BalancePotValue_Millenium.Enabled                   = true;
            button_HotZeroFactor_Millenium.Enabled                     = true;
            button_CoolZeroFactor_Millenium.Enabled                    = true;
            button_SpanPotValue_Millenium.Enabled                      = true;
            button_AGCPotValue_Millenium.Enabled                       = true;
            button_Reference_Millenium.Enabled                         = true;
            button_Analytical_Millenium.Enabled                        = true;
            button_RefreshSpecific_Millenium.Enabled                   = true;
        }

        private void disableButtons_MilleniumTab()
        {
            comboBox_ComPort_Millenium.Enabled                         = false;

            button_ComPort_Millenium.Enabled                           = false;
            button_UnitStatus_Millenium.Enabled                        = false;
            button_ErrorCode_Millenium.Enabled                         = false;
            button_UnitTemperature_Millenium.Enabled                   = false;
            button_FirmwareVersion_Millenium.Enabled                   = false;
            button_SerialNumber_Millenium.Enabled                      = false;
            button_RefreshGeneral_Millenium.Enabled                    = false;

            button_RawReference_Millenium.Enabled                      = false;
            button_RawAnalytical_Millenium.Enabled                     = false;
            button_BalancePotValue_Millenium.Enabled                   = false;
            button_HotZeroFactor_Millenium.Enabled                     = false;
            button_CoolZeroFactor_Millenium.Enabled                    = false;
            button_SpanPotValue_Millenium.Enabled                      = false;
            button_AGCPotValue_Millenium.Enabled                       = false;
            button_Reference_Millenium.Enabled                         = false;
            button_Analytical_Millenium.Enabled                        = false;
            button_RefreshSpecific_Millenium.Enabled                   = false;

        }


        /// <summary>
        /// Clears the five boxes that backgroundWorker_General_Signature_ProgressChanged fills with
        /// codes 1 to 5.
        /// </summary>
        private void clearTextBoxes_SignatureGeneralFrame()
        {
            textBox_UnitStatus_Signature.Text                   = "";
            textBox_ErrorCode_Signature.Text                    = "";
            textBox_UnitTemperature_Signature.Text              = "";
            textBox_FirmwareVersion_Signature.Text              = "";
            textBox_SerialNumber_Signature.Text                 = "";
        }

        private void clearTextBoxes_SignatureSpecificFrame()
        {
            textBox_RawReference_Signature.Text                 = "";
            textBox_RawAnalytical_Signature.Text                = "";
            textBox_BalancePotValue_Signature.Text              = "";
            textBox_HotZeroFactor_Signature.Text                = "";
            textBox_CoolZeroFactor_Signature.Text               = "";
            textBox_SpanPotValue_Signature.Text                 = "";
            textBox_AGCPotValue_Signature.Text                  = "";
            textBox_Reference_Signature.Text                    = "";
            textBox_Analytical_Signature.Text                   = "";
        }

        /// <summary>
        /// Mirror of disableButtons_SignatureTab; both lists must stay in step.
        /// </summary>
        private void enableButtons_SignatureTab()
        {
            comboBox_ComPort_Signature.Enabled                         = true;

            button_ComPort_Signature.Enabled                           = true;
            button_UnitStatus_Signature.Enabled                        = true;
            button_ErrorCode_Signature.Enabled                         = true;
            button_UnitTemperature_Signature.Enabled                   = true;
            button_FirmwareVersion_Signature.Enabled                   = true;
            button_SerialNumber_Signature.Enabled                      = true;
            button_RefreshGeneral_Signature.Enabled                    = true;

            button_RawReference_Signature.Enabled                      = true;
            button_RawAnalytical_Signature.Enabled                     = true;
            button_BalancePotValue_Signature.Enabled                   = true;
            button_HotZeroFactor_Signature.Enabled                     = true;
            button_CoolZeroFactor_Signature.Enabled                    = true;
            button_SpanPotValue_Signature.Enabled                      = true;
            button_AGCPotValue_Signature.Enabled                       = true;
            button_Reference_Signature.Enabled                         = true;
            button_Analytical_Signature.Enabled                        = true;
            button_RefreshSpecific_Signature.Enabled                   = true;
        }

        private void disableButtons_SignatureTab()
        {
            comboBox_ComPort_Signature.Enabled                         = false;

            button_ComPort_Signature.Enabled                           = false;
            button_UnitStatus_Signature.Enabled                        = false;
            button_ErrorCode_Signature.Enabled                         = false;
            button_UnitTemperature_Signature.Enabled                   = false;
            button_FirmwareVersion_Signature.Enabled                   = false;
            button_SerialNumber_Signature.Enabled                      = false;
            button_RefreshGeneral_Signature.Enabled                    = false;

            button_RawReference_Signature.Enabled                      = false;
            button_RawAnalytical_Signature.Enabled                     = false;
            button_BalancePotValue_Signature.Enabled                   = false;
            button_HotZeroFactor_Signature.Enabled                     = false;
            button_CoolZeroFactor_Signature.Enabled                    = false;
            button_SpanPotValue_Signature.Enabled                      = false;
            button_AGCPotValue_Signature.Enabled                       = false;
            button_Reference_Signature.Enabled                         = false;
            button_Analytical_Signature.Enabled                        = false;
            button_RefreshSpecific_Signature.Enabled                   = false;

        }



        /// <summary>
        /// Handles the DIR General worker directly. It also receives every code that ShowProgress
        /// does not map to a box, from any worker. The code is cast to PROGRESS_STATUS, and a code
        /// matching no case is ignored.
        /// </summary>
        private void backgroundWorker_General_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
             {
                 
                 switch ((PROGRESS_STATUS)e.ProgressPercentage)
                 {
                     case PROGRESS_STATUS.PROGRESS_PERCENTAGE:
                        {
                           // UserState must be a boxed int within the bar's Minimum to Maximum;
                           // Talk sends 0 to 100. A wrong type or an out-of-range value throws
                           // into the catch below.
                           toolStripProgressBar.Value = (int)(e.UserState);

                          }
                      break;

                  case PROGRESS_STATUS.PROGRESS_STATUS_MESSAGE:
                     {
                        // Shows status text such as "Reading Unit Status" from whichever worker
                        // sent it.
                        toolStripStatusMessage.Text = (string)(e.UserState);

                     }
                 break;

                 case PROGRESS_STATUS.PROGRESS_UNIT_STATUS_TEXT:
                    {
                        textBox_UnitStatus.Text = (string)(e.UserState);

                    }
                break;

                case PROGRESS_STATUS.PROGRESS_ERROR_CODE_TEXTBOX:
                    {
                        textBox_ErrorCode.Text = (string)(e.UserState);

                    }
                break;

                case PROGRESS_STATUS.PROGRESS_UNIT_TEMPERATURE_TEXTBOX:
                    {
                        textBox_UnitTemperature.Text = (string)(e.UserState);

                    }
                break;

                case PROGRESS_STATUS.PROGRESS_FIRMWARE_VERSION_TEXTBOX:
                    {
                        textBox_FirmwareVersion.Text = (string)(e.UserState);

                    }
                break;

                case PROGRESS_STATUS.PROGRESS_SERIAL_NUMBER_TEXTBOX:
                    {
                        textBox_SerialNumber.Text = (string)(e.UserState);

                    }
                break;

                     case PROGRESS_STATUS.PROGRESS_LOG:
                     {
                        // The console is written only while the TxRx item is checked. Lines logged
                        // while it is off never reach the console, though lines sent through Log
                        // are already in the file.
                        TxRxConsole MyConsolePointer = GetPointerToTxRxConsole();
                        if (toolStripMenuItem_TxRxVisible.Checked == true)
                        {
                            // A TX line ends with one newline and an RX line with two, leaving a
                            // blank line after each exchange. TX is tested first, and text with
                            // neither marker is not written.
                            if (((string)(e.UserState)).Contains("TX") == true)
                            {
                                MyConsolePointer.WriteRTB((string)(e.UserState) + Environment.NewLine);
                            }
                            else if (((string)(e.UserState)).Contains("RX") == true)
                            {
                                MyConsolePointer.WriteRTB((string)(e.UserState) + Environment.NewLine + Environment.NewLine);
                            }
                            // Scrolls even when nothing was written, keeping the newest text in
                            // view.
                            MyConsolePointer.WriteRTB_ScrollToCaret();
                        }
                    }
                        break;

                 }



                 }

             catch (Exception ex)
             {
                 // Any failure while updating the UI here, such as a UserState of the wrong type,
                 // is shown in a message box and the handler returns.
                 string caption = "H2O Win: Error";
                 MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
             }
        }

        private void backgroundWorker_General_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           // An exception from Talk reaches this point as e.Error because
           // backgroundWorker_General_DoWork has no catch of its own.
           if (e.Error != null)
             {
                 MessageBox.Show(e.Error.Message);
             }
           // The interval combo and the gas-reading inputs, off since Form1_Shown, come on after
           // the first DIR General read, even one that failed.
           dirUpdateTimeInterval_comboBox.Enabled                = true;
           comboBox_ComPort.Enabled                              = true;
           button_Refresh.Enabled                                = true;
           button_EtO_Refresh.Enabled                            = true;
           button_H2O_Refresh.Enabled                            = true;
           contextMenuStrip_EtO.Enabled                          = true;
           contextMenuStrip_H2O.Enabled                          = true;
           functionToolStripMenuItem.Enabled                     = true;
           enableTextBoxes_DirGasReadingFrame();

           toolStripStatusMessage.Text                           = "";

           // Puts back the cursor that GeneralRepaint or button_Refresh_Click set to wait.
           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Reads the EtO values in a fixed series of commands. Progress code 0 posts a status
        /// message, and codes 1 to 9 carry the field texts in display order. The lsb and msb bytes
        /// are reset before each call because Talk also sends them as the request's data bytes: lsb
        /// carries the channel, 0 (EtO) unless the worker's argument names 1 (H2O).
        /// </summary>
        private void backgroundWorker_EtO_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // Only a boxed byte selects a channel: backgroundWorker_H2O_DoWork passes (byte)1,
            // EtORepaint passes nothing, and an int argument would also give channel 0.
            byte channel = (e.Argument is byte) ? (byte)e.Argument : (byte)0;
            // The gas name only labels the status messages; the request itself differs only in its
            // lsb.
            string gas = (channel == 0) ? "EtO" : "H2O";

            try
            {
                worker.ReportProgress(0, "Reading " + gas + " Raw Reference/Analytical");
                // lsb starts as the channel and msb as 0. Talk sends them as the request's data
                // bytes and overwrites them with the reply.
                byte[] lsb_msb = new byte[2] { channel, 0 };

                // Command 45's two reply bytes are shown separately, lsb as code 1 and msb as code
                // 2.
                Talk(worker, 45, ref lsb_msb[0], ref lsb_msb[1]);

                worker.ReportProgress(1, "0x" + lsb_msb[0].ToString("X2"));
                worker.ReportProgress(2, "0x" + lsb_msb[1].ToString("X2"));

                worker.ReportProgress(0, "Reading " + gas + " Balance Pot Value");
                // Reset here because the previous Talk left reply bytes in both places.
                lsb_msb[0] = channel;
                lsb_msb[1] = 0;
                Talk(worker, 14, ref lsb_msb[0], ref lsb_msb[1]);

                // Codes 3 to 7 show msb then lsb as one 16-bit hex value. Example: msb 0x01 and
                // lsb 0x2C show as 0x012C.
                worker.ReportProgress(3, "0x" + lsb_msb[1].ToString("X2") + lsb_msb[0].ToString("X2"));

                worker.ReportProgress(0, "Reading " + gas + " Hot Zero Factor");
                lsb_msb[0] = channel;
                lsb_msb[1] = 0;
                Talk(worker, 17, ref lsb_msb[0], ref lsb_msb[1]);

                worker.ReportProgress(4, "0x" + lsb_msb[1].ToString("X2") + lsb_msb[0].ToString("X2"));

                worker.ReportProgress(0, "Reading " + gas + " Cool Zero Factor");
                lsb_msb[0] = channel;
                lsb_msb[1] = 0;
                Talk(worker, 50, ref lsb_msb[0], ref lsb_msb[1]);

                worker.ReportProgress(5, "0x" + lsb_msb[1].ToString("X2") + lsb_msb[0].ToString("X2"));

                worker.ReportProgress(0, "Reading " + gas + " Span Pot Value");
                lsb_msb[0] = channel;
                lsb_msb[1] = 0;
                Talk(worker, 16, ref lsb_msb[0], ref lsb_msb[1]);

                worker.ReportProgress(6, "0x" + lsb_msb[1].ToString("X2") + lsb_msb[0].ToString("X2"));

                worker.ReportProgress(0, "Reading " + gas + " AGC Pot Value");
                lsb_msb[0] = channel;
                lsb_msb[1] = 0;
                Talk(worker, 15, ref lsb_msb[0], ref lsb_msb[1]);

                worker.ReportProgress(7, "0x" + lsb_msb[1].ToString("X2") + lsb_msb[0].ToString("X2"));

                worker.ReportProgress(0, "Reading " + gas + " Reference/Analytical");
                lsb_msb[0] = channel;
                lsb_msb[1] = 0;
                // The last command is reset the same way; its reply is again shown as two separate
                // bytes.
                Talk(worker, 26, ref lsb_msb[0], ref lsb_msb[1]);

                // lsb is shown as code 8 and msb as code 9, matching the last two boxes in each
                // Specific frame.
                worker.ReportProgress(8, "0x" + lsb_msb[0].ToString("X2"));
                worker.ReportProgress(9, "0x" + lsb_msb[1].ToString("X2"));
            }
            catch (Exception ex)
            {
                // Errors stop here, so backgroundWorker_EtO_RunWorkerCompleted sees no e.Error.
                // Values read before the failure stay on screen and the later boxes stay blank.
                string caption = "H2O Win: Error";
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Code 255 goes to the console through the log case but, unlike a Log call, is not
                // written to the log file.
                worker.ReportProgress(255, "Exception caught:" + Environment.NewLine + ex.StackTrace);
            }

        }

        /// <summary>
        /// Reads the General frame: unit status, error code, unit temperature, firmware version and
        /// serial number, reported with codes 1 to 5. The DIR tab and the 3000, Millenium and
        /// Signature tabs each run it on their own worker; a failure ends DoWork and reaches
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker_General_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // A new array starts at zero, so the first request's data bytes are 0 without a reset.
            byte[] lsb_msb = new byte[2];

            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_STATUS_MESSAGE, "Reading Unit Status");
            Talk(worker, 112, ref lsb_msb[0], ref lsb_msb[1]);
            // Unit status and error code show as 16-bit hex with msb first.
            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_UNIT_STATUS_TEXT, "0x" + lsb_msb[1].ToString("X2") + lsb_msb[0].ToString("X2"));

            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_STATUS_MESSAGE, "Reading Error Code");
            // Reset because Talk left the previous reply in both bytes.
            lsb_msb[0] = 0;
            lsb_msb[1] = 0;
            Talk(worker, 113, ref lsb_msb[0], ref lsb_msb[1]);
            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_ERROR_CODE_TEXTBOX, "0x" + lsb_msb[1].ToString("X2") + lsb_msb[0].ToString("X2"));

            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_STATUS_MESSAGE, "Reading Unit Temperature");
            lsb_msb[0] = 0;
            lsb_msb[1] = 0;
            Talk(worker, 114, ref lsb_msb[0], ref lsb_msb[1]);
            // The two bytes form one SEC float word. Example: msb 0xF0 and lsb 0xFA give 0xF0FA,
            // exponent -1 and significand 250, shown as 25.
            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_UNIT_TEMPERATURE_TEXTBOX, SEC_float_to_IEEE_float((short)((lsb_msb[1] << 8) | lsb_msb[0])).ToString());

            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_STATUS_MESSAGE, "Reading Firmware Version");
            lsb_msb[0] = 0;
            lsb_msb[1] = 0;
            Talk(worker, 115, ref lsb_msb[0], ref lsb_msb[1]);
            // Firmware shows msb.lsb in decimal, so bytes 2 and 10 show as "2.10", not "2.A".
            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_FIRMWARE_VERSION_TEXTBOX, lsb_msb[1].ToString() + "." + lsb_msb[0].ToString());

            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_STATUS_MESSAGE, "Reading Serial Number");
            lsb_msb[0] = 0;
            lsb_msb[1] = 0;
            Talk(worker, 116, ref lsb_msb[0], ref lsb_msb[1]);
            // The serial number is the 16-bit value in decimal with no cast to short, so it is
            // never negative. Example: msb 0x01 and lsb 0x2C give 300.
            worker.ReportProgress((int)PROGRESS_STATUS.PROGRESS_SERIAL_NUMBER_TEXTBOX, ((lsb_msb[1] << 8) | lsb_msb[0]).ToString());
        }

        /// <summary>
        /// Codes 1 to N fill the given boxes in order (a null box is not shown on that tab); every
        /// other code goes to backgroundWorker_General_ProgressChanged (status, bar, log).
        /// </summary>
        private void ShowProgress(ProgressChangedEventArgs e, params Control[] fields)
        {
            // Example: with nine fields, code 3 writes fields[2]. Codes 0, 254 and 255 fall
            // outside 1 to 9 and go to the general handler.
            if (e.ProgressPercentage >= 1 && e.ProgressPercentage <= fields.Length)
            {
                // The 3000 Specific handler passes null for the values that tab does not show, so
                // those codes are dropped.
                if (fields[e.ProgressPercentage - 1] != null)
                {
                    fields[e.ProgressPercentage - 1].Text = (string)(e.UserState);
                }
            }
            else
            {
                // Codes handled there update the shared status strip, progress bar and console,
                // whichever tab's worker sent them.
                backgroundWorker_General_ProgressChanged(this, e);
            }
        }

        /// <summary>
        /// Shows a worker's error, then clears the status text and the wait cursor.
        /// </summary>
        private void ShowCompleted(RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            toolStripStatusMessage.Text = "";
            // Resets the status text and cursor whether the worker succeeded or failed.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void button_EtO_Refresh_Click(object sender, EventArgs e)
        {
            EtORepaint();
        }

        private void button_H2O_Refresh_Click(object sender, EventArgs e)
        {
            H2ORepaint();
        }

        private void backgroundWorker_H2O_DoWork(object sender, DoWorkEventArgs e)
        {
            // The EtO reader takes its channel from the argument, so (byte)1 makes it send 1 as
            // the lsb of every request and label its status messages H2O.
            backgroundWorker_EtO_DoWork(sender, new DoWorkEventArgs((byte)1));
        }

        private void backgroundWorker_EtO_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Boxes are listed in the order of codes 1 to 9 that backgroundWorker_EtO_DoWork
            // reports.
            ShowProgress(e, textBox_EtO_RawReference, textBox_EtO_RawAnalytical, textBox_EtO_BalancePotValue,
                         textBox_EtO_HotZeroFactor, textBox_EtO_CoolZeroFactor, textBox_EtO_SpanPotValue,
                         textBox_EtO_AGCPotValue, textBox_EtO_Reference, textBox_EtO_Analytical);
        }

        private void backgroundWorker_H2O_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Same order for the H2O frame, since the H2O worker reports the same codes.
            ShowProgress(e, textBox_H2O_RawReference, textBox_H2O_RawAnalytical, textBox_H2O_BalancePotValue,
                         textBox_H2O_HotZeroFactor, textBox_H2O_CoolZeroFactor, textBox_H2O_SpanPotValue,
                         textBox_H2O_AGCPotValue, textBox_H2O_Reference, textBox_H2O_Analytical);
        }

        /// <summary>
        /// Re-enables what EtORepaint and H2ORepaint disabled.
        /// </summary>
        private void backgroundWorker_EtO_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowCompleted(e);
            comboBox_ComPort.Enabled              = true;
            button_Refresh.Enabled                = true;
            button_EtO_Refresh.Enabled            = true;
            button_H2O_Refresh.Enabled            = true;
            contextMenuStrip_EtO.Enabled          = true;
            contextMenuStrip_H2O.Enabled          = true;
            functionToolStripMenuItem.Enabled     = true;
        }

        private void backgroundWorker_H2O_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Uses the EtO restore, since H2ORepaint disabled the same controls.
            backgroundWorker_EtO_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// "OFF" stops the timed reading; "N Seconds" sets the timer ticking every N seconds.
        /// </summary>
        private void comboBox_dirUpdateTimeInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text is read from the sender, so one handler serves the interval box of every
            // tab.
            string interval = ((ComboBox)sender).Text;
            // Stopped first so a new interval counts from now, and so picking OFF leaves the timer
            // stopped.
            gasUpdateInterval_timer.Stop();
            if (interval != "OFF")
            {
                // The first word gives the seconds, so "5 Seconds" sets 5000 ms. int.Parse throws
                // if the first word is not a number.
                gasUpdateInterval_timer.Interval = int.Parse(interval.Split(' ')[0]) * 1000;
                gasUpdateInterval_timer.Start();
            }
        }

        private void gasUpdateInterval_timer_Tick(object sender, EventArgs e)
        {
            // A tick that comes while the previous reading still runs is skipped, since
            // RunWorkerAsync would throw on a busy worker.
            if (backgroundWorker_NormGasInterval.IsBusy != true)
            {
                // activeChannel is read at each tick, so a channel picked from the menus applies
                // from the next reading.
                backgroundWorker_NormGasInterval.RunWorkerAsync((byte)activeChannel);
            }
        }

        /// <summary>
        /// Reads the normal gas value (command 118) of the channel in the argument; the result is
        /// the SEC float's value.
        /// </summary>
        private void backgroundWorker_NormGasInterval_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // e.Argument must be a boxed byte, since unboxing to byte needs that exact type; the
            // timer passes (byte)activeChannel.
            byte lsb = (byte)e.Argument;
            byte msb = 0;
            // Code 0 reaches the status strip through the general handler, for whichever tab shows
            // the result.
            worker.ReportProgress(0, "Reading Normal Gas Value");
            // lsb carries the channel out and the reply's low byte back.
            Talk(worker, 118, ref lsb, ref msb);
            // Same word layout as the unit temperature, with msb as the high byte.
            e.Result = SEC_float_to_IEEE_float((short)((msb << 8) | lsb));
        }

        /// <summary>
        /// Shows the normal gas value in the showing tab's Normalized Gas Level box and, times the
        /// user's Range when Range holds a number, in its Reading box.
        /// </summary>
        private void backgroundWorker_NormGasInterval_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // ShowCompleted runs first so that a failure still resets the status text and cursor.
            ShowCompleted(e);
            if (e.Error != null)
            {
                // Reading e.Result after a failure would throw, so no box is touched.
                return;
            }
            // Each row holds normal gas, range and reading boxes, always in that order.
            MaskedTextBox[][] readingBoxes = {
                new MaskedTextBox[] { dirUserNormalGas_maskedTextBox, dirUserRange_maskedTextBox, dirUserReading_maskedTextBox },
                new MaskedTextBox[] { _3000UserNormalGas_maskedTextBox, _3000UserRange_maskedTextBox, _3000UserReading_maskedTextBox },
                new MaskedTextBox[] { milleniumUserNormalGas_maskedTextBox, milleniumUserRange_maskedTextBox, milleniumUserReading_maskedTextBox },
                new MaskedTextBox[] { signatureUserNormalGas_maskedTextBox, signatureUserRange_maskedTextBox, signatureUserReading_maskedTextBox } };
            // Example: with the 3000 tab showing, index 1 picks the three _3000 boxes.
            MaskedTextBox[] boxes = readingBoxes[getActiveTabIndex()];
            float normalGas = (float)e.Result;
            float range;
            // The normal gas value always shows. The reading also needs Range to parse as a float
            // in the current culture.
            boxes[0].Text = normalGas.ToString();
            if (float.TryParse(boxes[1].Text, out range))
            {
                // Example: normal gas 0.5 and Range 200 give a reading of 100. If Range does not
                // parse, the Reading box keeps its old text.
                boxes[2].Text = (normalGas * range).ToString();
            }
        }

        private void toolStripMenuItem_TxRxVisible_Click(object sender, EventArgs e)
        {
            // Checked is flipped here by hand. GetTxRxConsoleStatus and the log case in
            // backgroundWorker_General_ProgressChanged read it.
            toolStripMenuItem_TxRxVisible.Checked = !toolStripMenuItem_TxRxVisible.Checked;
        }

        #endregion

        #region 3000, Millenium and Signature tabs

        private void comboBox_ComPort_3000_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works like the DIR port combo: the shared serialPort gets the new name and this
            // tab's General frame is read.
            toolStripStatusLabel_ActiveCOMPort.Text = comboBox_ComPort_3000.Text;
            serialPort.PortName = comboBox_ComPort_3000.Text;
            _3000GeneralRepaint();
        }

        private void comboBox_ComPort_Millenium_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same for the Millenium tab; the port name applies to every tab.
            toolStripStatusLabel_ActiveCOMPort.Text = comboBox_ComPort_Millenium.Text;
            serialPort.PortName = comboBox_ComPort_Millenium.Text;
            MilleniumGeneralRepaint();
        }

        private void comboBox_ComPort_Signature_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same for the Signature tab; the port name applies to every tab.
            toolStripStatusLabel_ActiveCOMPort.Text = comboBox_ComPort_Signature.Text;
            serialPort.PortName = comboBox_ComPort_Signature.Text;
            SignatureGeneralRepaint();
        }

        /// <summary>
        /// Each General button on a tab rereads the whole General frame, and each Specific button
        /// the whole Specific frame. The buttons all start the same read, since one worker run
        /// reads its frame in one pass.
        /// </summary>
        private void button_RefreshGeneral_3000_Click(object sender, EventArgs e) { _3000GeneralRepaint(); }
        private void button_ComPort_3000_Click(object sender, EventArgs e) { _3000GeneralRepaint(); }
        private void button_ErrorCode_3000_Click(object sender, EventArgs e) { _3000GeneralRepaint(); }
        private void button_RefreshSpecific_3000_Click(object sender, EventArgs e) { _3000RepaintSpecific(); }
        private void button_RawAnalytical_3000_Click(object sender, EventArgs e) { _3000RepaintSpecific(); }
        private void button_BalancePotValue_3000_Click(object sender, EventArgs e) { _3000RepaintSpecific(); }
        private void button_SpanPotValue_3000_Click(object sender, EventArgs e) { _3000RepaintSpecific(); }
        private void button_Reference_3000_Click(object sender, EventArgs e) { _3000RepaintSpecific(); }
        private void button_Analytical_3000_Click(object sender, EventArgs e) { _3000RepaintSpecific(); }
        private void button_RefreshGeneral_Millenium_Click(object sender, EventArgs e) { MilleniumGeneralRepaint(); }
        private void button_UnitTemperature_Millenium_Click(object sender, EventArgs e) { MilleniumGeneralRepaint(); }
        private void button_RefreshSpecific_Millenium_Click(object sender, EventArgs e) { MilleniumRepaintSpecific(); }
        private void button_SpanPotValue_Millenium_Click(object sender, EventArgs e) { MilleniumRepaintSpecific(); }
        private void button_RefreshGeneral_Signature_Click(object sender, EventArgs e) { SignatureGeneralRepaint(); }
        private void button_ErrorCode_Signature_Click(object sender, EventArgs e) { SignatureGeneralRepaint(); }
        private void button_ComPort_Signature_Click(object sender, EventArgs e) { SignatureGeneralRepaint(); }
        private void button_RefreshSpecific_Signature_Click(object sender, EventArgs e) { SignatureRepaintSpecific(); }

        private void comboBox_3000UpdateTimeInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All interval combos forward to one handler, so they drive one shared timer, and the
            // last combo changed sets the interval.
            comboBox_dirUpdateTimeInterval_SelectedIndexChanged(sender, e);
        }

        private void comboBox_milleniumUpdateTimeInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_dirUpdateTimeInterval_SelectedIndexChanged(sender, e);
        }

        private void comboBox_SignatureUpdateTimeInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_dirUpdateTimeInterval_SelectedIndexChanged(sender, e);
        }

        private void backgroundWorker_General_3000_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Codes 1 to 5 from the General reading fill these boxes in order.
            ShowProgress(e, textBox_UnitStatus_3000, textBox_ErrorCode_3000, textBox_UnitTemperature_3000,
                         textBox_FirmwareVersion_3000, textBox_SerialNumber_3000);
        }

        private void backgroundWorker_General_Millenium_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ShowProgress(e, textBox_UnitStatus_Millenium, textBox_ErrorCode_Millenium, textBox_UnitTemperature_Millenium,
                         textBox_FirmwareVersion_Millenium, textBox_SerialNumber_Millenium);
        }

        private void backgroundWorker_General_Signature_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ShowProgress(e, textBox_UnitStatus_Signature, textBox_ErrorCode_Signature, textBox_UnitTemperature_Signature,
                         textBox_FirmwareVersion_Signature, textBox_SerialNumber_Signature);
        }

        /// <summary>
        /// The 3000 frame shows five of the nine values backgroundWorker_EtO_DoWork reads.
        /// </summary>
        private void backgroundWorker_Specific_3000_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The nulls at codes 1, 4, 5 and 7 drop raw reference, hot zero, cool zero and AGC
            // values.
            ShowProgress(e, null, textBox_RawAnalytical_3000, textBox_BalancePotValue_3000, null, null,
                         textBox_SpanPotValue_3000, null, textBox_Reference_3000, textBox_Analytical_3000);
        }

        private void backgroundWorker_Specific_Millenium_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The Millenium tab shows all nine values, in the order backgroundWorker_EtO_DoWork
            // reports them.
            ShowProgress(e, textBox_RawReference_Millenium, textBox_RawAnalytical_Millenium, textBox_BalancePotValue_Millenium,
                         textBox_HotZeroFactor_Millenium, textBox_CoolZeroFactor_Millenium, textBox_SpanPotValue_Millenium,
                         textBox_AGCPotValue_Millenium, textBox_Reference_Millenium, textBox_Analytical_Millenium);
        }

        private void backgroundWorker_Specific_Signature_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The Signature tab shows all nine values in the same order.
            ShowProgress(e, textBox_RawReference_Signature, textBox_RawAnalytical_Signature, textBox_BalancePotValue_Signature,
                         textBox_HotZeroFactor_Signature, textBox_CoolZeroFactor_Signature, textBox_SpanPotValue_Signature,
                         textBox_AGCPotValue_Signature, textBox_Reference_Signature, textBox_Analytical_Signature);
        }

        private void backgroundWorker_3000_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowCompleted(e);
            // Re-enables every control that disableButtons_3000Tab turned off, whichever of the
            // tab's reads has finished.
            enableButtons_3000Tab();
        }

        private void backgroundWorker_Millenium_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowCompleted(e);
            // Re-enables the Millenium tab after a read, including its port combo.
            enableButtons_MilleniumTab();
        }

        private void backgroundWorker_Signature_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowCompleted(e);
            // Re-enables the Signature tab after a read, including its port combo.
            enableButtons_SignatureTab();
        }

        #region Designer leftovers
        private void groupBox_General_Enter(object sender, EventArgs e) { }
        private void label7_Click(object sender, EventArgs e) { }
        private void label8_Click(object sender, EventArgs e) { }
        private void label9_Click(object sender, EventArgs e) { }
        private void label10_Click(object sender, EventArgs e) { }
        private void label11_Click(object sender, EventArgs e) { }
        private void label55_Click(object sender, EventArgs e) { }
        private void dirUserUnits_maskedTextBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e) { }
        #endregion

        #endregion

    }
}
