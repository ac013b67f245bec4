using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace H2OWin.Tests
{
    /// <summary>The main window's DIR tab, menus and serial exchange, against the instrument stand-in.</summary>
    [TestFixture]
    public class MainWindowTests
    {
        /// <summary>
        /// Opened before each test and disposed after it, so each test starts from its own window.
        /// </summary>
        Form1 form;

        [SetUp]
        public void Open()
        {
            form = Driver.OpenMainWindow();
        }

        [TearDown]
        public void Close()
        {
            form.Dispose();
        }

        /// <summary>
        /// Runs the program's entry point as the start command does, and whileRunning on its main
        /// window once the start read is done; the window is closed afterwards if still open.
        /// </summary>
        static void RunProgram(Action<Form1> whileRunning)
        {
            // Set inside the Tick handler and rethrown only after the entry point returns, because
            // an exception thrown from a Tick handler would surface in the program's message loop
            // instead of in the test.
            Exception failure = null;
            // A Windows Forms timer ticks on the thread that runs the message loop, so its handler
            // runs inside the program once the entry point starts a loop; it polls every 50 ms for
            // the window to appear.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form1 shown = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
                // Keeps polling until a visible main window exists and its backgroundWorker_EtO,
                // which carries the start read, is idle; acting earlier would race that read.
                if (shown == null || Driver.Field<BackgroundWorker>(shown, "backgroundWorker_EtO").IsBusy)
                {
                    return;
                }
                // Stopped before the callback so that a callback which pumps messages while
                // waiting cannot be entered again by a later tick.
                timer.Stop();
                try
                {
                    whileRunning(shown);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!shown.IsDisposed)
                {
                    // The callback may already have closed the window, as ExitEndsTheProgram does;
                    // otherwise closing it here lets the entry point return instead of the test
                    // hanging.
                    shown.Close();
                }
            };
            timer.Start();
            // Blocks until the program ends, which is why the timer has to be started before this
            // call.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
        }

        [Test]
        public void ProgramStartsToTheMainWindowWithTheStandInPortListed()
        {
            // The fixture's own window is disposed so the poll in RunProgram can only find the
            // window the entry point shows; the TearDown Dispose later does nothing to an already
            // disposed form.
            form.Dispose();
            string[] lists = { "comboBox_ComPort", "comboBox_ComPort_3000", "comboBox_ComPort_Millenium", "comboBox_ComPort_Signature" };
            RunProgram(started =>
            {
                Assert.That(started.Text, Is.EqualTo("H2O Win"));
                Assert.That(lists.All(name => Driver.Find<ComboBox>(started, name).Items.Contains(Driver.Port)), Is.True);
            });
        }

        [Test]
        public void ExitEndsTheProgram()
        {
            form.Dispose();
            Form1 exited = null;
            RunProgram(started =>
            {
                exited = started;
                Driver.Field<ToolStripMenuItem>(started, "exitToolStripMenuItem").PerformClick();
            });
            Assert.That(exited.Visible, Is.False);
        }

        [Test]
        public void ChoosingThePortFillsTheGeneralFrame()
        {
            // Cleared first, so the digits-only match below proves the General read wrote the
            // serial number instead of leaving an earlier value.
            Driver.Find<TextBox>(form, "textBox_SerialNumber").Text = "";
            Driver.SelectPort(form, "comboBox_ComPort");
            Driver.WaitFor(form, "backgroundWorker_General");
            Assert.That(Field("toolStripStatusLabel_ActiveCOMPort"), Is.EqualTo(Driver.Port));
            Assert.That(Driver.Find<TextBox>(form, "textBox_UnitTemperature").Text, Is.EqualTo("12.5"));
            Assert.That(Driver.Find<TextBox>(form, "textBox_FirmwareVersion").Text, Is.EqualTo("2.3"));
            Assert.That(Driver.Find<TextBox>(form, "textBox_SerialNumber").Text, Does.Match("^[0-9]+$"));
            // The error code is shown as 0x followed by four upper-case hex digits, such as
            // 0x0000.
            Assert.That(Driver.Find<TextBox>(form, "textBox_ErrorCode").Text, Does.Match("^0x[0-9A-F]{4}$"));
            Assert.That(Driver.Find<ComboBox>(form, "dirUpdateTimeInterval_comboBox").Enabled, Is.True);
        }

        [Test]
        public void EtOAndH2ORefreshReadTheirOwnChannel()
        {
            Driver.SelectPort(form, "comboBox_ComPort");
            Driver.WaitFor(form, "backgroundWorker_General");
            // Each refresh waits for its own worker before the next click, so the two channels'
            // reads never overlap here.
            Driver.Find<Button>(form, "button_EtO_Refresh").PerformClick();
            Driver.WaitFor(form, "backgroundWorker_EtO");
            Driver.Find<Button>(form, "button_H2O_Refresh").PerformClick();
            Driver.WaitFor(form, "backgroundWorker_H2O");
            // The balance pot values differ by one between the channels (0x0100 against 0x0101),
            // which shows that each refresh read its own channel.
            Assert.That(Driver.Find<TextBox>(form, "textBox_EtO_BalancePotValue").Text, Is.EqualTo("0x0100"));
            Assert.That(Driver.Find<TextBox>(form, "textBox_H2O_BalancePotValue").Text, Is.EqualTo("0x0101"));
            Assert.That(Driver.Find<TextBox>(form, "textBox_H2O_RawReference").Text, Is.EqualTo("0x78"));
            Assert.That(Driver.Find<TextBox>(form, "textBox_H2O_Analytical").Text, Is.EqualTo("0x9A"));
            Assert.That(Driver.Find<Button>(form, "button_H2O_Refresh").Enabled, Is.True);
        }

        [Test]
        public void TimedReadingShowsNormalGasAndReadingTimesRange()
        {
            Driver.SelectPort(form, "comboBox_ComPort");
            Driver.WaitFor(form, "backgroundWorker_General");
            // A range of 2 with a normal gas of 12.5 gives the expected reading of 25, since 12.5
            // × 2 = 25.
            Driver.Find<MaskedTextBox>(form, "dirUserRange_maskedTextBox").Text = "2";
            Driver.Find<ComboBox>(form, "dirUpdateTimeInterval_comboBox").SelectedItem = "10 Seconds";
            System.Windows.Forms.Timer timer = Driver.Field<System.Windows.Forms.Timer>(form, "gasUpdateInterval_timer");
            // Choosing 10 Seconds must start the timer with an interval of 10000 ms.
            Assert.That(timer.Enabled && timer.Interval == 10000, Is.True);
            // Waits up to 15000 ms, longer than one 10 s tick, for the first timed reading to
            // arrive.
            Driver.Pump(() => Driver.Find<MaskedTextBox>(form, "dirUserReading_maskedTextBox").Text != "", 15000);
            Assert.That(Driver.Find<MaskedTextBox>(form, "dirUserNormalGas_maskedTextBox").Text, Is.EqualTo("12.5"));
            Assert.That(Driver.Find<MaskedTextBox>(form, "dirUserReading_maskedTextBox").Text, Is.EqualTo("25"));
            Driver.Find<ComboBox>(form, "dirUpdateTimeInterval_comboBox").SelectedItem = "OFF";
            Assert.That(timer.Enabled, Is.False);
        }

        [Test]
        public void TxRxConsoleEchoesTrafficOnlyWhileVisibleIsChecked()
        {
            ToolStripMenuItem visible = Driver.Field<ToolStripMenuItem>(form, "toolStripMenuItem_TxRxVisible");
            ToolStripMenuItem console = Driver.Field<ToolStripMenuItem>(form, "toolStripMenuItem_HideConsole");
            // The label follows the console's state: Show while it is closed, Hide while it is
            // open; the & marks the access key.
            Assert.That(console.Text, Is.EqualTo("Show &Console"));
            console.PerformClick();
            TxRxConsole window = form.GetPointerToTxRxConsole();
            Assert.That(window.Visible && console.Text == "Hide &Console", Is.True);
            RichTextBox text = Driver.Find<RichTextBox>(window, "TxRxConsole_richTextBox1");
            // Echo starts unchecked, so the first click turns it on.
            Assert.That(visible.Checked, Is.False);
            visible.PerformClick();
            Driver.Find<Button>(form, "button_EtO_Refresh").PerformClick();
            Driver.WaitFor(form, "backgroundWorker_EtO");
            // The last byte of the frame is the sum of the bytes before it: 0xAA + 0x2D = 0xD7.
            Assert.That(text.Text, Does.Contain("TX:  0xAA  0x2D  0x00  0x00  0xD7"));
            Driver.Find<Button>(window, "clearTxRxConsole_button1").PerformClick();
            // The console is cleared and echo turned off, so the empty box after the second
            // refresh shows that echo stops with the check, not with the clear.
            visible.PerformClick();
            Driver.Find<Button>(form, "button_EtO_Refresh").PerformClick();
            Driver.WaitFor(form, "backgroundWorker_EtO");
            Assert.That(text.Text, Is.Empty);
            console.PerformClick();
            // Closing the console disposes it rather than hiding it, so opening it again creates a
            // new window.
            Assert.That(window.IsDisposed && console.Text == "Show &Console", Is.True);
            // After Function > Pressure Compensation > H2O, the console opens on the H2O channel.
            Driver.WithDialog<uiPressureCompensation>(() => Driver.Field<ToolStripMenuItem>(form, "h2OToolStripMenuItem2").PerformClick(),
                                                      dialog => Driver.WaitFor(dialog, "backgroundWorker_Read"));
            console.PerformClick();
            // The window is fetched again because the earlier one is disposed; index 1 is the H2O
            // channel that the pressure-compensation dialog left selected.
            Assert.That(form.GetPointerToTxRxConsole().instrument_comboBox.SelectedIndex, Is.EqualTo(1));
            // Closed again so the test ends with no console open.
            console.PerformClick();
        }

        [Test]
        public void LogFileHoldsTheTrafficAndTheLogMenuOpensIt()
        {
            string logFile = Path.Combine(Application.StartupPath, "H2OWin.log");
            // Only text added during this test is checked; a missing file counts as length 0.
            long before = File.Exists(logFile) ? new FileInfo(logFile).Length : 0;
            Driver.Find<Button>(form, "button_EtO_Refresh").PerformClick();
            Driver.WaitFor(form, "backgroundWorker_EtO");
            // The file's byte length is used as a character offset, which works while the log
            // holds only single-byte text.
            string added = File.ReadAllText(logFile).Substring((int)before);
            // Checksum traced: 0xAA + 0x0E + 0x00 + 0x00 = 0xB8, and the reply's last byte sums
            // the three before it, 0x0E + 0x00 + 0x01 = 0x0F.
            Assert.That(added, Does.Contain("TX:  0xAA  0x0E  0x00  0x00  0xB8"));
            Assert.That(added, Does.Contain("RX:        0x0E  0x00  0x01  0x0F"));
            Assert.That(Driver.Field<ToolStripMenuItem>(form, "logFilesToolStripMenuItem").ShortcutKeys, Is.EqualTo(Keys.Control | Keys.L));
            // No program here opens a .log file, so the handler's error message is what shows.
            Assert.That(Driver.WithMessageBox(() => Driver.Field<ToolStripMenuItem>(form, "logFilesToolStripMenuItem").PerformClick()),
                        Is.EqualTo("Log File Open Error"));
        }

        [Test]
        public void AboutOpensAndOkClosesIt()
        {
            uiAboutDialog shown = null;
            Driver.WithDialog<uiAboutDialog>(
                () => Driver.Field<ToolStripMenuItem>(form, "aboutH2OWinToolStripMenuItem").PerformClick(),
                about =>
                {
                    shown = about;
                    // The dialog must be owned by the main window.
                    Assert.That(about.Owner, Is.SameAs(form));
                    Driver.Find<Button>(about, "button_OK").PerformClick();
                    Assert.That(about.DialogResult, Is.EqualTo(DialogResult.OK));
                });
            // Read after WithDialog returns, so pressing OK must have left the dialog hidden.
            Assert.That(shown.Visible, Is.False);
        }

        /// <summary>
        /// Status-strip labels are ToolStripItems, not Controls, so they are read through the
        /// form's field instead of by searching the control tree.
        /// </summary>
        string Field(string name)
        {
            return Driver.Field<ToolStripItem>(form, name).Text;
        }
    }
}
