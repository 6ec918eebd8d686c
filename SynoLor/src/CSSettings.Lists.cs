/*
 * Fills the settings form from the stored configuration, gateway, data-rate and company objects,
 * and builds the booth, gateway and other-items list views. LoadValues first runs the loaders on
 * obj and objDataRate, then copies each stored value into its control, falling back to a fixed
 * default when reading it throws. The booth list is rebuilt by initializeList followed by
 * FillListFromDb, and both go through the shared m_dbBooth cursor, which EditBooth also uses to
 * stage and save changes. EditBooth and ClearBooth act on the selected booth row and refill the
 * list afterwards, while changing the VoIP provider reloads the gateway fields from m_objGateway.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
namespace SynoLor
{
    public partial class CSSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Populates every tab of the form. Most values are read in their own try block, so one
        /// missing or unconvertible value only puts that control's default in place and the rest
        /// still load.
        /// </summary>
        private void LoadValues()
        {
            ArrayList arr = new ArrayList();
            arr = objMain.InterfaceArray;
            // These loaders must run before any R_ or DataRate_ property below is read, since
            // those properties are taken from these objects.
            obj.SetDefaultValues();
            obj.SetInterfaceValues();
            objDataRate.LoadValues();
            #region Loading Ip address
            try
            {
                // The outbound interface box, its link label and its picture box are enabled only
                // when all four stored outbound address parts are empty or hold the text "null".
                // If any single part is set, all three are disabled, e.g. parts "10", "", "", ""
                // disable them.
                if ((obj.R_OutIPAdd1.Equals("null") || obj.R_OutIPAdd1 == "") && (obj.R_OutIPAdd2.Equals("null") || obj.R_OutIPAdd2 == "") && (obj.R_OutIPAdd3.Equals("null") || obj.R_OutIPAdd3 == "") &&(obj.R_OutIPAdd4.Equals("null") || obj.R_OutIPAdd4 == ""))
                {
                    txtOutIPBox.Enabled = true;
                    linkLabel2.Enabled = true;
                    pictureBox2.Enabled = true;
                  
                }
                else
                {
                    txtOutIPBox.Enabled =false;
                    linkLabel2.Enabled = false;
                    pictureBox2.Enabled = false;
                   
                }
               
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            try
            {
                string strHostName = System.Net.Dns.GetHostName();
                System.Net.IPHostEntry myIPHostEntry = System.Net.Dns.GetHostByName(strHostName);
                // Both combo boxes are cleared and refilled from the same objMain.InterfaceArray
                // in the same order, so an interface has the same index in each. With an empty
                // array, setting SelectedIndex to 0 throws and is logged, leaving both boxes
                // empty.
                txtSIPIPAddress.Items.Clear();
                txtOutIPBox.Items.Clear();
                for (int i = 0; i < arr.Count; i++)
                {
                    txtSIPIPAddress.Items.Add(arr[i]);
                    txtOutIPBox.Items.Add(arr[i]);
                }
                txtSIPIPAddress.SelectedIndex = 0;
                txtOutIPBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            #endregion
            
            txtIPAddress.BackColor = Color.White;
            

            // The text "null" marks a provider that was never stored; the default provider is then
            // selected instead. The drop-down is hidden and only the default-provider label is
            // shown, with the gateway address box made read-only.
            ddVoIPProvider.SelectedItem = obj.R_VoIPProvider.ToString();
            if (obj.R_VoIPProvider.ToString() == "null")
            {
                ddVoIPProvider.SelectedItem = Constants.DefaultVoIPProvider;
            }
            DefProvider.Text = Constants.DefaultVoIPProvider;
            ddVoIPProvider.Visible = false;
            pictureBox1.Visible = false;
            DefProvider.Visible = true;
            this.txtIPAddress.ReadOnly = true;
            this.txtIPAddress.BorderStyle = BorderStyle.None;
            this.txtIPAddress.BackColor = Color.AliceBlue;

            // The fields below are written after the provider is selected, so the stored values
            // win over anything a selection-change handler may have put into the same boxes.
            txtTechPrefix.Text = obj.R_TechPrefix.ToString();
            

            try
            {
                 txtIPAddress.Text = obj.R_Domain.ToString();
            }
            catch
            {
                txtIPAddress.Text = "";
            }

            try
            {
                txtusername.Text = obj.R_UserName.ToString();
            }
            catch
            {
               txtusername.Text = "";
            }

            try
            {
                // The password is kept encrypted and is decrypted through objConf only for
                // display; any failure leaves the box empty.
                txtpassword.Text = objConf.GetDecryptedText(obj.R_Password.ToString());
            }
            catch
            {
                txtpassword.Text = "";
            }

            try
            {
                // When reading the stored port throws, the domain port falls back to the library's
                // default domain port constant.
                txtdomainport.Text = obj.R_DomainListenPort.ToString();

            }
            catch
            {
                txtdomainport.Text = RALDATEC.Constants.DefaultDomainPort;
            }
            
            try
            {
                // When setting the selection throws, the catch block sets the selection to an
                // empty string instead.
                txtSIPIPAddress.SelectedItem = obj.R_SIPListenAddress; 
            }
            catch
            {
                txtSIPIPAddress.SelectedItem = "";
            }
            //** Load outbound ip address
            try
            {
                txtOutIPBox.SelectedItem = obj.R_OutIPAdd;
            }
            catch
            {
                txtOutIPBox.SelectedItem = "";
            }
            try
            {
                // Both the outbound port and the SIP listen port fall back to 5060 when their
                // stored value cannot be read.
                txtOutPort.Text = obj.R_OutPort.ToString();
            }
            catch
            {
                txtOutPort.Text = "5060";
            }

            try
            {
                txtSIPListenPort.Text = obj.R_SIPListenPort.ToString();
            }
            catch
            {
                txtSIPListenPort.Text = "5060";
            }

            try
            {
                txtcurrency.Text = obj.R_Currency.ToString();
            }
            catch
            {
                txtcurrency.Text = "USD";
            }
            
            try
            {
                // oldDecimalValue keeps the decimal count the form opened with, e.g. a stored 3
                // gives text "3" and oldDecimalValue 3. If parsing fails, the box shows "2", but
                // oldDecimalValue keeps whatever value it had before.
                decimalBox.Text = obj.R_NoOfDecimals.ToString();
                oldDecimalValue = int.Parse(obj.R_NoOfDecimals.ToString());
            }
            catch
            {
                decimalBox.Text = "2";
            }

            try
            {
                tax1Box.Text = obj.R_Tax1.ToString();
            }
            catch
            {
                tax1Box.Text = "0.0";
            }

            try
            {
                tax2Box.Text = obj.R_Tax2.ToString();
            }
            catch
            {
                tax2Box.Text = "0.0";
            }
            try
            {
                txtminDuration.Text = obj.R_MinDuration.ToString();
            }
            catch
            {
                txtminDuration.Text = "0";
            }
            // Only the value 1 checks RegBox; any other value leaves the box in its current state
            // rather than clearing it.
            if (obj.R_RegRequired == 1)
            {
                RegBox.Checked = true;
            }
            // Both the screen view and the tax type are matched by exact text; any other value
            // leaves both radio buttons of that pair as they were.
            if (obj.R_ScreenView == "Booth View")
            {
                rdoBooth.Checked = true;
            }
            else if (obj.R_ScreenView == "Grid View")
            {
                rdoGrid.Checked = true;
            }
            if (obj.R_TaxType == "Compounded")
            {
                rdoin.Checked = true;
            }
            else if (obj.R_TaxType == "Simple")
            {
                rdoex.Checked = true;
            }
            // The charges flag is compared as the string "1"; anything else, including "true",
            // unchecks the box.
            if (obj.R_ChargesToClient.Equals("1"))
            {
                CheckChargesToClient.Checked = true;
            }
            else
                CheckChargesToClient.Checked = false;

            try
            {
                // Rates are rounded to CMain.decimalpoint places before display, e.g. 0.12345 with
                // 2 places shows "0.12". Math.Round without a mode rounds exact midpoints to the
                // even digit.
                txtProviderRate.Text = Math.Round(objDataRate.DataRate_ProviderRate, CMain.decimalpoint).ToString();
            }
            catch
            {
                txtProviderRate.Text = "";
            }

            try
            {
                txtrateperhour.Text = Math.Round(objDataRate.DataRate_RatePerHour, CMain.decimalpoint).ToString();
            }
            catch
            {
                txtrateperhour.Text = "";
            }
            try
            {
                txtFInterval.Text = objDataRate.DataRate_FirstInterval.ToString();
            }
            catch
            {
                txtFInterval.Text = "";
            }

            try
            {
                txtSInterval.Text = objDataRate.DataRate_SecondInterval.ToString();
            }
            catch
            {
                txtSInterval.Text = "";
            }

                try
                {
                    // If reading the flag fails, LoginRequired is treated as "0".
                    LoginRequired = obj.R_LoginRequired.ToString();
                }
                catch { LoginRequired = "0"; }
                // "0" leaves the checkbox unchecked and editable. Any other value checks it and
                // disables it, so a required login cannot be switched off from this form.
                if (LoginRequired.Trim().Equals("0"))
                {
                    chkLoginRequired.Checked = false;
                    chkLoginRequired.Enabled = true;
                }
                else
                {
                    chkLoginRequired.Checked = true;
                    chkLoginRequired.Enabled = false;
                }
            
            try
            {
                // Log levels 0 to 3 map directly to the same list index. Any other value leaves
                // the current selection unchanged.
                if (obj.R_LogRequired == 0)

                    cbLogLevels.SelectedIndex = 0;

                else if (obj.R_LogRequired == 1)

                    cbLogLevels.SelectedIndex = 1;

                else if (obj.R_LogRequired == 2)

                    cbLogLevels.SelectedIndex = 2;

                else if (obj.R_LogRequired == 3)

                    cbLogLevels.SelectedIndex = 3;
                
            }
            catch { cbLogLevels.SelectedIndex = 0; }
          

            try
            {
                // R_Booths stores the name of the chosen radio button. An unrecognised name
                // selects 32 booths, while an exception while reading it selects 8.
                if (obj.R_Booths.ToString().Equals("rd2booth")) rd2booth.Checked = true;
                else if (obj.R_Booths.ToString().Equals("rd4booth")) rd4booth.Checked = true;
                else if (obj.R_Booths.ToString().Equals("rd8booth")) rd8booth.Checked = true;
                else if (obj.R_Booths.ToString().Equals("rd12booth")) rd12booth.Checked = true;
                else if (obj.R_Booths.ToString().Equals("rd16booth")) rd16booth.Checked = true;
                else if (obj.R_Booths.ToString().Equals("rd24booth")) rd24booth.Checked = true;
                else rd32booth.Checked = true;
            }
            catch
            {
                rd8booth.Checked = true;
            }

            // Outside demo mode, every booth-count option above the licensed AllowedCalls is
            // disabled, e.g. "8" disables 12, 16, 24 and 32 and leaves 2, 4 and 8. Any other
            // AllowedCalls text leaves all options enabled. This block never changes which option
            // is checked.
            if (objMain.isDemo.Equals("0"))
            {
                if (objMain.AllowedCalls.Equals("4"))
                {
                    rd8booth.Enabled = false;
                    rd12booth.Enabled = false;
                    rd16booth.Enabled = false;
                    rd24booth.Enabled = false;
                    rd32booth.Enabled = false;
                }
                else if (objMain.AllowedCalls.Equals("8"))
                {

                    rd12booth.Enabled = false;
                    rd16booth.Enabled = false;
                    rd24booth.Enabled = false;
                    rd32booth.Enabled = false;
                }
                else if (objMain.AllowedCalls.Equals("12"))
                {
                    rd16booth.Enabled = false;
                    rd24booth.Enabled = false;
                    rd32booth.Enabled = false;
                }
                else if (objMain.AllowedCalls.Equals("16"))
                {
                    rd24booth.Enabled = false;
                    rd32booth.Enabled = false;
                }
                else if (objMain.AllowedCalls.Equals("24"))
                {
                    rd32booth.Enabled = false;
                }
            }
            // The dialling prefixes and codes are assigned directly, with no fallback; only the
            // number length needs ToString.
            txtIDP.Text = obj.R_DiallingPrefix;
            txtLCC.Text = obj.R_CountryCode;
            txtLDP.Text = obj.R_LocalDiallingPrefix;
            txtLCP.Text = obj.R_LocalCityPrefix;
            txtLDL.Text = obj.R_NumberLength.ToString();

            // Copies the trimmed gateway address, domain port and SIP listen port into the shared
            // CConfiguration.m_objConfig, so code reading that object sees the values as they are
            // now displayed.
            RALDATEC.CConfiguration.m_objConfig.GWIPAddress = txtIPAddress.Text.Trim();
            RALDATEC.CConfiguration.m_objConfig.GWPort = txtdomainport.Text.Trim();
            RALDATEC.CConfiguration.m_objConfig.SIPListenPort = txtSIPListenPort.Text.Trim();

            this.CheckForRateSheet(true);

            // When the product is activated, the registration tab and textBox3 are retitled with
            // the "Upgrade" text. A failure to look that text up is ignored.
            if (this.objMain.IsActivated == true)
            {
                try
                {
                    this.registertab.Text = CMain.ParseXMLTag("Upgrade");
                    this.textBox3.Text = CMain.ParseXMLTag("Upgrade");
                }
                catch { }
            }
            #region PopulateBooth
            try
            {

                // If the booth database cannot be connected, this returns from LoadValues itself.
                // The company details, gateways, items and users below are then not loaded.
                if (!m_dbBooth.IsConnected())

                    if (!m_dbBooth.Connect())
                        return;

                // The columns must be set up before filling, since initializeList clears the list
                // view.
                initializeList();
                FillListFromDb();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            #endregion
            #region Company Details
            // Company details come from objComp after its defaults are loaded, with no per-field
            // fallback.
            objComp.SetDefaultValues();
            this.txtCompName.Text = objComp.R_COMPNAME;
            this.txtCompAddress.Text = objComp.R_COMPADDRESS;
            this.txtCompFax.Text = objComp.R_COMPFAX;
            this.txtCompTel.Text = objComp.R_COMPTEL;
            this.txtCompWebsite.Text = objComp.R_COMPWEBSITE;
            #endregion
            #region Populate Gateway
            // The gateway, item and user lists each load in their own try block, so a failure in
            // one is logged and the next still loads.
            try
            {
                initializeList2();
                FillList2FromDb();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            #endregion

            try
            {
                initializeListItems();
                FillListListItemsFromDb();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            try
            {
                initializeListUsers();
                FillListUsersFromDb();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }
        
        /// <summary>
        /// Reloads every gateway field for the newly chosen provider. In the gateway data the text
        /// "null" means "not set" and is shown as an empty box or as the default port.
        /// </summary>
        private void ddVoIPProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SetProviderValues must run first; TechPrefix, Username, Password and the other
            // m_objGateway members read below reflect the provider passed here.
            m_objGateway.SetProviderValues(this.ddVoIPProvider.SelectedItem.ToString());
            txtTechPrefix.Text = m_objGateway.TechPrefix.ToString();
            if(txtTechPrefix.Text=="null")
            {
                txtTechPrefix.Text = "";
            }
            try
            {
                txtusername.Text = m_objGateway.Username.ToString();
                if (txtusername.Text == "null")
                    txtusername.Text = "";
            }
            catch 
            {
                txtusername.Text="";
            }
            try
            {
                // A "null" password shows as empty; otherwise the stored encrypted value is
                // decrypted for display.
                if (m_objGateway.Password.ToString().Equals("null"))

                    this.txtpassword.Text = "";

                else
                    this.txtpassword.Text = objConf.GetDecryptedText(m_objGateway.Password.ToString());
            }
            catch
            {
                txtpassword.Text = "";
            }
            try
            {
                // Both ports fall back to defaults whether the value is "null" or reading it
                // throws: the default domain port constant for the gateway and 5060 for listening.
                if (!m_objGateway.GWPort.Equals("null"))
                {
                    txtdomainport.Text = m_objGateway.GWPort.ToString();
                }
                else txtdomainport.Text = RALDATEC.Constants.DefaultDomainPort;
            }
            catch
            {
                txtdomainport.Text = RALDATEC.Constants.DefaultDomainPort;
            }
            try
            {
                if (!m_objGateway.ListnerPort.Equals("null"))
                {
                    txtSIPListenPort.Text = m_objGateway.ListnerPort.ToString();
                }
                else txtSIPListenPort.Text = "5060";
            }
            catch
            {
                txtSIPListenPort.Text = "5060";
            }
            try
            {
                if (!m_objGateway.GWIP.Equals("null"))
                {
                    txtIPAddress.Text = m_objGateway.GWIP.ToString();
                }
                else
                {
                    txtIPAddress.Text = "";
                }
            }
            catch
            {
                txtIPAddress.Text = "";
            }
            // Unlike LoadValues, this both checks and unchecks RegBox, following the provider's
            // stored registration flag "1".
            if (m_objGateway.IsRegistered.ToString().Equals("1"))
            {
                this.RegBox.Checked = true;
            }
            else
                this.RegBox.Checked = false;
            // Only the "Other" provider lets the gateway address be typed. Preset providers keep
            // it read-only, and their address comes from the gateway data above.
            if (ddVoIPProvider.SelectedItem.ToString().Equals("Other"))
            {
                this.txtIPAddress.Enabled = true;
                txtIPAddress.ReadOnly = false;
            }
            else
            {
                txtIPAddress.ReadOnly = true;
                txtIPAddress.BackColor = Color.White;
            }
            #region SIP Interface
            try
            {
                // The listen and sending interfaces are selected by text in the combo boxes filled
                // from the interface list in LoadValues; the catch blocks set the selection to an
                // empty string instead.
                txtSIPIPAddress.SelectedItem = m_objGateway.ListnerInterface.ToString();
            }
            catch
            {
                txtSIPIPAddress.SelectedItem = "";
            }
            #endregion
            #region Outbound Ip Address
            try
            {
                txtOutIPBox.SelectedItem = m_objGateway.SendingInterface.ToString();
            }
            catch
            {
                txtOutIPBox.SelectedItem = "";
            }
            #endregion
            
            // The warning compares against the saved provider, so choosing the saved provider
            // again shows no warning.
            if (ddVoIPProvider.SelectedItem.ToString() != obj.R_VoIPProvider)
            {
                MessageBox.Show(CMain.ParseXMLTag("Warningmsg"), CMain.ParseXMLTag("Warning") + "!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Rebuilds the booth list every time the tab is entered, so it shows changes made
        /// elsewhere. If no database connection can be made, it returns quietly.
        /// </summary>
        private void boothstab_Enter(object sender, EventArgs e)
        {
            #region Open Old Connection
            try
            {

                if (!m_dbBooth.IsConnected())

                    if (!m_dbBooth.Connect())
                        return;

                initializeList();
                FillListFromDb();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            #endregion
        }
        /// <summary>
        /// Clear removes both the items and the columns, so calling this again does not duplicate
        /// columns. It must run before FillListFromDb, since that method adds five-value rows that
        /// match these five columns.
        /// </summary>
        private void initializeList()
        {
            listViewb.Clear();

            listViewb.View = System.Windows.Forms.View.Details;

            listViewb.AllowColumnReorder = true;
            listViewb.FullRowSelect = true;
            listViewb.GridLines = false;
            listViewb.MultiSelect = false;
            int w = listViewb.Width;
            listViewb.Columns.Add(CMain.ParseXMLTag("BoothName"), 90, HorizontalAlignment.Left);
            listViewb.Columns.Add(CMain.ParseXMLTag("UserName"), 100, HorizontalAlignment.Left);
            listViewb.Columns.Add(CMain.ParseXMLTag("BoothType"), 120, HorizontalAlignment.Left);
            listViewb.Columns.Add(CMain.ParseXMLTag("AddBalance"), 110, HorizontalAlignment.Left);
            listViewb.Columns.Add(CMain.ParseXMLTag("Description"), 100, HorizontalAlignment.Left);
        }
        /// <summary>
        /// Lists at most as many booths as the softswitch has in BoothsArray, skipping booths whose
        /// user name is currently among objMain.RegisteredUsers. Returns false when there is no
        /// connection or the query fails, leaving the list empty.
        /// </summary>
        private bool FillListFromDb()
        {
         
            this.listViewb.Items.Clear();
            int AllowedBooth =int.Parse(objMain.softswitch.BoothsArray.Length.ToString());
            if (!m_dbBooth.IsConnected())
                return false;

            // The empty filter fetches booths with no condition, capped at AllowedBooth. A failed
            // search shows a message on lblbooth.
            if (!m_dbBooth.SearchBoothsByQuery("", AllowedBooth))
            {
                lblbooth.Text = CMain.ParseXMLTag("BoothMessage14");
                return false;
            }
            // Skipped rows don't use up the cap, e.g. a cap of 4 and rows A, B (registered), C, D,
            // E lists A, C, D and E. After the loop, m_dbBooth still holds the last row read.
            while (m_dbBooth.MoveNext() && AllowedBooth > 0)
            {
                ListViewItem item = new ListViewItem(m_dbBooth.BoothName); 
                item.SubItems.Add(m_dbBooth.BoothUserName);
                item.SubItems.Add(m_dbBooth.BoothType);
                // The prepaid balance is rounded to CMain.decimalpoint places for display only.
                string strPrepaid = Math.Round(m_dbBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                item.SubItems.Add(strPrepaid);
                item.SubItems.Add(m_dbBooth.Description);
                if (!objMain.RegisteredUsers.ContainsValue(m_dbBooth.BoothUserName))
                {
                    this.listViewb.Items.Add(item);
                    AllowedBooth--;
                }
            }
            this.listViewb.Refresh();
            return true;
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditBooth();
        }
        //function to edit a booth
        public void EditBooth()
        {
            CCalls rscals=null;

            try
            {
                if (listViewb.SelectedItems == null)
                    return;

                // With no row selected, the user is told to pick one; the finally block still
                // clears the selection.
                if (listViewb.SelectedItems.Count <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage15"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ListViewItem item = listViewb.SelectedItems[0];
                if (item == null)
                    return;

                // The original name and user name are kept so the booth can still be found in
                // memory and in the database after the dialog changes them.
                string strListBoothName = item.SubItems[0].Text;
                string strBoothUserName = item.SubItems[1].Text.Trim();

                // A busy booth (status 1) cannot be edited.
                int status = IsBusyBooth(strBoothUserName);
                if (status == 1)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage9") + "\n" + CMain.ParseXMLTag("BoothMessage10"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ModifyBooth dlg = new ModifyBooth();
                dlg.TXT_BOOTH_NAME.Text = item.SubItems[0].Text;
                // The in-memory booth is looked up by the name shown in the list, and its unpaid
                // calls are handed to the dialog.
                dlg.Booth_UnpaidCalls = objMain.softswitch.GetBoothObjectByName(item.SubItems[0].Text).UnpaidCalls;
                dlg.TXT_BOOTH_DESCRIP.Text = item.SubItems[4].Text;
                dlg.txtBoothUserName.Text = item.SubItems[1].Text;
                // The type column is compared with the localized Prepaid and Postpaid texts. If it
                // matches neither, both dialog radio buttons keep their default state.
                if (item.SubItems[2].Text == CMain.ParseXMLTag("Prepaid"))
                {
                    dlg.rdprepaid.Checked = true;
                }
                if (item.SubItems[2].Text == CMain.ParseXMLTag("Postpaid"))
                {
                    dlg.rdpostpaid.Checked = true;
                }
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    // The dialog's values are staged in m_dbBooth, which is then saved by Edit
                    // below. BoothNumber is always blanked.
                    m_dbBooth.BoothName = dlg.TXT_BOOTH_NAME.Text.Trim();
                    m_dbBooth.BoothNumber = "";
                    m_dbBooth.BoothUserName = dlg.txtBoothUserName.Text.Trim();
                    m_dbBooth.Description = dlg.TXT_BOOTH_DESCRIP.Text.Trim();

                    // Switching to postpaid always zeroes the in-memory balance. Prepaid zeroes it
                    // only when the booth was not already prepaid, so Postpaid to Prepaid gives 0,
                    // while Prepaid to Prepaid keeps the balance.
                    if (dlg.rdpostpaid.Checked == true)
                    {
                        m_dbBooth.BoothType = dlg.rdpostpaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothType = dlg.rdpostpaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(strListBoothName).PrepaidBalance = decimal.Parse(Math.Round(0.00, CMain.decimalpoint).ToString());
                        m_dbBooth.BoothType = dlg.rdpostpaid.Text.Trim();
                    }
                    if (dlg.rdprepaid.Checked == true)
                    {
                        m_dbBooth.BoothType = dlg.rdprepaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothType = dlg.rdprepaid.Text.Trim();
                        if (item.SubItems[2].Text != CMain.ParseXMLTag("Prepaid"))
                            objMain.softswitch.GetBoothObjectByName(strListBoothName).PrepaidBalance = decimal.Parse(Math.Round(0.00, CMain.decimalpoint).ToString());
                        m_dbBooth.BoothType = dlg.rdprepaid.Text.Trim();
                    }

                    m_dbBooth.IsActive = true;
                    // The stored balance follows the in-memory one set above; m_dbBooth still holds
                    // the values of the last booth the list was filled with.
                    m_dbBooth.PrepaidBalance = objMain.softswitch.GetBoothObjectByName(strListBoothName).PrepaidBalance;

                    // A rename is refused if another booth already has the new name; an unchanged
                    // name skips the lookup.
                    if ((strListBoothName != m_dbBooth.BoothName))
                    {
                        if (m_dbBooth.SearchByBoothName(m_dbBooth.BoothName) == true)
                        {

                            MessageBox.Show(CMain.ParseXMLTag("BoothMessage11") + " " + m_dbBooth.BoothName + " " + CMain.ParseXMLTag("Already") + "\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                   
                   
                        // A changed user name is refused only if it is non-empty and already used
                        // by another booth, so several booths may have an empty user name.
                        if (strBoothUserName != m_dbBooth.BoothUserName)
                        {
                            string strBoothName="";
                            if (m_dbBooth.SearchBoothByUserName(m_dbBooth.BoothUserName, ref strBoothName) > 0)
                            {
                                if (m_dbBooth.BoothUserName != "")
                                {
                                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage16") + " " + m_dbBooth.BoothUserName + " " + CMain.ParseXMLTag("Already") + "\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailuer"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                   

                    // The database row is found by the original name, since m_dbBooth.BoothName
                    // may already hold the new one.
                    if (!m_dbBooth.Edit(strListBoothName))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage17"), CMain.ParseXMLTag("BoothMessage17"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // From here on the booth is found by its new name.
                    strListBoothName = m_dbBooth.BoothName;
                    objMain.softswitch.GetBoothObjectByName(strListBoothName).UserName = m_dbBooth.BoothUserName;
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage22"), CMain.ParseXMLTag("BoothMessage22"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Refilling the list moves m_dbBooth to another row, so the booth ID for the
                    // display refresh is taken from the softswitch, not from m_dbBooth.
                    FillListFromDb();
                    // The booth-view layout matching the checked booth count, or the grid view,
                    // redraws the prepaid state of this booth.
                    if (rdoBooth.Checked == true)
                    {
                        if (rd2booth.Checked == true)
                        {
                            objMain.objAVB2.UpdatePrepaid2Booth(objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothID);
                        }
                        else if (rd4booth.Checked == true)
                        {
                            objMain.objAVB4.UpdatePrepaid4Booth(objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothID);
                        }
                        else if (rd8booth.Checked == true)
                        {
                            objMain.objAVB8.UpdatePrepaid8Booth(objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothID);
                        }
                        else if (rd12booth.Checked == true)
                        {
                            objMain.objAVB12.UpdatePrepaid12Booth(objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothID);
                        }
                        else if (rd16booth.Checked == true)
                        {
                            objMain.objAVB16.UpdatePrepaid16Booth(objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothID);
                        }
                        else if (rd24booth.Checked == true)
                        {
                            objMain.objAVB24.UpdatePrepaid24Booth(objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothID);
                        }

                    }
                    else if (rdoGrid.Checked == true)
                    {
                        objMain.objGDV.UpdatePrepaidGrid(objMain.softswitch.GetBoothObjectByName(strListBoothName).BoothID);
                    }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            finally
            {
                // Runs on every exit, including the early returns, so no stale selection is left
                // behind.
                listViewb.SelectedItems.Clear();
                if (rscals!= null && rscals.IsConnected())
                {
                    rscals.DisConnect();
                }
            }
        }
        /// <summary>
        /// Frees a stuck booth: only a busy booth can be cleared. After the user confirms, its
        /// called number and conference id are blanked, its connect time is set to NULL and its
        /// allocated time to 0 in the booths table.
        /// </summary>
        private void ClearBooth()
        {

            try
            {
                if (listViewb.SelectedItems == null)
                    return;

                if (listViewb.SelectedItems.Count <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage18"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ListViewItem item = listViewb.SelectedItems[0];
                if (item == null)
                    return;

                string strBoothName = item.SubItems[0].Text.Trim();
                string strBoothUserName = item.SubItems[1].Text.Trim();

                int status = IsBusyBooth(strBoothUserName);
                // The reverse of EditBooth's check: a booth that is not busy is refused with a
                // status message.
                if (status != 1)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage19"), CMain.ParseXMLTag("Status"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                System.Windows.Forms.DialogResult result;
                result = MessageBox.Show(CMain.ParseXMLTag("BoothMessage20")+ strBoothName +" ?", CMain.ParseXMLTag("Status"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    string strquery;
                    // The user name is bound as the @BoothUserName parameter rather than joined
                    // into the SQL text; only schema names from DBSchema are concatenated.
                    strquery = "UPDATE " + DBSchema.TBLBOOTHS + " SET " + DBSchema.BOOTH_CALLED_NUMBER + "='', "+ DBSchema.BOOTH_CONF_ID+"='', "+ DBSchema.BOOTH_CONNECT_TIME+"=null, "+ DBSchema.BOOTH_ALLOCATED_TIME+"=0 " +
                        "WHERE "+DBSchema.BOOTH_USERNAME+"=@BoothUserName";
                    // This uses its own connection instead of m_dbBooth, so the booth cursor's
                    // current row is untouched.
                    RALDATEC.CConnection conn =new RALDATEC.CConnection();
                  
                    if (!conn.IsConnected())
                    {
                        conn.Connect();
                    }
                    conn.CreateSQLCommand(strquery);
                    System.Data.Common.DbParameter userParam = conn.Command.CreateParameter();
                    userParam.ParameterName = "@BoothUserName";
                    userParam.Value = strBoothUserName;
                    conn.Command.Parameters.Add(userParam);
                    int result1 = conn.Command.ExecuteNonQuery();
                    // Zero affected rows means no booth has that user name; a message is shown and
                    // the list is not refilled.
                    if (result1 == 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage21") + strBoothName, CMain.ParseXMLTag("Status"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    FillListFromDb();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, errors here are shown to the user in full rather than
                // logged.
                MessageBox.Show(ex.ToString(), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                listViewb.SelectedItems.Clear();
            }
        }

        private void listViewb_DoubleClick(object sender, EventArgs e)
        {
            EditBooth();
        }

        /// <summary>
        /// Returns 1 when the in-memory booth for this user name has a status that is neither null
        /// nor "Free", otherwise 0. Any exception, such as a failed lookup, also gives 0, so an
        /// unknown user counts as free.
        /// </summary>
        public int IsBusyBooth(string strBoothUserName)
        {

            try
            {
                if ((objMain.softswitch.GetBoothObject(strBoothUserName).BoothStatus == null) || (objMain.softswitch.GetBoothObject(strBoothUserName).BoothStatus.Equals("Free")))
                    return 0;
                else
                    return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Rebuilds the gateway list every time the tab is entered.
        /// </summary>
        private void gatewaystab_Enter(object sender, EventArgs e)
        {

            #region Populate GW
            try
            {
                initializeList2();
                FillList2FromDb();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            #endregion
        }
        /// <summary>
        /// Like initializeList, this clears the items and columns before adding the three gateway
        /// columns, so repeated calls are safe. It must run before FillList2FromDb.
        /// </summary>
        private void initializeList2()
        {
            listViewg.Clear();
            listViewg.View = System.Windows.Forms.View.Details;
            listViewg.AllowColumnReorder = true;
            listViewg.FullRowSelect = true;
            listViewg.GridLines = false;
            listViewg.MultiSelect = false;

            int w = listViewg.Width;
            listViewg.Columns.Add(CMain.ParseXMLTag("Name"), 200, HorizontalAlignment.Left);
            listViewg.Columns.Add(CMain.ParseXMLTag("IPDomain"), 180, HorizontalAlignment.Left);
            listViewg.Columns.Add(CMain.ParseXMLTag("Port"), 100, HorizontalAlignment.Left);
        }

        /// <summary>
        /// Lists the local and default gateways by their Name, GWIP and Port columns. The edit
        /// button is enabled only when at least one row comes back, including when the table is
        /// null.
        /// </summary>
        private void FillList2FromDb()
        {
            listViewg.Items.Clear();
            CConfiguration con = new CConfiguration();
            System.Data.DataTable tbl = new System.Data.DataTable();
            tbl = con.GetLoacalAndDefaultGateway();
            if ((tbl != null) && (tbl.Rows.Count > 0))
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {

                    // A table lacking one of these column names throws here; the callers catch and
                    // log it.
                    ListViewItem item = new ListViewItem(tbl.Rows[i]["Name"].ToString());

                    item.SubItems.Add(tbl.Rows[i]["GWIP"].ToString());
                    item.SubItems.Add(tbl.Rows[i]["Port"].ToString());
                    this.listViewg.Items.Add(item);
                }
                this.listViewg.Refresh();
                this.btneditg.Enabled = true;
            }
            else
            {
                this.btneditg.Enabled = false;
            }
        }
        /// <summary>
        /// Unlike the other two initializers, this adds columns without clearing, so each call
        /// appends two more; in this code it is reached once per LoadValues call.
        /// </summary>
        private void initializeListItems()
        {
            listViewOItems.View = System.Windows.Forms.View.Details;

            listViewOItems.AllowColumnReorder = true;
            listViewOItems.FullRowSelect = true;
            listViewOItems.GridLines = false;
            listViewOItems.MultiSelect = false;

            int w = listViewOItems.Width;
            listViewOItems.Columns.Add(CMain.ParseXMLTag("ItemName"), 240, HorizontalAlignment.Left);
            listViewOItems.Columns.Add(CMain.ParseXMLTag("PriceperUnit"),240, HorizontalAlignment.Left);
        }
        /// <summary>
        /// Lists the other items by Type and Price from objothers.GetAllItems. When there are rows,
        /// CheckforUnpaidAmounts runs after filling. When there are none, the edit and delete
        /// buttons are disabled; this method never re-enables them.
        /// </summary>
        private void FillListListItemsFromDb()
        {
            listViewOItems.Items.Clear();
            CConfiguration con = new CConfiguration();
            System.Data.DataTable tbl = new System.Data.DataTable();
            tbl = objothers.GetAllItems();
            if ((tbl != null) && (tbl.Rows.Count > 0))
            {
                for (int i = 0; i < tbl.Rows.Count; i++)
                {

                    ListViewItem item = new ListViewItem(tbl.Rows[i]["Type"].ToString());
                    item.SubItems.Add(tbl.Rows[i]["Price"].ToString());
                    this.listViewOItems.Items.Add(item);
                }
                this.listViewOItems.Refresh();
                this.CheckforUnpaidAmounts();
            }
            else
            {
                this.btnEditItem.Enabled = false;
                this.btndeleteitem.Enabled = false;
            }
        }
        
    }
}
