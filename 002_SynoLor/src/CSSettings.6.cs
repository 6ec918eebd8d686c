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
                if (!ValidateAll())
                {
                    return;
                }

                string strSIPAddress = txtSIPIPAddress.SelectedItem == null ? obj.R_SIPListenAddress : txtSIPIPAddress.SelectedItem.ToString();
                string strOutAddress = txtOutIPBox.SelectedItem == null ? obj.R_OutIPAdd : txtOutIPBox.SelectedItem.ToString();
                int nRegRequired = RegBox.Checked ? 1 : 0;

                if (obj.R_Domain != txtIPAddress.Text || obj.R_DomainListenPort != txtdomainport.Text || obj.R_UserName != txtusername.Text ||
                    objConf.GetDecryptedText(obj.R_Password) != txtpassword.Text || obj.R_SIPListenAddress != strSIPAddress ||
                    obj.R_OutIPAdd != strOutAddress || obj.R_OutPort != txtOutPort.Text || obj.R_SIPListenPort != txtSIPListenPort.Text ||
                    obj.R_TechPrefix != txtTechPrefix.Text || obj.R_RegRequired != nRegRequired)
                {
                    IsStartSipApp = true;
                }

                #region VoIP provider
                obj.R_Domain = this.txtIPAddress.Text;
                obj.R_DomainListenPort = this.txtdomainport.Text;
                obj.R_UserName = this.txtusername.Text;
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
                obj.R_ChargesToClient = CheckChargesToClient.Checked ? "1" : "0";
                #endregion

                #region Tax / currency
                obj.R_Currency = this.txtcurrency.Text;
                obj.R_NoOfDecimals = this.decimalBox.Text;
                obj.R_Tax1 = System.Decimal.Parse(tax1Box.Text);
                obj.R_Tax2 = System.Decimal.Parse(tax2Box.Text);
                obj.R_MinDuration = int.Parse(txtminDuration.Text);
                if (this.rdoin.Checked)
                {
                    obj.R_TaxType = "Compounded";
                }
                else if (this.rdoex.Checked)
                {
                    obj.R_TaxType = "Simple";
                }
                if (oldDecimalValue != int.Parse(decimalBox.Text.Trim()))
                {
                    needRestart = true;
                }
                #endregion

                #region Data rates
                objDataRate.DataRate_ProviderRate = Math.Round(decimal.Parse(txtProviderRate.Text.Trim()), CMain.decimalpoint);
                objDataRate.DataRate_RatePerHour = Math.Round(decimal.Parse(txtrateperhour.Text.Trim()), CMain.decimalpoint);
                objDataRate.DataRate_FirstInterval = int.Parse(txtFInterval.Text.Trim());
                objDataRate.DataRate_SecondInterval = int.Parse(txtSInterval.Text.Trim());
                objDataRate.UpdateDataRates();
                #endregion

                #region Booths / screen view
                string strBooths = obj.R_Booths;
                if (rd2booth.Checked) strBooths = "rd2booth";
                else if (rd4booth.Checked) strBooths = "rd4booth";
                else if (rd8booth.Checked) strBooths = "rd8booth";
                else if (rd12booth.Checked) strBooths = "rd12booth";
                else if (rd16booth.Checked) strBooths = "rd16booth";
                else if (rd24booth.Checked) strBooths = "rd24booth";
                else if (rd32booth.Checked) strBooths = "rd32booth";
                string strScreenView = rdoGrid.Checked ? "Grid View" : "Booth View";
                if (strBooths != obj.R_Booths || strScreenView != obj.R_ScreenView)
                {
                    needRestart = true;
                }
                obj.R_Booths = strBooths;
                obj.R_ScreenView = strScreenView;
                #endregion

                #region Advance / accounts
                if (cbLogLevels.SelectedIndex >= 0)
                {
                    obj.R_LogRequired = cbLogLevels.SelectedIndex;
                }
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
                this.Close();

                if (needRestart)
                {
                    needRestart = false;
                    if (MessageBox.Show(CMain.ParseXMLTag("RestartMessage"), CMain.ParseXMLTag("Settings"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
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
            if (!ValidateAll("Provider"))
            {
                CSSettingstab.SelectTab(0);
            }
        }

        private bool ValidateAll()
        {
            return ValidateAll("All");
        }

        private bool ValidateAll(string type)
        {
            try
            {
                if (txtTechPrefix.Text.Trim().Length > 0)
                {
                    try
                    {
                        int check = System.Convert.ToInt32(txtTechPrefix.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage21"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtTechPrefix.Focus();
                        return false;
                    }
                }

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

                if (type.Equals("Provider"))
                {
                    return true;
                }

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

                if (txtcurrency.Text.Trim().Length == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage6"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtcurrency.Focus();
                    return false;
                }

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
                if (int.Parse(decimalBox.Text.Trim()) < 2 || int.Parse(decimalBox.Text.Trim()) > 5)
                {
                    MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage10"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    decimalBox.Focus();
                    return false;
                }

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
            catch
            {
            }
            return true;
        }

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

                if (listViewg.SelectedItems.Count <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("GatewayMessage7"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ListViewItem li = listViewg.SelectedItems[0];
                if (li == null) return;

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
                    if (objModifyGateway.rdoOn.Checked)
                        m_objGateway.IsTunneling = true;
                    else if (objModifyGateway.rdoOff.Checked)
                        m_objGateway.IsTunneling = false;

                    if (strOldGWName != m_objGateway.GWName)
                    {
                        if (m_objGateway.SearchByGatewayName(m_objGateway.GWName))
                        {
                            MessageBox.Show(CMain.ParseXMLTag("GatewayMessage8") + " " + m_objGateway.GWName + " already exists.\nDuplicate Gateway Name is not allowed",
                                                            "Gateway Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    if ((strOldGWIP != m_objGateway.GWIP) || (strOldGWPort != m_objGateway.GWPort))
                    {
                        if (m_objGateway.SearchByGatewayIPAndPort(m_objGateway.GWIP, m_objGateway.GWPort))
                        {
                            MessageBox.Show("Gateway with the same combination " + m_objGateway.GWIP + ":" + m_objGateway.GWPort + " already exists.\nDuplicate Gateway IP : Port is not allowed",
                                                                                "Gateway Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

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
