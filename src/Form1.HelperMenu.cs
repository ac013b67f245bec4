/*
 * Handles the main form's menu commands: toggling the transmit/receive console, choosing the EtO
 * or H2O channel, opening the log file and opening the settings dialogs. ActivateChannel is the
 * only method here that writes activeChannel, which it stores zero-based, and it keeps the status
 * bar and any console in step with that choice. The channel submenu items call ActivateChannel
 * first and then reuse the plain dialog handlers, so the channel is set before the modal dialog
 * blocks. Each dialog field is built on first use and kept for later opens.
 */
using System;
using System.Windows.Forms;

namespace H2OWin
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Transmit/Receive Console
        private void toolStripMenuItem_HideConsole_Click(object sender, EventArgs e)
        {
            // The menu item's own caption is the toggle state, so a change to either caption
            // string must be made in both branches or the toggle stops switching.
            if (toolStripMenuItem_HideConsole.Text == "Show &Console")
            {
                if (TxRxConsoleForm is null)
                {
                    TxRxConsoleForm = new TxRxConsole();
                }
                else
                { TxRxConsoleForm.Close(); }
                TxRxConsoleForm = new TxRxConsole();
                // activeChannel is zero-based, matching the combo box order that ActivateChannel
                // uses: index 0 for EtO and 1 for H2O.
                TxRxConsoleForm.instrument_comboBox.SelectedIndex = activeChannel;
                TxRxConsoleForm.Show();
                toolStripMenuItem_HideConsole.Text = "Hide &Console";
            }
            else
            {
                toolStripMenuItem_HideConsole.Text = "Show &Console";
                if (!(TxRxConsoleForm is null))
                {
                    if (!TxRxConsoleForm.IsDisposed)
                    {
                        TxRxConsoleForm.Close();
                    }
                }
                // Adds 1 to turn the stored zero-based index back into a channel number; with
                // activeChannel at 1 this calls ActivateChannel(2) and selects H2O again.
                ActivateChannel(activeChannel + 1);
            }
        }
        #endregion

        #region EtO functionality

        private void etOToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ActivateChannel(1);
            pressureCompensationToolStripMenuItem_Click(sender, e);
        }

        private void h2OToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ActivateChannel(2);
            pressureCompensationToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Only 1 picks EtO and every other value takes the H2O branch, yet activeChannel is still
        /// set to channel - 1, so passing 3 stores 2.
        /// </summary>
        private void ActivateChannel(int channel)
        {
            if (channel == 1)
            {
                // getCOMPort returns the name of the one serial port whatever channel it is given,
                // so both branches show the same text.
                toolStripStatusLabel_ActiveCOMPort.Text = "Active COM: " + instrumentCOMPortToolStripMenu.getCOMPort(1);
            }
            else
            {
                toolStripStatusLabel_ActiveCOMPort.Text = "Active COM: " + instrumentCOMPortToolStripMenu.getCOMPort(2);
            }

            if (!(TxRxConsoleForm is null))
            {
                if (channel == 1)
                {
                    TxRxConsoleForm.instrument_label.Text = "Instrument Name      : " + groupBox_EtO.Text;
                    TxRxConsoleForm.instrument_comboBox.SelectedIndex = 0;
                }
                else
                {
                    TxRxConsoleForm.instrument_label.Text = "Instrument Name      : " + groupBox_H2O.Text;
                    TxRxConsoleForm.instrument_comboBox.SelectedIndex = 1;
                }
            }
            activeChannel = channel - 1;
        }

        private void logFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the path to the shell, which opens the file in its associated program; a
                // missing file or a missing association raises an exception that the catch below
                // shows.
                System.Diagnostics.Process.Start(logFilePath);
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message, "Log File Open Error");
            }
        }

        private void calibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (calibrationDialog is null)
            {
                calibrationDialog = new uiCalibration();
                
            }
            if (calibrationDialog.Visible)
            {
                calibrationDialog.Focus();
            } 

            // A form closed after ShowDialog is hidden rather than disposed, so the same instance
            // can be shown again on the next click; the call blocks here until the user closes it,
            // with Form1 as its owner.
            calibrationDialog.ShowDialog(this);
        }

        private void factorySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (factorySettingDialog is null)
            {
                factorySettingDialog = new uiFactorySetting();
            }
            if (factorySettingDialog.Visible)
            {
                factorySettingDialog.Focus();
            } 

            factorySettingDialog.ShowDialog(this);
        }

        private void heaterConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {   
            if (heaterConfigurationDialog is null)
            {
                heaterConfigurationDialog = new uiHeaterConfiguration();
                
            }
            if (heaterConfigurationDialog.Visible)
            {
                heaterConfigurationDialog.Focus();
            }

            heaterConfigurationDialog.ShowDialog(this);
        }

        private void opticalCompensationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (opticalCompensationDialog is null)
            {
                opticalCompensationDialog = new uiOpticalCompensation();
            }
            if (opticalCompensationDialog.Visible)
            {
                opticalCompensationDialog.Focus();
            } 
            opticalCompensationDialog.ShowDialog(this);
        }

        private void pressureCompensationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pressureCompensationDialog is null)
            {
                pressureCompensationDialog = new uiPressureCompensation();
            }
            if (pressureCompensationDialog.Visible)
            {
                pressureCompensationDialog.Focus();
            }
            pressureCompensationDialog.ShowDialog(this);
        }



        private void etOToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Setting the channel first lets the status bar and console show it before the modal
            // calibration dialog takes input.
            ActivateChannel(1);
            this.toolStripStatusLabel_ActiveCOMPort.Text = "Active COM: " + instrumentCOMPortToolStripMenu.getCOMPort(1);
            calibrationToolStripMenuItem_Click(sender, e);
        }

        private void h2OToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ActivateChannel(2);
            this.toolStripStatusLabel_ActiveCOMPort.Text = "Active COM: " + instrumentCOMPortToolStripMenu.getCOMPort(2);
            calibrationToolStripMenuItem_Click(sender, e);
        }
        #endregion
    }
}
