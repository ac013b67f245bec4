using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;

namespace H2OWin.Tests
{
    /// <summary>The rules every job rests on: the SEC float format and Talk's frame and error path.</summary>
    [TestFixture]
    public class ProtocolTests
    {
        /// <summary>
        /// unchecked is needed because 0xE4E2 is above short.MaxValue; the cast keeps the bit
        /// pattern as a negative short.
        /// </summary>
        [TestCase(unchecked((short)0xE4E2), 12.5f)]
        [TestCase((short)0x21F4, 50000f)]
        [TestCase((short)0, 0f)]
        public void SecFloatConvertsBothWays(short sec, float value)
        {
            Assert.That(Form1.SEC_float_to_IEEE_float(sec), Is.EqualTo(value));
            Assert.That(Form1.IEEE_float_to_SEC_float(value), Is.EqualTo(sec));
        }

        static BackgroundWorker Worker()
        {
            BackgroundWorker worker = new BackgroundWorker();
            // Lets Talk report progress through this worker, since ReportProgress throws
            // InvalidOperationException when this flag is off.
            worker.WorkerReportsProgress = true;
            return worker;
        }

        [Test]
        public void TalkSendsTheFrameWithItsChecksumAndReturnsTheReplyBytes()
        {
            using (Form1 form = Driver.OpenMainWindow())
            {
                Driver.SelectPort(form, "comboBox_ComPort");
                Driver.WaitFor(form, "backgroundWorker_General");
                string logFile = Path.Combine(Application.StartupPath, "H2OWin.log");
                // The General read has already written to the log, so the file exists; only the
                // text added by this Talk call is checked.
                long before = new FileInfo(logFile).Length;
                byte lsb = 1;
                byte msb = 0;
                form.Talk(Worker(), 14, ref lsb, ref msb);
                string added = File.ReadAllText(logFile).Substring((int)before);
                // 0xAA + 0x0E + 0x01 + 0x00 = 0xB9; in the reply, 0x0E + 0x01 + 0x01 = 0x10, and
                // its two middle bytes come back through lsb and msb.
                Assert.That(added, Does.Contain("TX:  0xAA  0x0E  0x01  0x00  0xB9"));
                Assert.That(added, Does.Contain("RX:        0x0E  0x01  0x01  0x10"));
                Assert.That(lsb == 1 && msb == 1, Is.True);
            }
        }

        [Test]
        public void TalkWithoutAReplyThrowsToTheCallerAndClosesThePort()
        {
            using (Form1 form = Driver.OpenMainWindow())
            {
                Driver.SelectPort(form, "comboBox_ComPort");
                Driver.WaitFor(form, "backgroundWorker_General");
                byte lsb = 0;
                byte msb = 0;
                // Command 200 gets no reply, and the TimeoutException must reach the caller with
                // the port left closed.
                Assert.Throws<TimeoutException>(() => form.Talk(Worker(), 200, ref lsb, ref msb));
                Assert.That(Driver.Field<SerialPort>(form, "serialPort").IsOpen, Is.False);
            }
        }
    }
}
