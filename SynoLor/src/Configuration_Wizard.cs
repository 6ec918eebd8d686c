/*
 * Runs a four-tab setup wizard for the call shop. The tabs cover the VoIP provider and SIP
 * interfaces, voice rate sheets, internet rates with taxes and currency, and finally the
 * administrator login. Movement between tabs is gated: each tab's Enter handler or Next button
 * calls ValidateAll for one section, jumps back to the earlier tab on failure, and otherwise
 * writes that tab's values through the shared obj registry object, m_objGateway and the static
 * m_objConfig. Finish checks the last two tabs, saves the admin login and clears R_ShowSettings,
 * while Cancel ends the whole process. A list of other billable items is kept in the database
 * through objothers.
 */
namespace SynoLor
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Net;
	using System.Net.NetworkInformation;
	using System.Text.RegularExpressions;
	using System.Threading;
	using System.Windows.Forms;

	public partial class Configuration_Wizard : Form
	{
		private ThreadStart TestURLDelegate;
		private Thread TestURLThread;
		/// <summary>
		/// Creates the helper objects that every handler shares, then replaces each visible caption
		/// with text looked up by key through CMain.ParseXMLTag. InitializeComponent has to run
		/// first, because every assignment below writes to a designer-created control.
		/// </summary>
		public Configuration_Wizard(CMain objMain)
		{
			this.InitializeComponent();
			this.objMain = objMain;
			// obj holds the registry-backed settings. Load reads defaults from it, and the tab
			// handlers write values back through UpdateRegistry.
			obj = new RALDATEC.CRegConfigurations();
			// The flag is cleared before it is passed by reference, so GetUserInfo starts from
			// false and can only set it.
			m_bIsFirstRun = false;
			objConf = new RALDATEC.CConfiguration();
			objDRate = new RALDATEC.CDataRate();
			objConf.GetUserInfo(ref m_bIsFirstRun);
			m_objGateway = new RALDATEC.CGateway();
			objothers = new RALDATEC.COthers();
			//Tabs
			this.VOIPProvidertab.Text = CMain.ParseXMLTag("VoIPProviders");
			this.gbtestcall.Text = CMain.ParseXMLTag("Test") + " " + CMain.ParseXMLTag("Call");
			label6.Text = CMain.ParseXMLTag("TestMessage");
			btntestcall.Text = CMain.ParseXMLTag("Test") + " " + CMain.ParseXMLTag("Call");
			this.label1.Text = CMain.ParseXMLTag("WizardMessage");
			this.label5.Text = CMain.ParseXMLTag("WizardMessage");
			this.lblIPAddress1.Text = CMain.ParseXMLTag("LocalRegistrar");
			this.lblsipport.Text = CMain.ParseXMLTag("Port");
			this.lbldomainport.Text = CMain.ParseXMLTag("Port");
			this.lblTechPrefix.Text = CMain.ParseXMLTag("TechPrefix");
			this.lblIPAddress.Text = CMain.ParseXMLTag("Registrar") + " / " + CMain.ParseXMLTag("Domain");
			this.VoIPProvidersgb.Text = CMain.ParseXMLTag("VoIPProviders");
			this.lblvoipprovider.Text = CMain.ParseXMLTag("VoIPProvider");
			this.lblOutIPAddress.Text = CMain.ParseXMLTag("OutIPAddress");
			this.outPort.Text = CMain.ParseXMLTag("Port");
			this.logininfogb.Text = CMain.ParseXMLTag("LoginInfo");
			this.toolTip1.SetToolTip(this.picInfo, CMain.ParseXMLTag("Help"));
			this.toolTip3.SetToolTip(this.pictureBox1, CMain.ParseXMLTag("Help"));
			this.toolTip4.SetToolTip(this.pictureBox3, CMain.ParseXMLTag("Help"));
			this.lbluname.Text = CMain.ParseXMLTag("UserName");
			this.lblpas.Text = CMain.ParseXMLTag("Password");
			this.Ratestab.Text = CMain.ParseXMLTag("Rates");
			this.label2.Text = CMain.ParseXMLTag("WizardMessage");
			this.groupBox4.Text = CMain.ParseXMLTag("NumberofDecimals");
			this.lbldecimal.Text = CMain.ParseXMLTag("NoofDecimals");
			this.groupBox2.Text = CMain.ParseXMLTag("VoiceRateSheets");
			this.btnsamplerates.Text = CMain.ParseXMLTag("GetSampleRates");
			this.btnImport.Text = CMain.ParseXMLTag("ImportRateSheet");
			this.btnEditRates.Text = CMain.ParseXMLTag("AddEdit") + " " + CMain.ParseXMLTag("Rates");
			this.btnGetRates.Text = CMain.ParseXMLTag("GetRates");
			this.groupBox1.Text = CMain.ParseXMLTag("SellingCurrency");
			this.lblcurrency.Text = CMain.ParseXMLTag("Currency");
			this.AdminAccountTab.Text = CMain.ParseXMLTag("AdminAccounts");
			this.gbadminacc.Text = CMain.ParseXMLTag("Login") + " " + CMain.ParseXMLTag("Settings");
			this.lblConfirmpass.Text = CMain.ParseXMLTag("ConfirmPassword");
			this.chkLoginRequired.Text = CMain.ParseXMLTag("LoginMessage");
			this.lblPassword.Text = CMain.ParseXMLTag("Password");
			this.lblAppUserName.Text = CMain.ParseXMLTag("UserName");
			this.btnfinish.Text = CMain.ParseXMLTag("Finish");
			this.btnnext.Text = CMain.ParseXMLTag("Next");
			this.btnback.Text = CMain.ParseXMLTag("Back");
			this.btncancel.Text = CMain.ParseXMLTag("Cancel");
			this.btnrate_next.Text = CMain.ParseXMLTag("Next");
			this.btnback_acc.Text = CMain.ParseXMLTag("Back");
			this.Text = CMain.ParseXMLTag("ConfigurationWizard");		
			this.groupBox3.Text = CMain.ParseXMLTag("Taxes");
			this.lblTax1.Text = CMain.ParseXMLTag("Tax1");
			this.lblTax2.Text = CMain.ParseXMLTag("Tax2");
			this.txtrecDP.Text = CMain.ParseXMLTag("RecDecimals");
			groupBox6.Text = CMain.ParseXMLTag("Registration");
			rdoin.Text = CMain.ParseXMLTag("Compounded");
			rdoex.Text = CMain.ParseXMLTag("Simple");
			this.RegBox.Text = CMain.ParseXMLTag("Registration")+" "+CMain.ParseXMLTag("Required");
			this.lblFIntrvl.Text = CMain.ParseXMLTag("FirstInterval");
			this.lblName.Text = CMain.ParseXMLTag("Name");
			this.lblSIntrvl.Text = CMain.ParseXMLTag("SecondInterval");
			this.lblDataRate.Text = CMain.ParseXMLTag("InternetRate");
			this.gbDrates.Text = CMain.ParseXMLTag("InternetRates");
			this.backdata.Text = CMain.ParseXMLTag("Back");
			this.nextdata.Text = CMain.ParseXMLTag("Next");
			this.DataRatetab.Text = CMain.ParseXMLTag("TaxCurrency");
			this.lblPRate.Text = CMain.ParseXMLTag("ProviderRPH");
			this.lblRate.Text = CMain.ParseXMLTag("SellingRPH");
			this.groupBox6.Text = CMain.ParseXMLTag("Registration");
			this.groupBox5.Text = CMain.ParseXMLTag("Softswitch");
			label7.Text = CMain.ParseXMLTag("min");
			label14.Text = CMain.ParseXMLTag("min");
			//others
			groupBox12.Text = CMain.ParseXMLTag("OthersRate");
			btnAddItem.Text = CMain.ParseXMLTag("AddItem");
			btnEditItem.Text = CMain.ParseXMLTag("EditItem");
			btndeleteitem.Text = CMain.ParseXMLTag("DeleteItem");
		}

		/// <summary>
		/// Owner-draws each tab header. The selected tab gets a bold italic font with AliceBlue
		/// text on a DarkSlateBlue fill. The other tabs keep the event's font, with DarkSlateBlue
		/// text on an AliceBlue fill.
		/// </summary>
		private void CSSettingstab_DrawItem(object sender, DrawItemEventArgs e)
		{
			Font font;
			Brush brush2;
			Brush brush3;
			if (e.Index == this.CSSettingstab.SelectedIndex)
			{
				font = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
				brush2 = new SolidBrush(Color.DarkSlateBlue);
				brush3 = new SolidBrush(Color.AliceBlue);
			}
			else
			{
				font = e.Font;
				brush2 = new SolidBrush(Color.AliceBlue);
				brush3 = new SolidBrush(Color.DarkSlateBlue);
			}
			// The caption comes from the tab page itself, so the localized Text set in the
			// constructor is what gets painted.
			string text = this.CSSettingstab.TabPages[e.Index].Text;
			e.Graphics.FillRectangle(brush2, e.Bounds);
			StringFormat format = new StringFormat {
				Alignment = StringAlignment.Center
			};
			Rectangle bounds = e.Bounds;
			// Moves the text area down 4 pixels and shortens it by 3. For example, bounds
			// (0,0,80,20) become (0,4,80,17), so the centered caption sits lower in the header.
			bounds = new Rectangle(bounds.X, bounds.Y + 4, bounds.Width, bounds.Height - 3);
			e.Graphics.DrawString(text, font, brush3, bounds, format);
			format.Dispose();
			// In the unselected branch, font is e.Font, which the handler does not own, so only
			// the brushes it created are released there.
			if (e.Index == this.CSSettingstab.SelectedIndex)
			{
				font.Dispose();
				brush2.Dispose();
			}
			else
			{
				brush2.Dispose();
				brush3.Dispose();
			}
		}

		/// <summary>
		/// Fills both interface combo boxes from objMain.InterfaceArray. Then it loads each
		/// provider field from the registry object, substituting a default where the stored text is
		/// the literal "null" or empty. It finishes by building and filling the other-items list.
		/// </summary>
		private void Configuration_Wizard_Load(object sender, EventArgs e)
		{
			try
			{
				System.Collections.ArrayList tabArray = new System.Collections.ArrayList();
				tabArray = objMain.InterfaceArray;
				txtSIPIPAddress.Items.Clear();
				txtOutIPBox.Items.Clear();
				for (int i = 0; i < tabArray.Count; i++)
				{

					txtSIPIPAddress.Items.Add(tabArray[i]);
					txtOutIPBox.Items.Add(tabArray[i]);
				}
				// Setting SelectedIndex to 0 throws when the array was empty. The catch logs that
				// and loading continues with the registry fields.
				txtSIPIPAddress.SelectedIndex = 0;
				txtOutIPBox.SelectedIndex = 0;
			}
			catch(Exception ex)
			{
				RALDATEC.CLog.LogException(ex);
			}
			// Database code
			obj.SetDefaultValues();
			ddVoIPProvider.SelectedItem = obj.R_VoIPProvider.ToString();
			// Unset registry values come back as the text "null" rather than a null reference,
			// which is why every check below compares strings.
			if (obj.R_VoIPProvider.ToString() == "null")
			{
				ddVoIPProvider.SelectedItem = RALDATEC.Constants.DefaultVoIPProvider;
			}
			DefProvider.Text = RALDATEC.Constants.DefaultVoIPProvider;
			// The provider dropdown is hidden and the fixed default-provider label is shown in its
			// place. The domain box becomes a read-only, borderless display that blends into the
			// AliceBlue tab.
			ddVoIPProvider.Visible = false;
			txtIPAddress.ReadOnly = true;
			txtIPAddress.BorderStyle = BorderStyle.None;
			txtIPAddress.BackColor = Color.AliceBlue;
			picInfo.Visible = false;
			DefProvider.Visible = true;

			txtIPAddress.Text = obj.R_Domain.ToString();
			if ((txtIPAddress.Text == "null") || (txtIPAddress.Text == ""))
			{
				txtIPAddress.Text = RALDATEC.Constants.DefaultDomainName;
			}
			
			txtTechPrefix.Text = obj.R_TechPrefix.ToString();
			if ((txtTechPrefix.Text == "null") || (txtTechPrefix.Text == ""))
			{
				// An unset tech prefix becomes empty rather than a default, because ValidateAll
				// treats an empty prefix as allowed.
				txtTechPrefix.Text = "";
			}

			txtusername.Text = obj.R_UserName.ToString();
			if ((txtusername.Text == "null") || (txtusername.Text == ""))
			{
				txtusername.Text = RALDATEC.Constants.DefaultUserName;
			}
			// Passwords are kept encrypted, so both the stored value and the default go through
			// GetDecryptedText before display. ratestab_Enter encrypts the box again when saving.
			if (obj.R_Password.ToString().Equals("null") || (obj.R_Password.ToString() == ""))
			{
				txtpassword.Text = objConf.GetDecryptedText(RALDATEC.Constants.DefaultPassword);
			}
			else
			{
				txtpassword.Text = objConf.GetDecryptedText(obj.R_Password.ToString());
			}

			txtdomainport.Text = obj.R_DomainListenPort.ToString();
			if ((txtdomainport.Text == "null") || (txtdomainport.Text == ""))
			{
				txtdomainport.Text = RALDATEC.Constants.DefaultDomainPort;
			}
			txtSIPListenPort.Text = obj.R_SIPListenPort.ToString();
			// The SIP listen port and the outgoing port are copied without a fallback. Whatever
			// text the registry returns is shown as is.
			txtOutPort.Text = obj.R_OutPort.ToString();

			txtminDuration.Text = obj.R_MinDuration.ToString();

			// Only the value 1 checks the registration box. Any other value leaves the box in its
			// designer state.
			if (obj.R_RegRequired == 1)
			{
				RegBox.Checked = true;
			}

			try
			{
				// Columns are added before rows are filled. A database failure in either call is
				// logged, and the form still opens.
				initializeListItems();
				FillListListItemsFromDb();
			}
			catch(Exception ex)
			{
				RALDATEC.CLog.LogException(ex);
			}
			
			// Finish stays hidden until the admin tab is entered.
			btnfinish.Visible = false;
		}

		/// <summary>
		/// Puts the shared button bar into its first-tab state: Back is shown but disabled, and
		/// Next is the only active step button.
		/// </summary>
		private void VOIPProvidertab_Enter(object sender, EventArgs e)
		{
			btnback.Visible = true;
			btnback.Enabled = false;
			btnfinish.Visible = false;
			btnfinish.Enabled = false;
			btnnext.Visible = true;
			btnnext.Enabled = true;
			btnback_acc.Visible = false;
			btnback_acc.Enabled = false;
			btnrate_next.Visible = false;
		}

		/// <summary>
		/// Loads the chosen provider's stored gateway values into the form. Each field sits in its
		/// own try block, so a missing or failing value blanks or defaults only its own box and the
		/// others still load.
		/// </summary>
		private void ddVoIPProvider_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_objGateway.SetProviderValues(ddVoIPProvider.SelectedItem.ToString());
			try
			{
				this.txtTechPrefix.Text = this.m_objGateway.TechPrefix.ToString();
				if (this.txtTechPrefix.Text == "null")
				{
					this.txtTechPrefix.Text = "";
				}
			}
			catch (Exception)
			{
				txtTechPrefix.Text = "";

			}
			try
			{
				this.txtusername.Text = this.m_objGateway.Username.ToString();
				if (this.txtusername.Text == "null")
				{
					this.txtusername.Text = "";
				}
			}
			catch (Exception)
			{
				txtusername.Text = "";

			}
			try
			{
				if (this.m_objGateway.Password.ToString().Equals("null"))
				{
					this.txtpassword.Text = "";
				}
				else
				{
					// The stored gateway password is encrypted, so it is decrypted for display,
					// matching the encryption done in ratestab_Enter.
					this.txtpassword.Text = objConf.GetDecryptedText(this.m_objGateway.Password.ToString());
				}
			}
			catch (Exception)
			{
				txtpassword.Text = "";

			}
			try
			{
				// A port stored as "null" falls back to the default domain port. So does any
				// exception while reading it.
				if (!this.m_objGateway.GWPort.Equals("null"))
				{
					this.txtdomainport.Text = this.m_objGateway.GWPort.ToString();
				}
				else
				{
					this.txtdomainport.Text = RALDATEC.Constants.DefaultDomainPort;
				}
			}
			catch (Exception)
			{
				txtdomainport.Text = RALDATEC.Constants.DefaultDomainPort;
			}
			try
			{
				int port = m_objGateway.ListnerPort;
				if (!port.Equals("null"))
				{
					this.txtSIPListenPort.Text = this.m_objGateway.ListnerPort.ToString();
				}
				else
				{
					this.txtSIPListenPort.Text = "5060";
				}
			}
			catch (Exception)
			{
				txtSIPListenPort.Text = "5060";

			}
			try
			{
				if (!this.m_objGateway.GWIP.Equals("null"))
				{
					this.txtIPAddress.Text = this.m_objGateway.GWIP.ToString();
				}
				else
				{
					this.txtIPAddress.Text = "";
				}
			}
			catch (Exception)
			{
				txtIPAddress.Text = "";

			}
			// Registration is stored as a number; only its text "1" checks the box, and anything
			// else unchecks it.
			if (this.m_objGateway.IsRegistered.ToString().Equals("1"))
			{
				this.RegBox.Checked = true;
			}
			else
			{
				this.RegBox.Checked = false;
			}
			// Only the "Other" provider lets the user type a registrar address. A named provider
			// keeps the looked-up address read-only.
			if (this.ddVoIPProvider.SelectedItem.ToString().Equals("Other"))
			{
				this.txtIPAddress.Enabled = true;
				this.txtIPAddress.ReadOnly = false;
			}
			else
			{
				this.txtIPAddress.ReadOnly = true;
				this.txtIPAddress.BackColor = Color.White;
			}

			// Warns when rates already exist (GetMaxDestID is not 0) and the newly picked provider
			// differs from the stored one. The warning is skipped when no provider was stored at
			// all, shown by the text "null".
			RALDATEC.CRates rateObj = new RALDATEC.CRates();
			int destID = 0;
			destID = rateObj.GetMaxDestID();
			if ((destID != 0) && (ddVoIPProvider.SelectedItem.ToString() != obj.R_VoIPProvider) && (obj.R_VoIPProvider != "null"))
			{
				MessageBox.Show(CMain.ParseXMLTag("Warningmsg"), CMain.ParseXMLTag("Warning") + "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			}
		}

		/// <summary>
		/// Validates the provider section and makes sure a gateway row exists. It then sets the
		/// entered registrar and port as the default gateway, copies them into the shared
		/// m_objConfig, and moves to the rate tab. Any exception is shown in full in a message box,
		/// and the tab does not change.
		/// </summary>
		private void btnnext_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.ValidateAll("Provider"))
				{
					this.CSSettingstab.SelectTab(0);
				}
				else
				{
					// Only the "Free" application type shows the Get Rates button.
					if (objMain.appType.Equals("Free"))
					{
						btnGetRates.Enabled = true;
						btnGetRates.Visible = true;
					}
					RALDATEC.CRates obj = new RALDATEC.CRates();

					// AddDefaultGateway runs only when GetMaxGWID returns 0 or less. An existing
					// gateway is only re-pointed by SetDefaultGateway below.
					if (!GatewayExists())
					{
						obj.AddDefaultGateway(txtIPAddress.Text.Trim(), txtdomainport.Text.Trim());
					}
					
					//Currently only one gateway allowed in callshop
					obj.SetDefaultGateway(this.txtIPAddress.Text.Trim(), System.Convert.ToInt32(this.txtdomainport.Text.Trim()),"0");
					
					RALDATEC.CConfiguration.m_objConfig.GWIPAddress = this.txtIPAddress.Text.Trim();
					RALDATEC.CConfiguration.m_objConfig.GWPort = this.txtdomainport.Text.Trim();
					RALDATEC.CConfiguration.m_objConfig.SIPListenPort = this.txtSIPListenPort.Text.Trim();

					this.CSSettingstab.SelectTab(1);
					this.btnback.Enabled = true;
					this.btnnext.Visible = false;
					this.btnnext.Enabled = false;
					CheckForRateSheet(true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Entering the rate tab re-runs provider validation. If that fails, it jumps back to tab
		/// 0. If it passes, the provider tab is saved twice: to the registry through
		/// obj.UpdateRegistry and to the gateway record through m_objGateway.UpdateValuesinDB.
		/// </summary>
		private void ratestab_Enter(object sender, EventArgs e)
		{
			btnfinish.Visible = false;
			if (!ValidateAll("Provider"))
			{
				CSSettingstab.SelectTab(0);
			}
			else
			{
				obj.R_Domain = this.txtIPAddress.Text;
				obj.R_DomainListenPort = this.txtdomainport.Text;
				obj.R_UserName = this.txtusername.Text;
				// The password is encrypted before it reaches either store, and Load and the
				// provider dropdown decrypt it again.
				obj.R_Password = objConf.GetEncryptedText(this.txtpassword.Text);
				obj.R_SIPListenAddress = this.txtSIPIPAddress.SelectedItem.ToString();
				obj.R_OutIPAdd = txtOutIPBox.SelectedItem.ToString();
				obj.R_OutPort = this.txtOutPort.Text;
				obj.R_SIPListenPort = this.txtSIPListenPort.Text;
				// The provider name comes from the DefProvider label, not from the dropdown that
				// Load hides.
				obj.R_VoIPProvider = DefProvider.Text;
				m_objGateway.ProviderName = DefProvider.Text;
				obj.R_TechPrefix = this.txtTechPrefix.Text;

				// The checkbox becomes 1 or 0 in the registry. The same number is then copied to
				// the gateway's IsRegistered.
				if (RegBox.Checked == true)
				{
					obj.R_RegRequired = 1;
				}
				else
				{
					obj.R_RegRequired = 0;
				}

				obj.UpdateRegistry();

				m_objGateway.GWIP = this.txtIPAddress.Text;
				m_objGateway.GWPort = this.txtdomainport.Text.ToString();
				m_objGateway.Username = this.txtusername.Text;
				m_objGateway.Password = objConf.GetEncryptedText(this.txtpassword.Text);
				m_objGateway.IsRegistered = obj.R_RegRequired;
				m_objGateway.ListnerInterface = this.txtSIPIPAddress.SelectedItem.ToString();
				// Parses the listen port as an integer. ValidateAll("Provider") has already
				// required txtSIPListenPort to be an integer.
				m_objGateway.ListnerPort = Int32.Parse(txtSIPListenPort.Text);
				m_objGateway.SendingInterface = txtOutIPBox.SelectedItem.ToString();
				m_objGateway.SendingPort = Int32.Parse(txtOutPort.Text);
				m_objGateway.TechPrefix = txtTechPrefix.Text;
				m_objGateway.UpdateValuesinDB();
				btnback.Enabled = true;
				btnback.Visible = true;
				btnfinish.Visible = false;
				btnfinish.Enabled = false;
				btnnext.Visible = false;
				btnnext.Enabled = false;
				btnrate_next.Visible = true;
				btnrate_next.Enabled = true;
				btnback_acc.Visible = false;
				lblRateError.Visible = true;
				backdata.Enabled = false;
				nextdata.Enabled = false;
				backdata.Visible = false;
				nextdata.Visible = false;

				// Refreshes the no-rates message before the label text is tested below.
				CheckForRateSheet(true);

				// The manual-entry caption is used only when the label holds exactly this text. In
				// every other case, the error label is cleared and the link to view the rate sheet
				// is shown.
				if(lblRateError.Text == "No RateSheet found")
				{
					btnEditRates.Text = CMain.ParseXMLTag("AddRatesManually");
				}
				else
				{
					lblRateError.Text = "";
					lblRateError.Visible = false;
					linkViewratesheet.Visible = true;
					btnEditRates.Text = CMain.ParseXMLTag("AddEdit") + " " + CMain.ParseXMLTag("Rates");
				}
			}
			// The Free edition always gets the Get Rates button and the RateMessage7 link text,
			// whether or not validation passed.
			if (objMain.appType.Equals("Free"))
			{
				btnGetRates.Enabled = true;
				btnGetRates.Visible = true;
				linkViewratesheet.Text = CMain.ParseXMLTag("RateMessage7");
			}
		}

		/// <summary>
		/// With IsShow true, asks for the highest destination ID. When that ID is 0, it shows the
		/// no-rates message and returns. When rates exist, or when IsShow is false, it hides the
		/// message and shows the link to view the rate sheet. Every caller in this form passes
		/// true.
		/// </summary>
		private void CheckForRateSheet(bool IsShow)
		{
			if (IsShow == true)
			{
				RALDATEC.CRates obj = new RALDATEC.CRates();
				int newDestID = 0;
				newDestID = obj.GetMaxDestID();
				if (newDestID == 0)
				{
					// no record found
					lblRateError.Visible = true;
					lblRateError.Text = CMain.ParseXMLTag("RateMessage");
					return;
				}
			}

			lblRateError.Text = "";
			lblRateError.Visible = false;
			linkViewratesheet.Text = CMain.ParseXMLTag("RateMessage7");
			linkViewratesheet.Visible = true;
		}

		private void btnback_Click(object sender, EventArgs e)
		{
			this.CSSettingstab.SelectTab(0);
		}

		/// <summary>
		/// Re-checks the data-rate tab and then the admin tab, jumping to the first one that fails.
		/// Only a successful SaveAllSettings sets IsFinish, stops objMain's test-call thread and
		/// closes the form. Any exception leaves the wizard open with no message.
		/// </summary>
		private void btnfinish_Click(object sender, EventArgs e)
		{
			try
			{
				if (!ValidateAll("DataRates"))
				{
					CSSettingstab.SelectTab(2);
					return;
				}
				if (!ValidateAppLogin())
				{
					CSSettingstab.SelectTab(3);
					return;
				}

				if (SaveAllSettings())
				{
					MessageBox.Show(CMain.ParseXMLTag("MessageSettings"), CMain.ParseXMLTag("Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// IsFinish turns the Cancel button into a no-op, so closing after a save
					// cannot trigger the exit prompt.
					IsFinish = true;
					objMain.CloseTestCallThread();
					this.Close();
				}
			}
			catch 
			{
			}
		}

		/// <summary>
		/// Checks one group of fields chosen by type: "Provider", "Rates", "DataRates", or "All"
		/// for every group. At the first failed check it shows a localized message, focuses the
		/// offending box and returns false. Returning true means every check that was reached
		/// passed.
		/// </summary>
		private bool ValidateAll(string type)
		{
			try
			{
				if (type.Equals("All") || type.Equals("Provider"))
				{
					// The tech prefix is optional, but when given it must be an integer. For
					// example, "12" passes and "9a" is rejected.
					if (txtTechPrefix.Text.Trim().Length > 0)
					{
						try
						{
							int check  = System.Convert.ToInt32(txtTechPrefix.Text.Trim());
						}
						catch
						{
							MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage21"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							txtTechPrefix.Focus();
							return false;
						}
					}

					// The empty checks on the two ports run before their numeric checks, so a
					// blank port gets the "data required" message rather than "invalid data".
					if (txtdomainport.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage3"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtdomainport.Focus();
						return false;
					}

					if (txtSIPListenPort.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage3"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtSIPListenPort.Focus();
						return false;
					}

					if (txtusername.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage4"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtusername.Focus();
						return false;
					}
					if (txtpassword.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage5"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtpassword.Focus();
						return false;
					}
					try
					{
						System.Convert.ToInt32(txtdomainport.Text.Trim());
					}
					catch
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage7"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtdomainport.Focus();
						return false;
					}
					try
					{
						System.Convert.ToInt32(txtSIPListenPort.Text.Trim());
					}
					catch
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage8"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtSIPListenPort.Focus();
						return false;
					}
				}

				if (type.Equals("All") || type.Equals("Rates"))
				{
					// The rate section needs at least one destination row in the rate table before
					// its own fields are checked.
					RALDATEC.CRates objRate = new RALDATEC.CRates();
					int destID = 0;
					destID = objRate.GetMaxDestID();
					if (destID == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("RateMessage13"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return false;
					}

					if (txtProviderRate.Text.Trim().Length > 0)
					{
						try
						{
							// The rounding result is discarded. This only proves the text parses
							// as a decimal in the current culture.
							decimal check = System.Math.Round(decimal.Parse(txtProviderRate.Text.Trim()), CMain.decimalpoint);
						}
						catch
						{
							MessageBox.Show(CMain.ParseXMLTag("RateMessage3"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							txtProviderRate.Focus();
							return false;
						}
					}
					if (txtProviderRate.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("oRateMsg1"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtProviderRate.Focus();
						return false;
					}

					if (txtrateperhour.Text.Trim().Length > 0)
					{
						try
						{
							decimal check = System.Math.Round(decimal.Parse(txtrateperhour.Text.Trim()), CMain.decimalpoint);
						}
						catch
						{
							MessageBox.Show(CMain.ParseXMLTag("RateMessage4"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							txtrateperhour.Focus();
							return false;
						}
					}
					if (txtrateperhour.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("oRateMsg2"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtrateperhour.Focus();
						return false;
					}
					
					if (txtFInterval.Text.Trim().Length > 0)
					{
						try
						{
							int check = System.Convert.ToInt32(txtFInterval.Text.Trim());
						}
						catch
						{
							MessageBox.Show(CMain.ParseXMLTag("DestRatesMessage2"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							txtFInterval.Focus();
							return false;
						}
					}
					if (txtFInterval.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("oRateMsg3"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtFInterval.Focus();
						return false;
					}
					
					if (txtSInterval.Text.Trim().Length > 0)
					{
						try
						{
							int check = System.Convert.ToInt32(txtSInterval.Text.Trim());
						}
						catch
						{
							MessageBox.Show(CMain.ParseXMLTag("DestRatesMessage4"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							txtSInterval.Focus();
							return false;
						}
					}
					if (txtSInterval.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("oRateMsg4"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtSInterval.Focus();
						return false;
					}
				}

				if (type.Equals("All") || type.Equals("DataRates"))
				{
					if (txtcurrency.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage6"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtcurrency.Focus();
						return false;
					}

					// Minimum duration must be an integer of 0 or more. Convert.ToInt32 rejects
					// text like "2.5", and the later check rejects "-1".
					try
					{
						int check = System.Convert.ToInt32(txtminDuration.Text.Trim());
					}
					catch
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage23"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtminDuration.Focus();
						return false;
					}
					if (txtminDuration.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage22"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtminDuration.Focus();
						return false;
					}
					
					if (int.Parse(txtminDuration.Text.Trim()) < 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage23"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtminDuration.Focus();
						return false;
					}

					try
					{
						int check = System.Convert.ToInt32(decimalBox.Text.Trim());
					}
					catch
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage9"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						decimalBox.Focus();
						return false;
					}
					if (decimalBox.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage10"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						decimalBox.Focus();
						return false;
					}
					// The number of decimals must be between 2 and 5 inclusive. For example, "3"
					// passes, while "1" and "6" are rejected.
					if (int.Parse(decimalBox.Text.Trim()) < 2 || int.Parse(decimalBox.Text.Trim()) > 5)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage10"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						decimalBox.Focus();
						return false;
					}

					// Each tax can be any decimal in the current culture, for example "0" or
					// "7.5".
					try
					{
						System.Convert.ToDecimal(tax1Box.Text.Trim());
					}
					catch
					{
						MessageBox.Show(CMain.ParseXMLTag("TaxMsg1"), CMain.ParseXMLTag("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						tax1Box.Focus();
						return false;
					}

					if (tax1Box.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("TaxMsg2"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						tax1Box.Focus();
						return false;
					}
					
					try
					{
						System.Convert.ToDecimal(tax2Box.Text.Trim());
					}
					catch
					{
						MessageBox.Show(CMain.ParseXMLTag("TaxMsg3"), CMain.ParseXMLTag("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						tax2Box.Focus();
						return false;
					}

					if (tax2Box.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("TaxMsg4"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						tax2Box.Focus();
						return false;
					}
				}

			}
			catch
			{
			}
			return true;
		}

		/// <summary>
		/// When login is required, writes the encrypted new password and the user name to the users
		/// row with RoleID 1. If a row changed, it caches the plain password and login ID and
		/// clears the password boxes. In both cases it sets the login flags, and it returns false
		/// on any exception, before the registry is touched.
		/// </summary>
		private bool SaveAllSettings()
		{
			try
			{
				if (chkLoginRequired.Checked)
				{
					RALDATEC.CConnection obCon = new RALDATEC.CConnection();
					obCon.Connect();
					// Single quotes in the user name are doubled, so a name containing an
					// apostrophe stays inside the SQL string literal.
					if (obCon.InsertUpdate("UPDATE " + RALDATEC.DBSchema.TBLUSERS + " SET " + RALDATEC.DBSchema.USER_PASSWORD + " ='" + this.objConf.GetEncryptedText(this.txtAppNewPassword.Text.Trim()) + "'," + RALDATEC.DBSchema.USER_NAME + "='" + this.txtAppUserName.Text.Trim().Replace("'", "''") + "' WHERE RoleID=1") > 0)
					{
						this.objConf.AdministratorPassword = this.txtAppNewPassword.Text.Trim();
						CMain.UserLoginID = this.txtAppUserName.Text.Trim();
						this.txtAppOldPassword.Text = "";
						this.txtAppNewPassword.Text = "";
						this.txtCpassword.Text = "";
					}
					// R_LoginRequired and R_ShowDialog are set together, to "1" with login and "0"
					// without.
					obj.R_LoginRequired = "1";
					obj.R_ShowDialog = "1";
				}
				else
				{
					obj.R_LoginRequired = "0";
					obj.R_ShowDialog = "0";
				}
			}
			catch
			{
				return false;
			}
			// Runs only after the login step succeeded. R_ShowSettings is set to "0" and saved
			// together with the other flags in a single UpdateRegistry call.
			obj.R_ShowSettings = "0";
			obj.UpdateRegistry();
			return true;
		}

		/// <summary>
		/// If no gateway row exists yet, creates one from the entered registrar and port, makes it
		/// the default, and returns without opening the editor, so a second click opens it.
		/// Otherwise it opens DestRatest with the SIP listen port as Port and refreshes the
		/// no-rates message when the dialog closes.
		/// </summary>
		private void btnEditRates_Click(object sender, EventArgs e)
		{
			if (!GatewayExists())
			{
				RALDATEC.CRates obj = new RALDATEC.CRates();
				obj.AddDefaultGateway(txtIPAddress.Text.Trim(), txtdomainport.Text.Trim());
				obj.SetDefaultGateway(this.txtIPAddress.Text.Trim(), System.Convert.ToInt32(this.txtdomainport.Text.Trim()),"0");
				return;
			}
			DestRatest objDRates = new DestRatest();
			objDRates.GWIP = this.txtIPAddress.Text.Trim();
			objDRates.Port = this.txtSIPListenPort.Text.Trim();
			objDRates.ShowDialog();
			CheckForRateSheet(true);
		}

		/// <summary>
		/// A gateway counts as existing when the highest gateway ID is above 0.
		/// </summary>
		private bool GatewayExists()
		{
			RALDATEC.CGateway obj = new RALDATEC.CGateway();
			int GWID = 0;
			GWID = obj.GetMaxGWID();
			if (GWID > 0)
			{
				return true;
			}
			return false;
		}

		public bool IsIPAddressValid(string addrString)
		{
			try
			{
				return Regex.IsMatch(addrString, @"^(?:(?:25[0-5]|2[0-4]\d|[01]\d\d|\d?\d)(?(?=\.?\d)\.)){4}$");
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Returns the first address that DNS gives for the name. It returns an empty string when
		/// the connectivity check fails, when no address comes back, or when the lookup throws.
		/// </summary>
		private string GetIPfromURL(string BillingURL)
		{
			try
			{
				if (IsNetConnected())
				{
					IPHostEntry host;
					host = Dns.GetHostEntry(BillingURL);
					IPAddress[] ip = host.AddressList;
					if (ip.Length > 0)
						return ip[0].ToString();
					else
						return "";
				}
				else
				{
					return "";
				}
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// A successful DNS lookup of one fixed public host name is taken as proof of internet
		/// access. Any exception gives false.
		/// </summary>
		private bool IsNetConnected()
		{
			try
			{
				Dns.GetHostEntry("www.vendor-site.example");
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Requires a registrar, copies it and the port into m_objConfig, and then validates. The
		/// shared values therefore change even when validation fails. The no-rates message is
		/// refreshed whether or not the import dialog was shown.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{

			if (txtIPAddress.Text.Trim().Length == 0)
			{
				MessageBox.Show(CMain.ParseXMLTag("RateMessage8"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			
			RALDATEC.CConfiguration.m_objConfig.GWIPAddress = this.txtIPAddress.Text.Trim();
			RALDATEC.CConfiguration.m_objConfig.GWPort = this.txtdomainport.Text.Trim();

			if (ValidIPAndPort())
			{
				RALDATEC.CRates objRate = new RALDATEC.CRates();
				// The validated registrar becomes the default gateway before ImportRates opens, so
				// the imported rates belong to that gateway.
				objRate.SetDefaultGateway(this.txtIPAddress.Text.Trim(), System.Convert.ToInt32(this.txtdomainport.Text.Trim()),"0");
				ImportRates objRates = new ImportRates();
				objRates.GWIP = this.txtIPAddress.Text.Trim();
				objRates.GWPort = this.txtdomainport.Text.Trim();
				objRates.ShowDialog();
			}
			CheckForRateSheet(true);
		}

		private bool ValidIPAndPort()
		{
			try
			{
				if (!IsIPAddressValid(txtIPAddress.Text.Trim()))
				{
					int check = 0;
					try
					{
						// Text with no dot makes IndexOf return -1. Substring then throws, and
						// check stays 0, so the text is treated as a host name.
						check = System.Convert.ToInt32(txtIPAddress.Text.Trim().Substring(0, txtIPAddress.Text.Trim().IndexOf(".")));
					}
					catch
					{
						check = 0;
					}
					if (check != 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage18"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtIPAddress.Focus();
						return false;
					}
					else if (GetIPfromURL(txtIPAddress.Text.Trim()).Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage19"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						txtIPAddress.Focus();
						return false;
					}
				}
			}
			catch
			{
				return false;
			}

			try
			{
				System.Convert.ToInt32(txtdomainport.Text.Trim());
			}
			catch
			{
				MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage20"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				txtdomainport.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sets the entered registrar and port as the default gateway. It then loads a bundled
		/// sample CSV, choosing the comma or dot file by the current culture's decimal separator,
		/// so the sample numbers parse the way this machine reads them. Parsed rows open in
		/// DestRatest in import mode.
		/// </summary>
		private void btnsamplerates_Click(object sender, EventArgs e)
		{
			try
			{
				RALDATEC.CRates obj = new RALDATEC.CRates();
				obj.SetDefaultGateway(this.txtIPAddress.Text.Trim(), System.Convert.ToInt32(this.txtdomainport.Text.Trim()),"0");

				System.Globalization.CultureInfo cultInfo = System.Globalization.CultureInfo.CurrentCulture;
				string seper = cultInfo.NumberFormat.NumberDecimalSeparator.ToString();
				
				// The file path is built from the process's working directory.
				string sampleRateSheet = System.Environment.CurrentDirectory;
				if(seper.Equals(","))
				{
					sampleRateSheet = sampleRateSheet + "\\SampleRateSheet_comma.csv";
				}
				else
				{
					sampleRateSheet = sampleRateSheet  + "\\SampleRateSheet_dot.csv";
				}

				string error = string.Empty;
				
				int MaxColumns = 0;
				ParserClass parser = new ParserClass();
				// First pass: DisplayCSVRateSheet reports the column count through MaxColumns, and
				// a non-empty error stops the import. Second pass: ParseCSVRateSheet receives that
				// count, true, and the column arguments 1 through 5.
				dtCSV = parser.DisplayCSVRateSheet(sampleRateSheet, ref MaxColumns, ref error);
				if (error.Length == 0)
				{
					dtCSV = parser.ParseCSVRateSheet(sampleRateSheet, true, MaxColumns, 1, 2, 3, 4, 5, ref error);
					if (error.Length != 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}

					DestRatest objRates = new DestRatest();
					objRates.Data = dtCSV;
					objRates.GWIP = this.txtIPAddress.Text.Trim();
					objRates.Port = this.txtdomainport.Text.Trim();
					objRates.Currency = RALDATEC.CConfiguration.m_objConfig.Currency;
					objRates.IsImport = true;
					this.dtCSV.Dispose();
					objRates.ShowDialog();
				}
				else
				{
					MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				CheckForRateSheet(true);
			}
			catch
			{
				MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Requires internet access, a registrar and a SIP listen port. After ValidIPAndPort
		/// passes, it sets the default gateway and asks for confirmation. Only on Yes does it open
		/// UpdateRates with provider "Other" and refresh the no-rates message. Exceptions are
		/// swallowed without a message.
		/// </summary>
		private void btnGetRates_Click(object sender, EventArgs e)
		{

			try
			{

				if (IsNetConnected())
				{
					
					if (txtIPAddress.Text.Trim().Length == 0 || txtSIPListenPort.Text.Trim().Length == 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("RateMessage9"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (txtIPAddress.Text.Trim().Length == 0)
						{
							txtIPAddress.Focus();
						}
						else if (txtSIPListenPort.Text.Trim().Length == 0)
						{
							txtSIPListenPort.Focus();
						}
						return;
					}

					RALDATEC.CConfiguration.m_objConfig.GWIPAddress = this.txtIPAddress.Text.Trim();
					RALDATEC.CConfiguration.m_objConfig.GWPort = this.txtdomainport.Text.Trim();

					if (ValidIPAndPort())
					{
						RALDATEC.CRates objRate = new RALDATEC.CRates();
						objRate.SetDefaultGateway(this.txtIPAddress.Text.Trim(), System.Convert.ToInt32(this.txtdomainport.Text.Trim()),"0");
						if (MessageBox.Show(CMain.ParseXMLTag("RateMessage10"), CMain.ParseXMLTag("UpdationConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							UpdateRates objRates = new UpdateRates();
							objRates.GWIP = this.txtIPAddress.Text.Trim();
							objRates.Port = this.txtSIPListenPort.Text.Trim();
							objRates.Provider = "Other";
							objRates.ShowDialog();
							CheckForRateSheet(true);
						}
					}
					return;
				}
				else
				{
					MessageBox.Show(CMain.ParseXMLTag("Error1"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
			}
			finally
			{
			}
		}

		/// <summary>
		/// Behaves like btnEditRates_Click. With no gateway yet, the first click only creates one.
		/// Later clicks open DestRatest and then refresh the no-rates message.
		/// </summary>
		private void linkViewratesheet_Click(object sender, EventArgs e)
		{
			if (!GatewayExists())
			{
				RALDATEC.CRates obj = new RALDATEC.CRates();
				obj.AddDefaultGateway(txtIPAddress.Text.Trim(), txtdomainport.Text.Trim());
				obj.SetDefaultGateway(this.txtIPAddress.Text.Trim(), System.Convert.ToInt32(this.txtdomainport.Text.Trim()),"0");
				return;
			}
			DestRatest objDRates = new DestRatest();
			objDRates.GWIP = this.txtIPAddress.Text.Trim();
			objDRates.Port = this.txtSIPListenPort.Text.Trim();
			objDRates.ShowDialog();
			CheckForRateSheet(true);
		}

		/// <summary>
		/// Before Finish succeeds, asks whether to quit. On Yes it stops objMain's test-call thread
		/// and ends the whole process with exit code 1. After Finish the button does nothing.
		/// </summary>
		private void btncancel_Click(object sender, EventArgs e)
		{
			if (!IsFinish)
			{
				try
				{
					DialogResult Status = DialogResult.None;
					Status = MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + CMain.ParseXMLTag("Callshop") + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
					if (Status == DialogResult.Yes)
					{
						objMain.CloseTestCallThread();
						Environment.Exit(1);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// The rate tab can be left only once ValidateAll("Rates") passes. That check needs at
		/// least one destination rate and valid internet-rate fields.
		/// </summary>
		private void btnrate_next_Click(object sender, EventArgs e)
		{

			if (!ValidateAll("Rates"))
			{
				CSSettingstab.SelectTab(1);
				return;
			}
			CSSettingstab.SelectTab(2);
		}


		/// <summary>
		/// Entering the admin tab validates the data-rate section, or jumps back to tab 2. It then
		/// saves currency, decimals, taxes, minimum duration and tax type to the registry, loads
		/// the current admin login into the boxes, and shows Finish with its Back button.
		/// </summary>
		private void AdminAccountTab_Enter(object sender, EventArgs e)
		{
			if (!ValidateAll("DataRates"))
			{
				CSSettingstab.SelectTab(2);
				return;
			}

			obj.R_Currency = this.txtcurrency.Text;
			obj.R_NoOfDecimals = this.decimalBox.Text;
			// These parses use the same culture rules as the Convert calls that ValidateAll just
			// passed.
			obj.R_Tax1 = System.Decimal.Parse(tax1Box.Text);
			obj.R_Tax2 = System.Decimal.Parse(tax2Box.Text);
			obj.R_MinDuration = int.Parse(txtminDuration.Text);
			// When neither tax radio button is checked, R_TaxType keeps whatever value it already
			// had.
			if (this.rdoin.Checked)
			{
				obj.R_TaxType = "Compounded";
			}
			else if (this.rdoex.Checked)
			{
				obj.R_TaxType = "Simple";
			}
			
			obj.UpdateRegistry();
			// Reloads the administrator ID and password into objConf, so the boxes below show the
			// values currently stored.
			this.objConf.GetUserInfo();
			this.txtAppUserName.Text = this.objConf.AdministratorLoginID;
			this.txtAppOldPassword.Text = this.objConf.AdministratorPassword;
			
			backdata.Enabled = false;
			nextdata.Enabled = false;
			backdata.Visible = false;
			nextdata.Visible = false;
			this.btnnext.Visible = false;
			this.btnnext.Enabled = false;
			this.btnfinish.Enabled = true;
			this.btnfinish.Visible = true;
			this.btnback_acc.Visible = true;
			this.btnback_acc.Enabled = true;
		}

		private void btnback_acc_Click(object sender, EventArgs e)
		{
			this.CSSettingstab.SelectTab(2);
		}

		private bool IsNetConnected(string URL)
		{
			try
			{
				Uri _site = new Uri(URL);
				string x = _site.Port.ToString();
				System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(_site.Host, _site.Port);
				client.Close();
				return true;
			}
			catch (Exception ex)
			{
				if (ex.ToString().IndexOf("Invalid URI") >= 0)
				{
					MessageBox.Show(CMain.ParseXMLTag("InvalidURL"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					MessageBox.Show(CMain.ParseXMLTag("Error1"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return false;
			}
		}

		/// <summary>
		/// The user name is always required. With login required, the new password must be
		/// non-empty and must equal the confirmation box after both are trimmed.
		/// </summary>
		private bool ValidateAppLogin()
		{
			//Code to check for configured administrator!!
			if (txtAppUserName.Text.Trim().Length == 0)
			{
				MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage4"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				txtAppUserName.Focus();
				return false;
			}
			if (chkLoginRequired.Checked)
			{
				if (txtAppNewPassword.Text.Trim().Length == 0)
				{
					MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage5"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					txtAppNewPassword.Focus();
					return false;
				}

				if (this.txtCpassword.Text.Trim() != this.txtAppNewPassword.Text.Trim())
				{
					MessageBox.Show(CMain.ParseXMLTag("ConfirmMsg"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					txtCpassword.Focus();
					return false;
				}
			}
			return true;
		}

		private void chkLoginRequired_CheckedChanged(object sender, EventArgs e)
		{
			// Validates at once when the checkbox changes, so turning login on with empty boxes
			// prompts straight away. The result is ignored, and Finish checks again.
			ValidateAppLogin();
		}

		private void btntestcall_Click(object sender, EventArgs e)
		{
			if (!ValidateAll("Provider"))
			{
				CSSettingstab.SelectTab(0);
				return;
			}
			// The test call gets the plain password from the box, not the encrypted form that is
			// stored.
			objMain.TestCallByProvider(this.txtIPAddress.Text.ToString(), this.txtdomainport.Text.ToString(), this.txtusername.Text.ToString(), this.txtpassword.Text.ToString());
		}

		private void picInfo_Click(object sender, EventArgs e)
		{
			MessageBox.Show(CMain.ParseXMLTag("CallMessage"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void chkSecurity_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void pictureBox2_Click(object sender, EventArgs e)
		{
			MessageBox.Show(CMain.ParseXMLTag("OutIPMessage"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
			MessageBox.Show(CMain.ParseXMLTag("SecurityMessage1"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void pictureBox3_Click(object sender, EventArgs e)
		{
			MessageBox.Show(CMain.ParseXMLTag("SecurityMessage2"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Both link handlers look up the interface name typed in their combo box and show its
		/// address, staying silent when checkLocalIP returns an empty string.
		/// </summary>
		private void CheckIPForListner(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string ip = checkLocalIP(txtSIPIPAddress.Text.Trim());
			if (ip.Length != 0)
			{
				MessageBox.Show(ip, CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

		} 
		  private void CheckIPForSending(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string ip2 = checkLocalIP(txtOutIPBox.Text.Trim());
			if (ip2.Length != 0)
			{
				MessageBox.Show(ip2, CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			} 

		}


		/// <summary>
		/// Finds the network interface whose Name equals the given text and returns its IPv4
		/// address. It returns an empty string when the network is down, no name matches, the
		/// address is loopback or not IPv4, the interface has no gateway, or any call throws.
		/// </summary>
		public string checkLocalIP(string Name)
		{

			try
			{
				IPAddress addr = null;
				if (!NetworkInterface.GetIsNetworkAvailable())
						{
							return "";
						}
                
				NetworkInterface[] netInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                
              
				foreach (NetworkInterface net in netInterfaces)
				{
						if (net.Name.ToString().Equals(Name))
						{
							if (net.GetIPProperties().UnicastAddresses.Count > 1)
							{

								addr = net.GetIPProperties().UnicastAddresses[0].Address;
								int crash = 0;
								try
								{
									crash = System .Convert .ToInt32(addr.ToString().Substring(0, addr.ToString().IndexOf(".")));

								}
								catch
								{
									crash = 0;
								}
								if (crash == 0)
								{
									addr = net.GetIPProperties().UnicastAddresses[1].Address;
								}
							}
							else
							{
								addr = net.GetIPProperties().UnicastAddresses[0].Address;

							}
							string gateway = "";
							if (net.GetIPProperties().GatewayAddresses.Count > 0)
							{
								gateway = net.GetIPProperties().GatewayAddresses[0].Address.ToString();
							}
							// AddressFamily "InterNetwork" means IPv4. A missing gateway also
							// fails the test, so an interface with an address but no default route
							// still returns an empty string.
							if (addr != null && addr.AddressFamily.ToString() == "InterNetwork" && addr.ToString() != "127.0.0.1" && addr.ToString().Length>0 && gateway.Length >0)
							{
								return addr.ToString();
							}

						}

				}

                return "";
			}
			catch
			{
				return "";
			}

		}

		private void backdata_Click(object sender, EventArgs e)
		{
			CSSettingstab.SelectTab(1);
		}

		/// <summary>
		/// Entering the internet-rate tab validates the rate section, or jumps back to tab 1. The
		/// rates are then rounded to CMain.decimalpoint places and stored with UpdateDataRates.
		/// Decimal Math.Round rounds half to even by default, so with 2 places "0.125" becomes
		/// 0.12.
		/// </summary>
		private void DataRatetab_Enter(object sender, EventArgs e)
		{
			if (!ValidateAll("Rates"))
			{
				CSSettingstab.SelectTab(1);
				return;
			}

			objDRate.DataRate_ProviderRate = System.Math.Round(decimal.Parse(txtProviderRate.Text.Trim()), CMain.decimalpoint);
			objDRate.DataRate_RatePerHour = System.Math.Round(decimal.Parse(txtrateperhour.Text.Trim()),CMain.decimalpoint);
			objDRate.DataRate_FirstInterval = int .Parse( txtFInterval.Text.Trim());
			objDRate.DataRate_SecondInterval =int .Parse( txtSInterval.Text.Trim());
			objDRate.UpdateDataRates();
			btnrate_next.Visible= false ;
			btnnext.Visible =false;
			btnback.Visible =false;
			btnback.Enabled =false;
			// This tab uses its own backdata/nextdata pair, so the main Back, Next and rate Next
			// buttons are hidden here.
			backdata.Enabled = true;
				nextdata.Enabled = true;
			backdata.Visible = true;
			nextdata.Visible = true;
		}

		/// <summary>
		/// The admin tab opens only after the currency, decimals, duration and tax fields pass
		/// ValidateAll("DataRates").
		/// </summary>
		private void nextdata_Click(object sender, EventArgs e)
		{
			if (!ValidateAll("DataRates"))
			{
				CSSettingstab.SelectTab(2);
				return;
			}
			CSSettingstab.SelectTab(3);
		}

		#region "Items List Related"
		/// <summary>
		/// Adds two fixed 240-pixel columns to the other-items list. Load calls it once, and a
		/// second call would add the columns again.
		/// </summary>
		private void initializeListItems()
		{
			listViewOItems.View = System.Windows.Forms.View.Details;
			listViewOItems.AllowColumnReorder = true;
			listViewOItems.FullRowSelect = true;
			listViewOItems.GridLines = false;
			listViewOItems.MultiSelect = false;
			int colwidth = listViewOItems.Width;
			listViewOItems.Columns.Add(CMain.ParseXMLTag("ItemName"), 240, HorizontalAlignment.Left);
			listViewOItems.Columns.Add(CMain.ParseXMLTag("PriceperUnit"), 240, HorizontalAlignment.Left);
		}

		/// <summary>
		/// Fills all the ListView with data from the DB
		/// </summary>
		private void FillListListItemsFromDb()
		{
			
			// Clearing first keeps repeated refreshes after add, edit or delete from duplicating
			// rows.
			listViewOItems.Items.Clear();  // remove existing data
			RALDATEC.CConfiguration objConfig = new RALDATEC.CConfiguration();
			System.Data.DataTable dt = new System.Data.DataTable();

			dt = objothers.GetAllItems();
			if(dt != null && dt.Rows.Count > 0)
			{
				for(int i=0;i<dt.Rows.Count;i++)
				{
					// Each database row shows its Type column as the item name and its Price
					// column as the second cell.
					System.Windows.Forms.ListViewItem item = new ListViewItem(dt.Rows[i]["Type"].ToString());
					item.SubItems.Add(dt.Rows[i]["Price"].ToString());
					this.listViewOItems.Items.Add(item);
				}
				listViewOItems.Refresh();
				btnEditItem.Enabled = true;
				// Edit and Delete are enabled only while the list has at least one item.
				btndeleteitem.Enabled = true;
			}
			else
			{
				btnEditItem.Enabled = false;
				btndeleteitem.Enabled = false;
			}
		}

		/// <summary>
		///  Asks for a new item and its price and stores it in the DB.
		/// </summary>
		private void AddItem()
		{
			try
			{
				AddItem objAddItem = new AddItem();
				if (System.Windows.Forms.DialogResult.OK == objAddItem.ShowDialog())
				{
					// The price is parsed and rounded to CMain.decimalpoint places before it is
					// stored. A non-numeric price throws and is only logged by the catch below.
					if (objothers.AddItem(objAddItem.txtItemName.Text , System.Math.Round(decimal.Parse(objAddItem.txtItemPrice.Text),CMain.decimalpoint)))
					{
						objAddItem.txtItemName.Text = "";
						objAddItem.txtItemPrice.Text = "";


						this.Cursor = Cursors.WaitCursor;
						System.Threading.Thread.Sleep(500);															// Just a bit
						FillListListItemsFromDb();																	// Update listview

						MessageBox.Show(CMain.ParseXMLTag("RoleMsg1"), CMain.ParseXMLTag("Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.Cursor = Cursors.Default;
					}
					else
					{
						MessageBox.Show(CMain.ParseXMLTag("RoleMsg2"), CMain.ParseXMLTag("RoleMsg2"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				RALDATEC.CLog.LogException(ex);
			}
		}

		private void btnAddItem_Click(object sender, EventArgs e)
		{
			AddItem();
		}

		/// <summary>
		/// Edits the selected item. Its ID is looked up by the old name before the dialog opens, so
		/// renaming still updates the same row. A new name that already belongs to a different ID
		/// is rejected, and an unchanged name skips the search.
		/// </summary>
		private void EditItem()
		{
			try
			{
				if (this.listViewOItems.SelectedItems == null)
					return;
				if (this.listViewOItems.SelectedItems.Count <= 0)
				{
					MessageBox.Show(CMain.ParseXMLTag("RoleMsg3"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				ListViewItem lvi = this.listViewOItems.SelectedItems[0];
				if (lvi == null)
					return;

				string oldItemName = lvi.SubItems[0].Text;
				string Price = lvi.SubItems[1].Text.Trim();

				EditItem objEditItems = new EditItem();
				//fill edit form
				objEditItems.txtItemName.Text = lvi.SubItems[0].Text;
				objEditItems.txtItemPrice.Text = lvi.SubItems[1].Text;

				int itemID = objothers.GetIDbyItemName(oldItemName);


				if (System.Windows.Forms.DialogResult.OK == objEditItems.ShowDialog())
				{

                    objothers.Other_Type = objEditItems.txtItemName.Text.Trim();
                    // Uses the same rounding to CMain.decimalpoint as AddItem, so edited prices
                    // keep the same precision as new ones.
                    objothers.Other_Price = System.Math.Round(System.Convert.ToDecimal(objEditItems.txtItemPrice.Text.Trim()), CMain.decimalpoint);
					objothers.Other_ID = itemID;



					if ((oldItemName != objothers.Other_Type) && (objothers.SearchByItemName(objothers.Other_Type)))
					{
						if (objothers.GetIDbyItemName(objothers.Other_Type) != itemID)
						{
							MessageBox.Show(CMain.ParseXMLTag("Item") + objothers.Other_Type + CMain.ParseXMLTag("Already") + "\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("RoleMsg7"), MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						
					}
					if (!objothers.Edit(itemID))
					{
						MessageBox.Show(CMain.ParseXMLTag("RoleMsg6"), CMain.ParseXMLTag("RoleMsg6"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					this.Cursor = Cursors.WaitCursor;
					System.Threading.Thread.Sleep(500);
					FillListListItemsFromDb();


					MessageBox.Show(CMain.ParseXMLTag("Updatedsuccessfully"), CMain.ParseXMLTag("Updatedsuccessfully"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.Cursor = Cursors.Default;

				}
			}
			catch (Exception ex)
			{
				RALDATEC.CLog.LogException(ex);
			}
		}

		private void btnEditItem_Click(object sender, EventArgs e)
		{
			EditItem();
		}

		/// <summary>
		/// Deletes the selected item after a Yes confirmation. The item's ID is looked up from the
		/// list's name before the prompt. The name must still exist when deletion runs, and the
		/// list is refreshed only after DeleteItem reports success.
		/// </summary>
		private void DeleteItem()
		{
			try
			{
				if (this.listViewOItems.SelectedItems == null)
					return;
				if (this.listViewOItems.SelectedItems.Count <= 0)
				{
					MessageBox.Show(CMain.ParseXMLTag("RoleMsg8"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				ListViewItem lvi = this.listViewOItems.SelectedItems[0];
				if (lvi == null)
					return;
				String ItemName = lvi.SubItems[0].Text;
				string Price = lvi.SubItems[1].Text;

				int itemID = objothers.GetIDbyItemName(ItemName);
				DialogResult result = MessageBox.Show(CMain.ParseXMLTag("UserMsg10") + ItemName + " ?",
						  CMain.ParseXMLTag("RoleMsg11"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
				if (result == DialogResult.Yes)
				{
					if (!objothers.SearchByItemName(ItemName))
					{
						MessageBox.Show(CMain.ParseXMLTag("ItemName ") + ItemName + CMain.ParseXMLTag("notexists"), CMain.ParseXMLTag("RoleMsg12"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					if (!objothers.DeleteItem(itemID))
					{
						MessageBox.Show(CMain.ParseXMLTag("RoleMsg14"), CMain.ParseXMLTag("RoleMsg14"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					this.Cursor = Cursors.WaitCursor;
					System.Threading.Thread.Sleep(500);
					FillListListItemsFromDb();
					MessageBox.Show(CMain.ParseXMLTag("RoleMsg13"), CMain.ParseXMLTag("RoleMsg13"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception ex)
			{
				RALDATEC.CLog.LogException(ex);
			}
		}

		private void btndeleteitem_Click(object sender, EventArgs e)
		{
			DeleteItem();
		}
		#endregion

		/// <summary>
		/// Opens the advanced settings with the main object and the shared registry object. When
		/// the dialog reports IsSelect, the outgoing-interface box, its link and its help icon are
		/// disabled; otherwise all three are enabled again.
		/// </summary>
		private void btnAdvSettings_Click(object sender, EventArgs e)
		{
			AdvanceSettings obj = new AdvanceSettings(objMain, this.obj);
			obj.ShowDialog();
			if (obj.IsSelect)
			{
				txtOutIPBox.Enabled = false;
				linkLabel2.Enabled = false;
				pictureBox2.Enabled = false;
			}
			else
			{
				txtOutIPBox.Enabled = true;
				linkLabel2.Enabled = true;
				pictureBox2.Enabled = true;
			}

		}
	}
}
