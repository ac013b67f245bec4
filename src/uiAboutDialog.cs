/*
 * Builds the About box in code: a label with the name and the assembly's product version, and an
 * OK button whose DialogResult ends the dialog when it is shown modally, centred on its owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace H2OWin
{
    /// <summary>
    /// Help > About: the program's name and version, and an OK button that closes the dialog.
    /// </summary>
    public class uiAboutDialog : Form
    {
        private Label label_ProductName;
        private Button button_OK;

        public uiAboutDialog()
        {
            this.label_ProductName = new Label();
            this.button_OK = new Button();
            // Layout is suspended while the controls are set up and resumed once at the end, so
            // the form lays itself out in one pass.
            this.SuspendLayout();
            this.label_ProductName.Location = new Point(12, 15);
            this.label_ProductName.Name = "label_ProductName";
            this.label_ProductName.Size = new Size(236, 20);
            this.label_ProductName.Text = "H2O Win  Version " + Application.ProductVersion;
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(92, 45);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "OK";
            // AcceptButton makes Enter press OK too.
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(260, 80);
            this.Controls.Add(this.label_ProductName);
            this.Controls.Add(this.button_OK);
            // A fixed border and no minimize or maximize box keep the dialog at the size set
            // above.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiAboutDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About H2O Win";
            this.ResumeLayout(false);
        }
    }
}
