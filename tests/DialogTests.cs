/*
 * NUnit tests that drive the main window's Function menu dialogs over the serial port. Each test
 * gets a freshly opened Form1 with its port selected, opens a dialog through a menu item and waits
 * for the dialog's background worker. It then checks controls, reopens the dialog or reads the
 * TX/RX console text. The helpers keep one order: click, wait for the worker the click starts,
 * then assert. Writes choose a value that differs from the current one, so a read-back proves the
 * write.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace H2OWin.Tests
{
    /// <summary>
    /// Calibration, Pressure Compensation, Heater Configuration and Optical Compensation, each
    /// opened from the Function menu and run against the instrument stand-in.
    /// </summary>
    [TestFixture]
    public class DialogTests
    {
        Form1 form;

        /// <summary>
        /// Runs before every test, so each test starts with its own main window once
        /// backgroundWorker_General has finished on the chosen port.
        /// </summary>
        [SetUp]
        public void OpenMainWindowOnTheStandIn()
        {
            form = Driver.OpenMainWindow();
            Driver.SelectPort(form, "comboBox_ComPort");
            Driver.WaitFor(form, "backgroundWorker_General");
        }

        [TearDown]
        public void CloseMainWindow()
        {
            form.Dispose();
        }

        /// <summary>Clicks a Function menu item and runs use once the dialog's worker is done.</summary>
        void Open<T>(string menuItem, Action<T> use, string worker = "backgroundWorker_Read") where T : Form
        {
            // The default worker is the read on open; the Factory Settings dialog waits on
            // backgroundWorker_ReadOnFrameLoad instead, as the close test passes.
            Driver.WithDialog<T>(() => Driver.Field<ToolStripMenuItem>(form, menuItem).PerformClick(), dialog =>
            {
                Driver.WaitFor(dialog, worker);
                use(dialog);
            });
        }

        static void Click(Form dialog, string button, string worker)
        {
            // Waiting for the named worker keeps the next assertion from seeing the controls
            // before the job has filled them.
            Driver.Find<Button>(dialog, button).PerformClick();
            Driver.WaitFor(dialog, worker);
        }

        /// <summary>Clicks Zero or Span of the calibration dialog and answers the password dialog.</summary>
        static void ClickWithPassword(Form dialog, string button, string password)
        {
            // The password dialog is answered and closed here, but any worker the click starts is
            // not awaited; callers wait for it themselves.
            Driver.WithDialog<uiPasswordDlg>(() => Driver.Find<Button>(dialog, button).PerformClick(), passwordDialog =>
            {
                Driver.Find<TextBox>(passwordDialog, "textBox_Password").Text = password;
                Driver.Find<Button>(passwordDialog, "button_OK").PerformClick();
            });
        }

        static NumericUpDown Number(Form dialog, string name)
        {
            return Driver.Find<NumericUpDown>(dialog, name);
        }

        static int[] Trims(Form dialog)
        {
            // NumericUpDown values are decimal and are cast to int so they compare with int
            // arrays.
            return new[] { (int)Number(dialog, "numericUpDown_4mAZeroValue").Value, (int)Number(dialog, "numericUpDown_4mASpanValue").Value };
        }

        static void SetTrims(Form dialog, int[] trims)
        {
            // Setting a NumericUpDown Value outside its Minimum and Maximum throws, and callers
            // wrap trims with % 256 before passing them in.
            Number(dialog, "numericUpDown_4mAZeroValue").Value = trims[0];
            Number(dialog, "numericUpDown_4mASpanValue").Value = trims[1];
        }

        /// <summary>The text the dialogs have written to the TX/RX console.</summary>
        string Console()
        {
            // The console lives on the window that GetPointerToTxRxConsole returns, and its rich
            // text box is read by field name.
            return Driver.Field<RichTextBox>(form.GetPointerToTxRxConsole(), "TxRxConsole_richTextBox1").Text;
        }

        [Test]
        public void CalibrationWrite_ReadsAndWritesOnlyItsChannelsByte()
        {
            // The channels get distinct values: if H2O holds 10 and 255, EtO is set to 11 and 0
            // and H2O later to 12 and 1, so every read-back shows which write it came from.
            int[] h2o = null;
            int[] eto = null;
            Open<uiCalibration>("h2OToolStripMenuItem3", dialog => h2o = Trims(dialog));
            Open<uiCalibration>("etOToolStripMenuItem3", dialog =>
            {
                Assert.AreEqual("Calibration - EtO", dialog.Text);
                eto = new[] { (h2o[0] + 1) % 256, (h2o[1] + 1) % 256 };
                SetTrims(dialog, eto);
                Click(dialog, "button_Update", "backgroundWorker_Write");
            });
            int[] h2oNew = { (h2o[0] + 2) % 256, (h2o[1] + 2) % 256 };
            Open<uiCalibration>("h2OToolStripMenuItem3", dialog =>
            {
                Assert.AreEqual("Calibration - H2O", dialog.Text);
                Assert.AreEqual(h2o, Trims(dialog), "the EtO write kept H2O's byte");
                SetTrims(dialog, h2oNew);
                Click(dialog, "button_Update", "backgroundWorker_Write");
            });
            // EtO is read back first, to show that H2O's later write left EtO's byte alone.
            Open<uiCalibration>("etOToolStripMenuItem3", dialog => Assert.AreEqual(eto, Trims(dialog), "the H2O write kept EtO's byte"));
            Open<uiCalibration>("h2OToolStripMenuItem3", dialog => Assert.AreEqual(h2oNew, Trims(dialog)));
        }

        [Test]
        public void CalibrationZero_WithThePassword_CalibratesTheChannelAndWritesTodaysDate()
        {
            Open<uiCalibration>("h2OToolStripMenuItem3", dialog =>
            {
                // The typed text must equal CalibrationPassword in the test run's settings, or the
                // dialog returns Cancel and nothing starts.
                ClickWithPassword(dialog, "button_Zero", "h2owin");
                Driver.WaitFor(dialog, "backgroundWorker_Zero");
                // 0x77 is 119, the Zero command the factory tests also expect, and the H2O dialog
                // sends channel byte 0x01.
                StringAssert.Contains("0x77  0x01  0x00", Console());
                Click(dialog, "button_Read", "backgroundWorker_Read");
                // The date is checked after button_Read, so it comes from the instrument and not
                // from the picker's earlier value.
                Assert.AreEqual(DateTime.Today, Driver.Find<DateTimePicker>(dialog, "dateTimePicker_calibrationDate").Value.Date);
            });
        }

        [Test]
        public void CalibrationSpan_WithThePassword_CalibratesTheChannelAndWritesDateAndTrims()
        {
            Open<uiCalibration>("etOToolStripMenuItem3", dialog =>
            {
                // Each trim is raised by 3 and wrapped, so 254 becomes 1, and the span job must
                // store these new trims.
                int[] trims = Trims(dialog).Select(value => (value + 3) % 256).ToArray();
                SetTrims(dialog, trims);
                ClickWithPassword(dialog, "button_Span", "h2owin");
                Driver.WaitFor(dialog, "backgroundWorker_Span");
                // 0x78 is 120, the Span command, and the EtO dialog sends channel byte 0x00.
                StringAssert.Contains("0x78  0x00  0x00", Console());
                Click(dialog, "button_Read", "backgroundWorker_Read");
                Assert.AreEqual(trims, Trims(dialog));
                Assert.AreEqual(DateTime.Today, Driver.Find<DateTimePicker>(dialog, "dateTimePicker_calibrationDate").Value.Date);
            });
        }

        [Test]
        public void CalibrationZeroAndSpan_WithAWrongOrEmptyPassword_StartNothing()
        {
            Open<uiCalibration>("etOToolStripMenuItem3", dialog =>
            {
                // This snapshot must still equal the console after both refusals, because a
                // refused password sends no frame.
                string console = Console();
                ClickWithPassword(dialog, "button_Zero", "wrong");
                ClickWithPassword(dialog, "button_Span", "");
                Driver.Pump(() => true);
                Assert.AreEqual(console, Console(), "no frame was sent");
                // Zero is still enabled, so no job started and locked the buttons.
                Assert.IsTrue(Driver.Find<Button>(dialog, "button_Zero").Enabled);
            });
        }

        [Test]
        public void PressureCompensation_OpenAndRead_ShowTheChannelsStatus()
        {
            // Table loaded (98 lsb 0x01 EtO, 0x02 H2O), valid input and the reading: nothing writes them.
            Open<uiPressureCompensation>("etOToolStripMenuItem2", dialog =>
            {
                Assert.AreEqual("Pressure Compensation - EtO", dialog.Text);
                Assert.IsTrue(Driver.Find<CheckBox>(dialog, "checkBox_PressureCompensationTableLoaded").Checked);
                Assert.IsTrue(Driver.Find<CheckBox>(dialog, "checkBox_ValidPressureInput").Checked);
                Assert.AreEqual("12.500", Driver.Find<TextBox>(dialog, "textBox_PressureReading").Text);
            });
            // EtO is checked straight after its read on open, and H2O after a second read through
            // button_Read, so both read paths fill the status boxes.
            Open<uiPressureCompensation>("h2OToolStripMenuItem2", dialog =>
            {
                Click(dialog, "button_Read", "backgroundWorker_Read");
                Assert.AreEqual("Pressure Compensation - H2O", dialog.Text);
                // Only the table loaded flag differs between the channels, which shows the status
                // is read per channel.
                Assert.IsFalse(Driver.Find<CheckBox>(dialog, "checkBox_PressureCompensationTableLoaded").Checked);
                Assert.IsTrue(Driver.Find<CheckBox>(dialog, "checkBox_ValidPressureInput").Checked);
                Assert.AreEqual("12.500", Driver.Find<TextBox>(dialog, "textBox_PressureReading").Text);
                Assert.AreNotEqual("", Driver.Find<ComboBox>(dialog, "comboBox_PressureOnOff").Text);
                Assert.AreNotEqual("", Driver.Find<TextBox>(dialog, "textBox_PressureZero").Text);
            });
        }

        [Test]
        public void PressureCompensationWrite_SendsOnOffZeroAndFullScale_AndReadsThemBack()
        {
            foreach (string menuItem in new[] { "etOToolStripMenuItem2", "h2OToolStripMenuItem2" })
            {
                Open<uiPressureCompensation>(menuItem, dialog =>
                {
                    ComboBox onOff = Driver.Find<ComboBox>(dialog, "comboBox_PressureOnOff");
                    TextBox zero = Driver.Find<TextBox>(dialog, "textBox_PressureZero");
                    TextBox fullScale = Driver.Find<TextBox>(dialog, "textBox_PressureFS");
                    // Every value is flipped from what is shown: ON becomes OFF, a zero of 2.500
                    // becomes 3.750, a full scale of 12.500 becomes 15.250, and any other value
                    // becomes 2.500 or 12.500.
                    bool on = onOff.Text != "ON";
                    string zeroValue = zero.Text == "2.500" ? "3.750" : "2.500";
                    string fullScaleValue = fullScale.Text == "12.500" ? "15.250" : "12.500";
                    onOff.SelectedIndex = on ? 1 : 0;
                    zero.Text = zeroValue;
                    fullScale.Text = fullScaleValue;
                    Click(dialog, "button_Update", "backgroundWorker_Write");
                    // Waiting for the read too makes the checks see values read back from the
                    // instrument, not the ones typed.
                    Driver.WaitFor(dialog, "backgroundWorker_Read");
                    Assert.AreEqual(on ? "ON" : "OFF", onOff.Text, menuItem);
                    Assert.AreEqual(on, Driver.Find<CheckBox>(dialog, "checkBox_PressureCompensationOn").Checked, menuItem);
                    Assert.AreEqual(on, Driver.Find<CheckBox>(dialog, "checkBox_PressureCompensationEnabled").Checked, menuItem);
                    Assert.AreEqual(zeroValue, zero.Text);
                    Assert.AreEqual(fullScaleValue, fullScale.Text);
                    // Writing zero and full scale must also set both loaded flags.
                    Assert.IsTrue(Driver.Find<CheckBox>(dialog, "checkBox_PressureZeroValueLoaded").Checked);
                    Assert.IsTrue(Driver.Find<CheckBox>(dialog, "checkBox_PressureSpanValueLoaded").Checked);
                });
            }
        }

        [Test]
        public void HeaterConfigurationUpdate_WritesEachModeAndItsValue()
        {
            foreach (string mode in new[] { "ConstantPower", "ClosedLoop" })
            {
                // value is set inside the first dialog and checked in the second, so it is
                // declared outside both lambdas.
                int value = 0;
                Open<uiHeaterConfiguration>("heaterConfigurationToolStripMenuItem", dialog =>
                {
                    NumericUpDown number = Number(dialog, "numericUpDown_" + mode);
                    Driver.Find<RadioButton>(dialog, "radioButton_" + mode).PerformClick();
                    // The value flips between 5 and 7, so each run writes something other than
                    // what is stored.
                    value = number.Value == 5 ? 7 : 5;
                    number.Value = value;
                    Click(dialog, "button_Update", "backgroundWorker_Write");
                });
                Open<uiHeaterConfiguration>("heaterConfigurationToolStripMenuItem", dialog =>
                {
                    // Reopening runs the read on open, so the checked radio button and its value
                    // come from the instrument.
                    Assert.IsTrue(Driver.Find<RadioButton>(dialog, "radioButton_" + mode).Checked, mode);
                    Assert.AreEqual(value, Number(dialog, "numericUpDown_" + mode).Value, mode);
                });
            }
        }

        [Test]
        public void OpticalCompensationUpdate_SendsOnOffAndFactor()
        {
            bool on = false;
            int factor = 0;
            Open<uiOpticalCompensation>("opticalCompensationToolStripMenuItem", dialog =>
            {
                // on is true when the box does not show ON, so the selection is always inverted.
                on = Driver.Find<ComboBox>(dialog, "comboBox_OpticalCompensationOnOff").Text != "ON";
                Driver.Find<ComboBox>(dialog, "comboBox_OpticalCompensationOnOff").SelectedIndex = on ? 1 : 0;
                // The designer disables the factor box; the program still sends what it holds.
                factor = Number(dialog, "numericUpDown_CompensationFactor").Value == 0x3E8 ? 0x4D2 : 0x3E8;
                // The factor flips between 1000 and 1234.
                Number(dialog, "numericUpDown_CompensationFactor").Value = factor;
                Click(dialog, "button_Update", "backgroundWorker_Write");
            });
            Open<uiOpticalCompensation>("opticalCompensationToolStripMenuItem", dialog =>
            {
                Assert.AreEqual(on ? "ON" : "OFF", Driver.Find<ComboBox>(dialog, "comboBox_OpticalCompensationOnOff").Text);
                Assert.AreEqual(factor, Number(dialog, "numericUpDown_CompensationFactor").Value);
                // The pot value is only read, never written, so it is compared with a fixed
                // reading.
                Assert.AreEqual("291", Driver.Find<TextBox>(dialog, "textBox_CompensationPotValue").Text);
            });
        }

        [TestCase("opticalCompensationToolStripMenuItem", "button_Update")]
        [TestCase("etOToolStripMenuItem3", "button_Update")]
        public void AFailedReadOnOpen_LeavesTheClearedValuesUnwritable(string menuItem, string button)
        {
            // This is the main window's own port object, so renaming it makes the dialog's read on
            // open fail.
            System.IO.Ports.SerialPort port = Driver.Field<System.IO.Ports.SerialPort>(form, "serialPort");
            Action open = () => Driver.Field<ToolStripMenuItem>(form, menuItem).PerformClick();
            Action<Form> use = dialog =>
            {
                // The failed read shows an error box; the box is closed first and then the read
                // worker is awaited.
                Assert.AreEqual("H2O Win: Error", Driver.CloseMessageBox());
                Driver.WaitFor(dialog, "backgroundWorker_Read");
                // After a failed read the write button must stay disabled, so the cleared controls
                // cannot be sent.
                Assert.IsFalse(Driver.Find<Button>(dialog, button).Enabled, "a write of the cleared values");
                Assert.IsTrue(Driver.Find<Button>(dialog, "button_Close").Enabled);
            };
            // finally restores Driver.Port even when an assertion fails, so the next test opens on
            // the normal port.
            port.PortName = "/dev/ttyUSB9";
            try
            {
                // WithDialog needs the dialog type at compile time, so each case makes its own
                // call.
                if (menuItem == "opticalCompensationToolStripMenuItem")
                {
                    Driver.WithDialog<uiOpticalCompensation>(open, use);
                }
                else
                {
                    Driver.WithDialog<uiCalibration>(open, use);
                }
            }
            finally
            {
                port.PortName = Driver.Port;
            }
        }

        [Test]
        public void FunctionMenuDialogs_CloseWithTheirCloseButtonAndOpenAgain()
        {
            // Each dialog opens twice, so Close must leave it able to open again.
            Open<uiHeaterConfiguration>("heaterConfigurationToolStripMenuItem", Close);
            Open<uiHeaterConfiguration>("heaterConfigurationToolStripMenuItem", Close);
            Open<uiOpticalCompensation>("opticalCompensationToolStripMenuItem", Close);
            Open<uiOpticalCompensation>("opticalCompensationToolStripMenuItem", Close);
            Open<uiPressureCompensation>("etOToolStripMenuItem2", Close);
            Open<uiPressureCompensation>("h2OToolStripMenuItem2", Close);
            Open<uiCalibration>("etOToolStripMenuItem3", Close);
            Open<uiCalibration>("h2OToolStripMenuItem3", Close);
            Open<uiFactorySetting>("factorySettingsToolStripMenuItem", Close, "backgroundWorker_ReadOnFrameLoad");
            Open<uiFactorySetting>("factorySettingsToolStripMenuItem", Close, "backgroundWorker_ReadOnFrameLoad");
        }

        /// <summary>Clicks Close; a modal dialog ends once its DialogResult is set.</summary>
        static void Close(Form dialog)
        {
            Driver.Find<Button>(dialog, "button_Close").PerformClick();
            // dialog.Name tells which dialog did not return Cancel.
            Assert.AreEqual(DialogResult.Cancel, dialog.DialogResult, dialog.Name);
        }
    }
}
