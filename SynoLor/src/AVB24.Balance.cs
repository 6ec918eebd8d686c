/*
 * Keeps the booth labels on the 24-booth form in step with each booth's type and prepaid balance,
 * and lets the operator top up or replace a balance. UpdatePrepaid24Booth fills and colours a
 * booth's labels from its booth object. UpdateBalance24Booths first clears the booth's balance
 * message through HideBlncMsg24Booths, which runs HideBlncMsg24 on the form's UI thread, and then
 * refreshes only the balance text. Clicking a balance label calls AddPrepaidBalance with the
 * booth's name and its rate label text. That method validates the dialog input, writes it to the
 * booth object, saves it through m_objBooth and redraws the label. Each display method maps a
 * numeric ID to its controls with a switch, so IDs outside 1 to 24 change nothing on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;

using Microsoft.Reporting.WinForms;




using SynoLor.Properties;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
		/// <summary>
		/// Sets booth BoothID's type label, its colours and, for any booth that is not postpaid,
		/// its balance text. The booth object is fetched before the switch, so the lookup runs even
		/// for an ID with no matching case, and such an ID leaves every label unchanged. Controls
		/// are set directly without Invoke, so this relies on being called from the form's UI
		/// thread.
		/// </summary>
		public void UpdatePrepaid24Booth(int BoothID)
		{
			
			// Only BoothType and PrepaidBalance are read from the object that objSoftSwitch
			// returns.
			CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			
			
			
			// Each case repeats the same steps for one numbered set of controls (lblBoothN,
			// lblBoothNType, lblBoothNBalance). A change to the layout or colours has to be made
			// in all 24 cases.
			switch (BoothID)
			{
				case 1:
					// The label shows BoothType after CMain.ParseXMLTag. The test below compares
					// the raw BoothType with the text ParseXMLTag returns for "Postpaid".
					lblBooth1Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					// Postpaid booths get DarkSlateBlue and no visible balance. Any other type,
					// including one not recognised, goes to the else branch and gets
					// CornflowerBlue with the balance shown.
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						// Only Visible changes on the balance label here, so its old text and
						// colour stay until the booth is shown as prepaid again.
						lblBooth1Balance.Visible = false;
						lblBooth1.BackColor = Color.DarkSlateBlue;
						lblBooth1Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						// Math.Round on a decimal with CMain.decimalpoint digits rounds half to
						// even. With 2 digits, 12.3456 shows as 12.35 and 2.345 as 2.34. ToString
						// then formats with the current culture.
						lblBooth1Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth1.BackColor = Color.CornflowerBlue;
						// Visible is set back to true because an earlier postpaid update may have
						// hidden this label.
						lblBooth1Balance.Visible = true;
						lblBooth1Balance.BackColor = Color.CornflowerBlue;
						lblBooth1Type.BackColor = Color.CornflowerBlue;
					}
					
					break;
				case 2:
					lblBooth2Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						lblBooth2Balance.Visible = false;
						lblBooth2.BackColor = Color.DarkSlateBlue;
						lblBooth2Type.BackColor = Color.DarkSlateBlue;
						
					}
					else
					{
						lblBooth2Balance.Text = Math.Round(objBooth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth2.BackColor = Color.CornflowerBlue;
						lblBooth2Balance.Visible = true;
						lblBooth2Balance.BackColor = Color.CornflowerBlue;
						lblBooth2Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 3:
					lblBooth3Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth3Balance.Visible = false;
						lblBooth3.BackColor = Color.DarkSlateBlue;
						lblBooth3Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth3Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth3.BackColor = Color.CornflowerBlue;
						lblBooth3Balance.Visible = true;
						lblBooth3Balance.BackColor = Color.CornflowerBlue;
						lblBooth3Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 4:
					lblBooth4Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
					   
						lblBooth4Balance.Visible = false;
						lblBooth4.BackColor = Color.DarkSlateBlue;
						lblBooth4Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth4Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth4.BackColor = Color.CornflowerBlue;
						lblBooth4Balance.Visible = true;
						lblBooth4Balance.BackColor = Color.CornflowerBlue;
						lblBooth4Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 5:
					lblBooth5Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{		
						
						lblBooth5Balance.Visible = false;
						lblBooth5.BackColor = Color.DarkSlateBlue;
						lblBooth5Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth5Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth5.BackColor = Color.CornflowerBlue;
						lblBooth5Balance.Visible = true;
						lblBooth5Balance.BackColor = Color.CornflowerBlue;
						lblBooth5Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 6:
					lblBooth6Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						
						lblBooth6Balance.Visible = false;
						lblBooth6.BackColor = Color.DarkSlateBlue;
						lblBooth6Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth6Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth6.BackColor = Color.CornflowerBlue;
						lblBooth6Balance.Visible = true;
						lblBooth6Balance.BackColor = Color.CornflowerBlue;
						lblBooth6Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 7:
					lblBooth7Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth7Balance.Visible = false;
						lblBooth7.BackColor = Color.DarkSlateBlue;
						lblBooth7Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth7Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth7.BackColor = Color.CornflowerBlue;
						lblBooth7Balance.Visible = true;
						lblBooth7Balance.BackColor = Color.CornflowerBlue;
						lblBooth7Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 8:
					lblBooth8Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth8Balance.Visible = false;
						lblBooth8.BackColor = Color.DarkSlateBlue;
						lblBooth8Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth8Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth8.BackColor = Color.CornflowerBlue;
						lblBooth8Balance.Visible = true;
						lblBooth8Balance.BackColor = Color.CornflowerBlue;
						lblBooth8Type.BackColor = Color.CornflowerBlue;
					}
					
					break;
				case 9:
					lblBooth9Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth9Balance.Visible = false;
						lblBooth9.BackColor = Color.DarkSlateBlue;
						lblBooth9Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth9Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth9.BackColor = Color.CornflowerBlue;
						lblBooth9Balance.Visible = true;
						lblBooth9Balance.BackColor = Color.CornflowerBlue;
						lblBooth9Type.BackColor = Color.CornflowerBlue;
					}
					
					break;
				case 10:
					lblBooth10Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth10Balance.Visible = false;
						lblBooth10.BackColor = Color.DarkSlateBlue;
						lblBooth10Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth10Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth10.BackColor = Color.CornflowerBlue;
						lblBooth10Balance.Visible = true;
						lblBooth10Balance.BackColor = Color.CornflowerBlue;
						lblBooth10Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 11:
					lblBooth11Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth11Balance.Visible = false;
						lblBooth11.BackColor = Color.DarkSlateBlue;
						lblBooth11Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth11Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth11.BackColor = Color.CornflowerBlue;
						lblBooth11Balance.Visible = true;
						lblBooth11Balance.BackColor = Color.CornflowerBlue;
						lblBooth11Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 12:
					lblBooth12Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth12Balance.Visible = false;
						lblBooth12.BackColor = Color.DarkSlateBlue;
						lblBooth12Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth12Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth12.BackColor = Color.CornflowerBlue;
						lblBooth12Balance.Visible = true;
						lblBooth12Balance.BackColor = Color.CornflowerBlue;
						lblBooth12Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 13:
					lblBooth13Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth13Balance.Visible = false;
						lblBooth13.BackColor = Color.DarkSlateBlue;
						lblBooth13Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth13Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth13.BackColor = Color.CornflowerBlue;
						lblBooth13Balance.Visible = true;
						lblBooth13Balance.BackColor = Color.CornflowerBlue;
						lblBooth13Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 14:
					lblBooth14Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth14Balance.Visible = false;
						lblBooth14.BackColor = Color.DarkSlateBlue;
						lblBooth14Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth14Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth14.BackColor = Color.CornflowerBlue;
						lblBooth14Balance.Visible = true;
						lblBooth14Balance.BackColor = Color.CornflowerBlue;
						lblBooth14Type.BackColor = Color.CornflowerBlue;
					}
					
					break;
				case 15:
					lblBooth15Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth15Balance.Visible = false;
						lblBooth15.BackColor = Color.DarkSlateBlue;
						lblBooth15Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth15Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth15.BackColor = Color.CornflowerBlue;
						lblBooth15Balance.Visible = true;
						lblBooth15Balance.BackColor = Color.CornflowerBlue;
						lblBooth15Type.BackColor = Color.CornflowerBlue;
					}
					
					break;
				case 16:
					lblBooth16Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth16Balance.Visible = false;
						lblBooth16.BackColor = Color.DarkSlateBlue;
						lblBooth16Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth16Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth16.BackColor = Color.CornflowerBlue;
						lblBooth16Balance.Visible = true;
						lblBooth16Balance.BackColor = Color.CornflowerBlue;
						lblBooth16Type.BackColor = Color.CornflowerBlue;
					}
					
					break;
				case 17:
					lblBooth17Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth17Balance.Visible = false;
						lblBooth17.BackColor = Color.DarkSlateBlue;
						lblBooth17Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth17Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth17.BackColor = Color.CornflowerBlue;
						lblBooth17Balance.Visible = true;
						lblBooth17Balance.BackColor = Color.CornflowerBlue;
						lblBooth17Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 18:
					lblBooth18Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth18Balance.Visible = false;
						lblBooth18.BackColor = Color.DarkSlateBlue;
						lblBooth18Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth18Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth18.BackColor = Color.CornflowerBlue;
						lblBooth18Balance.Visible = true;
						lblBooth18Balance.BackColor = Color.CornflowerBlue;
						lblBooth18Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 19:
					lblBooth19Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth19Balance.Visible = false;
						lblBooth19.BackColor = Color.DarkSlateBlue;
						lblBooth19Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth19Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth19.BackColor = Color.CornflowerBlue;
						lblBooth19Balance.Visible = true;
						lblBooth19Balance.BackColor = Color.CornflowerBlue;
						lblBooth19Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 20:
					lblBooth20Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth20Balance.Visible = false;
						lblBooth20.BackColor = Color.DarkSlateBlue;
						lblBooth20Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth20Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth20.BackColor = Color.CornflowerBlue;
						lblBooth20Balance.Visible = true;
						lblBooth20Balance.BackColor = Color.CornflowerBlue;
						lblBooth20Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 21:
					lblBooth21Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth21Balance.Visible = false;
						lblBooth21.BackColor = Color.DarkSlateBlue;
						lblBooth21Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth21Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth21.BackColor = Color.CornflowerBlue;
						lblBooth21Balance.Visible = true;
						lblBooth21Balance.BackColor = Color.CornflowerBlue;
						lblBooth21Type.BackColor = Color.CornflowerBlue;
					}
					
					break;
				case 22:
					lblBooth22Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth22Balance.Visible = false;
						lblBooth22.BackColor = Color.DarkSlateBlue;
						lblBooth22Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth22Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth22.BackColor = Color.CornflowerBlue;
						lblBooth22Balance.Visible = true;
						lblBooth22Balance.BackColor = Color.CornflowerBlue;
						lblBooth22Type.BackColor = Color.CornflowerBlue;
					}
					break;
				case 23:
					lblBooth23Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth23Balance.Visible = false;
						lblBooth23.BackColor = Color.DarkSlateBlue;
						lblBooth23Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth23Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth23.BackColor = Color.CornflowerBlue;
						lblBooth23Balance.Visible = true;
						lblBooth23Balance.BackColor = Color.CornflowerBlue;
						lblBooth23Type.BackColor = Color.CornflowerBlue;
					}
					break;
				// Booth 24 is the highest ID with a case, and the switch has no default, so larger
				// IDs do nothing.
				case 24:
					lblBooth24Type.Text = CMain.ParseXMLTag(objBooth.BoothType);
					if (objBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")) == true)
					{
						
						lblBooth24Balance.Visible = false;
						lblBooth24.BackColor = Color.DarkSlateBlue;
						lblBooth24Type.BackColor = Color.DarkSlateBlue;
					}
					else
					{
						lblBooth24Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
						lblBooth24.BackColor = Color.CornflowerBlue;
						lblBooth24Balance.Visible = true;
						lblBooth24Balance.BackColor = Color.CornflowerBlue;
						lblBooth24Type.BackColor = Color.CornflowerBlue;
					}
					break;
			}
		}


		/// <summary>
		/// Refreshes only the balance text of booth BoothID. Type, colours and visibility are left
		/// as they are, so a hidden postpaid balance label stays hidden with new text.
		/// </summary>
		public void UpdateBalance24Booths(int BoothID)
		{
			// This call returns only after the UI thread has run HideBlncMsg24, so the message is
			// cleared before the new figure is written.
			HideBlncMsg24Booths(BoothID);
			
			CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			// Uses the same rounding as UpdatePrepaid24Booth: CMain.decimalpoint digits, half to
			// even, current-culture text.
			switch (BoothID)
			{
				case 1:
					lblBooth1Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 2:
					lblBooth2Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 3:
					lblBooth3Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 4:
					lblBooth4Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 5:
					lblBooth5Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 6:
					lblBooth6Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 7:
					lblBooth7Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 8:
					lblBooth8Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 9:
					lblBooth9Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 10:
					lblBooth10Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 11:
					lblBooth11Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 12:
					lblBooth12Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 13:
					lblBooth13Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 14:
					lblBooth14Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 15:
					lblBooth15Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 16:
					lblBooth16Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 17:
					lblBooth17Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 18:
					lblBooth18Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 19:
					lblBooth19Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 20:
					lblBooth20Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 21:
					lblBooth21Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 22:
					lblBooth22Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				case 23:
					lblBooth23Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
				// An ID outside 1 to 24 matches no case, so only the message clearing above takes
				// effect.
				case 24:
					lblBooth24Balance.Text = Math.Round(objBooth.PrepaidBalance, CMain.decimalpoint).ToString();
					break;
			}
		}

		/// <summary>
		/// Clears a booth's balance message from either a worker thread or the UI thread.
		/// Control.Invoke runs HideBlncMsg24 on the thread that owns the form and waits until it
		/// finishes. The empty string fills the second parameter of the UpdateAVB24 delegate.
		/// </summary>
		public void HideBlncMsg24Booths(int BoothID)
		{
			// Invoke throws if the form's window handle has not been created or the form has been
			// disposed.
			this.Invoke(new UpdateAVB24(HideBlncMsg24), new object[] { BoothID, ""});
			
		}
		/// <summary>
		/// Runs on the UI thread when reached through HideBlncMsg24Booths, and empties and hides
		/// lblBlncMsgN for the given booth.
		/// </summary>
		private void HideBlncMsg24(int BoothID, string msg)
		{
			CSBooths objBooth = objSoftSwitch.GetBoothObjectByID(BoothID);
			// Text is cleared as well as hidden, so if the label is later made visible without new
			// text it shows nothing rather than an old message.
			switch (BoothID)
			{
				case 1:
					lblBlncMsg1.Text = "";
					lblBlncMsg1.Visible = false;
					break;
				case 2:
					lblBlncMsg2.Text = "";
					lblBlncMsg2.Visible = false;
					break;
				case 3:
					lblBlncMsg3.Text = "";
					lblBlncMsg3.Visible = false;
					break;
				case 4:
					lblBlncMsg4.Text = "";
					lblBlncMsg4.Visible = false;
					break;
				case 5:
					lblBlncMsg5.Text = "";
					lblBlncMsg5.Visible = false;
					break;
				case 6:
					lblBlncMsg6.Text = "";
					lblBlncMsg6.Visible = false;
					break;
				case 7:
					lblBlncMsg7.Text = "";
					lblBlncMsg7.Visible = false;
					break;
				case 8:
					lblBlncMsg8.Text = "";
					lblBlncMsg8.Visible = false;
					break;
				case 9:
					lblBlncMsg9.Text = "";
					lblBlncMsg9.Visible = false;
					break;
				case 10:
					lblBlncMsg10.Text = "";
					lblBlncMsg10.Visible = false;
					break;
				case 11:
					lblBlncMsg11.Text = "";
					lblBlncMsg11.Visible = false;
					break;
				case 12:
					lblBlncMsg12.Text = "";
					lblBlncMsg12.Visible = false;
					break;
				case 13:
					lblBlncMsg13.Text = "";
					lblBlncMsg13.Visible = false;
					break;
				case 14:
					lblBlncMsg14.Text = "";
					lblBlncMsg14.Visible = false;
					break;
				case 15:
					lblBlncMsg15.Text = "";
					lblBlncMsg15.Visible = false;
					break;
				case 16:
					lblBlncMsg16.Text = "";
					lblBlncMsg16.Visible = false;
					break;
				case 17:
					lblBlncMsg17.Text = "";
					lblBlncMsg17.Visible = false;
					break;
				case 18:
					lblBlncMsg18.Text = "";
					lblBlncMsg18.Visible = false;
					break;
				case 19:
					lblBlncMsg19.Text = "";
					lblBlncMsg19.Visible = false;
					break;
				case 20:
					lblBlncMsg20.Text = "";
					lblBlncMsg20.Visible = false;
					break;
				case 21:
					lblBlncMsg21.Text = "";
					lblBlncMsg21.Visible = false;
					break;
				case 22:
					lblBlncMsg22.Text = "";
					lblBlncMsg22.Visible = false;
					break;
				case 23:
					lblBlncMsg23.Text = "";
					lblBlncMsg23.Visible = false;
					break;
				// As in the other booth switches, IDs above 24 leave every message label as it is.
				case 24:
					lblBlncMsg24.Text = "";
					lblBlncMsg24.Visible = false;
					break;
			}

		}
		/// <summary>
		/// Opens the PrepaidBalance dialog for the named booth and applies the amount the operator
		/// enters, either added to the prepaid balance or set as the new balance. CallRate is the
		/// rate label text and is treated as a charge still owed. It is added to UnpaidAmount both
		/// for the displayed available balance and for the minimum a replacement balance must
		/// reach. Any exception, including a CallRate that is not a number, ends the method and
		/// goes to CLog.LogException instead of the click handler.
		/// </summary>
		private void AddPrepaidBalance(string BoothName, string CallRate)
		{
			try
			{
				// The booth is looked up by name through objMain.softswitch, not by ID through
				// objSoftSwitch as the display methods do. The click handlers pass names such as
				// "Booth1".
				CSBooths objBooth = objMain.softswitch.GetBoothObjectByName(BoothName);
				PrepaidBalance frmbalance = new PrepaidBalance();
				// The dialog is filled before it is shown: booth name, currency text from
				// obj.R_Currency, and the available balance.
				frmbalance.lblBoothName.Text = BoothName;
				frmbalance.lblpcurrency.Text = obj.R_Currency;
				// Available balance is PrepaidBalance - (UnpaidAmount + CallRate), rounded to
				// CMain.decimalpoint digits. For example, a balance of 50, unpaid amount 12.5 and
				// rate 2 show 35.5. decimal.Parse throws here if the rate text is empty or not a
				// number, so the dialog never opens and the error is only logged.
				frmbalance.lblAvailBalance.Text = Math.Round((objBooth.PrepaidBalance - (objBooth.UnpaidAmount + decimal.Parse(CallRate))), CMain.decimalpoint).ToString();
				
				// ShowDialog blocks until the dialog closes. Only an OK result changes anything,
				// and any other result leaves the booth untouched.
				DialogResult copyDialogResult = new DialogResult();
				copyDialogResult = DialogResult.None;
				copyDialogResult = frmbalance.ShowDialog();
				if (DialogResult.OK == copyDialogResult)
				{
					// This conversion only checks the text. On failure an error message is shown
					// and nothing is saved. The value is parsed again below because this variable
					// ends with its block. Both parses use the current culture's number format.
					try
					{
						decimal balance = Convert.ToDecimal(frmbalance.txtbalance.Text.Trim());
					}
					catch
					{
						MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					// Zero passes this check, so adding 0 is allowed. Setting the balance to 0 is
					// allowed only when the check below also passes.
					if (decimal.Parse(frmbalance.txtbalance.Text.Trim()) < 0)
					{
						MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					// With rdAddprepaid checked, the amount is added with no check against the
					// unpaid amount. A balance of 50 plus 20 becomes 70.
					if (frmbalance.rdAddprepaid.Checked == true)
					{
						objBooth.PrepaidBalance = objBooth.PrepaidBalance + decimal.Parse(frmbalance.txtbalance.Text);
					}
					else
					{
						// Otherwise the amount replaces the balance, but only if it covers
						// UnpaidAmount plus CallRate. With 12.5 unpaid and a rate of 2, 10 is
						// refused with BalanceMessage3, while 14.5 or 15 becomes the new balance.
						if (decimal.Parse(frmbalance.txtbalance.Text) < (objBooth.UnpaidAmount + decimal.Parse(CallRate)))
						{
							MessageBox.Show(CMain.ParseXMLTag("BalanceMessage3"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						// The typed value is stored as the balance itself, not added to it, so the
						// previous prepaid amount no longer counts.
						objBooth.PrepaidBalance = decimal.Parse(frmbalance.txtbalance.Text);
					}
					// The booth object is changed first, and the resulting balance is then saved
					// through m_objBooth under the ID of the booth found again by name.
					m_objBooth.EditPrepaidBalance(objBooth.PrepaidBalance, objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
					// The label is redrawn from the booth object just changed, identified by its
					// ID rather than its name.
					UpdateBalance24Booths(objBooth.BoothID);
					HideBlncMsg24Booths(objBooth.BoothID);
				}

			}
			catch (Exception ex)
			{
				// Exceptions from the lookup, the dialog, parsing or saving are logged, and the
				// method returns without a message to the operator.
				RALDATEC.CLog.LogException(ex);
			}
		}

		/// <summary>
		/// Opens the balance dialog for Booth1 and passes the trimmed text of its rate label as the
		/// call rate. If that text is not a number, AddPrepaidBalance logs the parse failure and
		/// the dialog does not open.
		/// </summary>
		private void lblBooth1Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth1", IblRate1.Text.Trim());
		}

		/// <summary>
		/// Same as the Booth1 handler, for Booth2 and its own rate label.
		/// </summary>
		private void lblBooth2Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth2", IblRate2.Text.Trim());
		}

		private void lblBooth3Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth3", IblRate3.Text.Trim());
		}

		private void lblBooth4Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth4", IblRate4.Text.Trim());
		}

		private void lblBooth5Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth5", IblRate5.Text.Trim());
		}

		private void lblBooth6Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth6", IblRate6.Text.Trim());
		}

		private void lblBooth7Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth7", IblRate7.Text.Trim());
		}

		private void lblBooth8Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth8", IblRate8.Text.Trim());
		}

		private void lblBooth9Balance_Click(object sender, EventArgs e)
		{
			// From booth 9 on, the rate comes from a label named lblRateN, while booths 1 to 8
			// read IblRateN.
			AddPrepaidBalance("Booth9", lblRate9.Text.Trim());
		}

		private void lblBooth10Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth10", lblRate10.Text.Trim());
		}

		private void lblBooth11Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth11", lblRate11.Text.Trim());
		}

		private void lblBooth12Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth12", lblRate12.Text.Trim());
		}

		private void lblBooth13Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth13", lblRate13.Text.Trim());
		}
		private void lblBooth14Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth14", lblRate14.Text.Trim());
		}
		private void lblBooth15Balance_Click(object sender, EventArgs e)
		{
			// Like the other handlers, this one hard-codes the booth name that AddPrepaidBalance
			// looks up, so renaming a booth means changing this string too.
			AddPrepaidBalance("Booth15", lblRate15.Text.Trim());
		}
	 }
}
