/*
 * NUnit tests of the Factory Settings dialog that share one main window for the whole fixture. The
 * window is opened once, its port is selected and its TX/RX console is made visible. Every test
 * reuses the dialog instance kept in factorySettingDialog: InDialog shows it modally and waits
 * until its read on open has released the buttons. Sent captures the TX lines a job writes, and
 * Frame builds the expected line, so most tests compare exact frame sequences. Values written in
 * one opening are checked again in a later one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace H2OWin.Tests
{
    /// <summary>
    /// The Factory Settings dialog, opened from the main window as the fixed Function menu does,
    /// against the stand-in on Driver.Port; a test reads back what it writes.
    /// </summary>
    public class FactorySettingTests
    {
        /// <summary>
        /// The table file sits three directories above the test output directory.
        /// </summary>
        static readonly string Table = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../factory-table.txt"));
        static readonly Random random = new Random();
        Form1 form;

        [OneTimeSetUp]
        public void OpenMainWindow()
        {
            form = new Form1();
            form.Show();
            // Pumping ends when this worker is idle. Each pass that finds an error box closes it,
            // and a non-null result from CloseMessageBox keeps the predicate false.
            BackgroundWorker startRead = Driver.Field<BackgroundWorker>(form, "backgroundWorker_EtO");
            // Load reads from the newest listed port: a stray failure box is closed.
            Driver.Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm") ? Driver.CloseMessageBox() == null : !startRead.IsBusy);
            Driver.SelectPort(form, "comboBox_ComPort");
            Driver.WaitFor(form, "backgroundWorker_General");
            // TxRX Console Visible: TX and RX lines reach the console.
            Driver.Field<ToolStripMenuItem>(form, "toolStripMenuItem_TxRxVisible").PerformClick();
        }

        /// <summary>NUnit gives each test no synchronization context: workers would report on pool threads.</summary>
        [SetUp]
        public void UseTheWindowsContext()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        [OneTimeTearDown]
        public void CloseMainWindow()
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>Opens the dialog as the fixed menu does and waits for its read on open.</summary>
        void InDialog(Action<uiFactorySetting> use)
        {
            // The same dialog object is shown on every call, so one test's values stay in it until
            // the next read on open refills them.
            uiFactorySetting dialog = Driver.Field<uiFactorySetting>(form, "factorySettingDialog");
            Driver.WithDialog<uiFactorySetting>(() => dialog.ShowDialog(form), d => { Idle(d); use(d); });
        }

        /// <summary>Pumps until the job is over: each job locks all buttons, Close too.</summary>
        static void Idle(uiFactorySetting d)
        {
            Button close = Driver.Find<Button>(d, "button_Close");
            // Pumping stops once Close is enabled again; if no job locked it, this returns at
            // once.
            Driver.Pump(() => close.Enabled);
        }

        static void Click(uiFactorySetting d, string button)
        {
            Driver.Find<Button>(d, "button_" + button).PerformClick();
            Idle(d);
        }

        static string Text(uiFactorySetting d, string box)
        {
            return Driver.Find<TextBox>(d, "textBox_" + box).Text;
        }

        /// <summary>Empties the box, clicks the read and gives what the read put there.</summary>
        static string Read(uiFactorySetting d, string button, string box)
        {
            // Emptying the box first means a read that writes nothing yields an empty string, not
            // the old value.
            Driver.Find<TextBox>(d, "textBox_" + box).Text = "";
            Click(d, button);
            return Text(d, box);
        }

        /// <summary>The TX frames sent from now on while act runs, as the console shows them.</summary>
        string[] Sent(Action act)
        {
            RichTextBox console = Driver.Find<RichTextBox>(form.GetPointerToTxRxConsole(), "TxRxConsole_richTextBox1");
            // Only text appended after this mark counts, which leaves out frames from earlier
            // jobs.
            int mark = console.TextLength;
            act();
            return console.Text.Substring(mark).Split('\n').Where(line => line.StartsWith("TX:")).Select(line => line.Trim()).ToArray();
        }

        static string Frame(int command, int lsb, int msb)
        {
            // Each byte is written as 0x with two upper-case hex digits, two spaces apart. The
            // last byte is the low byte of the sum of all four: Frame(73, 0, 0) gives 0xAA + 73 =
            // 243, so it ends in 0xF3.
            return string.Format("TX:  0xAA  0x{0:X2}  0x{1:X2}  0x{2:X2}  0x{3:X2}", command, lsb, msb, (0xAA + command + lsb + msb) & 0xFF);
        }

        [Test]
        public void ReadOnOpen_ShowsEachFieldAsItsGroupsReadDoes()
        {
            InDialog(d =>
            {
                // Each group's read button and box, CH0 and CH1, then the two checksum reads.
                string[][] reads = new[] { "advCalibration_UpdateHotZero advCalibration_HotZero", "advCalibration_UpdateCoolZero advCalibration_CoolZero",
                    "calibration_UpdateZeroPot calibration_Zero", "calibration_UpdateSpanPot calibration_Span", "calibration_UpdateNormGas calibration_NormGas" }
                    .SelectMany(read => new[] { read.Replace(" ", "CH0 ") + "CH0", read.Replace(" ", "CH1 ") + "CH1" })
                    .Concat(new[] { "startup_ReadCH0Checksum startup_CH0Checksum", "startup_ReadCH1Checksum startup_CH1Checksum" }).Select(read => read.Split(' ')).ToArray();
                // The pair advCalibration_UpdateHotZero advCalibration_HotZero becomes
                // advCalibration_UpdateHotZeroCH0 advCalibration_HotZeroCH0 plus its CH1 twin;
                // shown keeps what the read on open put in each box.
                string[] shown = reads.Select(read => Text(d, read[1])).ToArray();
                Assert.That(shown, Has.All.Not.Empty);
                // Each group's own read must return exactly what the read on open showed.
                Assert.AreEqual(shown, reads.Select(read => Read(d, read[0], read[1])).ToArray());
                StringAssert.IsMatch("^[01]+$", Text(d, "startup_Configuration"));
                // The picker held DateTime.Now before the read; the instrument's date has no time of day.
                Assert.AreEqual(TimeSpan.Zero, Driver.Find<DateTimePicker>(d, "dateTimePicker_calibrationDate").Value.TimeOfDay);
            });
        }

        [Test]
        public void AdvancedCompensation_ZeroSpanAndWriteRead()
        {
            // Random.Next excludes its upper bound, so the factor is 1..65535 and fits in two
            // bytes.
            int factor = random.Next(1, 65536);
            Func<uiFactorySetting, NumericUpDown> box = d => Driver.Find<NumericUpDown>(d, "numericUpDown_advComp_CompFactor");
            InDialog(d =>
            {
                Assert.AreEqual(new[] { Frame(73, 0, 0), Frame(74, 0, 0) }, Sent(() => { Click(d, "advComp_ZeroComp"); Click(d, "advComp_SpanComp"); }));
                box(d).Value = factor;
                // The factor goes low byte first, so 1000 is sent as 0xE8 then 0x03, followed by
                // an 83 frame.
                Assert.AreEqual(new[] { Frame(109, factor & 0xFF, factor >> 8), Frame(83, 0, 0) }, Sent(() => Click(d, "advComp_Update")));
                Assert.AreEqual(factor, (int)box(d).Value);
            });
            InDialog(d => Assert.AreEqual(factor, (int)box(d).Value));
        }

        [Test]
        public void ThermalCalibration_HotAndCoolZeroTakeTheRawReading()
        {
            InDialog(d =>
            {
                foreach (int ch in new[] { 0, 1 })
                {
                    // For each channel the frames are 12 and 17 from the hot zero take and read,
                    // then 49 and 50 from the cool ones, each with the channel in the low byte.
                    Assert.AreEqual(new[] { Frame(12, ch, 0), Frame(17, ch, 0), Frame(49, ch, 0), Frame(50, ch, 0) }, Sent(() =>
                    {
                        Click(d, "advCalibration_HotZeroCH" + ch);
                        Assert.AreEqual(ch == 0 ? "0x3412" : "0x5678", Read(d, "advCalibration_UpdateHotZeroCH" + ch, "advCalibration_HotZeroCH" + ch));
                        Click(d, "advCalibration_CoolZeroCH" + ch);
                        Assert.AreEqual(ch == 0 ? "0x3412" : "0x5678", Read(d, "advCalibration_UpdateCoolZeroCH" + ch, "advCalibration_CoolZeroCH" + ch));
                    }));
                }
            });
        }

        [Test]
        public void Calibration_ZeroAndSpanStampTheDate()
        {
            // Today is taken before the jobs, so the date frames match unless the run crosses
            // midnight.
            DateTime today = DateTime.Today;
            InDialog(d =>
            {
                foreach (string job in new[] { "ZeroCH0", "ZeroCH1", "SpanCH0", "SpanCH1" })
                {
                    // Zero jobs send 119 and span jobs 120. The channel is the name's last
                    // character minus '0', so ZeroCH1 gives 1.
                    int command = job.StartsWith("Zero") ? 119 : 120;
                    // Each job then stamps the date: 121 carries day and month, and 122 carries
                    // the year as its offset from 1990.
                    Assert.AreEqual(new[] { Frame(command, job[job.Length - 1] - '0', 0), Frame(121, today.Day, today.Month), Frame(122, today.Year - 1990, 0) },
                                    Sent(() => Click(d, "calibration_" + job)), job);
                }
            });
            InDialog(d => Assert.AreEqual(today, Driver.Find<DateTimePicker>(d, "dateTimePicker_calibrationDate").Value));
        }

        [Test]
        public void Calibration_NormalGasZeroPotAndSpanPotReads()
        {
            InDialog(d =>
            {
                string[] reads = { "NormGasCH0 NormGasCH0", "NormGasCH1 NormGasCH1", "ZeroPotCH0 ZeroCH0", "ZeroPotCH1 ZeroCH1", "SpanPotCH0 SpanCH0", "SpanPotCH1 SpanCH1" };
                // Norm gas shows decimals and the pots show four-digit hex, so each expected
                // string follows its box's format.
                Assert.AreEqual(new[] { "12.5", "50000", "0x0100", "0x0101", "0x0300", "0x0301" },
                                reads.Select(read => Read(d, "calibration_Update" + read.Split(' ')[0], "calibration_" + read.Split(' ')[1])).ToArray());
            });
        }

        [Test]
        public void Calibration_SpanTweakWriteRead()
        {
            // Next(-128, 128) gives -128..127, the sbyte range of the span tweak fields.
            int[] tweaks = { random.Next(-128, 128), random.Next(-128, 128) };
            Func<uiFactorySetting, int, NumericUpDown> box = (d, ch) => Driver.Find<NumericUpDown>(d, "numericUpDown_calibration_SpanTweakCH" + ch);
            InDialog(d =>
            {
                foreach (int ch in new[] { 0, 1 })
                {
                    box(d, ch).Value = tweaks[ch];
                    Click(d, "calibration_UpdateSpanTweakCH" + ch);
                    Assert.AreEqual(tweaks[ch], (int)box(d, ch).Value);
                }
            });
            // Reopening checks that both tweaks come back through the read on open.
            InDialog(d => Assert.AreEqual(tweaks, new[] { (int)box(d, 0).Value, (int)box(d, 1).Value }));
        }

        [Test]
        public void Startup_AbortPowerUpFaultClearsTheFaultBit()
        {
            InDialog(d => Assert.AreEqual(new[] { Frame(34, 0, 0) }, Sent(() => Click(d, "startup_Abort"))));
            Driver.Find<Button>(form, "button_Refresh").PerformClick();
            Driver.WaitFor(form, "backgroundWorker_General");
            // The unit status text is parsed as hex, and its lowest bit must be clear after the
            // refresh.
            Assert.AreEqual(0, Convert.ToInt32(Driver.Find<TextBox>(form, "textBox_UnitStatus").Text, 16) & 1);
        }

        [Test]
        public void Startup_ClearConfigurationByteClearsAndReadsIt()
        {
            InDialog(d =>
            {
                // Clearing sends 35 and then reads with 21, so the box shows the cleared byte as
                // 0.
                Assert.AreEqual(new[] { Frame(35, 0, 0), Frame(21, 0, 0) }, Sent(() => Click(d, "startup_ClearConfigByte")));
                Assert.AreEqual("0", Text(d, "startup_Configuration"));
            });
        }

        [Test]
        public void Startup_SerialNumberWritesANumberAndReportsText()
        {
            int serial = random.Next(0, 65536);
            InDialog(d =>
            {
                TextBox box = Driver.Find<TextBox>(d, "textBox_startup_SerialNumber");
                box.Text = "0" + serial;  // the zero goes when the box shows the read-back
                // The serial is sent as a number, low byte then high, and 116 reads it back.
                Assert.AreEqual(new[] { Frame(117, serial & 0xFF, serial >> 8), Frame(116, 0, 0) }, Sent(() => Click(d, "startup_UpdateSerialNumber")));
                Assert.AreEqual(serial.ToString(), box.Text);
                box.Text = "12x";
                string message = null;
                // Text that is not a number must send no frame and raise an error box, whose text
                // is captured as the box is closed.
                Assert.IsEmpty(Sent(() => { Driver.Find<Button>(d, "button_startup_UpdateSerialNumber").PerformClick(); message = Driver.CloseMessageBox(); Idle(d); }));
                StringAssert.Contains("H2O Win: Error", message);
            });
            InDialog(d => Assert.AreEqual(serial.ToString(), Text(d, "startup_SerialNumber")));
        }

        [Test]
        public void Startup_BrowseAndLoadTableCH0_ThenItsChecksumCalculatesAndIsReady()
        {
            InDialog(d =>
            {
                OpenFileDialog browse = Driver.Field<OpenFileDialog>(d, "openFileDialog_UploadTableCH0");
                // part reads a non-public field of the runtime's FileDialog by name, which gives
                // access to its form, file name box and Open button.
                Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(browse);
                // Once the file dialog shows, types the table's path into it and clicks Open.
                Action accept = null;
                accept = () =>
                {
                    // Until the file dialog's form is visible, accept posts itself again, so it
                    // runs inside the file dialog's own message loop.
                    if (!((Form)part("form")).Visible) { d.BeginInvoke(accept); return; }
                    ((ComboBox)part("fileNameComboBox")).Text = Table;
                    ((Button)part("openSaveButton")).PerformClick();
                };
                // It is posted before the Browse click because that click does not return until
                // the file dialog closes.
                d.BeginInvoke(accept);
                Driver.Find<Button>(d, "button_startup_BrowseCH0Table").PerformClick();
                Assert.AreEqual(5, Sent(() => Click(d, "startup_LoadCH0Table")).Count(frame => frame.StartsWith("TX:  0xAA  0x2F")));
                TextBox box = Driver.Find<TextBox>(d, "textBox_startup_CH0Checksum");
                var shown = new List<string>();
                // Every text the box takes is recorded, so the interim Calculating... is seen as
                // well as the result.
                box.TextChanged += (sender, e) => shown.Add(box.Text);
                Click(d, "startup_ReadCH0Checksum");
                // 5 + 37 + 12 + 44 + 7 = 105
                Assert.AreEqual(new[] { "Calculating...", "0x69" }, shown.Where(text => text != "").ToArray());
            });
        }

        [Test]
        public void TableUpload_SendsOneFramePerLineWithTheParsedValue()
        {
            InDialog(d =>
            {
                Driver.Find<ComboBox>(d, "comboBox_startup_CH1LinearTable").Text = Table;
                byte[] values = { 5, 37, 12, 44, 7 };
                // The line index goes in the low byte and the parsed value in the high byte.
                Assert.AreEqual(values.Select((value, index) => Frame(60, index, value)).ToArray(), Sent(() => Click(d, "startup_LoadCH1Table")));
                Assert.AreEqual("0x69", Read(d, "startup_ReadCH1Checksum", "startup_CH1Checksum"));
            });
        }

        [Test]
        public void MyByteParser_TakesTheFirstRunOfDigitsModulo256()
        {
            MethodInfo parser = typeof(uiFactorySetting).GetMethod("MyByteParser", BindingFlags.Instance | BindingFlags.NonPublic);
            uiFactorySetting dialog = Driver.Field<uiFactorySetting>(form, "factorySettingDialog");
            // The first run of digits is taken modulo 256: CH1 = 37 mV gives 1, a12b34 gives 12,
            // 300 gives 44, -7 gives 7, and mV or an empty line gives 0.
            string[] lines = { "CH1 = 37 mV", "a12b34", "300", "-7", "mV", "" };
            Assert.AreEqual(new byte[] { 1, 12, 44, 7, 0, 0 }, lines.Select(line => (byte)parser.Invoke(dialog, new object[] { line })).ToArray());
        }

        [Test]
        public void ChecksumPoll_ReadyAtOnce()
        {
            // The read on open has polled both tables, so nothing is left to calculate.
            InDialog(d =>
            {
                Assert.AreEqual(new[] { Frame(48, 0, 0) }, Sent(() => Click(d, "startup_ReadCH0Checksum")));
                StringAssert.IsMatch("^0x[0-9a-f]{2}$", Text(d, "startup_CH0Checksum"));
            });
        }

        /// <summary>The stand-in calculates only once: a fake on a pseudo-terminal answers every frame with status 0.</summary>
        [Test]
        public void ChecksumPoll_TimedOutAfter20Calculating()
        {
            // The started process writes its pseudo-terminal's name as its first output line, and
            // the port is switched only after the read on open has used Driver.Port.
            Process process = Driver.StartFake("bytes([b[1],0,0,b[1]])");
            SerialPort port = Driver.Field<SerialPort>(form, "serialPort");
            try
            {
                InDialog(d =>
                {
                    port.PortName = process.StandardOutput.ReadLine();
                    Assert.AreEqual(20, Sent(() => Click(d, "startup_ReadCH0Checksum")).Length);
                    Assert.AreEqual("Timed Out", Text(d, "startup_CH0Checksum"));
                });
            }
            finally
            {
                // finally restores the port and kills the process even when an assertion fails.
                port.PortName = Driver.Port;
                process.Kill();
            }
        }

        [Test]
        public void Close_ClosesTheDialogAndItOpensAgain()
        {
            uiFactorySetting dialog = Driver.Field<uiFactorySetting>(form, "factorySettingDialog");
            DialogResult result = DialogResult.None;
            // The result of ShowDialog is kept so the test can check that Close gives Cancel.
            Driver.WithDialog<uiFactorySetting>(() => result = dialog.ShowDialog(form), d => { Idle(d); Driver.Find<Button>(d, "button_Close").PerformClick(); });
            Assert.AreEqual(DialogResult.Cancel, result);
            InDialog(d => Assert.IsNotEmpty(Text(d, "startup_SerialNumber")));
        }
    }
}
