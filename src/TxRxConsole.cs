/*
 * Shows raw transmitted and received text in a fixed tool window, in a monospaced rich text box,
 * with a drop-down of two instrument choices. Other code adds text through WriteRTB and moves the
 * view with WriteRTB_ScrollToCaret. The Clear Console button empties the box through clearRTB.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace H2OWin
{
	public class TxRxConsole : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox TxRxConsole_richTextBox1;
		private System.Windows.Forms.GroupBox TxRxgroupBox1;
		private System.Windows.Forms.Button clearTxRxConsole_button1;
		private System.Windows.Forms.ToolTip toolTip1;
		public System.Windows.Forms.Label instrument_label;
		public System.Windows.Forms.ComboBox instrument_comboBox;
		private System.ComponentModel.IContainer components;

		public TxRxConsole()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Appends the text as given, with no newline added, so callers supply their own line
		/// breaks.
		/// </summary>
		public void WriteRTB(string message)
		{
			this.TxRxConsole_richTextBox1.AppendText(message);
		}
		/// <summary>
		/// Kept apart from WriteRTB so a caller can scroll once after several appends.
		/// </summary>
		public void WriteRTB_ScrollToCaret()
		{
			this.TxRxConsole_richTextBox1.ScrollToCaret();
		}
		public void clearRTB()
		{
			this.TxRxConsole_richTextBox1.Clear();
		}

		/// <summary>
		/// Disposing components also releases the tooltip, because the tooltip was created inside
		/// that container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TxRxConsole));
			this.TxRxConsole_richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.TxRxgroupBox1 = new System.Windows.Forms.GroupBox();
			this.clearTxRxConsole_button1 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.instrument_label = new System.Windows.Forms.Label();
			this.instrument_comboBox = new System.Windows.Forms.ComboBox();
			this.TxRxgroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TxRxConsole_richTextBox1
			// 
			this.TxRxConsole_richTextBox1.BackColor = System.Drawing.SystemColors.Control;
			this.TxRxConsole_richTextBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TxRxConsole_richTextBox1.Location = new System.Drawing.Point(6, 12);
			this.TxRxConsole_richTextBox1.Name = "TxRxConsole_richTextBox1";
			this.TxRxConsole_richTextBox1.Size = new System.Drawing.Size(299, 541);
			this.TxRxConsole_richTextBox1.TabIndex = 0;
			this.TxRxConsole_richTextBox1.Text = "";
			// 
			// TxRxgroupBox1
			// 
			this.TxRxgroupBox1.Controls.Add(this.TxRxConsole_richTextBox1);
			this.TxRxgroupBox1.Location = new System.Drawing.Point(6, 27);
			this.TxRxgroupBox1.Name = "TxRxgroupBox1";
			this.TxRxgroupBox1.Size = new System.Drawing.Size(312, 561);
			this.TxRxgroupBox1.TabIndex = 1;
			this.TxRxgroupBox1.TabStop = false;
			this.TxRxgroupBox1.Enter += new System.EventHandler(this.TxRxgroupBox1_Enter);
			// 
			// clearTxRxConsole_button1
			// 
			this.clearTxRxConsole_button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.clearTxRxConsole_button1.Location = new System.Drawing.Point(84, 594);
			this.clearTxRxConsole_button1.Name = "clearTxRxConsole_button1";
			this.clearTxRxConsole_button1.Size = new System.Drawing.Size(146, 24);
			this.clearTxRxConsole_button1.TabIndex = 2;
			this.clearTxRxConsole_button1.Text = "Clear Console";
			this.toolTip1.SetToolTip(this.clearTxRxConsole_button1, "Will Clear TxRx Cconsole from all Text");
			this.clearTxRxConsole_button1.UseVisualStyleBackColor = true;
			this.clearTxRxConsole_button1.Click += new System.EventHandler(this.clearTxRxConsole_button1_Click);
			// 
			// instrument_label
			// 
			this.instrument_label.Location = new System.Drawing.Point(6, 6);
			this.instrument_label.Name = "instrument_label";
			this.instrument_label.Size = new System.Drawing.Size(200, 18);
			this.instrument_label.Text = "Instrument Name      : ";
			// 
			// instrument_comboBox
			// 
			this.instrument_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.instrument_comboBox.Items.AddRange(new object[] { "EtO", "H2O" });
			this.instrument_comboBox.Location = new System.Drawing.Point(210, 3);
			this.instrument_comboBox.Name = "instrument_comboBox";
			this.instrument_comboBox.Size = new System.Drawing.Size(108, 21);
			this.instrument_comboBox.TabIndex = 3;
			// 
			// toolTip1
			// 
			this.toolTip1.Tag = "Will clear Text from Console";
			// 
			// TxRxConsole
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(326, 623);
			this.ControlBox = false;
			this.Controls.Add(this.clearTxRxConsole_button1);
			this.Controls.Add(this.TxRxgroupBox1);
			this.Controls.Add(this.instrument_label);
			this.Controls.Add(this.instrument_comboBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TxRxConsole";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Raw Tx & Rx Console Data";
			this.Load += new System.EventHandler(this.TxRxConsole_Load);
			this.TxRxgroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void TxRxgroupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void TxRxConsole_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Empties only the text box and leaves the instrument selection unchanged.
		/// </summary>
		private void clearTxRxConsole_button1_Click(object sender, System.EventArgs e)
		{
			this.clearRTB();
		}
	}
}
