using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace H2OWin.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: finds a control by its Name, clicks or
    /// selects, and pumps messages until the worker it started is done.
    /// </summary>
    static class Driver
    {
        /// <summary>The serial port the instrument stand-in listens on.</summary>
        public static readonly string Port = Environment.GetEnvironmentVariable("H2OWIN_TEST_PORT") ?? "/dev/ttyUSB0";

        /// <summary>Opens the main window and waits for the EtO read its Load starts.</summary>
        public static Form1 OpenMainWindow()
        {
            Form1 form = new Form1();
            form.Show();
            WaitFor(form, "backgroundWorker_EtO");
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>A private member (menu item, worker, dialog) of a window, by its field name.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Pump(Func<bool> until, int timeoutMilliseconds = 30000)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            while (!until())
            {
                if (DateTime.Now > deadline)
                {
                    throw new TimeoutException("the window did not get there in time");
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>Pumps until the named worker of the window has run and completed.</summary>
        public static void WaitFor(object owner, string worker)
        {
            BackgroundWorker backgroundWorker = Field<BackgroundWorker>(owner, worker);
            Pump(() => !backgroundWorker.IsBusy);
        }

        /// <summary>
        /// Starts a small fake instrument on a pseudo-terminal that answers each frame b with the
        /// 4 bytes of the Python expression reply; the process's first output line is its port.
        /// </summary>
        public static System.Diagnostics.Process StartFake(string reply)
        {
            string fake = "import os,tty,time\nm,s=os.openpty();tty.setraw(s);print(os.ttyname(s),flush=True)\nb=b''\n"
                + "while True:\n b+=os.read(m,64)\n while len(b)>=5:\n  os.write(m," + reply + ");b=b[5:]\n";
            return System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", "-c \"" + fake + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
        }

        /// <summary>Selects the stand-in's port in a Com Port list, which starts the tab's General read.</summary>
        public static void SelectPort(Form1 form, string comboBoxName)
        {
            Find<ComboBox>(form, comboBoxName).SelectedItem = Port;
        }

        /// <summary>
        /// Runs open, which shows a dialog of type T modally or not, and runs use on the dialog
        /// once it is showing; the dialog is closed afterwards if use left it open.
        /// </summary>
        public static void WithDialog<T>(Action open, Action<T> use) where T : Form
        {
            Exception failure = null;
            bool done = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    use(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!dialog.IsDisposed && dialog.Visible)
                {
                    dialog.Close();
                }
                done = true;
            };
            timer.Start();
            open();
            Pump(() => done);
            timer.Dispose();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Runs open, which shows a message box on this thread or a worker's, closes the box and
        /// gives its caption (null when none showed within the timeout).
        /// </summary>
        public static string WithMessageBox(Action open, int timeoutMilliseconds = 10000)
        {
            string caption = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    caption = box.Text;
                    box.BeginInvoke(new Action(box.Close));
                }
            };
            timer.Start();
            open();
            try
            {
                Pump(() => caption != null, timeoutMilliseconds);
            }
            catch (TimeoutException)
            {
            }
            timer.Dispose();
            return caption;
        }

        /// <summary>
        /// Waits for the message box an error path opens, closes it and gives its caption.
        /// </summary>
        public static string CloseMessageBox()
        {
            Form box = null;
            Pump(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm")) != null);
            string caption = box.Text;
            box.BeginInvoke(new Action(box.Close));
            return caption;
        }
    }
}
