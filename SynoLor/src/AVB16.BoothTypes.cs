/*
 * Refreshes the sixteen booth tiles on the AVB16 form from the booth objects held by
 * objSoftSwitch. Each tile shows a type label, a prepaid balance, and a color that sets postpaid
 * booths apart from every other type. LoadBooth16Type walks every booth ID once, and
 * UpdatePrepaid16Booth repeats the same work for a single ID. UpdateBalance16Booths rewrites only
 * one balance, after first running HideBlncMsg16 on the form's thread through HideBlncMsg16Booths.
 * Booth IDs are 1-based and reach their controls only through the switch cases, so booth N always
 * drives lblBoothN, lblBoothNType and lblBoothNBalance, and IDs outside 1 to 16 change nothing on
 * screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        #region "Prepaid16 Forms"
        /// <summary>
        /// Sets type text, balance and colors for every booth tile in one pass. The loop bound
        /// comes from objMain.softswitch.BoothsArray.Length, but the booth objects come from
        /// objSoftSwitch.GetBoothObjectByID, so both must describe the same set of booths. With a
        /// length of 20, IDs 17 to 20 are still fetched but fall into the default case and leave
        /// the screen unchanged. With an empty array the loop body never runs and no tile is
        /// touched.
        /// </summary>
        public void LoadBooth16Type()
        {

            // The counter starts at 1 and includes Length because booth IDs are 1-based: a Length
            // of 16 gives IDs 1 through 16, matching the sixteen switch cases.
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                // The booth is fetched before the switch, so every ID the loop reaches is looked
                // up even when no case handles it, and the cases read CurrBooth without a null
                // check, so each handled ID must resolve to a booth object.
                CSBooths CurrBooth = objSoftSwitch.GetBoothObjectByID(i);
                // Each case repeats one block with a different booth's controls, and
                // UpdatePrepaid16Booth holds another copy of the same blocks, so a change to the
                // display rules must be made in both methods or a full reload and a single-booth
                // update will paint tiles differently.
                switch (i)
                {
                    // Case 1 holds the rule every other case copies: show the converted type, then
                    // style the tile either as postpaid or as prepaid with a visible rounded
                    // balance.
                    case 1:
                        // The type label shows BoothType after passing it through
                        // CMain.ParseXMLTag, while the test below compares the unconverted
                        // BoothType with ParseXMLTag applied to the literal Postpaid, so the two
                        // sides of the display and the test go through ParseXMLTag at different
                        // points.
                        lblBooth1Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        // Only an exact match with the converted Postpaid value takes this branch;
                        // any other BoothType, including one differing only in case or spacing, is
                        // treated by the else branch. Calling Equals on a null BoothType throws
                        // NullReferenceException.
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            // For a postpaid booth only the balance label's visibility changes;
                            // its previous text and background color are left in place while it is
                            // hidden.
                            lblBooth1Balance.Visible = false;
                            // DarkSlateBlue on the name and type labels marks a postpaid booth,
                            // and the else branch uses CornflowerBlue, so this color pair is the
                            // only visual cue for the booth type besides the type text itself.
                            this.lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
                            // The type label is recolored together with the name label so the
                            // whole tile header switches color at once.
                            this.lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            // Rounds the balance to CMain.decimalpoint digits before formatting: a
                            // balance of 12.3456 with decimalpoint 2 shows as 12.35, using the
                            // current culture's decimal separator because ToString gets no format
                            // provider. A decimalpoint outside the range Math.Round accepts (0 to
                            // 15 for double, 0 to 28 for decimal) makes it throw
                            // ArgumentOutOfRangeException.
                            lblBooth1Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth1.BackColor = System.Drawing.Color.CornflowerBlue;
                            // Visible is set back to true because the same label may have been
                            // hidden by the postpaid branch on an earlier pass; without this, a
                            // booth switched from postpaid to prepaid would keep its balance
                            // hidden.
                            this.lblBooth1Balance.Visible = true;
                            // The balance label also takes the prepaid color, unlike the postpaid
                            // branch, which leaves its color untouched because it is hidden.
                            this.lblBooth1Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            // Setting every background in each branch means a tile that changes
                            // type is fully repainted in its new color, with only the hidden
                            // balance label keeping an old color in the postpaid case.
                            this.lblBooth1Type.BackColor = System.Drawing.Color.CornflowerBlue;

                        }
                        break;
                    // Booth 2 follows the case 1 steps; the digit in every control name must match
                    // the case label, because nothing else ties an ID to its tile.
                    case 2:
                        lblBooth2Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth2Balance.Visible = false;
                            this.lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth2Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth2.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth2Balance.Visible = true;
                            this.lblBooth2Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth2Type.BackColor = System.Drawing.Color.CornflowerBlue;

                        }
                        break;
                    // Cases 3 to 16 repeat the case 1 block with their own booth number; editing a
                    // single case makes that one tile behave differently from all the others.
                    case 3:
                       
                        lblBooth3Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth3Balance.Visible = false;
                            this.lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth3Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth3.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth3Balance.Visible = true;
                            this.lblBooth3Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth3Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    // The sixteen-way switch is the only mapping from booth ID to controls, so
                    // adding another tile needs a new case here, in UpdatePrepaid16Booth and in
                    // UpdateBalance16Booths.
                    case 4:
                      
                        lblBooth4Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth4Balance.Visible = false;
                            this.lblBooth4.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth4Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth4Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth4.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth4Balance.Visible = true;
                            this.lblBooth4Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth4Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 5:
                     
                        lblBooth5Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth5Balance.Visible = false;
                            this.lblBooth5.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth5Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth5Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth5.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth5Balance.Visible = true;
                            this.lblBooth5Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth5Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 6:
                        
                        lblBooth6Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth6Balance.Visible = false;
                            this.lblBooth6.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth6Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth6Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth6.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth6Balance.Visible = true;
                            this.lblBooth6Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth6Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 7:
                     
                        lblBooth7Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth7Balance.Visible = false;
                            this.lblBooth7.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth7Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth7Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth7.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth7Balance.Visible = true;
                            this.lblBooth7Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth7Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    // A booth that matches the postpaid value gets no balance text here, so its
                    // hidden balance label keeps whatever an earlier prepaid pass wrote.
                    case 8:
                      
                        lblBooth8Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth8Balance.Visible = false;
                            this.lblBooth8.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth8Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth8Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth8.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth8Balance.Visible = true;
                            this.lblBooth8Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth8Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 9:
                      
                        lblBooth9Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth9Balance.Visible = false;
                            this.lblBooth9.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth9Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth9Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth9.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth9Balance.Visible = true;
                            this.lblBooth9Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth9Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 10:
                     
                        lblBooth10Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth10Balance.Visible = false;
                            this.lblBooth10.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth10Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth10Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth10.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth10Balance.Visible = true;
                            this.lblBooth10Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth10Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 11:
                        
                        lblBooth11Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth11Balance.Visible = false;
                            this.lblBooth11.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth11Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth11Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth11.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth11Balance.Visible = true;
                            this.lblBooth11Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth11Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 12:
                    
                        lblBooth12Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth12Balance.Visible = false;
                            this.lblBooth12.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth12Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth12Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth12.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth12Balance.Visible = true;
                            this.lblBooth12Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth12Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 13:
                       
                        lblBooth13Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth13Balance.Visible = false;
                            this.lblBooth13.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth13Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth13Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth13.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth13Balance.Visible = true;
                            this.lblBooth13Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth13Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 14:
                      
                        lblBooth14Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth14Balance.Visible = false;
                            this.lblBooth14.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth14Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth14Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth14.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth14Balance.Visible = true;
                            this.lblBooth14Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth14Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    case 15:
                        
                        lblBooth15Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth15Balance.Visible = false;
                            this.lblBooth15.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth15Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth15Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth15.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth15Balance.Visible = true;
                            this.lblBooth15Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth15Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    // Booth 16 is the last tile this form has controls for.
                    case 16:
                     
                        lblBooth16Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                        if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                        {
                            lblBooth16Balance.Visible = false;
                            this.lblBooth16.BackColor = System.Drawing.Color.DarkSlateBlue;
                            this.lblBooth16Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                        }
                        else
                        {
                            lblBooth16Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                            this.lblBooth16.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth16Balance.Visible = true;
                            this.lblBooth16Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                            this.lblBooth16Type.BackColor = System.Drawing.Color.CornflowerBlue;
                        }
                        break;
                    // IDs above 16 end here with no change, so extra booths known to the soft
                    // switch never appear on this sixteen-tile form.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Refreshes one booth's tile after its type or balance may have changed, applying the same
        /// postpaid and prepaid rules as LoadBooth16Type. The booth object is fetched before the
        /// switch, so an ID outside 1 to 16 still triggers the lookup but paints nothing. Label
        /// properties are set directly, and Windows Forms controls must be accessed on the thread
        /// that created them, so this method is called on the form's UI thread.
        /// </summary>
        public void UpdatePrepaid16Booth(int BoothID)
        {
            // The cases below read CurrBooth without a null check, so every ID that reaches a case
            // must resolve to a booth object.
            CSBooths CurrBooth = objSoftSwitch.GetBoothObjectByID(BoothID);

            // There is no default branch: an ID of 0, a negative ID or one above 16 passes through
            // the switch untouched.
            switch (BoothID)
            {

                // Booth 1 mirrors case 1 of LoadBooth16Type: type text first, then either the
                // postpaid look with the balance hidden, or the prepaid look with a rounded
                // balance shown.
                case 1:
                    lblBooth1Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth1Balance.Visible = false;
                        this.lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        // Same rounding as the full load: a balance of 0.129 with decimalpoint 2
                        // shows as 0.13.
                        lblBooth1Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth1.BackColor = System.Drawing.Color.CornflowerBlue;
                        // Without resetting Visible here, a booth that changed from postpaid to
                        // prepaid since the last full load would keep an invisible balance.
                        this.lblBooth1Balance.Visible = true;
                        this.lblBooth1Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth1Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 2:
                    lblBooth2Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth2Balance.Visible = false;
                        this.lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth2Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth2.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth2Balance.Visible = true;
                        this.lblBooth2Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth2Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                // Cases 3 to 16 differ from case 1 only in the booth number used in the three
                // control names.
                case 3:

                    lblBooth3Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth3Balance.Visible = false;
                        this.lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth3Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth3.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth3Balance.Visible = true;
                        this.lblBooth3Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth3Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 4:

                    lblBooth4Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth4Balance.Visible = false;
                        this.lblBooth4.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth4Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth4Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth4.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth4Balance.Visible = true;
                        this.lblBooth4Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth4Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 5:

                    lblBooth5Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth5Balance.Visible = false;
                        this.lblBooth5.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth5Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth5Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth5.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth5Balance.Visible = true;
                        this.lblBooth5Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth5Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 6:

                    lblBooth6Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth6Balance.Visible = false;
                        this.lblBooth6.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth6Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth6Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth6.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth6Balance.Visible = true;
                        this.lblBooth6Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth6Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 7:

                    lblBooth7Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth7Balance.Visible = false;
                        this.lblBooth7.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth7Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth7Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth7.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth7Balance.Visible = true;
                        this.lblBooth7Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth7Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 8:

                    lblBooth8Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth8Balance.Visible = false;
                        this.lblBooth8.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth8Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth8Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth8.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth8Balance.Visible = true;
                        this.lblBooth8Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth8Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 9:

                    lblBooth9Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth9Balance.Visible = false;
                        this.lblBooth9.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth9Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth9Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth9.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth9Balance.Visible = true;
                        this.lblBooth9Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth9Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                // The booth number comes straight from BoothID with no translation, so callers
                // pass the same 1-based ID that GetBoothObjectByID takes.
                case 10:

                    lblBooth10Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth10Balance.Visible = false;
                        this.lblBooth10.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth10Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth10Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth10.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth10Balance.Visible = true;
                        this.lblBooth10Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth10Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 11:

                    lblBooth11Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth11Balance.Visible = false;
                        this.lblBooth11.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth11Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth11Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth11.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth11Balance.Visible = true;
                        this.lblBooth11Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth11Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 12:

                    lblBooth12Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth12Balance.Visible = false;
                        this.lblBooth12.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth12Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth12Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth12.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth12Balance.Visible = true;
                        this.lblBooth12Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth12Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 13:

                    lblBooth13Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth13Balance.Visible = false;
                        this.lblBooth13.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth13Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth13Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth13.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth13Balance.Visible = true;
                        this.lblBooth13Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth13Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 14:

                    lblBooth14Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth14Balance.Visible = false;
                        this.lblBooth14.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth14Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth14Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth14.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth14Balance.Visible = true;
                        this.lblBooth14Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth14Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                case 15:

                    lblBooth15Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth15Balance.Visible = false;
                        this.lblBooth15.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth15Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth15Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth15.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth15Balance.Visible = true;
                        this.lblBooth15Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth15Type.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    break;
                // Booth 16 is the highest ID this method handles.
                case 16:

                    lblBooth16Type.Text = CMain.ParseXMLTag(CurrBooth.BoothType);
                    if (CurrBooth.BoothType.Equals(CMain.ParseXMLTag("Postpaid")))
                    {
                        lblBooth16Balance.Visible = false;
                        this.lblBooth16.BackColor = System.Drawing.Color.DarkSlateBlue;
                        this.lblBooth16Type.BackColor = System.Drawing.Color.DarkSlateBlue;
                    }
                    else
                    {
                        lblBooth16Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                        this.lblBooth16.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth16Balance.Visible = true;
                        this.lblBooth16Balance.BackColor = System.Drawing.Color.CornflowerBlue;
                        this.lblBooth16Type.BackColor = System.Drawing.Color.CornflowerBlue;

                    }
                    break;

            }


        }

        /// <summary>
        /// Rewrites only the balance text of one booth, for use when its prepaid balance changes
        /// but its type does not. It first runs HideBlncMsg16 for the booth through
        /// HideBlncMsg16Booths, then reads the booth and writes the rounded balance. Visibility and
        /// colors are not changed here, so a postpaid booth's balance label gets new text but stays
        /// hidden, and the type label keeps what the last load or update set.
        /// </summary>
        public void UpdateBalance16Booths(int BoothID)
        {

            // Control.Invoke waits until HideBlncMsg16 has finished on the form's thread, so the
            // hide step is complete before the new balance is written below.
            HideBlncMsg16Booths(BoothID);
            // The booth is read after the hide call returns, so the balance shown is the one held
            // at that moment, not when the method was entered.
            CSBooths CurrBooth = objSoftSwitch.GetBoothObjectByID(BoothID);

            // As in UpdatePrepaid16Booth, IDs outside 1 to 16 match no case, though the hide step
            // and the lookup have already run for them.
            switch (BoothID)
            {

                case 1:
                    // A balance of 3.14159 with decimalpoint 2 becomes 3.14 here, matching the
                    // text the other two methods would write.
                    lblBooth1Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();
                    break;
                case 2:
                    lblBooth2Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();

                    break;
                case 3:
                    lblBooth3Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 4:
                    lblBooth4Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 5:
                    lblBooth5Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 6:
                    lblBooth6Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 7:
                    lblBooth7Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 8:
                    // Only the Text property changes; if this booth was hidden as postpaid, the
                    // value is stored but not shown until LoadBooth16Type or UpdatePrepaid16Booth
                    // makes the label visible.
                    lblBooth8Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 9:
                    lblBooth9Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 10:
                    // Two-digit IDs work the same way: the case label, not any position in an
                    // array, selects lblBooth10Balance.
                    lblBooth10Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 11:
                    lblBooth11Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 12:
                    lblBooth12Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 13:
                    lblBooth13Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 14:
                    lblBooth14Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 15:
                    lblBooth15Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();


                    break;
                case 16:
                    // This is the last handled ID; the form has no balance label for any higher
                    // booth number.
                    lblBooth16Balance.Text = Math.Round(CurrBooth.PrepaidBalance, CMain.decimalpoint).ToString();

                    break;

            }

        }

        /// <summary>
        /// Runs HideBlncMsg16 on the thread that owns the form's handle, passing the booth ID and
        /// an empty string as the two arguments in the object array. Their order and types must
        /// match the UpdateAVB16 signature or Invoke throws at run time. Invoke also throws
        /// InvalidOperationException if the form's handle has not been created yet. When called
        /// from the UI thread, it runs the delegate directly.
        /// </summary>
        public void HideBlncMsg16Booths(int BoothID) { this.Invoke(new UpdateAVB16(this.HideBlncMsg16), new object[] { BoothID, "" }); }
        #endregion
    }
} 
