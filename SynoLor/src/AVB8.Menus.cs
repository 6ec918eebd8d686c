/*
 * Handles the booth form's events: live call timers with running charges, a panel of a booth's
 * unpaid calls, booth editing, settings dialogs opened on chosen tabs, report launching, tray hide
 * and restore, and exit. On their first tick, the timers for booths 7 and 8 anchor to the booth's
 * start time from objSoftSwitch. On later ticks they derive whole elapsed seconds and, at each
 * rate-interval boundary, recompute the charge, adjust a prepaid balance and notify the client.
 * Most settings handlers share objMain.objSettings: reset IsStartSipApp, select a tab, show the
 * dialog, reload defaults, then restart the SIP app if the flag came back set. lblBooth_Edit saves
 * the stored booth record first and touches the live softswitch booth object only after that save
 * succeeds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Timers;
using Microsoft.Win32;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;


using System.Security.Policy;

using SynoLor;
using RALDATEC;

namespace SynoLor 
{
	public partial class AVB8 : System.Windows.Forms.Form
	{


		private void Timer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
            // The start time is read from the live booth object only on the first tick. Later
            // ticks reuse dt7Start, so the elapsed count is measured from when the call began, not
            // from when the timer first fired.
            if (FirstRun7)
            {
                dt7Start = objSoftSwitch.GetBoothObjectByID(7).StartTime;
            }

            DateTime Tmp;
            long CurrentTicks = DateTime.Now.Ticks;
            // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds and by 1000 gives
            // whole seconds, truncated. Example: 125,000,000 ticks become 12,500 ms, then 12 s.
            long TickDiff = (CurrentTicks - dt7Start.Ticks) / 10000 / 1000;

            // The elapsed seconds are added to dt7 and formatted as HH:mm:ss for the label. With
            // dt7 on a midnight value, 3725 seconds shows 01:02:05, and the hour field wraps after
            // 24 hours.
            Tmp = dt7.AddSeconds(TickDiff);

            lblTimer7.Text = Tmp.ToString("HH:mm:ss");
            lblTimer7.ForeColor = System.Drawing.Color.Red;

            // Every tick, first tick included, passes the booth number and elapsed seconds on
            // before any charge work.
            CTimerEventProcessor(7, TickDiff);

            // Charging runs on the first tick and whenever elapsed seconds pass CurrentTimer7
            // minus CMain.latancy, so it can fire a little before the boundary. Example:
            // CurrentTimer7 60 and latancy 2 fire at 59 seconds, since 59 > 58. With
            // RTSecInterval7 of 30, the next threshold is 90, which fires at 89.
            if (TickDiff > CurrentTimer7 - CMain.latancy || FirstRun7 == true)
            {
                if (FirstRun7 != true)
                {
                    // The threshold advances only after the first tick, so the first charge uses
                    // whatever CurrentTimer7 held when the call started.
                    CurrentTimer7 += RTSecInterval7;   
                }
                
                string CallCharges;
                // The long elapsed value is turned into an int through its text before it reaches
                // the rate calculation. The returned string is both shown on the label and parsed
                // back as a decimal below, so it must stay parsable.
                CallCharges = objSoftSwitch.CalculateCallRate(int.Parse(TickDiff.ToString()), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7);
                IblRate7.Text = CallCharges;
                IblRate7.ForeColor = System.Drawing.Color.Red;

                // The balance is deducted only for prepaid booths and never on the first tick.
                // BoothType is compared with the localized "Prepaid" tag text, so the stored type
                // must hold that same localized string.
                if (objSoftSwitch.GetBoothObjectByID(7).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && (FirstRun7 != true))
                {
                    objSoftSwitch.AdjustPerpaidBalance(7, RTSecInterval7, decimal.Parse(CallCharges), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7);
                }

                // Notification Message For Client 7.
                objSoftSwitch.SendUpdateToClient(7, "Call Cost: " + CallCharges);
            }

            // The call time is stored only on ticks where the shown clock's second field is 1.
            // With dt7 on a whole minute, that is at 1, 61, 121 … elapsed seconds.
            if (Tmp.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(7, int.Parse(TickDiff.ToString()), objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance);
            }

            // The flag is cleared last, so the whole first tick runs with first-run behaviour:
            // start-time load, an unconditional charge, no threshold advance and no balance
            // deduction.
            FirstRun7 = false;

        }


		/// <summary>
		/// Runs the same steps as the booth 7 handler, using booth 8's own start time, threshold,
		/// rate fields and first-run flag. A change to either handler should be mirrored in the
		/// other.
		/// </summary>
		private void Timer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
            if (FirstRun8)
            {
                dt8Start = objSoftSwitch.GetBoothObjectByID(8).StartTime;
            }


            DateTime Tmp;
            long CurrentTicks = DateTime.Now.Ticks;
            // Whole elapsed seconds, truncated: ticks / 10000 gives ms, then / 1000 gives seconds.
            long TickDiff = (CurrentTicks - dt8Start.Ticks) / 10000 / 1000;

            Tmp = dt8.AddSeconds(TickDiff);

            lblTimer8.Text = Tmp.ToString("HH:mm:ss");
            lblTimer8.ForeColor = System.Drawing.Color.Red;

            CTimerEventProcessor(8, TickDiff);

            // Fires on the first tick or once elapsed seconds pass CurrentTimer8 minus
            // CMain.latancy. After that, the threshold moves forward by RTSecInterval8.
            if (TickDiff > CurrentTimer8 - CMain.latancy || FirstRun8 == true)
            {
                if (FirstRun8 != true)
                {
                    CurrentTimer8 += RTSecInterval8;
                }
                
                string CallCharges;
                CallCharges = objSoftSwitch.CalculateCallRate(int.Parse(TickDiff.ToString()), RatePerMin8, RTFirstInterval8, RTSecInterval8, ConnCharges8);
                IblRate8.Text = CallCharges;
                IblRate8.ForeColor = System.Drawing.Color.Red;
                //If the booth type is Prepaid then update balance 
                if (objSoftSwitch.GetBoothObjectByID(8).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && (FirstRun8 != true))
                {
                    objSoftSwitch.AdjustPerpaidBalance(8, RTSecInterval8, decimal.Parse(CallCharges), RatePerMin8, RTFirstInterval8, RTSecInterval8, ConnCharges8);
                }

                // Notification Message For Client 8.
                objSoftSwitch.SendUpdateToClient(8, "Call Cost: " + CallCharges);
            }

            if (Tmp.Second == 1)
            {
                m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(8, int.Parse(TickDiff.ToString()), objSoftSwitch.GetBoothObjectByID(8).PrepaidBalance);
            }

            FirstRun8 = false;
        }

		/// <summary>
		/// Builds a display table with localized headers and fills it from the booth's calls that
		/// are marked unpaid and have charges above zero. The panel is shown only when such rows
		/// exist. With no rows, only the heading is cleared, and the grid and panel stay as they
		/// were.
		/// </summary>
		private void ShowUnPaidCalls(int BoothID)
		{
			CCalls objCalls=new CCalls();
			DataTable dtData=new DataTable();
			DataTable dTable=new DataTable();
			string currency = CConfiguration.m_objConfig.Currency;
			dTable.Columns.Add(CMain.ParseXMLTag("CalledNumber"));
			dTable.Columns.Add(CMain.ParseXMLTag("Destination"));
			dTable.Columns.Add(CMain.ParseXMLTag("Duration"));
			// The charges header carries the currency suffix. The row fill below must build the
			// exact same key to address this column.
			dTable.Columns.Add(CMain.ParseXMLTag("Charges")+" ["+currency+"]");
			dTable.Columns.Add(CMain.ParseXMLTag("TimeClose"));

			// Charges are rounded in the query to CMain.decimalpoint places. BoothID is an int, so
			// only digits enter the query text.
			string strQuery="SELECT "+DBSchema.CALLS_CALLED_NUM+" AS [Called Number], "
                + DBSchema.CALLS_DEST_NAME + " AS Destination, "
                + DBSchema.CALLS_ROUNDED_TIME + " AS Duration,  "
                + "Round(" + DBSchema.CALLS_CHARGES + "," + CMain.decimalpoint + ") AS Charges, " 
                + DBSchema.CALLS_DISCONN_TIME + " AS [Time Close] "
                + "FROM " + DBSchema.TBLCALLS + " WHERE ((" 
                + DBSchema.CALLS_BOOTH_ID + " = " + BoothID + ") "
                + "AND (" + DBSchema.CALLS_PAYMENTOK + " = false) "
                + "AND (" + DBSchema.CALLS_CHARGES + " > 0))";
			dtData=objCalls.GetDataTable(strQuery);
			if(dtData!=null && dtData.Rows.Count>0)
			{
				DataRow dRow;
				// Source columns are read by position 0–4, so they depend on the SELECT order
				// above. Duration is parsed as a float number of seconds and reformatted as H:M:S.
				foreach(DataRow row in dtData.Rows)
				{
					dRow=dTable.NewRow();
					dRow[CMain.ParseXMLTag("CalledNumber")]=row[0].ToString();
                    dRow[CMain.ParseXMLTag("Destination")] = row[1].ToString();
                    dRow[CMain.ParseXMLTag("Duration")] = ConvertToTime(float.Parse(row[2].ToString()));
					dRow[CMain.ParseXMLTag("Charges")+" ["+currency+"]"]=row[3].ToString();
					dRow[CMain.ParseXMLTag("TimeClose")]=row[4].ToString();
					dTable.Rows.Add(dRow);
				}
				this.CallsView.DataSource=dTable;
				this.lblGridHeading.Text=CMain.ParseXMLTag("UnpaidCallsMsg2")+BoothID.ToString();
				this.PanelUnpaidCalls.Visible=true;
			}
			else
			{
				this.lblGridHeading.Text="";
			}
		}

		/// <summary>
		/// Splits a count of seconds into two-digit hour, minute and second fields, with hours not
		/// wrapped. Example: 3725.7 casts to 3725, and 3725 % 60 = 5 s. Then (3725.7 − 5) casts to
		/// 3720, and 3720 / 60 = 62 minutes, giving 2 min and 1 h, so "01:02:05". Any exception
		/// yields an empty string.
		/// </summary>
		private string ConvertToTime(float c) 
		{
			try
			{
				int Sec=(int)c%60;
				int tMin=(int)(c-Sec)/60;
				int Min=tMin%60;
				int Hr=(tMin-Min)/60;
				return (string.Format("{0}:{1}:{2}",Hr.ToString("00"),Min.ToString("00"),Sec.ToString("00")));
			}
			catch
			{
				return "";
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Detaching the data source releases the table before the panel is hidden. The next
			// ShowUnPaidCalls binds a fresh one.
			this.CallsView.DataSource=null;
			this.PanelUnpaidCalls.Visible=false;
		}

		/// <summary>
		/// Each booth heading opens the unpaid-calls panel for its fixed booth number.
		/// </summary>
		private void lblBooth1_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(1);
		}

		private void lblBooth2_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(2);
		}

		private void lblBooth3_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(3);
		}

		private void lblBooth4_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(4);
		}

		private void lblBooth5_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(5);
		}

		private void lblBooth6_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(6);
		}

		private void lblBooth7_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(7);
		}

		private void lblBooth8_Heading_Click(object sender, System.EventArgs e)
		{
			this.ShowUnPaidCalls(8);
		}

		/// <summary>
		/// Opens the manual through the shell's file association. The catch tells a missing file
		/// apart only by an exact match on the exception message text. Any other wording, including
		/// the same error in another language, shows the Acrobat message instead.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(Constants.InstallationManual);
			}
			catch(Exception pe)
			{
				if (pe.Message.CompareTo("The system cannot find the file specified")==0)
				{
					MessageBox.Show("File not found.","Error!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.","Adobe Acrobat!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}			
		}

		private void menuItem2_Click_1(object sender, System.EventArgs e)
		{
			try
			{
				// Same handling as the installation manual: an exact message match means file not
				// found, and anything else shows the Acrobat prompt.
				System.Diagnostics.Process.Start(Constants.DeviceManual);
			}
			catch(Exception pe)
			{
				if (pe.Message.CompareTo("The system cannot find the file specified")==0)
				{
					MessageBox.Show("File not found.","Error!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("It seems that Adobe Acrobat is not installed at your machine.\nPlease install it first to view the configuration settings.","Adobe Acrobat!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}			
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Any failure while building or showing the upgrade dialog is only logged, and the
				// form carries on.
				upgradeapp UP=new upgradeapp(this.objMain);
				UP.ShowDialog();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}

		}

		private void AVB8_Resize(object sender, System.EventArgs e)
		{
			FormWindowState WindowState = this.WindowState;
		}

		/// <summary>
		/// Hiding the form and showing the tray icon go together. Restore and the icon double-click
		/// reverse both, so the window and the icon are not visible at the same moment.
		/// </summary>
		private void HideMe()
		{
			this.Visible = false;
			this.notifyIcon1.Visible = true;
		}
		private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Visible = true;
			this.Focus();
			this.notifyIcon1.Visible = false;

		}

		private void closeApplicationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.Visible = true;
			this.Focus();
			this.notifyIcon1.Visible = false;
		}

		private void lblHide_Click(object sender, System.EventArgs e)
		{
			this.HideMe();
			// Runs only after the form is already hidden.
			this.CheckForShowDialog();
		}

		private void lblHide_MouseLeave(object sender, EventArgs e)
		{
			toolTip1.Hide(this);
		}
		/// <summary>
		/// After the activation dialog returns OK, the info is sent only when both the license key
		/// and ActURL are non-blank after trimming. Otherwise an invalid-request error is shown.
		/// </summary>
		private void MI_Register_Click(object sender, System.EventArgs e)
		{
			Activate ActKey = new Activate(objMain);
			if (ActKey.ShowDialog() == DialogResult.OK ) 
			{
				if ((objMain.LicenseKey.Trim().Length>0) && (objMain.ActURL.Trim().Length>0))
				{
					objMain.SendActivationInfo(objMain.ActURL.Trim(),objMain.LicenseKey.Trim());
				}
				else
				{
					MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"),CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		private void tmLicense_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// The form marks itself unactivated before asking for status, so it stays unactivated
			// unless GetStatus sets it again.
			objMain.IsActivated = false;
			objMain.GetStatus();
		}

		private void lblTestCallMid_Click(object sender, System.EventArgs e)
		{
			// A fresh configuration object decrypts the stored provider password so the test call
			// gets it in plain form.
			CConfiguration objConfig =new CConfiguration();
			objMain.TestCallByProvider(obj.R_Domain,obj.R_DomainListenPort,obj.R_UserName,objConfig.GetDecryptedText(obj.R_Password));
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.objMain.TestCallByCallshop();
		}

		private void AVB8_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.MoveScreen(e);
		}
		
		/// <summary>
		/// Left button only. Releasing mouse capture and sending WM_NCLBUTTONDOWN with HTCAPTION
		/// (0x2) makes Windows treat the press as one on a title bar, so dragging moves the form.
		/// </summary>
		private void MoveScreen(System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				SendMessage(this.Handle, WM_NCLBUTTONDOWN, 0x2, 0); 
			}
		}

		/// <summary>
		/// After a Yes, ongoing calls and internet sessions are closed on booth IDs 1 through
		/// BoothsArray.Length, so IDs are assumed to run from 1. Errors in that loop are swallowed
		/// so shutdown still goes ahead. The session end is then logged, the worker thread closed,
		/// and the tray icon hidden before the process ends with exit code 1.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
            try
            {
                if (MessageBox.Show(CMain.ParseXMLTag("ExitMessage") + " " + RALDATEC.Constants.CompanyName + "?",
                    CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    try
                    {
                        // Clear ongoing calls and internet sessions before closing the application.
                        for (int ck = 1; ck <= objSoftSwitch.BoothsArray.Length; ck++)
                        {
                            if (CheckForOngoingCallsOnBooth(ck))
                            {
                                CheckAndCloseOngoingCalls(ck);
                            }

                            if (CheckOngoingInternetSession(ck))
                            {
                                CheckAndCloseOngoingInternetSession(ck);
                            }

                        }
                    }
                    catch { }

                    DateTime LogOutDateTime = System.DateTime.Now;
                    this.objLogs.SessionEnd(this.UserSessionID, LogOutDateTime);

                    objMain.CloseThread();

                    // Hidden before the exit so the tray icon does not linger after the process is
                    // gone.
                    this.notifyIcon1.Visible = false;
                    Environment.Exit(1);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
		}

		private void voiPProviderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.openProviderScreen();
		}
		/// <summary>
		/// Opens settings on tab 0 for a valid user. IsStartSipApp is reset first, so only a change
		/// made in this dialog triggers the SIP restart. If anything throws, the exception is
		/// logged and the method returns without restarting. The SIP app is closed before it is
		/// started again.
		/// </summary>
		private void openProviderScreen()
		{
			if (objMain.checkValidUser())
			{
				try
				{
					objMain.objSettings.IsStartSipApp=false;
					objMain.objSettings.CSSettingstab.SelectTab(0);
					objMain.objSettings.ShowDialog();
					obj.SetDefaultValues();
				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					return;
				}
				if (objMain.objSettings.IsStartSipApp)
				{
					objMain.CloseSIPApp();
					objMain.StartCallshopSIPApp();
				}
			}
		}

		/// <summary>
		/// Same flow as the provider screen, opened on tab 1.
		/// </summary>
		private void ratesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				try
				{
					objMain.objSettings.IsStartSipApp=false;
					objMain.objSettings.CSSettingstab.SelectTab(1);
					objMain.objSettings.ShowDialog();
					obj.SetDefaultValues();


				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					return;
				}
				if (objMain.objSettings.IsStartSipApp)
				{
					objMain.CloseSIPApp();
					objMain.StartCallshopSIPApp();
				}
			}
		}

		/// <summary>
		/// Same flow, opened on tab 2.
		/// </summary>
		private void boothsManagementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				try
				{
					objMain.objSettings.IsStartSipApp=false;
					objMain.objSettings.CSSettingstab.SelectTab(2);
					objMain.objSettings.ShowDialog();
					obj.SetDefaultValues();
				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					return;
				}
				if (objMain.objSettings.IsStartSipApp)
				{
					objMain.CloseSIPApp();
					objMain.StartCallshopSIPApp();
				}
			}
		}

		/// <summary>
		/// Same flow, opened on tab 5.
		/// </summary>
		private void gatewaysManagementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				try
				{
					objMain.objSettings.IsStartSipApp=false;

					objMain.objSettings.CSSettingstab.SelectTab(5);
					objMain.objSettings.ShowDialog();
					obj.SetDefaultValues();

				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					return;
				}
				if (objMain.objSettings.IsStartSipApp)
				{
					objMain.CloseSIPApp();
					objMain.StartCallshopSIPApp();
				}
			}
		}

		/// <summary>
		/// Same reset, dialog, defaults reload and conditional SIP restart on tab 6, but with no
		/// checkValidUser gate.
		/// </summary>
		private void adminAccountsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				objMain.objSettings.IsStartSipApp=false;
				objMain.objSettings.CSSettingstab.SelectTab(6);
				objMain.objSettings.ShowDialog();
				obj.SetDefaultValues();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return;
			}
			if (objMain.objSettings.IsStartSipApp)
			{
				objMain.CloseSIPApp();
				objMain.StartCallshopSIPApp();
			}
		}

		/// <summary>
		/// Same flow as the admin accounts item, on tab 7 and likewise without the user check.
		/// </summary>
		private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				objMain.objSettings.IsStartSipApp=false;
				objMain.objSettings.CSSettingstab.SelectTab(7);
				objMain.objSettings.ShowDialog();
				obj.SetDefaultValues();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return;
			}
			if (objMain.objSettings.IsStartSipApp)
			{
				objMain.CloseSIPApp();
				objMain.StartCallshopSIPApp();
			}

		}

		private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				try
				{
					objMain.objSettings.IsStartSipApp=false;
					// The advanced tab is selected by its name rather than its index.
					objMain.objSettings.CSSettingstab.SelectTab("advancetab");
					objMain.objSettings.ShowDialog();
					obj.SetDefaultValues();

				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					return;
				}
				if (objMain.objSettings.IsStartSipApp)
				{
					objMain.CloseSIPApp();
					objMain.StartCallshopSIPApp();
				}
			}
		}

		/// <summary>
		/// Loads the stored booth by name and fills the dialog from the stored record plus the live
		/// booth object. Editing is refused while the booth is busy. On OK, the balance is
		/// validated, then a changed name or username is checked for duplicates. The record is
		/// saved under its old name, and only then are the live object's type, balance and username
		/// updated.
		/// </summary>
		private void lblBooth_Edit(string BoothName)
		{
			CCalls objCalls=null;

			try
			{
				string strBooth=BoothName;

				ModifyBooth objBoothModify=new ModifyBooth();
				m_objBooth.LoadByBoothName(strBooth);
			
				objBoothModify.TXT_BOOTH_NAME.Text=m_objBooth.BoothName;
				objBoothModify.Booth_UnpaidCalls = this.objMain.softswitch.GetBoothObjectByName(BoothName).UnpaidCalls;
				objBoothModify.TXT_BOOTH_DESCRIP.Text=m_objBooth.Description;
				objBoothModify.txtBoothUserName.Text=m_objBooth.BoothUserName;

				if(m_objBooth.BoothType == CMain.ParseXMLTag("Prepaid"))					
					objBoothModify.rdprepaid.Checked = true;

				if(m_objBooth.BoothType == CMain.ParseXMLTag("Postpaid"))					
					objBoothModify.rdpostpaid.Checked = true;

                // The balance shown comes from the live booth object, not the stored record,
                // rounded to CMain.decimalpoint places.
                objBoothModify.txtbalance.Text = Math.Round(this.objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance, CMain.decimalpoint).ToString();
				objBoothModify.lblprepaidcurrency.Text=this.obj.R_Currency;

				// The live username is preferred, and a blank one falls back to the stored value.
				// This name decides both the busy check and, later, whether a username change must
				// be checked for duplicates.
				string strCurrentName = this.objMain.softswitch.GetBoothObjectByName(BoothName).UserName.ToString().Trim();
				if(strCurrentName.Length == 0)
				{
					strCurrentName = m_objBooth.BoothUserName;
				}
				// A return code of 1 blocks editing before the dialog opens.
				int nBusyBoothCode = objMain.objSettings.IsBusyBooth(strCurrentName);
				if (nBusyBoothCode == 1)
				{
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage9")+"\n"+CMain.ParseXMLTag("BoothMessage10")
                        , CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				if (DialogResult.OK == objBoothModify.ShowDialog())
				{
					m_objBooth.BoothName=objBoothModify.TXT_BOOTH_NAME.Text.Trim();
					// The booth number is cleared on every save.
					m_objBooth.BoothNumber="";
					m_objBooth.BoothUserName=objBoothModify.txtBoothUserName.Text.Trim();
					m_objBooth.Description=objBoothModify.TXT_BOOTH_DESCRIP.Text.Trim();

					// Only the stored record's type is set here. The live booth object is changed
					// after the record has been saved.
					if(objBoothModify.rdpostpaid.Checked)
					{
						m_objBooth.BoothType=objBoothModify.rdpostpaid.Text.Trim();
						m_objBooth.BoothType=objBoothModify.rdpostpaid.Text.Trim();
					}

					if(objBoothModify.rdprepaid.Checked)
					{
						m_objBooth.BoothType=objBoothModify.rdprepaid.Text.Trim();
						m_objBooth.BoothType=objBoothModify.rdprepaid.Text.Trim();
					}

					// A balance is required for both booth types. A postpaid booth stores whatever
					// was typed, while its live balance is set to 0 after saving.
					if (objBoothModify.txtbalance.Text == "" || objBoothModify.txtbalance.Text.Length <= 0 || objBoothModify.txtbalance.Text == null)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

					try
					{
						// This first conversion only validates the text, and the value is
						// converted again below. Both use the current culture.
						Convert.ToDecimal(objBoothModify.txtbalance.Text.Trim());
					}
					catch
					{
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					decimal nBalance = Convert.ToDecimal(objBoothModify.txtbalance.Text.Trim());
					// Negative balances are rejected, and zero is accepted.
					if(nBalance < 0)
					{
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

                    // decimal.Parse plus Math.Round with its default to-even rounding. With
                    // decimalpoint 2, "12.345" becomes 12.34 and "12.355" becomes 12.36.
                    m_objBooth.PrepaidBalance = Math.Round(decimal.Parse(objBoothModify.txtbalance.Text), CMain.decimalpoint);
					m_objBooth.IsActive=true;
                    
					if(objBoothModify.rdprepaid.Checked && objBoothModify.txtbalance.Text == "")
					{
                        MessageBox.Show(CMain.ParseXMLTag("BalanceError"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					
					// Name uniqueness is checked only when the name changed, so saving under the
					// same name never collides with itself.
					if((strBooth != m_objBooth.BoothName) && (m_objBooth.SearchByBoothName(m_objBooth.BoothName)))
					{
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage11") + " " + m_objBooth.BoothName + " " + CMain.ParseXMLTag("Already") + ".\n"
                            + CMain.ParseXMLTag("BoothMessage12"),
                            CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
					}
					
					if(strCurrentName != m_objBooth.BoothUserName)
					{
						string strPassWord="";
						// A duplicate is reported only for a non-empty username, so several booths
						// may be saved with a blank username.
						if( (m_objBooth.SearchBoothByUserName(m_objBooth.BoothUserName,ref strPassWord)>0) && (m_objBooth.BoothUserName != ""))
						{
                            MessageBox.Show(CMain.ParseXMLTag("UserName") + " " + m_objBooth.BoothUserName + " " + CMain.ParseXMLTag("Already") + ".\n"
                                + CMain.ParseXMLTag("BoothMessage12"),
                                CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
						}
					}


					// The old name is passed so the stored record is found by the name it had
					// before this edit. On failure, the live booth object is left unchanged.
					if(!m_objBooth.Edit(strBooth))
					{
                        MessageBox.Show(CMain.ParseXMLTag("BoothMessage17"),
                            CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("ModificationFailure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
					}

					// The live object is looked up by the name the edit started with. Postpaid
					// zeroes its balance, and prepaid takes the rounded balance just saved.
					if(objBoothModify.rdpostpaid.Checked)
					{
						this.objMain.softswitch.GetBoothObjectByName(BoothName).BoothType=objBoothModify.rdpostpaid.Text.Trim();
						this.objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = 0m;
					}

					if(objBoothModify.rdprepaid.Checked)
					{
						this.objMain.softswitch.GetBoothObjectByName(BoothName).BoothType = objBoothModify.rdprepaid.Text.Trim();
						this.objMain.softswitch.GetBoothObjectByName(BoothName).PrepaidBalance = m_objBooth.PrepaidBalance;
					}

					this.UpdatePrepaid8Booth(objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
					this.objMain.softswitch.GetBoothObjectByName(BoothName).UserName = m_objBooth.BoothUserName;
					MessageBox.Show(CMain.ParseXMLTag("BoothMessage22"),
                        CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("Modification"), MessageBoxButtons.OK, MessageBoxIcon.Information);

				}

			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
			finally 
			{
				if (objCalls!=null)
					if (objCalls.IsConnected())
						objCalls.DisConnect();
			}

		}


		/// <summary>
		/// Each booth label opens the editor for its fixed "BoothN" name, and only for a valid
		/// user.
		/// </summary>
		private void lblBooth1_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth1");
			}
		}
		private void lblBooth2_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth2");
			}
		}
		private void lblBooth3_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth3");
			}
		}
		private void lblBooth4_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth4");
			}
		}

		private void lblBooth5_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth5");
			}
		}
		private void lblBooth6_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth6");
			}
		}
		private void lblBooth7_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth7");
			}
		}

		private void lblBooth8_Click(object sender, System.EventArgs e)
		{
			if (objMain.checkValidUser())
			{
				lblBooth_Edit("Booth8");
			}
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the company web address through the shell. A failure is only logged.
				System.Diagnostics.Process.Start(Constants.CompanyWeb);
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}			
		}

		private void testCallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.objMain.TestCallByCallshop();
		}

		private void setDefaultPrinterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
				DefaultPrinter frmDfltPrinter=new DefaultPrinter(this.obj);
				frmDfltPrinter.ShowDialog();
            
		}

        private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
            {
                // Shows settings on the company tab. Unlike the other settings items, it does not
                // reset the SIP flag, reload defaults or restart the SIP app.
                this.objMain.objSettings.CSSettingstab.SelectTab("companytab");
                objMain.objSettings.ShowDialog();
            }
        }

        private void destinationsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.ExecuteDestReport();
            }
            catch (Exception ex1)
            {
                CLog.LogException(ex1);
            }
        }

        /// <summary>
        /// Shows the report options dialog and, on OK, opens the call, data or other-income report
        /// chosen by ReportType. A LastDays of -1 reopens the options dialog by calling this method
        /// again. Exceptions anywhere are logged, except those raised while showing the call
        /// report, which are shown in a message box.
        /// </summary>
        public void ExecuteDestReport()
        {
            try
            {
                DestinationReport objDestRep = new DestinationReport();
                objDestRep.StartPosition = FormStartPosition.CenterScreen;

                if (DialogResult.OK == objDestRep.ShowDialog())
                {
                    if (objDestRep.m_objUsageRep.LastDays == -1)
                    {
                        //Show This Form Again For Valid Input
                        this.ExecuteDestReport();
                    }

                    // The report runs only when BTN_OK still carries DialogResult.OK. In the other
                    // case, that property is set back to OK on the finished dialog.
                    if (objDestRep.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        
                        RALDATEC.CLog.LogMessage(DateTime.Now.ToString() + ":Start Dest Report");
                        
                        m_objUsagerep = objDestRep.m_objUsageRep;

                        // The wait cursor is reset to default inside each report branch, just
                        // before that report's dialog is shown.
                        this.Cursor = Cursors.WaitCursor;

                        if (m_objUsagerep.IsDestReport)
                        {
                            if (this.m_objUsagerep.ReportType == "Call")
                            {
                                DestReport objfrmDestReport = new DestReport();
                                m_objUsagerep.setDateToAndDateFrom();

                                objfrmDestReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objfrmDestReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objfrmDestReport.m_DestName = m_objUsagerep.DestName.ToString();
                                objfrmDestReport.m_Prefix = m_objUsagerep.Prefix.ToString();
                                objfrmDestReport.m_Provider = m_objUsagerep.Provider.ToString();

                                // An AllDays value of the string "5000" replaces the start text
                                // with the localized "AllPrevious" label. The end time is still
                                // passed.
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objfrmDestReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                // Each of the three report forms is given report type 3, the same
                                // start and end fields, and is centred on its parent.
                                objfrmDestReport.m_nReportType = 3;
                                objfrmDestReport.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;

                                try
                                {
                                    objfrmDestReport.ShowDialog();
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(ee.Message);
                                }
                            }
                            else if (this.m_objUsagerep.ReportType == "Data")
                            {
                                DataPaymentReport objfrmDataPayRep = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();

                                m_objUsagerep.setDateToAndDateFrom();

                                objfrmDataPayRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objfrmDataPayRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();

                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objfrmDataPayRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }

                                objfrmDataPayRep.m_nReportType = 3;
                                objfrmDataPayRep.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;

                                objfrmDataPayRep.ShowDialog();
                            }
                            else if (this.m_objUsagerep.ReportType == "Others")
                            {
                                OthersProfitandLossReport objfrmOthersRep = new OthersProfitandLossReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                objfrmOthersRep.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objfrmOthersRep.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objfrmOthersRep.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                objfrmOthersRep.m_nReportType = 3;
                                objfrmOthersRep.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                objfrmOthersRep.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        objDestRep.BTN_OK.DialogResult = DialogResult.OK;
                        
                    }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Each tick adds 59 seconds and sends the resulting seconds field to DbTimerInQueue for
        /// booth 1. From 0 the values run 59, 58, 57 …, falling by one per tick modulo 60. DbTimer2
        /// to DbTimer6 do the same for their own booths.
        /// </summary>
        private void DbTimer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dbdt1 = Dbdt1.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(1, int.Parse(Dbdt1.ToString("ss")));

        }

        private void DbTimer2_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dbdt2 = Dbdt2.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(2, int.Parse(Dbdt2.ToString("ss")));
        }

        private void DbTimer3_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dbdt3 = Dbdt3.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(3, int.Parse(Dbdt3.ToString("ss")));
        }

        private void DbTimer4_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dbdt4 = Dbdt4.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(4, int.Parse(Dbdt4.ToString("ss")));
        }

        private void DbTimer5_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dbdt5 = Dbdt5.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(5, int.Parse(Dbdt5.ToString("ss")));
        }

        private void DbTimer6_Elapsed(object sender, ElapsedEventArgs e)
        {
            Dbdt6 = Dbdt6.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(6, int.Parse(Dbdt6.ToString("ss")));
        }

	}
}
