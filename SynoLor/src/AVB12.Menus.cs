/*
 * Event handlers for the main AVB12 form: menu items, tray icon, booth labels, the destinations
 * report menu and several System.Timers timers. Most settings entries follow one pattern: check
 * the user with objMain.checkValidUser, open the shared objMain.objSettings dialog on a chosen
 * tab, reload obj.SetDefaultValues, then restart the SIP app if the dialog set IsStartSipApp.
 * Booth edits read the stored record into m_objBooth and live values from objMain.softswitch,
 * validate the ModifyBooth dialog, save with Edit, then update the live booth object. The exit
 * path closes each booth's calls and internet sessions, ends the user session and stops threads
 * before ending the process.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using RALDATEC;
using System.Net.NetworkInformation;
using System.Diagnostics.PerformanceData;
using System.Diagnostics.CodeAnalysis;

namespace SynoLor
{
    public partial class AVB12 : Form
    {
        /// <summary>
        /// Opens Constants.InstallationManual with the shell's associated program. In the catch,
        /// only an exception whose message equals "The system cannot find the file specified" gets
        /// the file-not-found box. Every other failure is reported as Acrobat not being installed.
        /// </summary>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Constants.InstallationManual);
            }
            catch (Exception ex)
            {
                if (ex.Message.CompareTo("The system cannot find the file specified") == 0)
                {
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same flow as menuItem1_Click, but opens Constants.DeviceManual. The failure text is
        /// matched against the same message.
        /// </summary>
        private void menuItem2_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Constants.DeviceManual);
            }
            catch (Exception ex)
            {
                if (ex.Message.CompareTo("The system cannot find the file specified") == 0)
                {
                    MessageBox.Show("File not found.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.", "Adobe Acrobat!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the upgrade dialog modally, passing objMain. Any exception is logged through CLog
        /// and goes no further.
        /// </summary>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            try
            {
                upgradeapp frmupgrade = new upgradeapp(objMain);
                frmupgrade.ShowDialog();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
        }
        /// <summary>
        /// The body is empty, so resizing the form runs nothing here.
        /// </summary>
        private void AVB12_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the form and shows the tray icon. The restore menu item and a double-click on the
        /// icon undo both steps.
        /// </summary>
        void HideMe()
        {
            this.Visible = false;
            notifyIcon1.Visible = true;
        }

        /// <summary>
        /// Reverses HideMe: shows the form, gives it focus and takes the icon out of the tray.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            this.Focus();
           notifyIcon1.Visible = false;
            
        }

        /// <summary>
        /// Close() raises the form's closing events. The booth-by-booth cleanup and
        /// Environment.Exit in exitToolStripMenuItem_Click are not run from this path.
        /// </summary>
        private void closeApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same steps as restoreToolStripMenuItem_Click, triggered by double-clicking the tray
        /// icon.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
            this.Focus();
            notifyIcon1.Visible = false;
        }

        /// <summary>
        /// Hides to the tray first, then calls CheckForShowDialog, so that check runs while the
        /// form is already invisible.
        /// </summary>
        private void lblHide_Click(object sender, EventArgs e)
        {
            HideMe();
            CheckForShowDialog();
        }

        /// <summary>
        /// Removes the tooltip shown for this form once the pointer leaves the label.
        /// </summary>
        private void lblHide_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this);
        }

        /// <summary>
        /// Nothing happens unless the Activate dialog returns OK. A request is sent only when both
        /// LicenseKey and ActURL are non-blank after trimming; otherwise a localized
        /// invalid-request error is shown. For example, a key of "  " trims to length 0 and gets
        /// the error.
        /// </summary>
        private void MI_Register_Click(object sender, EventArgs e)
        {
            Activate frmActivate = new Activate(objMain);
            if (frmActivate.ShowDialog() == DialogResult.OK)
            {
                // Both values are trimmed again when passed, so surrounding spaces never reach
                // SendActivationInfo.
                if (objMain.LicenseKey.Trim().Length > 0 && objMain.ActURL.Trim().Length > 0)
                {
                    objMain.SendActivationInfo(objMain.ActURL.Trim(), objMain.LicenseKey.Trim());
                }
                else
                {
                    MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"), CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Clears IsActivated before calling GetStatus, so after each tick the activation flag
        /// holds whatever GetStatus sets rather than a value left from earlier.
        /// </summary>
        private void tmLicense_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            objMain.IsActivated = false;
            objMain.GetStatus();
        }

        /// <summary>
        /// The local CConfiguration, named objmain in lower case, is a separate object from the
        /// objMain field. It is created here only to decrypt obj.R_Password. The decrypted password
        /// goes to TestCallByProvider with the configured domain, listen port and user name.
        /// </summary>
        private void lblTestCallMid_Click(object sender, EventArgs e)
        {

            CConfiguration objmain = new CConfiguration();

            objMain.TestCallByProvider(obj.R_Domain, obj.R_DomainListenPort, obj.R_UserName,objmain.GetDecryptedText(obj.R_Password));
        }

        /// <summary>
        /// Same call as testCallToolStripMenuItem_Click: a test call through the callshop path.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            objMain.TestCallByCallshop();
        }

        /// <summary>
        /// Any mouse press on the form body is passed to MoveScreen, which acts only on the left
        /// button.
        /// </summary>
        private void AVB12_MouseDown(object sender, MouseEventArgs e)
        {
            MouseEventArgs frmMouse = e;
            MoveScreen(frmMouse);
        }

        /// <summary>
        /// Lets the borderless form be dragged. Mouse capture is released first, then
        /// WM_NCLBUTTONDOWN is sent with hit-test value 2, the Win32 caption code. Windows then
        /// treats the press as a press on a title bar and moves the window while the button is
        /// held. Right and middle presses do nothing.
        /// </summary>
        private void MoveScreen(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, AVB12.WM_NCLBUTTONDOWN, 2, 0);
            }
        }

        /// <summary>
        /// Asks for confirmation with a localized message followed by Constants.CompanyName and
        /// "?". Only Yes continues. Every booth is then cleaned up, the session end is logged,
        /// threads are closed, the tray icon is hidden and the process ends. An exception outside
        /// the booth loop is logged, and the process keeps running.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + Constants.CompanyName + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region Close Booth Calls & Internet Sessions
                    // If any booth fails, the error is logged and the loop goes on to the remaining
                    // booths.
                    try
                    {
                        // Booth numbers are 1-based: with BoothsArray.Length of 12 the loop passes
                        // 1 through 12. A call or internet session is closed only when its check
                        // reports one in progress on that booth.
                        for (int i = 1; i <= objSoftSwitch.BoothsArray.Length; i++)
                        {
                            try
                            {
                                if (CheckForOngoingCallsOnBooth(i))
                                {
                                    CheckAndCloseOngoingCalls(i);
                                }
                                if (CheckOngoingInternetSession(i))
                                {
                                    CheckAndCloseOngoingInternetSession(i);
                                }
                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch { }
                    #endregion
                    DateTime time = DateTime.Now;
                    // Records the session end with one timestamp taken just before, before
                    // CloseThread stops the worker threads.
                    objLogs.SessionEnd(UserSessionID, time);
                    objMain.CloseThread();
                    // Hidden explicitly because Environment.Exit does not dispose the form, so the
                    // icon would otherwise stay drawn in the notification area after the process
                    // ends.
                    notifyIcon1.Visible = false;
                    // Environment.Exit ends the process at once with exit code 1. It does not
                    // raise the form's FormClosing or FormClosed events, so any cleanup must
                    // happen above this line.
                    Environment.Exit(1);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
        }

        /// <summary>
        /// Delegates to openProviderScreen, which opens the settings dialog on tab index 0.
        /// </summary>
        private void voiPProviderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openProviderScreen();
        }

        /// <summary>
        /// Shared settings flow, repeated for each settings menu entry with a different tab. It
        /// runs only if checkValidUser passes. The same objSettings instance is shown every time,
        /// so its state carries over between openings. If an exception occurs, it is logged and the
        /// SIP restart check is skipped.
        /// </summary>
        private void openProviderScreen()
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    // Reset before showing, so a restart happens only when the dialog sets the
                    // flag during this visit.
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(0);
                    objMain.objSettings.ShowDialog();
                    // Reloads the values held by obj after the dialog closes, so the form works
                    // with whatever the dialog saved.
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
                // The SIP app is closed before it is started again, so two instances never run
                // from this path.
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Same flow as openProviderScreen, opening tab index 1.
        /// </summary>
        private void ratesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(1);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Same flow as openProviderScreen, opening tab index 2.
        /// </summary>
        private void boothsManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(2);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Same flow as openProviderScreen, opening tab index 5. Indices 3 and 4 are not opened by
        /// any handler here.
        /// </summary>
        private void gatewaysManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(5);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Same flow as openProviderScreen, opening tab index 6.
        /// </summary>
        private void adminAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(6);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Same flow as openProviderScreen, opening tab index 7.
        /// </summary>
        private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab(7);
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Same flow as openProviderScreen, but the tab is chosen by the name "advancetab", so it
        /// does not depend on the tab's position.
        /// </summary>
        private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                try
                {
                    objMain.objSettings.IsStartSipApp = false;
                    objMain.objSettings.CSSettingstab.SelectTab("advancetab");
                    objMain.objSettings.ShowDialog();
                    obj.SetDefaultValues();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
                if (objMain.objSettings.IsStartSipApp == true)
                {
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }
            }
        }

        /// <summary>
        /// Edits one booth in four steps. It loads the stored record by name into m_objBooth, fills
        /// ModifyBooth from it and from the live softswitch booth, then refuses if the booth is
        /// busy. After OK it validates the input and saves under the original name. Last, it
        /// updates the live booth object found by the original BoothName. Any exception is logged,
        /// and changes already applied stay in place.
        /// </summary>
        private void lblBooth_Edit(string BoothName)
        {
            CCalls objCalls = null;
            try
            {
                String Booth_name = BoothName;
                ModifyBooth m = new ModifyBooth();
                m_objBooth.LoadByBoothName(Booth_name);
                m.TXT_BOOTH_NAME.Text = m_objBooth.BoothName;
                // Unpaid calls, balance and user name come from the live softswitch booth object
                // rather than from the stored record in m_objBooth.
                m.Booth_UnpaidCalls = objMain.softswitch.GetBoothObjectByName(BoothName).UnpaidCalls;
                m.TXT_BOOTH_DESCRIP.Text = m_objBooth.Description;
                m.txtBoothUserName.Text = m_objBooth.BoothUserName;
                // The stored type is compared with the localized Prepaid and Postpaid tags. If it
                // matches neither, no radio button is checked by this code.
                if (m_objBooth.BoothType == CMain.ParseXMLTag("Prepaid"))
                {
                    m.rdprepaid.Checked = true;
                }
                if (m_objBooth.BoothType == CMain.ParseXMLTag("Postpaid"))
                {
                    m.rdpostpaid.Checked = true;
                }
                // Rounded with Math.Round's default to-even rule. With decimalpoint 2, a balance
                // of 12.345 shows as "12.34".
                m.txtbalance.Text = Math.Round(objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance, CMain.decimalpoint).ToString();
                m.lblprepaidcurrency.Text = obj.R_Currency;
                // The live user name wins; the stored BoothUserName is used only when the live one
                // is blank after trimming. This value drives the busy check and the later test for
                // a changed user name.
                string OldUserName = objMain.softswitch.GetBoothObjectByName(BoothName).UserName.ToString().Trim();
                if (OldUserName.Length == 0)
                {
                    OldUserName = m_objBooth.BoothUserName;
                }
                // Only a result of exactly 1 blocks the edit. In that case the dialog is never
                // shown and nothing changes.
                int userIDinfo = objMain.objSettings.IsBusyBooth(OldUserName);
                if (userIDinfo == 1)
                {
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage9") + "\n" + CMain.ParseXMLTag("BoothMessage10"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (DialogResult.OK == m.ShowDialog())
                {
                    m_objBooth.BoothName = m.TXT_BOOTH_NAME.Text.Trim();
                    // BoothNumber is always cleared on save, whatever it held before.
                    m_objBooth.BoothNumber = "";
                    m_objBooth.BoothUserName = m.txtBoothUserName.Text.Trim();
                    m_objBooth.Description = m.TXT_BOOTH_DESCRIP.Text.Trim();

                    // The type saved is the radio button's own caption, trimmed. That is the same
                    // text the load step compares against the localized tags.
                    if (m.rdpostpaid.Checked == true)
                    {
                        m_objBooth.BoothType = m.rdpostpaid.Text.Trim();
                        m_objBooth.BoothType = m.rdpostpaid.Text.Trim();
                    }
                    if (m.rdprepaid.Checked == true)
                    {
                        m_objBooth.BoothType = m.rdprepaid.Text.Trim();
                        m_objBooth.BoothType = m.rdprepaid.Text.Trim();
                    }

                    // The balance is required for postpaid booths too. The checks run in this
                    // order: empty text, then failure to convert to decimal ("abc"), then a
                    // negative value ("-5").
                    if (m.txtbalance.Text == "" || m.txtbalance.Text.Length <= 0 || m.txtbalance.Text == null)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    try
                    {
                        Convert.ToDecimal(m.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    decimal prepaidbalance = Convert.ToDecimal(m.txtbalance.Text.Trim());
                    if (prepaidbalance < 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // IsActive is set to true on every successful pass through this point,
                    // whatever it was before.
                    m_objBooth.PrepaidBalance = Math.Round(decimal.Parse(m.txtbalance.Text), CMain.decimalpoint);
                    m_objBooth.IsActive = true;
                    if (m.rdprepaid.Checked == true && m.txtbalance.Text == "")
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Uniqueness is checked only when the name changed. Booth_name still holds the
                    // original name, so keeping the same name never collides with itself.
                    if (Booth_name != m_objBooth.BoothName && m_objBooth.SearchByBoothName(m_objBooth.BoothName) == true)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage11") + " " + m_objBooth.BoothName + " " + CMain.ParseXMLTag("Already") + ".\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The user name is checked only if it differs from OldUserName and the new one
                    // is not empty. A positive result from SearchBoothByUserName blocks the save;
                    // clearing the user name is allowed.
                    if (OldUserName != m_objBooth.BoothUserName)
                    {
                        string BoothName1 = "";
                        if (m_objBooth.SearchBoothByUserName(m_objBooth.BoothUserName, ref BoothName1) > 0 && m_objBooth.BoothUserName != "")
                        {
                            MessageBox.Show(CMain.ParseXMLTag("UserName") + " " + m_objBooth.BoothUserName + " " + CMain.ParseXMLTag("Already") + ".\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Edit is keyed by the original name, so a renamed booth updates its existing
                    // record. If Edit fails, the live softswitch object is left unchanged.
                    if (!m_objBooth.Edit(Booth_name))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage17"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The live object is still found by the original BoothName. Postpaid forces
                    // its balance to 0; prepaid takes the entered balance rounded to decimalpoint.
                    if (m.rdpostpaid.Checked == true)
                    {
                        objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = m.rdpostpaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = 0;
                    }
                    if (m.rdprepaid.Checked == true)
                    {
                        objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = m.rdprepaid.Text.Trim();
                        objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = Math.Round(decimal.Parse(m.txtbalance.Text.Trim()), CMain.decimalpoint);
                    }

                    // Runs after the type and balance above are set, using the booth's BoothID.
                    // The live user name is updated only after this call.
                    UpdatePrepaid12Booth(objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
                    objMain.softswitch.GetBoothObjectByName(BoothName).UserName = m_objBooth.BoothUserName;
                    MessageBox.Show(CMain.ParseXMLTag("BoothMessage22"), CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("Modification"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return;
            }
            finally
            {
                if (objCalls != null && objCalls.IsConnected() == true)
                    objCalls.DisConnect();
            }
        }

        /// <summary>
        /// Each of the twelve booth labels passes its fixed name, "Booth1" to "Booth12", to
        /// lblBooth_Edit after the same checkValidUser gate.
        /// </summary>
        private void lblBooth1_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth1");
            }
        }

        private void lblBooth2_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth2");
            }
        }

        private void lblBooth3_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth3");
            }
        }

        private void lblBooth4_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth4");
            }
        }

        private void lblBooth5_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth5");
            }
        }

        private void lblBooth6_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth6");
            }
        }

        private void lblBooth7_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth7");
            }
        }

        private void lblBooth8_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth8");
            }
        }

        private void lblBooth9_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth9");
            }
        }

        private void lblBooth10_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth10");
            }
        }

        private void lblBooth11_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth11");
            }
        }

        /// <summary>
        /// Last of the twelve label handlers; there is no handler for a thirteenth booth in this
        /// form.
        /// </summary>
        private void lblBooth12_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                lblBooth_Edit("Booth12");
            }
        }

        /// <summary>
        /// Opens Constants.CompanyWeb with the shell. A failure is only logged, with no message to
        /// the user.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Constants.CompanyWeb);
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same call as toolStripMenuItem1_Click.
        /// </summary>
        private void testCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            objMain.TestCallByCallshop();
        }

        /// <summary>
        /// Opens the default-printer dialog modally, handing it the obj configuration object.
        /// </summary>
        private void setDefaultPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DefaultPrinter frmDefaultPrinter = new DefaultPrinter(obj);
            frmDefaultPrinter.ShowDialog();
        }

        /// <summary>
        /// Opens the shared settings dialog on "companytab" after checkValidUser. Unlike the other
        /// settings entries, it does not reset IsStartSipApp, does not call SetDefaultValues and
        /// does not restart the SIP app.
        /// </summary>
        private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                objMain.objSettings.CSSettingstab.SelectTab("companytab");
                objMain.objSettings.ShowDialog();
            }
        }

        /// <summary>
        /// Runs ExecuteDestReport. Both the inner and the outer catch only log.
        /// </summary>
        private void destinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ExecuteDestReport();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the report-options dialog. On OK with LastDays equal to -1, it calls itself, which
        /// shows a fresh dialog and runs a full report flow. When that call returns, this call
        /// continues with its own BTN_OK check. A report is produced only when the button's
        /// DialogResult is OK and IsDestReport is true; ReportType "Call", "Data" or "Others" picks
        /// the report form.
        /// </summary>
        public void ExecuteDestReport()
        {
            try
            {
                DestinationReport dr = new DestinationReport();
                dr.StartPosition = FormStartPosition.CenterScreen;
                if (System.Windows.Forms.DialogResult.OK == dr.ShowDialog())
                {
                    if (dr.m_objUsageRep.LastDays == -1)
                    {
                        ExecuteDestReport();
                    }
                    if (dr.BTN_OK.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Logs the current time followed by ":Start Dest Report".
                        CLog.LogMessage(System.DateTime.Now + ":Start Dest Report");
                        m_objUsagerep = dr.m_objUsageRep;
                        // The wait cursor is put back to the default just before each report form
                        // is shown.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsDestReport == true)
                        {
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                DestReport frmDestReport = new DestReport();
                                // setDateToAndDateFrom must run before DateFrom and TimeTo are
                                // read, because the next lines copy those values into the report
                                // form.
                                m_objUsagerep.setDateToAndDateFrom();
                                frmDestReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                frmDestReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                frmDestReport.m_DestName = m_objUsagerep.DestName.ToString();
                                frmDestReport.m_Prefix = m_objUsagerep.Prefix.ToString();
                                frmDestReport.m_Provider = m_objUsagerep.Provider.ToString();
                                // The AllDays string "5000" replaces the start-time text with the
                                // localized AllPrevious tag; the end time stays as computed.
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    frmDestReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                frmDestReport.m_nReportType = 3;
                                frmDestReport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                try
                                {
                                    frmDestReport.ShowDialog();
                                }
                                catch (Exception ex)
                                {
                                    // Only the Call report catches its own errors, showing the
                                    // exception message. Errors in the Data and Others forms reach
                                    // the outer catch and are only logged.
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                DataPaymentReport frmDataReport = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                frmDataReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                frmDataReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    frmDataReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                frmDataReport.m_nReportType = 3;
                                frmDataReport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                frmDataReport.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Others")
                            {
                                OthersProfitandLossReport frmOthersReport = new OthersProfitandLossReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                frmOthersReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                frmOthersReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    frmOthersReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                frmOthersReport.m_nReportType = 3;
                                frmOthersReport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                frmOthersReport.ShowDialog();
                            }
                        }
                    }
                    // Sets BTN_OK's DialogResult back to OK on the dialog object after every
                    // confirmed run, whatever the check above found.
                    dr.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        #region Timer Events
        /// <summary>
        /// Advances Dbdt1 by 59 seconds per tick and passes booth 1 with the seconds part of the
        /// result. Starting from 10:00:00, the ticks give 10:00:59 (59), then 10:01:58 (58), then
        /// 57, and so on, falling by one per tick and wrapping from 00 to 59.
        /// </summary>
        private void DbTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt1 = Dbdt1.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(1, int.Parse(Dbdt1.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt2 and booth 2.
        /// </summary>
        private void DbTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt2 = Dbdt2.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(2, int.Parse(Dbdt2.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt3 and booth 3.
        /// </summary>
        private void DbTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt3 = Dbdt3.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(3, int.Parse(Dbdt3.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt4 and booth 4.
        /// </summary>
        private void DbTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt4 = Dbdt4.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(4, int.Parse(Dbdt4.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt5 and booth 5.
        /// </summary>
        private void DbTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt5 = Dbdt5.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(5, int.Parse(Dbdt5.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt6 and booth 6.
        /// </summary>
        private void DbTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt6 = Dbdt6.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(6, int.Parse(Dbdt6.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt7 and booth 7.
        /// </summary>
        private void DbTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt7 = Dbdt7.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(7, int.Parse(Dbdt7.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt8 and booth 8.
        /// </summary>
        private void DbTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt8 = Dbdt8.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(8, int.Parse(Dbdt8.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt9 and booth 9.
        /// </summary>
        private void DbTimer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt9 = Dbdt9.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(9, int.Parse(Dbdt9.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt10 and booth 10.
        /// </summary>
        private void DbTimer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt10 = Dbdt10.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(10, int.Parse(Dbdt10.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt11 and booth 11.
        /// </summary>
        private void DbTimer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt11 = Dbdt11.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(11, int.Parse(Dbdt11.ToString("ss")));
        }

        /// <summary>
        /// Same as DbTimer1_Elapsed, with Dbdt12 and booth 12, the last booth that has a timer.
        /// </summary>
        private void DbTimer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt12 = Dbdt12.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(12, int.Parse(Dbdt12.ToString("ss")));
        }

        /// <summary>
        /// Looks up the local IP using the configured R_OutIPAdd and calls IsNetConnected, whose
        /// return value is not used here. A restart happens only when the lookup returns a
        /// non-empty address that differs from objMain.OutIPAdd; an empty result never triggers
        /// one.
        /// </summary>
        private void IPTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            string LocalIP = objMain.checkLocalIP(obj.R_OutIPAdd);
            objMain.IsNetConnected();
            if (LocalIP.Length > 0 && LocalIP != objMain.OutIPAdd)
            {
                // Set before the threads are stopped, so msgBoxOpened is already true while the
                // restart below runs.
                msgBoxOpened = true;
                objMain.CloseThreadOnIPChange();
                // The timer's thread pauses one second between stopping the threads and starting
                // them again. The callshop threads start before the register handler.
                System.Threading.Thread.Sleep(1000);
                objMain.StartCallshopThreads();
                objMain.StartRegisterHandler();
            }

        }
        #endregion
    }
}
