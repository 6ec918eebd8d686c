/*
 * Shows and edits the prepaid balances of eight booths on the form, handles three timer callbacks,
 * and paints the tab headers of four tab controls. Every booth routine first fetches a CSBooths
 * object from objSoftSwitch, by ID or by name, and then picks that booth's labels with a switch.
 * Only IDs 1 to 8 have cases, so any other ID changes nothing. A top-up starts when a balance
 * label is clicked: the dialog result changes the booth object in memory, m_objBooth stores the
 * new value, and then the label is refreshed and the low-balance message is hidden. Showing and
 * hiding that message goes through Invoke, so it runs on the form's UI thread.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Reporting.WinForms;
using RALDATEC;

namespace SynoLor
{
	public partial class AVB8 : Form
	{
        
        /// <summary>
        /// Each tick adds 59 seconds to Dbdt7 and queues only the new seconds value for slot 7.
        /// Worked example: at 12:00:10, adding 59 seconds gives 12:01:09, so 9 is queued. The
        /// queued value therefore drops by one on each tick and wraps from 0 back to 59.
        /// </summary>
        private void DbTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt7 = Dbdt7.AddSeconds(59);
            // The "ss" format always gives two digits from 00 to 59, so int.Parse turns "09" into
            // 9 and can never overflow.
            objSoftSwitch.DbTimerInQueue(7, int.Parse(Dbdt7.ToString("ss")));
        }
        /// <summary>
        /// Works the same way as the slot 7 handler, but uses Dbdt8 and slot 8. The seconds value
        /// drops by one on each tick.
        /// </summary>
        private void DbTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Dbdt8 = Dbdt8.AddSeconds(59);
            objSoftSwitch.DbTimerInQueue(8, int.Parse(Dbdt8.ToString("ss")));
        }
        /// <summary>
        /// Restarts the call handling only when checkLocalIP returns a non-empty address that
        /// differs from objMain.OutIPAdd. An empty result means no restart. msgBoxOpened is set
        /// before the teardown starts.
        /// </summary>
        private void IPTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            String tempIP = objMain.checkLocalIP(obj.R_OutIPAdd);
            objMain.IsNetConnected();
            if (tempIP.Length > 0 && tempIP != objMain.OutIPAdd)
            {
                msgBoxOpened = true;
                // The order matters: the old threads are closed, this timer thread then blocks for
                // one second, and only after that are the callshop threads and the register
                // handler started again.
                objMain.CloseThreadOnIPChange();
                System.Threading.Thread.Sleep(1000);
                objMain.StartCallshopThreads();
                objMain.StartRegisterHandler();
            }
        }
        /// <summary>
        /// Refreshes the type and balance labels of every booth, going through IDs 1 up to
        /// BoothsArray.Length. An ID above 8 still fetches its booth object but matches no case, so
        /// no label changes. In the postpaid branch the balance label is only hidden and no colours
        /// are reset, so a booth that had turned CornflowerBlue keeps that colour.
        /// UpdatePrepaid8Booth is the method that sets DarkSlateBlue.
        /// </summary>
        public void LoadBooth8Type()
        {
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths objBth = objSoftSwitch.GetBoothObjectByID(i);
                switch (i)
                {
                    case 1:
                        // The label shows the ParseXMLTag result for the stored BoothType. The
                        // test below compares BoothType with the ParseXMLTag text for "Postpaid"
                        // using exact, case-sensitive string equality.
                        lblBooth1Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth1Balance.Visible = false;
                        }
                        else
                        {
                            // Math.Round on a decimal uses banker's rounding by default. With
                            // decimalpoint 2, a balance of 12.345 shows as 12.34 and 12.355 shows
                            // as 12.36. ToString uses the current culture, so the decimal
                            // separator follows the machine's settings.
                            lblBooth1Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth1.BackColor = Color.CornflowerBlue;
                            lblBooth1Balance.Visible = true;
                            lblBooth1Balance.BackColor = Color.CornflowerBlue;
                            lblBooth1Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    case 2:
                        lblBooth2Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth2Balance.Visible = false;
                        }
                        else
                        {
                            lblBooth2Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth2.BackColor = Color.CornflowerBlue;
                            lblBooth2Balance.Visible = true;
                            lblBooth2Balance.BackColor = Color.CornflowerBlue;
                            lblBooth2Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    case 3:
                        lblBooth3Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth3Balance.Visible = false;
                        }
                        else
                        {
                            lblBooth3Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth3.BackColor = Color.CornflowerBlue;
                            lblBooth3Balance.Visible = true;
                            lblBooth3Balance.BackColor = Color.CornflowerBlue;
                            lblBooth3Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    case 4:
                        lblBooth4Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth4Balance.Visible = false;
                        }
                        else
                        {
                            lblBooth4Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth4.BackColor = Color.CornflowerBlue;
                            lblBooth4Balance.Visible = true;
                            lblBooth4Balance.BackColor = Color.CornflowerBlue;
                            lblBooth4Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    case 5:
                        lblBooth5Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth5Balance.Visible = false;
                        }
                        else
                        {
                            lblBooth5Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth5.BackColor = Color.CornflowerBlue;
                            lblBooth5Balance.Visible = true;
                            lblBooth5Balance.BackColor = Color.CornflowerBlue;
                            lblBooth5Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    case 6:
                        lblBooth6Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth6Balance.Visible = false;
                        }
                        else
                        {
                            lblBooth6Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth6.BackColor = Color.CornflowerBlue;
                            lblBooth6Balance.Visible = true;
                            lblBooth6Balance.BackColor = Color.CornflowerBlue;
                            lblBooth6Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    case 7:
                        lblBooth7Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth7Balance.Visible = false;
                        }
                        else
                        {
                            lblBooth7Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth7.BackColor = Color.CornflowerBlue;
                            lblBooth7Balance.Visible = true;
                            lblBooth7Balance.BackColor = Color.CornflowerBlue;
                            lblBooth7Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    case 8:
                        lblBooth8Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                        if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth8Balance.Visible = false;
                        }
                        else
                        {
                            lblBooth8Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth8.BackColor = Color.CornflowerBlue;
                            lblBooth8Balance.Visible = true;
                            lblBooth8Balance.BackColor = Color.CornflowerBlue;
                            lblBooth8Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Refreshes a single booth's type label, balance label and colours. Unlike LoadBooth8Type,
        /// the postpaid branch also sets the booth label and type label back to DarkSlateBlue, so a
        /// booth that switches from prepaid to postpaid gets its colours restored. The balance
        /// label keeps its old back colour but is hidden. An ID outside 1 to 8 still fetches the
        /// booth object and then falls through to default without changing anything.
        /// </summary>
        public void UpdatePrepaid8Booth(int BoothID)
        {
            CSBooths objBth = objSoftSwitch.GetBoothObjectByID(BoothID);
            switch (BoothID)
            {
                case 1:
                    lblBooth1Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth1Balance.Visible = false;
                        lblBooth1.BackColor = Color.DarkSlateBlue;
                        lblBooth1Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth1Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth1.BackColor = Color.CornflowerBlue;
                        lblBooth1Balance.Visible = true;
                        lblBooth1Balance.BackColor = Color.CornflowerBlue;
                        lblBooth1Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                case 2:
                    lblBooth2Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth2Balance.Visible = false;
                        lblBooth2.BackColor = Color.DarkSlateBlue;
                        lblBooth2Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth2Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth2.BackColor = Color.CornflowerBlue;
                        lblBooth2Balance.Visible = true;
                        lblBooth2Balance.BackColor = Color.CornflowerBlue;
                        lblBooth2Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                case 3:
                    lblBooth3Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth3Balance.Visible = false;
                        lblBooth3.BackColor = Color.DarkSlateBlue;
                        lblBooth3Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth3Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth3.BackColor = Color.CornflowerBlue;
                        lblBooth3Balance.Visible = true;
                        lblBooth3Balance.BackColor = Color.CornflowerBlue;
                        lblBooth3Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                case 4:
                    lblBooth4Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth4Balance.Visible = false;
                        lblBooth4.BackColor = Color.DarkSlateBlue;
                        lblBooth4Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth4Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth4.BackColor = Color.CornflowerBlue;
                        lblBooth4Balance.Visible = true;
                        lblBooth4Balance.BackColor = Color.CornflowerBlue;
                        lblBooth4Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                case 5:
                    lblBooth5Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth5Balance.Visible = false;
                        lblBooth5.BackColor = Color.DarkSlateBlue;
                        lblBooth5Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth5Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth5.BackColor = Color.CornflowerBlue;
                        lblBooth5Balance.Visible = true;
                        lblBooth5Balance.BackColor = Color.CornflowerBlue;
                        lblBooth5Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                case 6:
                    lblBooth6Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth6Balance.Visible = false;
                        lblBooth6.BackColor = Color.DarkSlateBlue;
                        lblBooth6Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth6Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth6.BackColor = Color.CornflowerBlue;
                        lblBooth6Balance.Visible = true;
                        lblBooth6Balance.BackColor = Color.CornflowerBlue;
                        lblBooth6Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                case 7:
                    lblBooth7Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth7Balance.Visible = false;
                        lblBooth7.BackColor = Color.DarkSlateBlue;
                        lblBooth7Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth7Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth7.BackColor = Color.CornflowerBlue;
                        lblBooth7Balance.Visible = true;
                        lblBooth7Balance.BackColor = Color.CornflowerBlue;
                        lblBooth7Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                case 8:
                    lblBooth8Type.Text = CMain.ParseXMLTag(objBth.BoothType);
                    if (objBth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth8Balance.Visible = false;
                        lblBooth8.BackColor = Color.DarkSlateBlue;
                        lblBooth8Type.BackColor = Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth8Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                        lblBooth8.BackColor = Color.CornflowerBlue;
                        lblBooth8Balance.Visible = true;
                        lblBooth8Balance.BackColor = Color.CornflowerBlue;
                        lblBooth8Type.BackColor = Color.CornflowerBlue;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Hides the booth's low-balance message first, through Invoke, and then writes the rounded
        /// PrepaidBalance into the balance label. Visibility, colours and the type text are left as
        /// they are, so the label stays hidden for a postpaid booth even though its text is
        /// updated.
        /// </summary>
        public void UpdateBalance8Booths(int BoothID)
        {
            HideBlncMsg8Booths(BoothID);
            CSBooths objBth = objSoftSwitch.GetBoothObjectByID(BoothID);
            switch (BoothID)
            {
                case 1:
                    lblBooth1Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 2:
                    lblBooth2Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 3:
                    lblBooth3Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 4:
                    lblBooth4Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 5:
                    lblBooth5Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 6:
                    lblBooth6Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 7:
                    lblBooth7Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 8:
                    lblBooth8Balance.Text = Math.Round(objBth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Each type label click opens lblBooth_Edit for its own booth name, from "Booth1" to
        /// "Booth8", and does so only when checkValidUser returns true. Otherwise the click does
        /// nothing.
        /// </summary>
        private void lblBooth1Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth1");
        }
        private void lblBooth2Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth2");
        }
        private void lblBooth3Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth3");
        }
        private void lblBooth4Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth4");
        }
        private void lblBooth5Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth5");
        }
        private void lblBooth6Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth6");
        }
        private void lblBooth7Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth7");
        }
        private void lblBooth8Type_Click(object sender, EventArgs e)
        {
            if (objMain.checkValidUser())
                lblBooth_Edit("Booth8");
        }
        /// <summary>
        /// Control.Invoke blocks the caller until the delegate has run on the thread that owns the
        /// form's handle, so worker threads can call this method. Invoke throws if the form's
        /// handle has not been created yet.
        /// </summary>
        public void ShowBlncMsg8Booths(int BoothID)
        {
            // The UpdateAVB8 delegate takes an ID and a message. The message is passed empty
            // and ShowBlncMsg8 ignores it.
            Invoke((UpdateAVB8)this.ShowBlncMsg8, new object[] { BoothID, "" });
        }
        /// <summary>
        /// Puts the translated "BalanceMessage2" text into the booth's message label and makes the
        /// label visible. Booth 1 sets Visible before Text and the other booths set it after, but
        /// both orders end in the same state. IDs outside 1 to 8 change nothing.
        /// </summary>
        private void ShowBlncMsg8(int BoothID, string msg)
        {
            CSBooths objBth = objSoftSwitch.GetBoothObjectByID(BoothID);
            switch (BoothID)
            {
                case 1:
                    lblBlncMsg1.Visible = true;
                    lblBlncMsg1.Text = CMain.ParseXMLTag("BalanceMessage2");
                    break;
                case 2:
                    lblBlncMsg2.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg2.Visible = true;
                    break;
                case 3:
                    lblBlncMsg3.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg3.Visible = true;
                    break;
                case 4:
                    lblBlncMsg4.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg4.Visible = true;
                    break;
                case 5:
                    lblBlncMsg5.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg5.Visible = true;
                    break;
                case 6:
                    lblBlncMsg6.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg6.Visible = true;
                    break;
                case 7:
                    lblBlncMsg7.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg7.Visible = true;
                    break;
                case 8:
                    lblBlncMsg8.Text = CMain.ParseXMLTag("BalanceMessage2");
                    lblBlncMsg8.Visible = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Marshals HideBlncMsg8 onto the UI thread in the same blocking way that
        /// ShowBlncMsg8Booths does. Both UpdateBalance8Booths and AddPrepaidBalance call it.
        /// </summary>
        public void HideBlncMsg8Booths(int BoothID)
        {
            Invoke((UpdateAVB8)this.HideBlncMsg8, new object[] { BoothID, "" });
        }
        /// <summary>
        /// Clears the booth's message text and hides its label, which reverses ShowBlncMsg8.
        /// Calling it when the message is already hidden leaves the same end state.
        /// </summary>
        private void HideBlncMsg8(int BoothID, string msg)
        {
            CSBooths objBth = objSoftSwitch.GetBoothObjectByID(BoothID);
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
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs a top-up for the booth named BoothName. CallRate is that booth's rate label text
        /// and is parsed as a decimal. The dialog opens showing the amount still free after unpaid
        /// charges and the rate. On OK, the entry is validated and then either added to the balance
        /// or used to replace it. The result is stored through m_objBooth and the label is
        /// refreshed. Any exception is caught and logged, and nothing is shown to the user. If
        /// CallRate does not parse, that happens before the dialog appears, so the click seems to
        /// do nothing.
        /// </summary>
        private void AddPrepaidBalance(String BoothName, String CallRate)
        {
            try
            {
                // The booth is looked up by name here and again by name when its ID is stored
                // below. A missing booth surfaces as an exception that the outer catch logs.
                CSBooths objBooth = objMain.softswitch.GetBoothObjectByName(BoothName);
                PrepaidBalance Newobj = new PrepaidBalance();
                Newobj.lblBoothName.Text = BoothName;
                Newobj.lblpcurrency.Text = obj.R_Currency;
                // Available = PrepaidBalance − (UnpaidAmount + CallRate). Worked example: a
                // balance of 50, unpaid 12.5 and a rate of 2.5 gives 50 − 15 = 35, rounded to
                // decimalpoint places. The value can be negative when the charges exceed the
                // balance.
                Newobj.lblAvailBalance.Text = Math.Round(objBooth.PrepaidBalance - (objBooth.UnpaidAmount + decimal.Parse(CallRate)), CMain.decimalpoint).ToString();
                // Any dialog result other than OK leaves the balance and the stored value
                // untouched.
                if (DialogResult.OK == Newobj.ShowDialog())
                {
                    try
                    {
                        // The parsed value is thrown away. This call only checks that the trimmed
                        // text is a decimal. A parse failure shows "BalanceMessage1" and returns
                        // before anything changes.
                        Convert.ToDecimal(Newobj.txtbalance.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Only values below zero are rejected, so zero passes. In add mode, zero
                    // leaves the balance unchanged. Later parses skip Trim, but decimal.Parse's
                    // default NumberStyles.Number allows leading and trailing spaces, so they give
                    // the same value.
                    if (decimal.Parse(Newobj.txtbalance.Text.Trim()) < 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("BalanceMessage1"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // When rdAddprepaid is checked, the entry is added to the current balance.
                    // Otherwise the entry replaces the balance outright.
                    if (Newobj.rdAddprepaid.Checked)
                    {
                        objBooth.PrepaidBalance += decimal.Parse(Newobj.txtbalance.Text);
                    }
                    else
                    {
                        // A replacement must cover UnpaidAmount + CallRate. With unpaid 12.5 and a
                        // rate of 2.5, entering 10 shows "BalanceMessage3" and returns, while
                        // entering 15 or more is accepted. Add mode has no such check.
                        if (decimal.Parse(Newobj.txtbalance.Text) < objBooth.UnpaidAmount + decimal.Parse(CallRate))
                        {
                            MessageBox.Show(CMain.ParseXMLTag("BalanceMessage3"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        objBooth.PrepaidBalance = decimal.Parse(Newobj.txtbalance.Text);
                    }
                    // By this point the in-memory booth already holds the new balance. If
                    // EditPrepaidBalance throws, the outer catch logs the exception, the object
                    // keeps the changed value and the label is not refreshed.
                    m_objBooth.EditPrepaidBalance(objBooth.PrepaidBalance, objMain.softswitch.GetBoothObjectByName(BoothName).BoothID);
                    // Refreshes the label from the updated booth object. UpdateBalance8Booths also
                    // hides the booth's low-balance message itself.
                    UpdateBalance8Booths(objBooth.BoothID);
                    HideBlncMsg8Booths(objBooth.BoothID);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception through CLog and swallows it, so the user sees no error and
                // the form stays open.
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Each balance label click starts a top-up for its booth and passes the trimmed text of
        /// the matching IblRate label as the call rate. That text must parse as a decimal, or the
        /// top-up is logged and abandoned before the dialog opens.
        /// </summary>
        private void lblBooth1Balance_Click(object sender, EventArgs e)
        {
            AddPrepaidBalance("Booth1", IblRate1.Text.Trim());
        }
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
        /// <summary>
        /// Owner-draws each header of BoothControl1. Tab 0 and any index above 2 get an AliceBlue
        /// background, tab 1 gets GhostWhite and tab 2 gets SlateGray. All headers use black bold
        /// italic text based on e.Font. A new font and new brushes are created on every paint and
        /// disposed at the end, so no GDI objects build up across repaints.
        /// </summary>
        private void tabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font TabBtnFont;
            Brush TabBtnBackgroundBrush;
            Brush TabBtnTextBrush;
            switch (e.Index)
            {
                case 0:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic );
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.GhostWhite);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 2:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.SlateGray);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
            }
            // Get the item from the collection.
            string _TabName = this.BoothControl1.TabPages[e.Index].Text;
            // The background fills the whole header bounds before the text is drawn, so whatever
            // was there before is fully painted over.
            e.Graphics.FillRectangle(TabBtnBackgroundBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            // Moves the text rectangle down 3 pixels at the same height, and the StringFormat
            // centres the text horizontally inside it. The selected tab is drawn exactly like the
            // others.
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height);
            e.Graphics.DrawString(_TabName, TabBtnFont, TabBtnTextBrush, r, sf);
            sf.Dispose();
            // Both branches dispose the same three objects, so whether the tab is selected has no
            // effect on drawing or cleanup.
            if (e.Index == this.BoothControl1.SelectedIndex)
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
            else
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
        }

        /// <summary>
        /// Paints BoothControl2's headers with the same per-index colours, the same bold italic
        /// black text, the same 3-pixel offset and the same per-paint creation and disposal of GDI
        /// objects as BoothControl1.
        /// </summary>
        private void BoothControl2_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font TabBtnFont;
            Brush TabBtnBackgroundBrush;
            Brush TabBtnTextBrush;
            switch (e.Index)
            {
                case 0:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.GhostWhite);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 2:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.SlateGray);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
            }
            // Get the item from the collection.
            string _TabName = this.BoothControl2.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(TabBtnBackgroundBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height);
            e.Graphics.DrawString(_TabName, TabBtnFont, TabBtnTextBrush, r, sf);
            sf.Dispose();
            if (e.Index == this.BoothControl2.SelectedIndex)
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
            else
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
        }

        /// <summary>
        /// Paints BoothControl3's headers the same way: AliceBlue, GhostWhite and SlateGray for
        /// indexes 0 to 2, AliceBlue beyond that, and centred text moved down 3 pixels.
        /// </summary>
        private void BoothControl3_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font TabBtnFont;
            Brush TabBtnBackgroundBrush;
            Brush TabBtnTextBrush;
            switch (e.Index)
            {
                case 0:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.GhostWhite);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 2:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.SlateGray);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
            }
            // Get the item from the collection.
            string _TabName = this.BoothControl3.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(TabBtnBackgroundBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height);
            e.Graphics.DrawString(_TabName, TabBtnFont, TabBtnTextBrush, r, sf);
            sf.Dispose();
            if (e.Index == this.BoothControl3.SelectedIndex)
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
            else
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
        }

        /// <summary>
        /// Paints BoothControl4's headers the same way as the other three tab controls. The font
        /// and brushes are rebuilt on every paint and disposed once the text has been drawn.
        /// </summary>
        private void BoothControl4_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Font TabBtnFont;
            Brush TabBtnBackgroundBrush;
            Brush TabBtnTextBrush;
            switch (e.Index)
            {
                case 0:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 1:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.GhostWhite);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                case 2:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.SlateGray);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    TabBtnFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    TabBtnBackgroundBrush = new SolidBrush(Color.AliceBlue);
                    TabBtnTextBrush = new SolidBrush(Color.Black);
                    break;
            }
            // Get the item from the collection.
            string _TabName = this.BoothControl4.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(TabBtnBackgroundBrush, e.Bounds);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Rectangle r = e.Bounds;
            r = new Rectangle(r.X, r.Y + 3, r.Width, r.Height);
            e.Graphics.DrawString(_TabName, TabBtnFont, TabBtnTextBrush, r, sf);
            sf.Dispose();
            if (e.Index == this.BoothControl4.SelectedIndex)
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
            else
            {
                TabBtnFont.Dispose();
                TabBtnBackgroundBrush.Dispose();
                TabBtnTextBrush.Dispose();
            }
        }
    }
}
