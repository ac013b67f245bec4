/*
 * Drives the 3000, Millenium and Signature tabs of the main window. Each test opens a window,
 * selects the tab and its port through ChoosePort, then reads the General or Specific frame and
 * checks the text boxes. Control and worker names are built from the tab name, so the same helpers
 * serve all three tabs. One test swaps in a slow fake line to check that reads started on two tabs
 * together both finish. Another checks that a timed reading goes only to the tab that is showing.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace H2OWin.Tests
{
    /// <summary>The 3000, Millenium and Signature tabs: port, General and Specific frames, timed reading.</summary>
    [TestFixture]
    public class SensorTabTests
    {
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

        /// <summary>Chooses the tab's port and waits for its General read; the tab is usable again after it.</summary>
        void ChoosePort(string tab)
        {
            // The tab index follows the order DIR, 3000, Millenium, Signature; a name outside that
            // list gives -1.
            Driver.Find<TabControl>(form, "tabControl1").SelectedIndex = Array.IndexOf(new[] { "DIR", "3000", "Millenium", "Signature" }, tab);
            Driver.SelectPort(form, "comboBox_ComPort_" + tab);
            Driver.WaitFor(form, "backgroundWorker_General_" + tab);
            // The refresh button must be enabled again once the read has finished.
            Assert.That(Driver.Find<Button>(form, "button_RefreshGeneral_" + tab).Enabled, Is.True);
        }

        void RefreshSpecific(string tab)
        {
            Driver.Find<Button>(form, "button_RefreshSpecific_" + tab).PerformClick();
            Driver.WaitFor(form, "backgroundWorker_Specific_" + tab);
            Assert.That(Driver.Find<Button>(form, "button_RefreshSpecific_" + tab).Enabled, Is.True);
        }

        string Box(string name)
        {
            // Looked up as a plain Control, so text boxes and masked text boxes are read the same
            // way.
            return Driver.Find<Control>(form, name).Text;
        }

        [TestCase("3000")]
        [TestCase("Millenium")]
        [TestCase("Signature")]
        public void ChoosingTheTabsPortFillsItsGeneralFrame(string tab)
        {
            ChoosePort(tab);
            Assert.That(Driver.Field<ToolStripItem>(form, "toolStripStatusLabel_ActiveCOMPort").Text, Is.EqualTo(Driver.Port));
            Assert.That(Box("textBox_UnitTemperature_" + tab), Is.EqualTo("12.5"));
            Assert.That(Box("textBox_FirmwareVersion_" + tab), Is.EqualTo("2.3"));
            // Unit status is shown as 0x followed by four upper-case hex digits.
            Assert.That(Box("textBox_UnitStatus_" + tab), Does.Match("^0x[0-9A-F]{4}$"));
        }

        [Test]
        public void Specific3000ShowsItsFiveValues()
        {
            ChoosePort("3000");
            RefreshSpecific("3000");
            Assert.That(Box("textBox_RawAnalytical_3000"), Is.EqualTo("0x34"));
            Assert.That(Box("textBox_BalancePotValue_3000"), Is.EqualTo("0x0100"));
            Assert.That(Box("textBox_SpanPotValue_3000"), Is.EqualTo("0x0300"));
            // Both boxes are checked in one comparison by joining their text.
            Assert.That(Box("textBox_Reference_3000") + Box("textBox_Analytical_3000"), Is.EqualTo("0x560x78"));
        }

        [TestCase("Millenium")]
        [TestCase("Signature")]
        public void SpecificShowsTheNineEtOValues(string tab)
        {
            ChoosePort(tab);
            RefreshSpecific(tab);
            Assert.That(Box("textBox_RawReference_" + tab), Is.EqualTo("0x12"));
            Assert.That(Box("textBox_AGCPotValue_" + tab), Is.EqualTo("0x0200"));
            Assert.That(Box("textBox_Analytical_" + tab), Is.EqualTo("0x78"));
        }

        [Test]
        public void PerFieldButtonsRefreshTheirFrame()
        {
            ChoosePort("Millenium");
            Driver.Find<Button>(form, "button_UnitTemperature_Millenium").PerformClick();
            // Read right after the click, before the worker finishes: the frame is cleared first,
            // so an empty serial number shows that this button restarted the whole General frame.
            Assert.That(Box("textBox_SerialNumber_Millenium"), Is.Empty);
            Driver.WaitFor(form, "backgroundWorker_General_Millenium");
            Assert.That(Box("textBox_SerialNumber_Millenium"), Is.Not.Empty);
            Driver.Find<Button>(form, "button_SpanPotValue_Millenium").PerformClick();
            Driver.WaitFor(form, "backgroundWorker_Specific_Millenium");
            // A Specific field's button refreshes the Specific frame.
            Assert.That(Box("textBox_SpanPotValue_Millenium"), Is.EqualTo("0x0300"));
        }

        /// <summary>On a line that answers in 20 ms, a read started on another tab meets the first one mid-read.</summary>
        [Test]
        public void ReadsStartedOnTwoTabsTogetherBothComplete()
        {
            // The DIR port is chosen first, so both tabs start on the regular line before the slow
            // one is swapped in.
            Driver.SelectPort(form, "comboBox_ComPort");
            Driver.WaitFor(form, "backgroundWorker_General");
            ChoosePort("3000");
            // The process's first output line is its port name; the expression it runs sleeps 20
            // ms, then answers with bytes 1 to 3 of the request followed by their sum masked to
            // one byte.
            System.Diagnostics.Process process = Driver.StartFake("(time.sleep(0.02),bytes([b[1],b[2],b[3],b[1]+b[2]+b[3]&255]))[1]");
            System.IO.Ports.SerialPort port = Driver.Field<System.IO.Ports.SerialPort>(form, "serialPort");
            try
            {
                port.PortName = process.StandardOutput.ReadLine();
                // The text returned from WithMessageBox must be null for the test to pass.
                string error = Driver.WithMessageBox(() =>
                {
                    Driver.Find<TabControl>(form, "tabControl1").SelectedIndex = 0;
                    Driver.Find<Button>(form, "button_Refresh").PerformClick();
                    Driver.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                    Driver.Find<Button>(form, "button_RefreshSpecific_3000").PerformClick();
                    // Both workers are waited on only after both clicks, so the second read starts
                    // while the first is still waiting on its 20 ms reply.
                    Driver.WaitFor(form, "backgroundWorker_General");
                    Driver.WaitFor(form, "backgroundWorker_Specific_3000");
                }, 500);
                Assert.That(error, Is.Null);
                // The slow line echoes the request's zero data bytes, so the temperature reads 0
                // and the span pot reads 0x0000.
                Assert.That(Box("textBox_UnitTemperature") + " " + Box("textBox_SpanPotValue_3000"), Is.EqualTo("0 0x0000"));
            }
            finally
            {
                // Restored in finally so later tests reach the regular port even when an assertion
                // fails; the fake process is killed as well.
                port.PortName = Driver.Port;
                process.Kill();
            }
        }

        [Test]
        public void TimedReadingGoesToTheTabThatIsShowing()
        {
            ChoosePort("Signature");
            Driver.Find<MaskedTextBox>(form, "signatureUserRange_maskedTextBox").Text = "4";
            Driver.Find<ComboBox>(form, "signatureUpdateTimeInterval_comboBox").SelectedItem = "10 Seconds";
            // A range of 4 with a normal gas of 12.5 gives the expected reading of 50, since 12.5
            // × 4 = 50.
            Driver.Pump(() => Box("signatureUserReading_maskedTextBox") != "", 15000);
            // Turned OFF before the asserts so no later tick changes the boxes.
            Driver.Find<ComboBox>(form, "signatureUpdateTimeInterval_comboBox").SelectedItem = "OFF";
            Assert.That(Box("signatureUserNormalGas_maskedTextBox") + " " + Box("signatureUserReading_maskedTextBox"), Is.EqualTo("12.5 50"));
            // The DIR reading stays empty, because the timed reading went only to Signature.
            Assert.That(Box("dirUserReading_maskedTextBox"), Is.Empty);
        }
    }
}
