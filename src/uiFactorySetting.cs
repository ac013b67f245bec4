/*
 * Declares a Windows Forms window that lays out many buttons, text boxes, combo boxes, numeric
 * fields and one date picker inside group boxes. It pairs most buttons with BackgroundWorker
 * fields whose names end in the same suffix, and adds two file dialogs and a public RichTextBox.
 * The constructor creates the UpdateFactorySetting instance first, then calls InitializeComponent,
 * and disposes the form if that call throws. DisposeComponents releases the shared components
 * container when one exists.
 */
namespace H2OWin
{
    using System.Windows.Forms;

    public partial class uiFactorySetting : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Button button_Close;
        private Button button_advComp_Update;
        /// <summary>
        /// A NumericUpDown keeps Value within its Minimum and Maximum. Setting Value from code
        /// outside that range throws ArgumentOutOfRangeException, so any value written back to the
        /// control must be clamped first.
        /// </summary>
        private NumericUpDown numericUpDown_advComp_CompFactor;
        private Label label1;
        private Button button_advComp_SpanComp;
        private Button button_advComp_ZeroComp;
        private Button button_startup_ClearConfigByte;
        private TextBox textBox_startup_Configuration;
        private Label label3;
        private Button button_startup_UpdateSerialNumber;
        private TextBox textBox_startup_SerialNumber;
        private Label label2;
        private Button button_startup_Abort;
        private Button button_startup_BrowseCH0Table;
        private ComboBox comboBox_startup_CH0LinearTable;
        private Label label4;
        private Button button_startup_LoadCH0Table;
        private Button button_startup_ReadCH0Checksum;
        private TextBox textBox_startup_CH0Checksum;
        private Label label6;
        private Button button_startup_LoadCH1Table;
        private Button button_startup_BrowseCH1Table;
        private ComboBox comboBox_startup_CH1LinearTable;
        private Label label5;
        private Button button_startup_ReadCH1Checksum;
        private TextBox textBox_startup_CH1Checksum;
        private Label label7;
        private Button button_advCalibration_UpdateCoolZeroCH1;
        private TextBox textBox_advCalibration_CoolZeroCH1;
        private Label label11;
        private Button button_advCalibration_CoolZeroCH1;
        private Button button_advCalibration_UpdateCoolZeroCH0;
        private TextBox textBox_advCalibration_CoolZeroCH0;
        private Label label10;
        private Button button_advCalibration_CoolZeroCH0;
        private Button button_advCalibration_UpdateHotZeroCH1;
        private TextBox textBox_advCalibration_HotZeroCH1;
        private Label label9;
        private Button button_advCalibration_UpdateHotZeroCH0;
        private TextBox textBox_advCalibration_HotZeroCH0;
        private Label label8;
        private Button button_advCalibration_HotZeroCH1;
        private Button button_advCalibration_HotZeroCH0;
        private TextBox textBox_calibration_ZeroCH1;
        private Label label14;
        private TextBox textBox_calibration_ZeroCH0;
        private Label label13;
        /// <summary>
        /// Value always holds a full DateTime including a time part, even when the picker shows
        /// only a date, so comparisons or formatting should use Value.Date where only the day
        /// matters.
        /// </summary>
        private DateTimePicker dateTimePicker_calibrationDate;
        private Label label12;
        private Button button_calibration_UpdateSpanTweakCH1;
        private NumericUpDown numericUpDown_calibration_SpanTweakCH1;
        private Label label20;
        private Button button_calibration_UpdateSpanTweakCH0;
        private NumericUpDown numericUpDown_calibration_SpanTweakCH0;
        private Label label19;
        private Button button_calibration_UpdateNormGasCH1;
        private TextBox textBox_calibration_NormGasCH1;
        private Label label18;
        private Button button_calibration_UpdateNormGasCH0;
        private TextBox textBox_calibration_NormGasCH0;
        private Label label17;
        private TextBox textBox_calibration_SpanCH1;
        private Label label16;
        private TextBox textBox_calibration_SpanCH0;
        private Label label15;
        private Form form;
        /// <summary>
        /// Each BackgroundWorker runs DoWork on a thread-pool thread, where controls must not be
        /// touched. ProgressChanged and RunWorkerCompleted are raised on the thread that called
        /// RunWorkerAsync, so UI updates belong there when the call comes from the UI thread.
        /// Calling RunWorkerAsync again while IsBusy is true throws InvalidOperationException, so a
        /// second click during a running job must be blocked or checked.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_advComp_Zero;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advComp_Span;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advComp_Update;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advComp_Read;
        /// <summary>
        /// Being readonly, this reference can only be set in the constructor. That constructor
        /// assigns it before InitializeComponent runs, so it is already non-null during that call
        /// and for the form's whole life.
        /// </summary>
        private readonly UpdateFactorySetting s_update;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_HotZeroCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_HotZeroCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_CoolZeroCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_CoolZeroCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_UpdateHotZeroCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_UpdateHotZeroCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_UpdateCoolZeroCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_advCalibration_UpdateCoolZeroCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_ZeroCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_ZeroCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_SpanCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_SpanCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_NormGasCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_NormGasCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_UpdateSpanTweakCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_UpdateSpanTweakCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_ReadSpanTweakCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_ReadSpanTweakCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_ReadOnFrameLoad;
        private System.ComponentModel.BackgroundWorker backgroundWorker_startup_AbortPowerUpFault;
        private System.ComponentModel.BackgroundWorker backgroundWorker_startup_ClearConfigByte;
        private System.ComponentModel.BackgroundWorker backgroundWorker_startup_UpdateSerialNumber;
        private System.ComponentModel.BackgroundWorker backgroundWorker_startup_ReadCRC0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_startup_ReadCRC1;
        /// <summary>
        /// Keeping one dialog per channel means each keeps its own FileName and filter state
        /// between uses. ShowDialog returns DialogResult.OK only when the user picks a file, and
        /// FileName should be read only in that case.
        /// </summary>
        private OpenFileDialog openFileDialog_UploadTableCH0;
        private OpenFileDialog openFileDialog_UploadTableCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_startup_LoadTableCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_startup_LoadTableCH1;
        private Button button_calibration_UpdateZeroPotCH1;
        private Button button_calibration_UpdateZeroPotCH0;
        private Button button_calibration_UpdateSpanPotCH1;
        private Button button_calibration_UpdateSpanPotCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_UpdateZeroPotCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_UpdateZeroPotCH1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_UpdateSpanPotCH0;
        private System.ComponentModel.BackgroundWorker backgroundWorker_calibration_UpdateSpanPotCH1;
        private Label label21;
        private GroupBox groupBox5;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private Button button_calibration_SpanCH1;
        private Button button_calibration_SpanCH0;
        private Button button_calibration_ZeroCH1;
        private Button button_calibration_ZeroCH0;
        private GroupBox groupBox8;
        private GroupBox groupBox12;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private GroupBox groupBox13;
        private GroupBox groupBox15;
        private GroupBox groupBox14;
        private SplitContainer splitContainer1;
        private GroupBox groupBox_TX_RX;
        /// <summary>
        /// This box is public, so code outside the form can write to it. WinForms controls belong
        /// to the thread that created them, so writes from a worker's DoWork need Invoke or
        /// BeginInvoke.
        /// </summary>
        public RichTextBox RS232_TxRx_richTextBox;

        /// <summary>
        /// This container stays null until something assigns it, which is why DisposeComponents
        /// checks it before use. Disposing it disposes every component added to it.
        /// </summary>
        private System.ComponentModel.Container components;

        public uiFactorySetting()
        {
            // s_update is built ahead of InitializeComponent so the object exists before any
            // control is set up. An exception here leaves the form unbuilt, and the try block
            // below does not cover it.
            this.s_update = new UpdateFactorySetting();
            try
            {
                // If InitializeComponent throws partway, some controls and window handles may
                // already exist.
                this.InitializeComponent();
            }
            catch
            {
                // The catch block calls base.Dispose(true) to release whatever was created before
                // the failure. Because it names the base class, it skips any Dispose(bool)
                // override declared on this class.
                base.Dispose(true);
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees where InitializeComponent failed and gets no half-built form.
                throw;
            }
        }

        /// <summary>
        /// Disposes only the components container and nothing else on the form. A form whose
        /// container was never assigned passes through without error.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                // Disposing the container releases each component it holds, such as timers or
                // workers added to it. After this call those components should not be used again.
                this.components.Dispose();
            }
        }
    }
}
