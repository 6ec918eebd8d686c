/*
 * A dialog for adding to or editing a booth's balance. The constructor replaces the designer texts
 * with localized strings. The opener fills the booth name and balance labels, and the user picks
 * Add or Edit and types an amount. OK sets m_IsOk and DialogResult, which closes the form. The
 * Closing handler then blocks that close if the booth name label is blank.
 */
using System;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
	/// <summary>
	/// Dialog for adding to or editing a booth's balance. Its controls are public so the opening
	/// form can fill them and read back the amount and the Add/Edit choice.
	/// </summary>
	public class PrepaidBalance : Form
	{
		System.ComponentModel.IContainer components;
		GroupBox gpBalanceEdit;
		public Label lblpcurrency;
		/// <summary>
		/// This is only true after OK was pressed, and it stays true only if the booth-name check
		/// passed. The opener can test it after the dialog closes.
		/// </summary>
		public bool m_IsOk;
		public TextBox txtbalance;
		private Label lbladdbalance;
		private GroupBox groupBox1;
		public TextBox TXT_PRE_CREDIT_AMOUNT;
		private Label label3;
		public RadioButton RADIO_POST_PAID;
		public RadioButton RADIO_PRE_PAID;
		public RadioButton rdEditprepaid;
		private Button btnok;
		public RadioButton rdAddprepaid;
		private Button btn_CANCEL;
		private Label lblBOOTH_NAME;
		public Label lblBoothName;
		public Label lblAvailBalance;
		
		public PrepaidBalance () 
		{
			InitializeComponent();
			this.Text					= CMain.ParseXMLTag("AddBalance");
			this.gpBalanceEdit.Text     =   CMain.ParseXMLTag("BlncMsg3");
			this.lblBOOTH_NAME.Text		= CMain.ParseXMLTag("Booth") + " " +  CMain.ParseXMLTag("Name")+ ":";
			this.btnok.Text				= CMain.ParseXMLTag("OK");
			this.btn_CANCEL.Text		= CMain.ParseXMLTag("Cancel");
			this.rdAddprepaid.Text		= CMain.ParseXMLTag("Add");
			this.rdEditprepaid.Text		= CMain.ParseXMLTag("Edit");
			this.lbladdbalance.Text		= CMain.ParseXMLTag("AvailableBalance");
		}

		private void btn_CANCEL_Click (object sender, EventArgs e)
		{
			// Close raises Closing with m_IsOk still false, so Cancel always passes without
			// checks.
			this.Close();
		}

		private void btnok_Click (object sender, EventArgs e)
		{
			// The flag is set before the result closes the form, so the Closing handler validates.
			m_IsOk = true;
			this.DialogResult = DialogResult.OK;
		}

		private void PrepaidBalance_Closing (object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only an OK close needs a booth name; Cancel or the window's close button always
			// pass.
			if(m_IsOk)
			{
				// Trim makes a name made only of spaces count as blank. The designer starts the
				// label at "Booth", so the check only fails when the opener puts blank text in it.
				if(lblBoothName.Text.Trim() == "")
				{
					MessageBox.Show(CMain.ParseXMLTag("EditBoothMsg1"));
					m_IsOk = false;
					// The flag is reset before the close is cancelled. That way a later Cancel or
					// window close is not held up by the same check.
					e.Cancel = true;
					return ;
				}
				else
				{
					e.Cancel = false ;
					return ;
				}
			}
			else
			{
				e.Cancel = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepaidBalance));
			this.gpBalanceEdit = new System.Windows.Forms.GroupBox();
			this.lblAvailBalance = new System.Windows.Forms.Label();
			this.lblBoothName = new System.Windows.Forms.Label();
			this.lblpcurrency = new System.Windows.Forms.Label();
			this.txtbalance = new System.Windows.Forms.TextBox();
			this.lbladdbalance = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.TXT_PRE_CREDIT_AMOUNT = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.RADIO_POST_PAID = new System.Windows.Forms.RadioButton();
			this.RADIO_PRE_PAID = new System.Windows.Forms.RadioButton();
			this.rdEditprepaid = new System.Windows.Forms.RadioButton();
			this.btnok = new System.Windows.Forms.Button();
			this.rdAddprepaid = new System.Windows.Forms.RadioButton();
			this.btn_CANCEL = new System.Windows.Forms.Button();
			this.lblBOOTH_NAME = new System.Windows.Forms.Label();
			this.gpBalanceEdit.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gpBalanceEdit
			// 
			this.gpBalanceEdit.Controls.Add(this.lblAvailBalance);
			this.gpBalanceEdit.Controls.Add(this.lblBoothName);
			this.gpBalanceEdit.Controls.Add(this.lblpcurrency);
			this.gpBalanceEdit.Controls.Add(this.txtbalance);
			this.gpBalanceEdit.Controls.Add(this.lbladdbalance);
			this.gpBalanceEdit.Controls.Add(this.groupBox1);
			this.gpBalanceEdit.Controls.Add(this.rdEditprepaid);
			this.gpBalanceEdit.Controls.Add(this.btnok);
			this.gpBalanceEdit.Controls.Add(this.rdAddprepaid);
			this.gpBalanceEdit.Controls.Add(this.btn_CANCEL);
			this.gpBalanceEdit.Controls.Add(this.lblBOOTH_NAME);
			this.gpBalanceEdit.Location = new System.Drawing.Point(5, 4);
			this.gpBalanceEdit.Name = "gpBalanceEdit";
			this.gpBalanceEdit.Size = new System.Drawing.Size(243, 130);
			this.gpBalanceEdit.TabIndex = 1;
			this.gpBalanceEdit.TabStop = false;
			this.gpBalanceEdit.Text = "Add/ Edit Balance";
			// 
			// lblAvailBalance
			// 
			this.lblAvailBalance.AutoSize = true;
			this.lblAvailBalance.Location = new System.Drawing.Point(132, 45);
			this.lblAvailBalance.Name = "lblAvailBalance";
			this.lblAvailBalance.Size = new System.Drawing.Size(28, 13);
			this.lblAvailBalance.TabIndex = 62;
			this.lblAvailBalance.Text = "0.00";
			// 
			// lblBoothName
			// 
			this.lblBoothName.AutoSize = true;
			this.lblBoothName.Location = new System.Drawing.Point(132, 20);
			this.lblBoothName.Name = "lblBoothName";
			this.lblBoothName.Size = new System.Drawing.Size(35, 13);
			this.lblBoothName.TabIndex = 61;
			this.lblBoothName.Text = "Booth";
			// 
			// lblpcurrency
			// 
			this.lblpcurrency.AutoSize = true;
			this.lblpcurrency.Location = new System.Drawing.Point(206, 70);
			this.lblpcurrency.Name = "lblpcurrency";
			this.lblpcurrency.Size = new System.Drawing.Size(0, 13);
			this.lblpcurrency.TabIndex = 60;
			// 
			// txtbalance
			// 
			this.txtbalance.Location = new System.Drawing.Point(135, 68);
			this.txtbalance.Name = "txtbalance";
			this.txtbalance.Size = new System.Drawing.Size(61, 20);
			this.txtbalance.TabIndex = 3;
			this.txtbalance.Text = "0.00";
			// 
			// lbladdbalance
			// 
			this.lbladdbalance.AutoSize = true;
			this.lbladdbalance.Location = new System.Drawing.Point(27, 45);
			this.lbladdbalance.Name = "lbladdbalance";
			this.lbladdbalance.Size = new System.Drawing.Size(98, 13);
			this.lbladdbalance.TabIndex = 58;
			this.lbladdbalance.Text = "Available Balance :";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.TXT_PRE_CREDIT_AMOUNT);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.RADIO_POST_PAID);
			this.groupBox1.Controls.Add(this.RADIO_PRE_PAID);
			this.groupBox1.Location = new System.Drawing.Point(24, 336);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(272, 104);
			this.groupBox1.TabIndex = 37;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Account Type";
			this.groupBox1.Visible = false;
			// 
			// TXT_PRE_CREDIT_AMOUNT
			// 
			this.TXT_PRE_CREDIT_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TXT_PRE_CREDIT_AMOUNT.Location = new System.Drawing.Point(104, 72);
			this.TXT_PRE_CREDIT_AMOUNT.Name = "TXT_PRE_CREDIT_AMOUNT";
			this.TXT_PRE_CREDIT_AMOUNT.Size = new System.Drawing.Size(78, 20);
			this.TXT_PRE_CREDIT_AMOUNT.TabIndex = 23;
			this.TXT_PRE_CREDIT_AMOUNT.Visible = false;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 20);
			this.label3.TabIndex = 22;
			this.label3.Text = "Credit Limit :";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.Visible = false;
			// 
			// RADIO_POST_PAID
			// 
			this.RADIO_POST_PAID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RADIO_POST_PAID.Location = new System.Drawing.Point(32, 24);
			this.RADIO_POST_PAID.Name = "RADIO_POST_PAID";
			this.RADIO_POST_PAID.Size = new System.Drawing.Size(104, 16);
			this.RADIO_POST_PAID.TabIndex = 18;
			this.RADIO_POST_PAID.Text = " Postpaid    ";
			this.RADIO_POST_PAID.Visible = false;
			// 
			// RADIO_PRE_PAID
			// 
			this.RADIO_PRE_PAID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RADIO_PRE_PAID.Location = new System.Drawing.Point(32, 48);
			this.RADIO_PRE_PAID.Name = "RADIO_PRE_PAID";
			this.RADIO_PRE_PAID.Size = new System.Drawing.Size(104, 16);
			this.RADIO_PRE_PAID.TabIndex = 19;
			this.RADIO_PRE_PAID.Text = " Prepaid      ";
			this.RADIO_PRE_PAID.Visible = false;
			// 
			// rdEditprepaid
			// 
			this.rdEditprepaid.AutoSize = true;
			this.rdEditprepaid.Location = new System.Drawing.Point(77, 71);
			this.rdEditprepaid.Name = "rdEditprepaid";
			this.rdEditprepaid.Size = new System.Drawing.Size(43, 17);
			this.rdEditprepaid.TabIndex = 2;
			this.rdEditprepaid.Text = "Edit";
			this.rdEditprepaid.UseVisualStyleBackColor = true;
			// 
			// btnok
			// 
			this.btnok.BackColor = System.Drawing.Color.DarkBlue;
			this.btnok.ForeColor = System.Drawing.Color.Black;
			this.btnok.Location = new System.Drawing.Point(30, 100);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(81, 24);
			this.btnok.TabIndex = 4;
			this.btnok.Text = "OK";
			this.btnok.UseVisualStyleBackColor = true;
			this.btnok.Click += new System.EventHandler(this.btnok_Click);
			// 
			// rdAddprepaid
			// 
			this.rdAddprepaid.AutoSize = true;
			this.rdAddprepaid.Checked = true;
			this.rdAddprepaid.Location = new System.Drawing.Point(30, 71);
			this.rdAddprepaid.Name = "rdAddprepaid";
			this.rdAddprepaid.Size = new System.Drawing.Size(44, 17);
			this.rdAddprepaid.TabIndex = 1;
			this.rdAddprepaid.TabStop = true;
			this.rdAddprepaid.Text = "Add";
			this.rdAddprepaid.UseVisualStyleBackColor = true;
			// 
			// btn_CANCEL
			// 
			this.btn_CANCEL.BackColor = System.Drawing.Color.DarkBlue;
			this.btn_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_CANCEL.ForeColor = System.Drawing.Color.Black;
			this.btn_CANCEL.Location = new System.Drawing.Point(123, 100);
			this.btn_CANCEL.Name = "btn_CANCEL";
			this.btn_CANCEL.Size = new System.Drawing.Size(80, 24);
			this.btn_CANCEL.TabIndex = 5;
			this.btn_CANCEL.Text = "Cancel";
			this.btn_CANCEL.UseVisualStyleBackColor = true;
			this.btn_CANCEL.Click += new System.EventHandler(this.btn_CANCEL_Click);
			// 
			// lblBOOTH_NAME
			// 
			this.lblBOOTH_NAME.Location = new System.Drawing.Point(27, 18);
			this.lblBOOTH_NAME.Name = "lblBOOTH_NAME";
			this.lblBOOTH_NAME.Size = new System.Drawing.Size(76, 16);
			this.lblBOOTH_NAME.TabIndex = 31;
			this.lblBOOTH_NAME.Text = "Booth Name :";
			this.lblBOOTH_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PrepaidBalance
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(253, 138);
			this.Controls.Add(this.gpBalanceEdit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrepaidBalance";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PrepaidBalance";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PrepaidBalance_Closing);
			this.gpBalanceEdit.ResumeLayout(false);
			this.gpBalanceEdit.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
