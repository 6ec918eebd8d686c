/*
 * Saves and validates the settings form and edits its gateways. btnsave_Click runs ValidateAll,
 * then compares the SIP fields with the values stored in obj before overwriting them. It writes
 * the configuration with UpdateRegistry, the gateway with UpdateValuesinDB, the data rate and the
 * company details, and only after closing may it restart the application. The validators show the
 * first failing field's message and focus that box. The form's shared objects (obj, objConf,
 * m_objGateway, objDataRate, objComp, objMain) and the IsStartSipApp and needRestart flags carry
 * state between these steps, and gateway edits go through ModifyGateway with duplicate checks
 * before Edit.
 */
using System;
using System.Windows.Forms;
using RALDATEC;
namespace SynoLor
{
    public partial class CSSettings : System.Windows.Forms.Form
    {
        #region "Save / Close"
        /// <summary>
        /// Validates every tab, then writes each one back: the configuration row and taxes, the
        /// provider's gateway, the data rate and the company details. A change to a SIP field sets
        /// IsStartSipApp, which the booth views read to restart the softswitch; a change to the
        /// booth count, screen view or decimals sets needRestart.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                // A refusal has already shown its message and focused the box; nothing is written
                // and the form stays open.
                if (!ValidateAll())
                {
                    return;
                }

                // With no interface chosen in a combo box, the stored address is kept rather than
                // blanked.
                string strSIPAddress = txtSIPIPAddress.SelectedItem == null ? obj.R_SIPListenAddress : txtSIPIPAddress.SelectedItem.ToString();
                string strOutAddress = txtOutIPBox.SelectedItem == null ? obj.R_OutIPAdd : txtOutIPBox.SelectedItem.ToString();
                int nRegRequired = RegBox.Checked ? 1 : 0;

                // This comparison has to run before the assignments below overwrite obj. The
                // stored password is encrypted, so it is decrypted to compare with the plain text
                // in the box.
                if (obj.R_Domain != txtIPAddress.Text || obj.R_DomainListenPort != txtdomainport.Text || obj.R_UserName != txtusername.Text ||
                    objConf.GetDecryptedText(obj.R_Password) != txtpassword.Text || obj.R_SIPListenAddress != strSIPAddress ||
                    obj.R_OutIPAdd != strOutAddress || obj.R_OutPort != txtOutPort.Text || obj.R_SIPListenPort != txtSIPListenPort.Text ||
                    obj.R_TechPrefix != txtTechPrefix.Text || obj.R_RegRequired != nRegRequired)
                {
                    // Only ever set here, never cleared, so a second save without SIP changes
                    // keeps an earlier true.
                    IsStartSipApp = true;
                }

                #region VoIP provider
                obj.R_Domain = this.txtIPAddress.Text;
                obj.R_DomainListenPort = this.txtdomainport.Text;
                obj.R_UserName = this.txtusername.Text;
                // The password is stored encrypted, both in obj and in the gateway record.
                obj.R_Password = objConf.GetEncryptedText(this.txtpassword.Text);
                obj.R_SIPListenAddress = strSIPAddress;
                obj.R_OutIPAdd = strOutAddress;
                obj.R_OutPort = this.txtOutPort.Text;
                obj.R_SIPListenPort = this.txtSIPListenPort.Text;
                obj.R_VoIPProvider = DefProvider.Text;
                obj.R_TechPrefix = this.txtTechPrefix.Text;
                obj.R_RegRequired = nRegRequired;

                m_objGateway.ProviderName = DefProvider.Text;
                m_objGateway.GWIP = this.txtIPAddress.Text;
                m_objGateway.GWPort = this.txtdomainport.Text;
                m_objGateway.Username = this.txtusername.Text;
                m_objGateway.Password = objConf.GetEncryptedText(this.txtpassword.Text);
                m_objGateway.IsRegistered = nRegRequired;
                m_objGateway.ListnerInterface = strSIPAddress;
                // The port boxes are parsed as integers here; text that is not a number throws and
                // lands in the catch below.
                m_objGateway.ListnerPort = Int32.Parse(txtSIPListenPort.Text);
                m_objGateway.SendingInterface = strOutAddress;
                m_objGateway.SendingPort = Int32.Parse(txtOutPort.Text);
                m_objGateway.TechPrefix = txtTechPrefix.Text;
                m_objGateway.UpdateValuesinDB();
                #endregion

                #region Number formation
                obj.R_DiallingPrefix = txtIDP.Text;
                obj.R_CountryCode = txtLCC.Text;
                obj.R_LocalDiallingPrefix = txtLDP.Text;
                obj.R_LocalCityPrefix = txtLCP.Text;
                obj.R_NumberLength = int.Parse(txtLDL.Text.Trim());
                // Stored as the string "1" or "0", not as a bool.
                obj.R_ChargesToClient = CheckChargesToClient.Checked ? "1" : "0";
                #endregion

                #region Tax / currency
                obj.R_Currency = this.txtcurrency.Text;
                obj.R_NoOfDecimals = this.decimalBox.Text;
                obj.R_Tax1 = System.Decimal.Parse(tax1Box.Text);
                obj.R_Tax2 = System.Decimal.Parse(tax2Box.Text);
                obj.R_MinDuration = int.Parse(txtminDuration.Text);
                // If neither radio button is checked, R_TaxType keeps its stored value.
                if (this.rdoin.Checked)
                {
                    obj.R_TaxType = "Compounded";
                }
                else if (this.rdoex.Checked)
                {
                    obj.R_TaxType = "Simple";
                }
                // A change in the number of decimals needs a restart; e.g. stored 2 and box "3"
                // sets needRestart.
                if (oldDecimalValue != int.Parse(decimalBox.Text.Trim()))
                {
                    needRestart = true;
                }
                #endregion

                #region Data rates
                // Rates are rounded to CMain.decimalpoint places with Math.Round's default to-even
                // rule, e.g. 0.125 at 2 places becomes 0.12.
                objDataRate.DataRate_ProviderRate = Math.Round(decimal.Parse(txtProviderRate.Text.Trim()), CMain.decimalpoint);
                objDataRate.DataRate_RatePerHour = Math.Round(decimal.Parse(txtrateperhour.Text.Trim()), CMain.decimalpoint);
                objDataRate.DataRate_FirstInterval = int.Parse(txtFInterval.Text.Trim());
                objDataRate.DataRate_SecondInterval = int.Parse(txtSInterval.Text.Trim());
                objDataRate.UpdateDataRates();
                #endregion

                #region Booths / screen view
                // The radio buttons' names are the values R_Booths holds.
                string strBooths = obj.R_Booths;
                // The last checked button wins; with none checked the stored R_Booths is kept.
                foreach (RadioButton rd in new RadioButton[] { rd2booth, rd4booth, rd8booth, rd12booth, rd16booth, rd24booth, rd32booth })
                    if (rd.Checked) strBooths = rd.Name;
                string strScreenView = rdoGrid.Checked ? "Grid View" : "Booth View";
                if (strBooths != obj.R_Booths || strScreenView != obj.R_ScreenView)
                {
                    needRestart = true;
                }
                obj.R_Booths = strBooths;
                obj.R_ScreenView = strScreenView;
                #endregion

                #region Advance / accounts
                // SelectedIndex -1 means no choice and keeps the stored level; otherwise the index
                // itself is stored as the log level.
                if (cbLogLevels.SelectedIndex >= 0)
                {
                    obj.R_LogRequired = cbLogLevels.SelectedIndex;
                }
                // LoginRequired and ShowDialog are always written together with the same value.
                if (chkLoginRequired.Checked)
                {
                    obj.R_LoginRequired = "1";
                    obj.R_ShowDialog = "1";
                }
                else
                {
                    obj.R_LoginRequired = "0";
                    obj.R_ShowDialog = "0";
                }
                #endregion

                // Every section set above reaches storage in this single call; the gateway and
                // data rate were already written, and the company details follow through objComp.
                obj.UpdateRegistry();

                #region Company details
                objComp.R_COMPNAME = this.txtCompName.Text;
                objComp.R_COMPADDRESS = this.txtCompAddress.Text;
                objComp.R_COMPFAX = this.txtCompFax.Text;
                objComp.R_COMPTEL = this.txtCompTel.Text;
                objComp.R_COMPWEBSITE = this.txtCompWebsite.Text;
                objComp.Update();
                #endregion

                MessageBox.Show(CMain.ParseXMLTag("MessageSettings"), CMain.ParseXMLTag("Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form closes before the restart question; needRestart is then reset so the
                // question is asked only once.
                this.Close();

                if (needRestart)
                {
                    needRestart = false;
                    if (MessageBox.Show(CMain.ParseXMLTag("RestartMessage"), CMain.ParseXMLTag("Settings"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The SIP application and the worker thread are stopped before the new
                        // instance starts.
                        objMain.CloseSIPApp();
                        objMain.CloseThread();
                        // The booth view's exit question (its <View>_Closing handler) would end the
                        // process before the restart starts the new one; the logout handlers drop it too.
                        foreach (Form form in Application.OpenForms)
                            form.Closing -= (System.ComponentModel.CancelEventHandler)Delegate.CreateDelegate(typeof(System.ComponentModel.CancelEventHandler), form, form.GetType().Name + "_Closing", false, false);
                        Application.Restart();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from parsing or storage are logged; what had already been written stays
                // written.
                CLog.LogException(ex);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "Validation"
        /// <summary>
        /// A click on the tabs checks the provider fields, as the wizard does on entering a tab,
        /// and brings back the provider tab while they are wrong.
        /// </summary>
        private void ValidateAllTabs(object sender, EventArgs e)
        {
            // Only the provider checks run here; the first failure shows its message before the
            // provider tab is brought back.
            if (!ValidateAll("Provider"))
            {
                CSSettingstab.SelectTab(0);
            }
        }

        private bool ValidateAll()
        {
            return ValidateAll("All");
        }

        /// <summary>
        /// The wizard's checks on this form's boxes, in the wizard's order; "Provider" stops after
        /// the provider fields.
        /// </summary>
        private bool ValidateAll(string type)
        {
            try
            {
                // Checks run in order and stop at the first failure, so only one message appears
                // per call. The tech prefix may be empty but must otherwise be an integer.
                if (txtTechPrefix.Text.Trim().Length > 0 && !IsInt(txtTechPrefix))
                    return Refuse(txtTechPrefix, "VoIProviderMessage21", "InvalidData");
                if (txtdomainport.Text.Trim().Length == 0)
                    return Refuse(txtdomainport, "VoIProviderMessage3", "DataRequired");
                if (txtSIPListenPort.Text.Trim().Length == 0)
                    return Refuse(txtSIPListenPort, "VoIProviderMessage3", "DataRequired");
                if (txtusername.Text.Trim().Length == 0)
                    return Refuse(txtusername, "VoIProviderMessage4", "DataRequired");
                if (txtpassword.Text.Trim().Length == 0)
                    return Refuse(txtpassword, "VoIProviderMessage5", "DataRequired");
                if (!IsInt(txtdomainport))
                    return Refuse(txtdomainport, "VoIProviderMessage7", "InvalidData");
                if (!IsInt(txtSIPListenPort))
                    return Refuse(txtSIPListenPort, "VoIProviderMessage8", "InvalidData");

                // Any other type, including "All", goes on to the rate and tax checks.
                if (type.Equals("Provider"))
                {
                    return true;
                }

                // A maximum destination id of 0 means the rate sheet is empty; Refuse with a null
                // box shows the message without moving focus.
                if (new RALDATEC.CRates().GetMaxDestID() == 0)
                    return Refuse(null, "RateMessage13", "DataRequired");
                if (txtProviderRate.Text.Trim().Length == 0)
                    return Refuse(txtProviderRate, "oRateMsg1", "DataRequired");
                if (!IsDecimal(txtProviderRate))
                    return Refuse(txtProviderRate, "RateMessage3", "InvalidData");
                if (txtrateperhour.Text.Trim().Length == 0)
                    return Refuse(txtrateperhour, "oRateMsg2", "DataRequired");
                if (!IsDecimal(txtrateperhour))
                    return Refuse(txtrateperhour, "RateMessage4", "InvalidData");
                if (txtFInterval.Text.Trim().Length == 0)
                    return Refuse(txtFInterval, "oRateMsg3", "DataRequired");
                if (!IsInt(txtFInterval))
                    return Refuse(txtFInterval, "DestRatesMessage2", "InvalidData");
                if (txtSInterval.Text.Trim().Length == 0)
                    return Refuse(txtSInterval, "oRateMsg4", "DataRequired");
                if (!IsInt(txtSInterval))
                    return Refuse(txtSInterval, "DestRatesMessage4", "InvalidData");

                if (txtcurrency.Text.Trim().Length == 0)
                    return Refuse(txtcurrency, "VoIProviderMessage6", "DataRequired");
                // IsInt runs first so int.Parse cannot throw; the minimum duration must be 0 or
                // more.
                if (!IsInt(txtminDuration) || int.Parse(txtminDuration.Text.Trim()) < 0)
                    return Refuse(txtminDuration, "VoIProviderMessage23", "InvalidData");
                if (!IsInt(decimalBox))
                    return Refuse(decimalBox, "VoIProviderMessage9", "InvalidData");
                // The number of decimals must be 2 to 5 inclusive, so "1" or "6" is refused.
                if (int.Parse(decimalBox.Text.Trim()) < 2 || int.Parse(decimalBox.Text.Trim()) > 5)
                    return Refuse(decimalBox, "VoIProviderMessage10", "InvalidData");
                if (!IsDecimal(tax1Box))
                    return Refuse(tax1Box, "TaxMsg1", "Error");
                if (!IsDecimal(tax2Box))
                    return Refuse(tax2Box, "TaxMsg3", "Error");
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Always returns false, so each check can end with return Refuse(...).
        /// </summary>
        private bool Refuse(Control box, string strMessageTag, string strCaptionTag)
        {
            MessageBox.Show(CMain.ParseXMLTag(strMessageTag), CMain.ParseXMLTag(strCaptionTag), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            if (box != null)
            {
                box.Focus();
            }
            return false;
        }

        private static bool IsInt(Control box)
        {
            int n;
            // Text that is not an integer, or one outside int's range such as 3000000000, fails.
            return int.TryParse(box.Text.Trim(), out n);
        }

        private static bool IsDecimal(Control box)
        {
            decimal d;
            return decimal.TryParse(box.Text.Trim(), out d);
        }

        /// <summary>
        /// With IsShow true and an empty rate sheet, this shows the error label and returns,
        /// leaving the view link as it was. Otherwise, including IsShow false, it hides the error
        /// and shows the link.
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

        /// <summary>
        /// True while any booth has a called number, the same test the softswitch makes per booth.
        /// </summary>
        private bool CheckForOnGoingCalls()
        {
            // Booth ids run from 1 to BoothsArray.Length inclusive.
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths objBooth = objMain.softswitch.GetBoothObjectByID(i);
                if (objBooth.CalledNumber != null && objBooth.CalledNumber != "")
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region "Gateways"
        private void btnGateway_Click(object sender, EventArgs e)
        {
            AddGateway OAG = new AddGateway();
            if (OAG.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The wait cursor covers a one-second pause and the reload of the gateway list.
                this.Cursor = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(1000);
                FillList2FromDb();

                this.Cursor = Cursors.Default;
            }
        }

        private void EditGateways()
        {
            try
            {
                if (listViewg.SelectedItems == null) return;

                // With nothing selected, a message asks for a selection and nothing opens.
                if (listViewg.SelectedItems.Count <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("RoleMsg3"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ListViewItem li = listViewg.SelectedItems[0];
                if (li == null) return;

                // The old values are kept to detect changes and to find the record in Edit.
                string strOldGWName = li.SubItems[0].Text;
                string strOldGWIP = li.SubItems[1].Text;
                string strOldGWPort = li.SubItems[2].Text;

                ModifyGateway objModifyGateway = new ModifyGateway();
                objModifyGateway.txtGWName.Text = li.SubItems[0].Text;
                objModifyGateway.txtGWIP.Text = li.SubItems[1].Text;
                objModifyGateway.txtPort.Text = li.SubItems[2].Text;
                if (DialogResult.OK == objModifyGateway.ShowDialog())
                {
                    m_objGateway.GWName = objModifyGateway.txtGWName.Text.Trim();
                    m_objGateway.GWIP = objModifyGateway.txtGWIP.Text.Trim();
                    m_objGateway.GWPort = objModifyGateway.txtPort.Text.Trim();
                    // If neither radio button is checked, IsTunneling keeps whatever m_objGateway
                    // held before.
                    if (objModifyGateway.rdoOn.Checked)
                        m_objGateway.IsTunneling = true;
                    else if (objModifyGateway.rdoOff.Checked)
                        m_objGateway.IsTunneling = false;

                    // The duplicate check runs only when the name changed, so the gateway is not
                    // counted as a duplicate of itself.
                    if (strOldGWName != m_objGateway.GWName)
                    {
                        if (m_objGateway.SearchByGatewayName(m_objGateway.GWName))
                        {
                            MessageBox.Show(CMain.ParseXMLTag("GatewayMessage8") + " " + m_objGateway.GWName + " already exists.\nDuplicate Gateway Name is not allowed",
                                                            "Gateway Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // The same applies to the IP and port pair: it is searched only when either
                    // part changed.
                    if ((strOldGWIP != m_objGateway.GWIP) || (strOldGWPort != m_objGateway.GWPort))
                    {
                        if (m_objGateway.SearchByGatewayIPAndPort(m_objGateway.GWIP, m_objGateway.GWPort))
                        {
                            MessageBox.Show("Gateway with the same combination " + m_objGateway.GWIP + ":" + m_objGateway.GWPort + " already exists.\nDuplicate Gateway IP : Port is not allowed",
                                                                                "Gateway Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // Edit is given the old name to locate the record being replaced.
                    if (!m_objGateway.Edit(strOldGWName))
                    {
                        MessageBox.Show("Fail to Edit Gateway", "Fail to Edit Gateway", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Gateway is modified successfully", "Gateway is modified successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        FillList2FromDb();
                    }
                }

            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
            finally
            {
                // Clearing in finally runs on every path, including the early returns above.
                listViewg.SelectedItems.Clear();
            }
        }

        private void btneditg_Click(object sender, EventArgs e)
        {
            EditGateways();
        }

        private void listView2_DoubleClick(object sender, EventArgs e)
        {
            EditGateways();
        }

        private void listViewg_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("Please double click to edit", this);
        }
        #endregion
    }
}
