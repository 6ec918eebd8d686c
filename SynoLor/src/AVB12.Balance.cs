/*
 * Keeps the booth labels on a twelve-booth form in step with the booth objects that objSoftSwitch
 * returns. LoadBooth12Type repaints every booth's type label, balance label and colours in one
 * pass, UpdatePrepaid12Booth does the same for one booth, and UpdateBalance12Booths hides a
 * booth's balance message and then refreshes only its balance text. The message show and hide
 * methods go through Invoke, so their label changes run on the form's thread; the other display
 * methods set labels directly. Clicks on a type label open the booth editor once
 * objMain.checkValidUser passes. Clicks on a balance label open the PrepaidBalance dialog, check
 * the amount, store the new balance through m_objBooth and then refresh that booth's labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using RALDATEC;
namespace SynoLor
{
	public partial class AVB12 : Form
	{
		/// <summary>
		/// Repaints every booth in turn. The loop runs BoothID from 1 up to and including the
		/// length of objMain.softswitch.BoothsArray, so IDs are 1-based. An empty array paints
		/// nothing, and IDs above 12 fetch a booth but match no case. The count comes from
		/// objMain.softswitch while each booth is fetched through objSoftSwitch, so both must
		/// describe the same set of booths.
		/// </summary>
		public void LoadBooth12Type()
		{
			for (int BoothID=1; BoothID <= objMain.softswitch.BoothsArray.Length; BoothID++)
			{	
				// The booth is used without a null check, so every ID from 1 to the array length
				// must resolve to a booth here or the first member access throws.
				CSBooths booth = objSoftSwitch.GetBoothObjectByID(BoothID);
				// Each case writes to its own fixed trio of labels (lblBoothN, lblBoothNType,
				// lblBoothNBalance). The ID is the only thing that links a booth to its controls.
				switch(BoothID)
				{
					case 1:
						// The type label shows the stored BoothType passed through
						// CMain.ParseXMLTag, so the same lookup applies to both the label text and
						// the postpaid test below.
						lblBooth1Type.Text=CMain.ParseXMLTag(booth.BoothType);
						// The stored type is compared with the text that ParseXMLTag returns for
						// the "Postpaid" key, not with a fixed literal. string.Equals is ordinal
						// and case-sensitive, so any stored type that differs even in case falls
						// to the prepaid branch.
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							// For postpaid booths only the visibility of the balance label
							// changes. Its old text and colour stay, so switching the booth back
							// to prepaid shows the label again with fresh text from the other
							// branch.
							lblBooth1Balance.Visible = false;
							lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							// Math.Round on a decimal with CMain.decimalpoint digits rounds halves
							// to even. With 2 digits, 12.345 becomes 12.34 and 12.355 becomes
							// 12.36. ToString then formats with the current culture. A
							// decimalpoint outside 0 to 28 makes Math.Round throw.
							lblBooth1Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							// The prepaid colour is applied to all three labels, while the
							// postpaid branch above leaves the balance label's colour untouched.
							lblBooth1.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth1Balance.Visible=true;
							lblBooth1Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth1Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					// Cases 2 to 12 repeat case 1 against their own labels. A change to the
					// colours or to the postpaid rule has to be made in every case here and again
					// in UpdatePrepaid12Booth, or booths will render differently depending on
					// which method painted them last.
					case 2:
						lblBooth2Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth2Balance.Visible = false;
							lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth2Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth2.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth2Balance.Visible=true;
							lblBooth2Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth2Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 3:
						lblBooth3Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth3Balance.Visible = false;
							lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth3Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth3.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth3Balance.Visible=true;
							lblBooth3Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth3Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 4:
						lblBooth4Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth4Balance.Visible = false;
							lblBooth4.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth4Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth4Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth4.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth4Balance.Visible=true;
							lblBooth4Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth4Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 5:
						lblBooth5Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth5Balance.Visible = false;
							lblBooth5.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth5Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth5Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth5.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth5Balance.Visible=true;
							lblBooth5Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth5Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 6:
						lblBooth6Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth6Balance.Visible = false;
							lblBooth6.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth6Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth6Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth6.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth6Balance.Visible=true;
							lblBooth6Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth6Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 7:
						lblBooth7Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth7Balance.Visible = false;
							lblBooth7.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth7Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth7Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth7.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth7Balance.Visible=true;
							lblBooth7Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth7Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;					
					case 8:
						lblBooth8Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth8Balance.Visible = false;
							lblBooth8.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth8Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth8Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth8.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth8Balance.Visible=true;
							lblBooth8Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth8Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}					
					break;
					case 9:
						lblBooth9Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth9Balance.Visible = false;
							lblBooth9.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth9Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth9Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth9.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth9Balance.Visible=true;
							lblBooth9Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth9Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 10:
						lblBooth10Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth10Balance.Visible = false;
							lblBooth10.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth10Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth10Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth10.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth10Balance.Visible=true;
							lblBooth10Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth10Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 11:
						lblBooth11Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth11Balance.Visible = false;
							lblBooth11.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth11Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth11Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth11.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth11Balance.Visible=true;
							lblBooth11Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth11Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;
					case 12:
						lblBooth12Type.Text=CMain.ParseXMLTag(booth.BoothType);
						if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
						{
							lblBooth12Balance.Visible = false;
							lblBooth12.BackColor = System.Drawing.Color.DarkSlateBlue;
							lblBooth12Type.BackColor = System.Drawing.Color.DarkSlateBlue;
						}
						else
						{
							lblBooth12Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
							lblBooth12.BackColor= System.Drawing.Color.CornflowerBlue;
							lblBooth12Balance.Visible=true;
							lblBooth12Balance.BackColor = System.Drawing.Color.CornflowerBlue;
							lblBooth12Type.BackColor = System.Drawing.Color.CornflowerBlue;
						}
					break;						
				}
			}
		}
		// Update the type and balance display of a booth
		public void UpdatePrepaid12Booth(int BoothID)
		{
			// Runs the same per-booth painting as one turn of the loop in LoadBooth12Type. It
			// suits a single booth whose type or balance has changed. An ID outside 1 to 12 still
			// performs the lookup but changes no label. It touches controls without Invoke, so
			// callers are expected to be on the form's thread.
			CSBooths booth = objSoftSwitch.GetBoothObjectByID(BoothID);
			// The case bodies must stay identical to those in LoadBooth12Type so that a full
			// reload and a single-booth update give the same colours and visibility.
			switch(BoothID)
			{
				case 1:
					lblBooth1Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth1Balance.Visible = false;
						lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth1Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth1.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth1Balance.Visible=true;
						lblBooth1Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth1Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;
				case 2:
					lblBooth2Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth2Balance.Visible = false;
						lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth2Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth2.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth2Balance.Visible=true;
						lblBooth2Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth2Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;
				case 3:
					lblBooth3Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth3Balance.Visible = false;
						lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth3Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth3.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth3Balance.Visible=true;
						lblBooth3Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth3Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;
				case 4:
					lblBooth4Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth4Balance.Visible = false;
						lblBooth4.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth4Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth4Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth4.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth4Balance.Visible=true;
						lblBooth4Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth4Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;
				case 5:
					lblBooth5Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth5Balance.Visible = false;
						lblBooth5.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth5Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth5Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth5.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth5Balance.Visible=true;
						lblBooth5Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth5Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;
				case 6:
					lblBooth6Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth6Balance.Visible = false;
						lblBooth6.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth6Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth6Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth6.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth6Balance.Visible=true;
						lblBooth6Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth6Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;
				case 7:
					lblBooth7Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth7Balance.Visible = false;
						lblBooth7.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth7Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth7Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth7.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth7Balance.Visible=true;
						lblBooth7Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth7Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;					
				case 8:
					lblBooth8Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth8Balance.Visible = false;
						lblBooth8.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth8Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth8Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth8.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth8Balance.Visible=true;
						lblBooth8Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth8Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}					
				break;
				case 9:
					lblBooth9Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth9Balance.Visible = false;
						lblBooth9.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth9Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth9Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth9.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth9Balance.Visible=true;
						lblBooth9Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth9Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;					
				case 10:
					lblBooth10Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth10Balance.Visible = false;
						lblBooth10.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth10Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth10Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth10.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth10Balance.Visible=true;
						lblBooth10Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth10Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;
				case 11:
					lblBooth11Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth11Balance.Visible = false;
						lblBooth11.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth11Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth11Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth11.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth11Balance.Visible=true;
						lblBooth11Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth11Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;					
				case 12:
					lblBooth12Type.Text=CMain.ParseXMLTag(booth.BoothType);
					if (booth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
					{
						lblBooth12Balance.Visible = false;
						lblBooth12.BackColor = System.Drawing.Color.DarkSlateBlue;
						lblBooth12Type.BackColor = System.Drawing.Color.DarkSlateBlue;
					}
					else
					{
						lblBooth12Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
						lblBooth12.BackColor= System.Drawing.Color.CornflowerBlue;
						lblBooth12Balance.Visible=true;
						lblBooth12Balance.BackColor = System.Drawing.Color.CornflowerBlue;
						lblBooth12Type.BackColor = System.Drawing.Color.CornflowerBlue;
					}
				break;									
			}
		}
		// Update the balance
		public void UpdateBalance12Booths(int BoothID)
		{
			// Clears the low-balance message first, through Invoke, which waits until the form's
			// thread has run HideBlncMsg12. A refreshed balance is therefore never shown next to a
			// message left over from before the update.
			HideBlncMsg12Booths(BoothID);
			
			// Only the balance text is refreshed here. Type text, colours and the balance label's
			// visibility are left alone, so a postpaid booth's hidden balance label stays hidden
			// even though its text changes.
			CSBooths booth = objSoftSwitch.GetBoothObjectByID(BoothID);
			switch(BoothID)
			{
				// Booth1
				case 1:
					// Uses the same rounding as the full repaint. With decimalpoint 2, a stored
					// balance of 7.125 shows as 7.12 and 7.135 shows as 7.14.
					lblBooth1Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth2
				case 2:
					lblBooth2Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth3
				case 3:
					lblBooth3Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth4
				case 4:
					lblBooth4Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth5
				case 5:
					lblBooth5Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth6
				case 6:
					lblBooth6Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth7
				case 7:
					lblBooth7Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;				
				// Booth8
				case 8:
					lblBooth8Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth9
				case 9:
					lblBooth9Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth10
				case 10:
					lblBooth10Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth11
				case 11:
					lblBooth11Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;								
				// Booth12
				case 12:
					lblBooth12Balance.Text=Math.Round(booth.PrepaidBalance,CMain.decimalpoint).ToString();
				break;									
			}
		}
		// Event handlers
		private void lblBooth1Type_Click(object sender, EventArgs e)
		{
			// Opens the editor only when the user check passes; otherwise the click does nothing.
			// The string handed over is "Booth" plus the booth number, the same form of name that
			// AddPrepaidBalance passes to GetBoothObjectByName.
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth1");
		}

		/// <summary>
		/// Same gate as booth 1, for the second booth's type label.
		/// </summary>
		private void lblBooth2Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth2");
		}

		private void lblBooth3Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth3");
		}

		private void lblBooth4Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth4");
		}

		private void lblBooth5Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth5");
		}

		private void lblBooth6Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth6");
		}		
		
		private void lblBooth7Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth7");
		}
		private void lblBooth8Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth8");
		}
		
		private void lblBooth9Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth9");
		}
		private void lblBooth10Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth10");
		}
		private void lblBooth11Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth11");
		}
		/// <summary>
		/// Every type-label handler differs only in the booth name it passes. A new booth needs
		/// both a handler and a matching case in each switch above.
		/// </summary>
		private void lblBooth12Type_Click(object sender, EventArgs e)
		{
			if (objMain.checkValidUser())	// check validity
				lblBooth_Edit("Booth12");
		}
		
		/// <summary>
		/// Marshals the call onto the form's thread with Invoke, which blocks the caller until
		/// ShowBlncMsg12 finishes. The UpdateAVB12 delegate takes an ID and a string. Invoke throws
		/// if the form's window handle does not exist yet, so this must not run before the form is
		/// created or after it is disposed.
		/// </summary>
		public void ShowBlncMsg12Booths(int BoothID)
		{
			this.Invoke (new UpdateAVB12(ShowBlncMsg12), new object[] { BoothID, ""});				
		}
		/// <summary>
		/// The message text always comes from the "BalanceMessage2" tag, whatever string is passed
		/// in. IDs outside 1 to 12 change nothing.
		/// </summary>
		void ShowBlncMsg12(int BoothID, string msg)
		{
			CSBooths booth = objSoftSwitch.GetBoothObjectByID(BoothID);
			
			switch (BoothID)
			{
				case 1:
					// Text and visibility are set together so that a shown message is never blank.
					// HideBlncMsg12 undoes both.
					lblBlncMsg1.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg1.Visible=true;
					break;				
				case 2:
					lblBlncMsg2.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg2.Visible=true;
					break;				
				case 3:
					lblBlncMsg3.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg3.Visible=true;
					break;				
				case 4:
					lblBlncMsg4.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg4.Visible=true;
					break;				
				case 5:
					lblBlncMsg5.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg5.Visible=true;
					break;				
				case 6:
					lblBlncMsg6.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg6.Visible=true;
					break;				
				case 7:
					lblBlncMsg7.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg7.Visible=true;
					break;				
				case 8:
					lblBlncMsg8.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg8.Visible=true;
					break;				
				case 9:
					lblBlncMsg9.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg9.Visible=true;
					break;				
				case 10:
					lblBlncMsg10.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg10.Visible=true;
					break;				
				case 11:
					lblBlncMsg11.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg11.Visible=true;
					break;				
				case 12:
					lblBlncMsg12.Text=CMain.ParseXMLTag("BalanceMessage2");
					lblBlncMsg12.Visible=true;
					break;									
			}
		}
		/// <summary>
		/// Mirrors ShowBlncMsg12Booths and has the same thread and handle rules.
		/// UpdateBalance12Booths and AddPrepaidBalance both call it before their labels are
		/// refreshed.
		/// </summary>
		public void HideBlncMsg12Booths(int BoothID)
		{
			this.Invoke (new UpdateAVB12(HideBlncMsg12), new object[] { BoothID, ""});				
		}
		/// <summary>
		/// Empties the text and hides the label, leaving it in the state ShowBlncMsg12 expects to
		/// overwrite. An unknown ID is ignored.
		/// </summary>
		void HideBlncMsg12(int BoothID, string msg)
		{
			CSBooths booth = objSoftSwitch.GetBoothObjectByID(BoothID);
			
			switch (BoothID)
			{
				case 1:
					lblBlncMsg1.Text="";
					lblBlncMsg1.Visible=false;
					break;				
				case 2:
					lblBlncMsg2.Text="";
					lblBlncMsg2.Visible=false;
					break;				
				case 3:
					lblBlncMsg3.Text="";
					lblBlncMsg3.Visible=false;
					break;				
				case 4:
					lblBlncMsg4.Text="";
					lblBlncMsg4.Visible=false;
					break;				
				case 5:
					lblBlncMsg5.Text="";
					lblBlncMsg5.Visible=false;
					break;				
				case 6:
					lblBlncMsg6.Text="";
					lblBlncMsg6.Visible=false;
					break;				
				case 7:
					lblBlncMsg7.Text="";
					lblBlncMsg7.Visible=false;
					break;				
				case 8:
					lblBlncMsg8.Text="";
					lblBlncMsg8.Visible=false;
					break;				
				case 9:
					lblBlncMsg9.Text="";
					lblBlncMsg9.Visible=false;
					break;				
				case 10:
					lblBlncMsg10.Text="";
					lblBlncMsg10.Visible=false;
					break;				
				case 11:
					lblBlncMsg11.Text="";
					lblBlncMsg11.Visible=false;
					break;				
				case 12:
					lblBlncMsg12.Text="";
					lblBlncMsg12.Visible=false;
					break;									
			}
		}
		// Add prepaid Balance
		private void AddPrepaidBalance(string BoothName, string CallRate)
		{
			// Any exception in the whole flow is caught below and logged, so the caller never sees
			// it. This includes a booth name that does not resolve, an unparsable rate or a
			// failure to store the balance. The user then gets no message beyond the log entry.
			try
			{
				CSBooths booth = objMain.softswitch.GetBoothObjectByName(BoothName);
				PrepaidBalance f2 = new PrepaidBalance();
				f2.lblBoothName.Text = BoothName;
				f2.lblpcurrency.Text=obj.R_Currency;
				// The available balance shown in the dialog is the prepaid balance minus unpaid
				// amount and call rate. For example, a balance of 50, unpaid 12.5 and rate 2.25
				// give 50 − 14.75 = 35.25. Decimal.Parse reads the rate label with the current
				// culture; non-numeric rate text throws before the dialog opens.
				f2.lblAvailBalance.Text=Math.Round((booth.PrepaidBalance - (booth.UnpaidAmount+Decimal.Parse(CallRate))),CMain.decimalpoint).ToString();
				
				// Anything other than OK, such as closing or cancelling the dialog, leaves the
				// booth untouched.
				if (DialogResult.OK==f2.ShowDialog())
				{
					// test
					try
					{
						// The result is discarded; the conversion only tests whether the trimmed
						// entry is a decimal. Empty or non-numeric text shows the invalid-data
						// message and returns before any balance changes.
						Convert.ToDecimal(f2.txtbalance.Text.Trim());
					}
					catch 
					{
						// show hint
						MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), 
										CMain.ParseXMLTag("InvalidData"),
										MessageBoxButtons.OK, 
										MessageBoxIcon.Error);
						return;
					}
					
					// Negative amounts are rejected and zero is allowed. In add mode a zero entry
					// leaves the balance as it was but is still stored and refreshed.
					if (Decimal.Parse(f2.txtbalance.Text.Trim()) <0)
					{
						// show hint
						MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"),
										CMain.ParseXMLTag("InvalidData"), 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Error);
						return;
					}					
					
					// With the add option checked, the entry is added to the current balance with
					// no lower bound. Otherwise the entry replaces the balance outright, subject
					// to the check below.
					if (f2.rdAddprepaid.Checked)
						booth.PrepaidBalance+=Decimal.Parse(f2.txtbalance.Text);
					else
					{
						// illegal modification
						if (Decimal.Parse(f2.txtbalance.Text) <(booth.UnpaidAmount+Decimal.Parse(CallRate)))
						{
							MessageBox.Show(CMain.ParseXMLTag("BalanceMessage3"), 
											CMain.ParseXMLTag("ErrorOccured"), 
											MessageBoxButtons.OK, 
											MessageBoxIcon.Error);
							return;
						}
						// The booth object is changed in memory before the balance is stored. If
						// storing throws, the outer catch logs it and skips the label refresh,
						// while the object keeps the new value.
						booth.PrepaidBalance=Decimal.Parse(f2.txtbalance.Text);
					}
					
					// Update booth
					m_objBooth.EditPrepaidBalance(booth.PrepaidBalance, objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
					
					// Refreshes the balance text from the updated booth object, which also hides
					// the low-balance message before the new figure appears.
					UpdateBalance12Booths(booth.BoothID);
					HideBlncMsg12Booths(booth.BoothID);
				}
			}
			catch (Exception ex)
			{
				// Logs the exception and ends the handler, leaving the labels as they were before
				// the click.
				CLog.LogException(ex);
			}
		}
		// handle balance click
		private void lblBooth1Balance_Click(object sender, EventArgs e)
		{
			// Passes the booth name and the trimmed text of that booth's rate label. The rate is
			// parsed as a decimal inside AddPrepaidBalance, so a rate label that is not a number
			// stops the dialog from opening.
			AddPrepaidBalance("Booth1",IblRate1.Text.Trim());
		}

		/// <summary>
		/// Same flow as booth 1, using the second booth's rate label.
		/// </summary>
		private void lblBooth2Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth2",IblRate2.Text.Trim());
		}

		/// <summary>
		/// Same flow as booth 1, using the third booth's rate label; each balance handler must pair
		/// a booth name with that booth's own rate label.
		/// </summary>
		private void lblBooth3Balance_Click(object sender, EventArgs e)
		{
			AddPrepaidBalance("Booth3",IblRate3.Text.Trim());
		}
	}
}
