/*
 * Refreshes the billing-type display of the form's 24 booth rows from the current booth objects.
 * For each booth ID it fetches the booth through objSoftSwitch and writes the display form of its
 * type. It then gives the booth either a postpaid look, with both labels DarkSlateBlue and the
 * balance hidden, or a prepaid look, with all three labels CornflowerBlue and a rounded balance
 * shown. The loop bound is read from objMain.softswitch, while each booth is fetched through
 * objSoftSwitch, so the IDs refreshed are those both of them reach. Only label properties are
 * assigned; no booth data is written back.
 */
using RALDATEC;
using System;
using System.Drawing;
using System.Windows.Forms;


using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Refreshes the type text, colours and prepaid balance of booths 1 to 24 from the current
        /// booth objects. It writes control properties directly, so it must run on the UI thread.
        /// It can be called repeatedly, and each call rewrites every property a booth's current
        /// type depends on.
        /// </summary>
        public void LoadBooth24Type()
        {
           // Booth IDs are 1-based, so the loop runs from 1 up to and including the array length.
           // An empty array leaves every label unchanged. With fewer than 24 entries, the labels
           // of the absent booths keep their previous values. IDs above 24 match no case and are
           // skipped without error.
           for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                // The booth is looked up by the same 1-based ID used to pick its labels. A null
                // booth, or a null BoothType, throws at the first member access below. That ends
                // the refresh for this booth and all later ones, which keep their old labels.
                CSBooths tempBoothDetails = objSoftSwitch.GetBoothObjectByID(i);

                // Each ID owns a fixed trio of labels: the booth label, its Type label and its
                // Balance label. The 24 cases differ only in these names, so any change to the
                // display rules has to be made in every case to keep the booths consistent.
                switch (i)
                {
                    case 1:
                        // The label shows the parsed form of the type, while the test below uses
                        // the unparsed value.
                        lblBooth1Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        // The raw BoothType is compared with the parsed form of "Postpaid", not
                        // with the parsed type shown above. String Equals is ordinal and
                        // case-sensitive, so only an exact match counts. Every other value,
                        // including an empty string, goes to the prepaid branch and shows a
                        // balance.
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            // Only the booth and type labels take the dark colour. The balance
                            // label is just hidden, so its text and background stay as the last
                            // prepaid refresh left them. They reappear as they are only if the
                            // prepaid branch runs again and overwrites them.
                            lblBooth1Balance.Visible = false;
                            // A booth that was prepaid on the last refresh changes here from
                            // CornflowerBlue to DarkSlateBlue. The booth and type labels always
                            // get the same colour, so the pair reads as one block.
                            lblBooth1.BackColor = Color.DarkSlateBlue;
                            lblBooth1Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            // Math.Round without a MidpointRounding argument rounds halves to
                            // even. With decimalpoint 0, a balance of 2.5 shows as 2 and 3.5 shows
                            // as 4. decimalpoint must lie in the range Math.Round accepts for the
                            // balance's type, or this line throws. A negative balance keeps its
                            // sign, since nothing here clamps it. ToString() uses the current
                            // thread culture, so the decimal separator follows the regional
                            // settings.
                            lblBooth1Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            // The order of the three BackColor assignments in this branch does not
                            // change the end state, because each one sets a different label.
                            lblBooth1.BackColor = Color.CornflowerBlue;
                            // This must be set back to true here. An earlier refresh may have
                            // hidden the label while the booth was postpaid, and nothing else
                            // makes it visible again. The text is written first, so the label
                            // reappears already holding the new value.
                            lblBooth1Balance.Visible = true;
                            // The balance label is coloured only in this branch, matching the
                            // booth and type labels, because in the postpaid branch it is hidden.
                            lblBooth1Balance.BackColor = Color.CornflowerBlue;
                            lblBooth1Type.BackColor = Color.CornflowerBlue;
                        }
                        // C# does not allow falling into the next case, so each ID touches only
                        // its own three labels.
                        break;
                    // Booth 2 follows the same steps as booth 1 with its own labels. Example: a
                    // prepaid booth 2 with balance 0.5 and decimalpoint 0 shows "0", because the
                    // half rounds to the even neighbour 0.
                    case 2:
                        lblBooth2Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth2Balance.Visible = false;
                            lblBooth2.BackColor = Color.DarkSlateBlue;
                            lblBooth2Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth2Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth2.BackColor = Color.CornflowerBlue;
                            lblBooth2Balance.Visible = true;
                            lblBooth2Balance.BackColor = Color.CornflowerBlue;
                            lblBooth2Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 3: a balance of 1.5 with decimalpoint 0 rounds up to 2,
                    // because 2 is the even neighbour, so the balance label reads "2".
                    case 3:
                        lblBooth3Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth3Balance.Visible = false;
                            lblBooth3.BackColor = Color.DarkSlateBlue;
                            lblBooth3Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth3Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth3.BackColor = Color.CornflowerBlue;
                            lblBooth3Balance.Visible = true;
                            lblBooth3Balance.BackColor = Color.CornflowerBlue;
                            lblBooth3Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 4: with decimalpoint 1, a balance of 0.25 is scaled to
                    // 2.5, rounded to 2 and shown as "0.2". In a culture that uses a comma as the
                    // separator, it reads "0,2".
                    case 4:
                        lblBooth4Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth4Balance.Visible = false;
                            lblBooth4.BackColor = Color.DarkSlateBlue;
                            lblBooth4Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth4Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth4.BackColor = Color.CornflowerBlue;
                            lblBooth4Balance.Visible = true;
                            lblBooth4Balance.BackColor = Color.CornflowerBlue;
                            lblBooth4Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 5: with decimalpoint 1, a balance of 0.75 is scaled to
                    // 7.5, rounded to the even 8 and shown as "0.8".
                    case 5:
                        lblBooth5Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth5Balance.Visible = false;
                            lblBooth5.BackColor = Color.DarkSlateBlue;
                            lblBooth5Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth5Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth5.BackColor = Color.CornflowerBlue;
                            lblBooth5Balance.Visible = true;
                            lblBooth5Balance.BackColor = Color.CornflowerBlue;
                            lblBooth5Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 6: a balance of -2.5 with decimalpoint 0 shows "-2", since
                    // halves go to the even neighbour on the negative side too.
                    case 6:
                        lblBooth6Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth6Balance.Visible = false;
                            lblBooth6.BackColor = Color.DarkSlateBlue;
                            lblBooth6Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth6Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth6.BackColor = Color.CornflowerBlue;
                            lblBooth6Balance.Visible = true;
                            lblBooth6Balance.BackColor = Color.CornflowerBlue;
                            lblBooth6Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Postpaid trace for booth 7: when BoothType equals ParseXMLTag("Postpaid"),
                    // the type label shows ParseXMLTag(BoothType), the balance label is hidden,
                    // and the booth and type labels turn DarkSlateBlue.
                    case 7:
                        lblBooth7Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth7Balance.Visible = false;
                            lblBooth7.BackColor = Color.DarkSlateBlue;
                            lblBooth7Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth7Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth7.BackColor = Color.CornflowerBlue;
                            lblBooth7Balance.Visible = true;
                            lblBooth7Balance.BackColor = Color.CornflowerBlue;
                            lblBooth7Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // The test for booth 8 is an exact string match. A BoothType that differs from
                    // ParseXMLTag("Postpaid") only in letter case, or by a trailing space, falls
                    // into the prepaid branch and shows its balance.
                    case 8:
                        lblBooth8Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth8Balance.Visible = false;
                            lblBooth8.BackColor = Color.DarkSlateBlue;
                            lblBooth8Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth8Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth8.BackColor = Color.CornflowerBlue;
                            lblBooth8Balance.Visible = true;
                            lblBooth8Balance.BackColor = Color.CornflowerBlue;
                            lblBooth8Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Trace for booth 9 going from postpaid to prepaid: the balance label is still
                    // hidden from the last refresh. Here it gets new text and the light colour and
                    // is then made visible, while both other labels turn CornflowerBlue.
                    case 9:
                        lblBooth9Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth9Balance.Visible = false;
                            lblBooth9.BackColor = Color.DarkSlateBlue;
                            lblBooth9Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth9Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth9.BackColor = Color.CornflowerBlue;
                            lblBooth9Balance.Visible = true;
                            lblBooth9Balance.BackColor = Color.CornflowerBlue;
                            lblBooth9Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Trace for booth 10 going from prepaid to postpaid: all three labels start
                    // CornflowerBlue. Afterwards the booth and type labels are DarkSlateBlue and
                    // the balance label is hidden.
                    case 10:
                        lblBooth10Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth10Balance.Visible = false;
                            lblBooth10.BackColor = Color.DarkSlateBlue;
                            lblBooth10Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth10Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth10.BackColor = Color.CornflowerBlue;
                            lblBooth10Balance.Visible = true;
                            lblBooth10Balance.BackColor = Color.CornflowerBlue;
                            lblBooth10Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // A zero balance gets no special treatment. A prepaid booth 11 with balance 0
                    // shows "0" in a visible, CornflowerBlue balance label.
                    case 11:
                        lblBooth11Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth11Balance.Visible = false;
                            lblBooth11.BackColor = Color.DarkSlateBlue;
                            lblBooth11Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth11Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth11.BackColor = Color.CornflowerBlue;
                            lblBooth11Balance.Visible = true;
                            lblBooth11Balance.BackColor = Color.CornflowerBlue;
                            lblBooth11Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 12: with decimalpoint 2, a balance of 3.125 is scaled to
                    // 312.5, rounded to the even 312 and shown as "3.12".
                    case 12:
                        lblBooth12Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth12Balance.Visible = false;
                            lblBooth12.BackColor = Color.DarkSlateBlue;
                            lblBooth12Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth12Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth12.BackColor = Color.CornflowerBlue;
                            lblBooth12Balance.Visible = true;
                            lblBooth12Balance.BackColor = Color.CornflowerBlue;
                            lblBooth12Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 13: with decimalpoint 2, a balance of 0.375 is scaled to
                    // 37.5, rounded to the even 38 and shown as "0.38".
                    case 13:
                        lblBooth13Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth13Balance.Visible = false;
                            lblBooth13.BackColor = Color.DarkSlateBlue;
                            lblBooth13Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth13Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth13.BackColor = Color.CornflowerBlue;
                            lblBooth13Balance.Visible = true;
                            lblBooth13Balance.BackColor = Color.CornflowerBlue;
                            lblBooth13Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // The type label is written before the branch. If the rounding line throws,
                    // for example on an out-of-range decimalpoint, booth 14 shows its new type
                    // text but keeps its old colours and balance.
                    case 14:
                        lblBooth14Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth14Balance.Visible = false;
                            lblBooth14.BackColor = Color.DarkSlateBlue;
                            lblBooth14Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth14Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth14.BackColor = Color.CornflowerBlue;
                            lblBooth14Balance.Visible = true;
                            lblBooth14Balance.BackColor = Color.CornflowerBlue;
                            lblBooth14Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // With an array of 14 booths, the loop stops after i = 14. This case and all
                    // later ones then never run, and booth 15's labels keep what an earlier
                    // refresh wrote.
                    case 15:
                        lblBooth15Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth15Balance.Visible = false;
                            lblBooth15.BackColor = Color.DarkSlateBlue;
                            lblBooth15Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth15Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth15.BackColor = Color.CornflowerBlue;
                            lblBooth15Balance.Visible = true;
                            lblBooth15Balance.BackColor = Color.CornflowerBlue;
                            lblBooth15Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 16: a balance of 1234.5 with decimalpoint 0 rounds to the
                    // even 1234. The parameterless ToString adds no group separator, so the label
                    // reads "1234" rather than "1,234".
                    case 16:
                        lblBooth16Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth16Balance.Visible = false;
                            lblBooth16.BackColor = Color.DarkSlateBlue;
                            lblBooth16Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth16Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth16.BackColor = Color.CornflowerBlue;
                            lblBooth16Balance.Visible = true;
                            lblBooth16Balance.BackColor = Color.CornflowerBlue;
                            lblBooth16Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 17: a balance of 9.5 with decimalpoint 0 rounds up to 10,
                    // the even neighbour, while 9.49 would round down to 9 in the ordinary way.
                    case 17:
                        lblBooth17Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth17Balance.Visible = false;
                            lblBooth17.BackColor = Color.DarkSlateBlue;
                            lblBooth17Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth17Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth17.BackColor = Color.CornflowerBlue;
                            lblBooth17Balance.Visible = true;
                            lblBooth17Balance.BackColor = Color.CornflowerBlue;
                            lblBooth17Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 18: a balance of -1.5 with decimalpoint 0 shows "-2",
                    // because -2 is the even neighbour.
                    case 18:
                        lblBooth18Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth18Balance.Visible = false;
                            lblBooth18.BackColor = Color.DarkSlateBlue;
                            lblBooth18Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth18Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth18.BackColor = Color.CornflowerBlue;
                            lblBooth18Balance.Visible = true;
                            lblBooth18Balance.BackColor = Color.CornflowerBlue;
                            lblBooth18Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // In the postpaid branch PrepaidBalance is never read. A postpaid booth 19
                    // with a nonzero balance therefore shows no figure at all, and decimalpoint
                    // plays no part.
                    case 19:
                        lblBooth19Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth19Balance.Visible = false;
                            lblBooth19.BackColor = Color.DarkSlateBlue;
                            lblBooth19Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth19Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth19.BackColor = Color.CornflowerBlue;
                            lblBooth19Balance.Visible = true;
                            lblBooth19Balance.BackColor = Color.CornflowerBlue;
                            lblBooth19Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Example for booth 20: with decimalpoint 3, a balance of 2.0625 is scaled to
                    // 2062.5, rounded to the even 2062 and shown as "2.062".
                    case 20:
                        lblBooth20Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth20Balance.Visible = false;
                            lblBooth20.BackColor = Color.DarkSlateBlue;
                            lblBooth20Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth20Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth20.BackColor = Color.CornflowerBlue;
                            lblBooth20Balance.Visible = true;
                            lblBooth20Balance.BackColor = Color.CornflowerBlue;
                            lblBooth20Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // ParseXMLTag("Postpaid") is evaluated again for booth 21, as it is on every
                    // pass. Every booth is compared with the result of that call at the moment of
                    // its own test.
                    case 21:
                        lblBooth21Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth21Balance.Visible = false;
                            lblBooth21.BackColor = Color.DarkSlateBlue;
                            lblBooth21Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth21Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth21.BackColor = Color.CornflowerBlue;
                            lblBooth21Balance.Visible = true;
                            lblBooth21Balance.BackColor = Color.CornflowerBlue;
                            lblBooth21Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // Only the colour of lblBooth22 is set here, never its text. The booth label's
                    // text stays whatever was assigned to it elsewhere.
                    case 22:
                        lblBooth22Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth22Balance.Visible = false;
                            lblBooth22.BackColor = Color.DarkSlateBlue;
                            lblBooth22Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth22Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth22.BackColor = Color.CornflowerBlue;
                            lblBooth22Balance.Visible = true;
                            lblBooth22Balance.BackColor = Color.CornflowerBlue;
                            lblBooth22Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // If the array holds exactly 23 booths, this is the last pass. Booth 24's
                    // labels then stay as an earlier refresh left them.
                    case 23:
                        lblBooth23Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth23Balance.Visible = false;
                            lblBooth23.BackColor = Color.DarkSlateBlue;
                            lblBooth23Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth23Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth23.BackColor = Color.CornflowerBlue;
                            lblBooth23Balance.Visible = true;
                            lblBooth23Balance.BackColor = Color.CornflowerBlue;
                            lblBooth23Type.BackColor = Color.CornflowerBlue;
                        }
                        break;
                    // This is the highest ID with labels on this form. Any booth past it in the
                    // array is not shown.
                    case 24:
                        // With an array of 30 booths, the loop still runs for IDs 25 to 30 and
                        // fetches each of those booths, but only IDs 1 to 24 change any label. A
                        // null booth past 24 is never dereferenced, since no case uses it.
                        lblBooth24Type.Text = CMain.ParseXMLTag(tempBoothDetails.BoothType);
                        if (tempBoothDetails.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth24Balance.Visible = false;
                            lblBooth24.BackColor = Color.DarkSlateBlue;
                            lblBooth24Type.BackColor = Color.DarkSlateBlue;
                        }
                        else
                        {
                            // Example for booth 24: with decimalpoint 0, a balance of 4.5 rounds
                            // to the even 4, while 5.5 rounds to 6.
                            lblBooth24Balance.Text = Math.Round(tempBoothDetails.PrepaidBalance, CMain.decimalpoint).ToString();
                            lblBooth24.BackColor = Color.CornflowerBlue;
                            lblBooth24Balance.Visible = true;
                            lblBooth24Balance.BackColor = Color.CornflowerBlue;
                            lblBooth24Type.BackColor = Color.CornflowerBlue;
                        }
                        // After this case the loop moves on to ID 25 if the array is longer, and
                        // those IDs match no case.
                        break;
                }
            }
        }
    }
}
