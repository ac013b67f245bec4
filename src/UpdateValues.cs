/*
 * Plain data holders that carry a dialog's control values as fields, so a background worker gets a
 * copy taken on the UI thread instead of the controls themselves; each class serves one dialog and
 * holds no logic.
 */
namespace H2OWin
{
    /// <summary>
    /// The control values each dialog copies on the UI thread before its worker runs, so the
    /// worker never reads a control.
    /// </summary>
    public class UpdateCalibration
    {
        public int numericUpDown_4mAZeroValue_Value;
        public int numericUpDown_4mASpanValue_Value;
        public int day;
        public int month;
        public int year;
    }

    public class UpdateFactorySetting
    {
        public int numericUpDown_advComp_CompFactor_Value;
        /// <summary>
        /// sbyte limits each span tweak to -128..127, the same range the factory tests draw with
        /// Random.Next(-128, 128).
        /// </summary>
        public sbyte numericUpDown_calibration_SpanTweakCH0_Value;
        public sbyte numericUpDown_calibration_SpanTweakCH1_Value;
        public string textBox_startup_SerialNumber_Text;
        public string comboBox_startup_CH0LinearTable_Text;
        public string comboBox_startup_CH1LinearTable_Text;
        public int day;
        public int month;
        public int year;
    }

    public class UpdateHeaterConfiguration
    {
        /// <summary>
        /// Both radio states are copied, and the heater test expects the mode clicked before Update
        /// to be the one read back.
        /// </summary>
        public bool radioButton_ClosedLoop_Checked;
        public bool radioButton_ConstantPower_Checked;
        public int numericUpDown_ClosedLoop_Value;
        public int numericUpDown_ConstantPower_Value;
    }

    public class UpdateOpticalCompensation
    {
        /// <summary>
        /// In the tests that set this combo box, index 1 shows ON and index 0 shows OFF.
        /// </summary>
        public int comboBox_OpticalCompensationOnOff_SelectedIndex;
        public int numericUpDown_CompensationFactor_Value;
    }

    public class UpdatePressureCompensation
    {
        /// <summary>
        /// As in the optical dialog, the tests use index 1 for ON and index 0 for OFF.
        /// </summary>
        public int comboBox_PressureOnOff_SelectedIndex;
        public string pressure_Zero;
        public int pressure_Zero_length;
        public string pressure_FullScale;
        public int pressure_FullScale_length;
    }
}
