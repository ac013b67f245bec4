using System;
using System.Windows.Forms;
using H2OWin.ucEtO;
using H2OWin.ucH2O;

using CalnoRexH2O;
using System.Data.SqlTypes;
using System.Net.Sockets;

namespace H2OWin
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        uiAboutDialog aboutDialog;
        uiCalibration calibrationDialog;
        uiFactorySetting factorySettingDialog;
        uiHeaterConfiguration heaterConfigurationDialog;
        uiOpticalCompensation opticalCompensationDialog;
        uiPressureCompensation pressureCompensationDialog;
        uiPasswordDlg passwordDialog;
        int activeChannel;
        TxRxConsole TxRxConsoleForm;

        public Form1()
        {
            // Builds the designer controls first; the second initializer runs after them and may
            // rely on them existing.
            InitializeComponent();
            InitializeComponent2();
        }

        #region form loader
        private void Form1_Load(object sender, EventArgs e)
        {
            // The form is initialized before the worker starts, so the worker never runs against
            // unset state.
            Form1_Initialize();

             // The worker is started only when idle; a busy worker is asked to cancel and is
             // disposed instead.
             if (backgroundWorker_EtO.IsBusy != true)
             {
                 backgroundWorker_EtO.RunWorkerAsync();
             }
             else
             {
                 backgroundWorker_EtO.CancelAsync();
                 backgroundWorker_EtO.Dispose();
             }
        }
        #endregion

    }
}
