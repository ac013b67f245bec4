using System;
using System.Windows.Forms;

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
        // The traffic log: a file beside the program that Log appends every TX and RX line to.
        readonly string logFilePath = System.IO.Path.Combine(Application.StartupPath, "H2OWin.log");
        readonly InstrumentCOMPortMenu instrumentCOMPortToolStripMenu;

        public Form1()
        {
            // Builds the designer controls first; the second initializer runs after them and may
            // rely on them existing.
            InitializeComponent();
            InitializeDialogs();
            instrumentCOMPortToolStripMenu = new InstrumentCOMPortMenu(serialPort);
        }

        /// <summary>
        /// The COM port each instrument channel talks on; the program has one serialPort, so every
        /// channel gives its name.
        /// </summary>
        class InstrumentCOMPortMenu
        {
            readonly System.IO.Ports.SerialPort port;

            public InstrumentCOMPortMenu(System.IO.Ports.SerialPort port)
            {
                this.port = port;
            }

            public string getCOMPort(int channel)
            {
                return port.PortName;
            }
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

        /// <summary>
        /// Gives serialPort the first port the system lists and shows it in the status bar.
        /// </summary>
        private void Form1_Initialize()
        {
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
            if (portNames.Length > 0)
            {
                serialPort.PortName = portNames[0];
            }
            toolStripStatusLabel_ActiveCOMPort.Text = serialPort.PortName;
        }
        #endregion

    }
}
