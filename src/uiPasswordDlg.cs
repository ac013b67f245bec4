/*
 * Password prompt built in code. The OK handler compares the typed text with the
 * CalibrationPassword app setting and sets DialogResult, which ends the modal loop. Cancel and Esc
 * return Cancel directly. A failed match also returns Cancel, so the caller cannot tell a wrong
 * password from a cancel. The Load handler empties the box when the form loads.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace H2OWin
{
    /// <summary>
    /// Asks for the calibration password. ShowDialog returns OK only when the typed text equals
    /// the appSettings value "CalibrationPassword" of the program's settings file.
    /// </summary>
    public class uiPasswordDlg : Form
    {
        private TextBox textBox_Password;
        private Button button_OK;
        private Button button_Cancel;

        public uiPasswordDlg()
        {
            this.textBox_Password = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.textBox_Password.Location = new Point(12, 12);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new Size(236, 20);
            this.textBox_Password.UseSystemPasswordChar = true;
            this.button_OK.Location = new Point(92, 42);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "OK";
            // OK has no DialogResult of its own, so the dialog closes only with the verdict the
            // click handler sets.
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(173, 42);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_OK;
            // Enter runs the password check and Esc cancels without one.
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(260, 77);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiPasswordDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Password";
            this.Load += new EventHandler(this.uiPasswordDlg_Load);
            this.ResumeLayout(false);
        }

        private void uiPasswordDlg_Load(object sender, EventArgs e)
        {
            this.textBox_Password.Text = "";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // AppSettings gives null when the key is absent, and the null test then makes every
            // entry fail, an empty one included.
            string password = ConfigurationManager.AppSettings["CalibrationPassword"];
            // A modal form closes as soon as DialogResult is set, so both outcomes end the dialog
            // here.
            this.DialogResult = (password != null && this.textBox_Password.Text == password) ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
