/*
 * Drives the per-booth alert displays of the booth form. Each order button opens a modal order
 * dialog for its booth, shows the rounded unpaid total, and then either enables that booth's order
 * timer or calls StopTimer, which hides the order labels and disables the timer. Every order timer
 * tick shows the booth's three order labels and alternates their colours by the parity of a
 * counter that belongs to that booth. CTimerEventProcessor does the same for the call labels,
 * using a seconds value from its caller. Tab Enter handlers copy booth names onto the other-sales
 * tabs, and the report menu item logs any failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
using System.IO.Ports;
using Microsoft.Reporting.WinForms;
using System.Timers;
using System.Net.Mail;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        /// <summary>
        /// Flashes the order indicators for booth 7. Booth N's order labels carry the suffix 3N, so
        /// booth 7 uses lblo21, lbli21 and lblc21. A booth's call labels carry 3N-2 instead, which
        /// keeps the two kinds of alert on separate controls.
        /// </summary>
        private void oTimer7_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Visibility is set again on every tick because StopTimer hides these labels. The
            // first tick after a restart makes them visible again.
            lblo21.Visible = true;
            lbli21.Visible = true;
            lblc21.Visible = true;
            // Each tick flips between two looks by the counter's parity. An even count shows
            // DeepPink and an odd count shows the resting colours, so count7 = 4 gives pink and 5
            // gives the normal colours.
            if (count7 % 2 == 0)
            {
                // lblo21 is set through the short Color name and the other two labels through
                // System.Drawing.Color. Both name the same type, so the mixed spelling changes
                // nothing. All three take one flash colour, so they turn pink together.
                lblo21.BackColor = Color.DeepPink;
                lblc21.BackColor = System.Drawing.Color.DeepPink;
                lbli21.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                // CTimerEventProcessor uses this same resting trio in its even-second branch:
                // Transparent for the lblo label, AliceBlue for lblc and Lavender for lbli.
                // Changing the resting look means changing it in every order handler and in the
                // call handler, or one booth would end an alert looking different from the others.
                // Transparent lets whatever sits behind lblo21 show through between flashes.
                lblo21.BackColor = Color.Transparent;
                lblc21.BackColor = System.Drawing.Color.AliceBlue;
                lbli21.BackColor = System.Drawing.Color.Lavender;

            }
            // The counter only moves forward and is never reset here. After StopTimer and a
            // restart, the first tick takes whichever phase the old count left off at.
            count7++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 8 (suffix 24) by the parity of count8, in the
        /// same way as oTimer7_Elapsed.
        /// </summary>
        private void oTimer8_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Booth 8's order suffix is 3 × 8 = 24. Its call labels carry 3 × 8 − 2 = 22 and are
            // driven by CTimerEventProcessor case 8, so the two alerts never write to the same
            // control.
            lblo24.Visible = true;
            lbli24.Visible = true;
            lblc24.Visible = true;
            // count8 belongs to booth 8 alone, so two booths can flash out of step. If count7 is 4
            // and count8 is 3 when both timers tick, booth 7 turns DeepPink while booth 8 turns to
            // its resting colours.
            if (count8 % 2 == 0)
            {
                lblo24.BackColor = Color.DeepPink;
                lblc24.BackColor = System.Drawing.Color.DeepPink;
                lbli24.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo24.BackColor = Color.Transparent;
                lblc24.BackColor = System.Drawing.Color.AliceBlue;
                lbli24.BackColor = System.Drawing.Color.Lavender;

            }
            // The test reads only the parity of the count. In C#, a negative odd number gives -1
            // from % 2, which is not 0 and so still lands in the resting branch. A counter below
            // zero would therefore keep alternating.
            count8++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 9 (suffix 27) by the parity of count9.
        /// </summary>
        private void oTimer9_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Booth 9 flashes order suffix 27 (3 × 9). Its call labels have suffix 25 and are
            // handled by CTimerEventProcessor case 9, so they can be visible at the same time as
            // these.
            lblo27.Visible = true;
            lbli27.Visible = true;
            lblc27.Visible = true;
            // The colour is chosen before the counter is raised. A counter at 0 therefore gives
            // DeepPink on the next tick, the resting colours on the tick after, and DeepPink again
            // on the third.
            if (count9 % 2 == 0)
            {
                lblo27.BackColor = Color.DeepPink;
                lblc27.BackColor = System.Drawing.Color.DeepPink;
                lbli27.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo27.BackColor = Color.Transparent;
                lblc27.BackColor = System.Drawing.Color.AliceBlue;
                lbli27.BackColor = System.Drawing.Color.Lavender;

            }
            count9++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 10 (suffix 30) by the parity of count10.
        /// </summary>
        private void oTimer10_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Booth 10 uses order suffix 30 (3 × 10). btnOrder10_Click enables oTimer10 when booth
            // 10's unpaid amount is above zero after its order dialog closes.
            lblo30.Visible = true;
            lbli30.Visible = true;
            lblc30.Visible = true;
            // Worked through with count10 at 7: 7 % 2 = 1, so this tick paints the resting colours
            // and leaves count10 at 8. The next tick is then pink.
            if (count10 % 2 == 0)
            {
                lblo30.BackColor = Color.DeepPink;
                lblc30.BackColor = System.Drawing.Color.DeepPink;
                lbli30.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo30.BackColor = Color.Transparent;
                lblc30.BackColor = System.Drawing.Color.AliceBlue;
                lbli30.BackColor = System.Drawing.Color.Lavender;

            }
            count10++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 11 (suffix 33) by the parity of count11.
        /// </summary>
        private void oTimer11_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Booth 11 uses order suffix 33 (3 × 11). Its call labels carry suffix 31 and are not
            // touched here.
            lblo33.Visible = true;
            lbli33.Visible = true;
            lblc33.Visible = true;
            if (count11 % 2 == 0)
            {
                lblo33.BackColor = Color.DeepPink;
                lblc33.BackColor = System.Drawing.Color.DeepPink;
                lbli33.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo33.BackColor = Color.Transparent;
                lblc33.BackColor = System.Drawing.Color.AliceBlue;
                lbli33.BackColor = System.Drawing.Color.Lavender;

            }
            // Each tick moves the phase by exactly one step. One full flash therefore takes two
            // timer intervals, one pink and one in the resting colours.
            count11++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 12 (suffix 36) by the parity of count12.
        /// </summary>
        private void oTimer12_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Booth 12 uses order suffix 36 (3 × 12). StopTimer case 12 hides these labels when
            // booth 12's unpaid amount is zero or less after an order dialog closes.
            lblo36.Visible = true;
            lbli36.Visible = true;
            lblc36.Visible = true;
            if (count12 % 2 == 0)
            {
                lblo36.BackColor = Color.DeepPink;
                lblc36.BackColor = System.Drawing.Color.DeepPink;
                lbli36.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo36.BackColor = Color.Transparent;
                lblc36.BackColor = System.Drawing.Color.AliceBlue;
                lbli36.BackColor = System.Drawing.Color.Lavender;

            }
            // Worked example: if the previous alert ended with count12 at 9, the first tick of the
            // next alert reads 9 and paints the resting colours. The first pink then appears only
            // on the second tick.
            count12++;
        }

        /// <summary>
        /// Ends the order alert for one booth by hiding its three order labels and disabling its
        /// timer. Booth N maps to the order labels with suffix 3N, so booth 5 maps to lblo15. Only
        /// the order labels are touched here and the call labels of suffix 3N-2 are left as they
        /// are. An ID outside 1 to 16 matches no case and changes nothing.
        /// </summary>
        private void StopTimer(int BoothID)
        {
            // Each case must name the same label suffix as its oTimerN_Elapsed handler. A mismatch
            // would hide one booth's labels while another booth's timer keeps showing its own.
            switch (BoothID)
            {
                // Case 1 pairs oTimer1 with order suffix 3 × 1 = 3.
                case 1:
                    {
                        lblo3.Visible = false;
                        lbli3.Visible = false;
                        lblc3.Visible = false;
                        // The timer is disabled after the labels are hidden. A tick that is
                        // already queued can still run its handler afterwards and make the labels
                        // visible again.
                        oTimer1.Enabled = false;
                        // Only the matched case runs. Each case ends in break, which C# requires,
                        // so stopping one booth never reaches the next booth's labels.
                        break;
                    }
                case 2:
                    {
                        lblo6.Visible = false;
                        lbli6.Visible = false;
                        lblc6.Visible = false;
                        oTimer2.Enabled = false;
                        break;
                    }
                case 3:
                    {
                        lblo9.Visible = false;
                        lbli9.Visible = false;
                        lblc9.Visible = false;
                        oTimer3.Enabled = false;
                        break;
                    }
                case 4:
                    {
                        lblo12.Visible = false;
                        lbli12.Visible = false;
                        lblc12.Visible = false;
                        oTimer4.Enabled = false;
                        break;
                    }
                case 5:
                    {
                        // BackColor is not changed when hiding, so hidden labels keep the colour
                        // of their last tick. A later tick sets a new colour in the same call that
                        // makes them visible.
                        lblo15.Visible = false;
                        lbli15.Visible = false;
                        lblc15.Visible = false;
                        oTimer5.Enabled = false;
                        break;
                    }
                case 6:
                    {
                        lblo18.Visible = false;
                        lbli18.Visible = false;
                        lblc18.Visible = false;
                        oTimer6.Enabled = false;
                        break;
                    }
                case 7:
                    {
                        // Case 7 hides the same lblo21, lbli21 and lblc21 that oTimer7_Elapsed
                        // shows and colours.
                        lblo21.Visible = false;
                        lbli21.Visible = false;
                        lblc21.Visible = false;
                        oTimer7.Enabled = false;
                        break;
                    }
                case 8:
                    {
                        lblo24.Visible = false;
                        lbli24.Visible = false;
                        lblc24.Visible = false;
                        oTimer8.Enabled = false;
                        break;
                    }
                case 9:
                    {
                        lblo27.Visible = false;
                        lbli27.Visible = false;
                        lblc27.Visible = false;
                        oTimer9.Enabled = false;
                        break;
                    }
                case 10:
                    {
                        lblo30.Visible = false;
                        lbli30.Visible = false;
                        lblc30.Visible = false;
                        oTimer10.Enabled = false;
                        break;
                    }
                case 11:
                    {
                        lblo33.Visible = false;
                        lbli33.Visible = false;
                        lblc33.Visible = false;
                        oTimer11.Enabled = false;
                        break;
                    }
                case 12:
                    {
                        lblo36.Visible = false;
                        lbli36.Visible = false;
                        lblc36.Visible = false;
                        oTimer12.Enabled = false;
                        break;
                    }
                case 13:
                    {
                        // Case 13 uses order suffix 3 × 13 = 39, the labels that oTimer13_Elapsed
                        // flashes.
                        lblo39.Visible = false;
                        lbli39.Visible = false;
                        lblc39.Visible = false;
                        oTimer13.Enabled = false;

                        break;
                    }
                case 14:
                    {
                        lblo42.Visible = false;
                        lbli42.Visible = false;
                        lblc42.Visible = false;
                        oTimer14.Enabled = false;
                        break;
                    }
                case 15:
                    {
                        lblo45.Visible = false;
                        lbli45.Visible = false;
                        lblc45.Visible = false;
                        oTimer15.Enabled = false;
                        break;
                    }
                case 16:
                    {
                        // Case 16 is the last booth, and 3 × 16 = 48 is the highest order suffix.
                        lblo48.Visible = false;
                        lbli48.Visible = false;
                        lblc48.Visible = false;
                        oTimer16.Enabled = false;
                        break;
                    }

            }
        }

        /// <summary>
        /// Opens the order dialog for booth 1, then refreshes the unpaid total and the order alert
        /// from the booth object.
        /// </summary>
        private void btnOrder1_Click(object sender, EventArgs e)
        {
            // A new dialog is built on every click, so nothing typed in an earlier dialog carries
            // over. The field keeps only the most recent one.
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            // Boothnumber has to be set between construction and ShowDialog. ShowDialog blocks
            // until the dialog closes, so a value set after it would reach a dialog that has
            // already finished.
            objPOrders.Boothnumber = 1;
            // ShowDialog is modal and does not return until the dialog closes. The unpaid total
            // read below therefore already includes the orders placed in it.
            objPOrders.ShowDialog();
            // The shown total is rounded to CMain.decimalpoint digits. Math.Round's default mode
            // rounds halves to even, so with 2 digits 2.125 shows as 2.12 and 2.135 as 2.14.
            lblsum1.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders, CMain.decimalpoint).ToString();
            // The test uses the unrounded amount. With 2 digits, 0.004 shows as 0 but is still
            // above zero, so the booth keeps flashing. A zero or negative amount ends the alert.
            if ((objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders) > 0)
                oTimer1.Enabled = true;
            else
                StopTimer(1);
        }
        //2:

        private void btnOrder2_Click(object sender, EventArgs e)
        {
            // Booth 2 follows the same steps as booth 1, using lblsum2, oTimer2 and StopTimer(2).
            // The number passed to Boothnumber, GetBoothObjectByID and StopTimer must be the same
            // in every handler.
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            // The dialog and this handler share objSoftSwitch. It is passed to the PlaceOrder
            // constructor, and once the dialog closes the unpaid amount is read back through
            // objSoftSwitch.GetBoothObjectByID.
            objPOrders.Boothnumber = 2;
            objPOrders.ShowDialog();
            // ToString formats the rounded amount with the current culture, so the decimal
            // separator in lblsum2 follows the machine's regional settings.
            lblsum2.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders, CMain.decimalpoint).ToString();
            // GetBoothObjectByID is called once for the label and once for this test. Both calls
            // read booth 2's UnpaidOrders, so the label and the test agree unless the amount
            // changes between the two lines.
            if ((objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders) > 0)
                oTimer2.Enabled = true;
            else
                StopTimer(2);
        }
        //3:


        private void btnOrder3_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 3;
            objPOrders.ShowDialog();
            lblsum3.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders, CMain.decimalpoint).ToString();
            // A booth with nothing unpaid still reaches StopTimer(3) when the dialog closes. That
            // hides lblo9, lbli9 and lblc9 even if they were already hidden, and repeating it has
            // no further effect.
            if ((objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders) > 0)
                oTimer3.Enabled = true;
            else
                StopTimer(3);
        }

        //4:


        private void btnOrder4_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 4;
            objPOrders.ShowDialog();
            // For booth 4, an unpaid amount above zero enables oTimer4, which flashes suffix 12.
            // Zero or below calls StopTimer(4), which hides lblo12, lbli12 and lblc12.
            lblsum4.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders) > 0)
                oTimer4.Enabled = true;
            else
                StopTimer(4);
        }

        //5:

        private void btnOrder5_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 5;
            objPOrders.ShowDialog();
            // Clicking again while booth 5 still owes sets oTimer5.Enabled to true again. The
            // counter is not reset, so the flashing carries on from its current phase.
            lblsum5.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders) > 0)
                oTimer5.Enabled = true;
            else
                StopTimer(5);
        }

        //6:


        private void btnOrder6_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 6;
            objPOrders.ShowDialog();
            // Booth 6 shows its total in lblsum6 and its order alert on the labels with suffix 18.
            lblsum6.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders) > 0)
                oTimer6.Enabled = true;
            else
                StopTimer(6);
        }

        //7:

        private void btnOrder7_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 7;
            objPOrders.ShowDialog();
            lblsum7.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders, CMain.decimalpoint).ToString();
            // Enabling oTimer7 ties this button to oTimer7_Elapsed, which starts the DeepPink
            // flash on lblo21, lbli21 and lblc21.
            if ((objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders) > 0)
                oTimer7.Enabled = true;
            else
                StopTimer(7);
        }

        //8:


        private void btnOrder8_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 8;
            objPOrders.ShowDialog();
            lblsum8.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders, CMain.decimalpoint).ToString();
            // Booth 8 shows its total in lblsum8 and its alert on suffix 24 through oTimer8.
            if ((objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders) > 0)
                oTimer8.Enabled = true;
            else
                StopTimer(8);
        }

        //9:


        private void btnOrder9_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 9;
            objPOrders.ShowDialog();
            lblsum9.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders, CMain.decimalpoint).ToString();
            // An amount of exactly 0 is not above zero, so booth 9 then takes the StopTimer(9)
            // branch.
            if ((objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders) > 0)
                oTimer9.Enabled = true;
            else
                StopTimer(9);
        }

        //10:


        private void btnOrder10_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 10;
            objPOrders.ShowDialog();
            // The rounding applies only to the text in lblsum10. The amount read through
            // GetBoothObjectByID(10) is not changed by it.
            lblsum10.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders) > 0)
                oTimer10.Enabled = true;
            else
                StopTimer(10);
        }

        //11:

        private void btnOrder11_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 11;
            objPOrders.ShowDialog();
            lblsum11.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders, CMain.decimalpoint).ToString();
            // Booth 11 shows its total in lblsum11 and its alert on suffix 33 through oTimer11.
            if ((objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders) > 0)
                oTimer11.Enabled = true;
            else
                StopTimer(11);
        }

        //12:


        private void btnOrder12_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 12;
            objPOrders.ShowDialog();
            lblsum12.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders, CMain.decimalpoint).ToString();
            // Booth 12 uses lblsum12, oTimer12 and StopTimer(12), and 12 is passed to all of them.
            if ((objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders) > 0)
                oTimer12.Enabled = true;
            else
                StopTimer(12);
        }

        /// <summary>
        /// Flashes the order indicators for booth 13 (suffix 39) by the parity of count13.
        /// </summary>
        private void oTimer13_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Booth 13 uses order suffix 39 (3 × 13). Its call labels carry suffix 37 and belong
            // to CTimerEventProcessor case 13.
            lblo39.Visible = true;
            lbli39.Visible = true;
            lblc39.Visible = true;
            if (count13 % 2 == 0)
            {
                lblo39.BackColor = Color.DeepPink;
                lblc39.BackColor = System.Drawing.Color.DeepPink;
                lbli39.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo39.BackColor = Color.Transparent;
                lblc39.BackColor = System.Drawing.Color.AliceBlue;
                lbli39.BackColor = System.Drawing.Color.Lavender;

            }
            count13++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 14 (suffix 42) by the parity of count14.
        /// </summary>
        private void oTimer14_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo42.Visible = true;
            lbli42.Visible = true;
            lblc42.Visible = true;
            // Booth 14 uses order suffix 42 (3 × 14). With count14 at 0 this tick shows DeepPink,
            // and at 1 it shows the resting colours.
            if (count14 % 2 == 0)
            {
                lblo42.BackColor = Color.DeepPink;
                lblc42.BackColor = System.Drawing.Color.DeepPink;
                lbli42.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo42.BackColor = Color.Transparent;
                lblc42.BackColor = System.Drawing.Color.AliceBlue;
                lbli42.BackColor = System.Drawing.Color.Lavender;

            }
            count14++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 15 (suffix 45) by the parity of count15.
        /// </summary>
        private void oTimer15_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo45.Visible = true;
            lbli45.Visible = true;
            lblc45.Visible = true;
            // Booth 15 uses order suffix 45 (3 × 15) and the same parity test on its own count15.
            if (count15 % 2 == 0)
            {
                lblo45.BackColor = Color.DeepPink;
                lblc45.BackColor = System.Drawing.Color.DeepPink;
                lbli45.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo45.BackColor = Color.Transparent;
                lblc45.BackColor = System.Drawing.Color.AliceBlue;
                lbli45.BackColor = System.Drawing.Color.Lavender;

            }
            count15++;
        }

        /// <summary>
        /// Flashes the order indicators for booth 16 (suffix 48) by the parity of count16.
        /// </summary>
        private void oTimer16_Elapsed(object sender, ElapsedEventArgs e)
        {
            lblo48.Visible = true;
            lbli48.Visible = true;
            lblc48.Visible = true;
            // Booth 16 uses order suffix 48 (3 × 16) and is the last order timer. Only this
            // handler and its stop case use these labels.
            if (count16 % 2 == 0)
            {
                lblo48.BackColor = Color.DeepPink;
                lblc48.BackColor = System.Drawing.Color.DeepPink;
                lbli48.BackColor = System.Drawing.Color.DeepPink;
            }
            else
            {
                lblo48.BackColor = Color.Transparent;
                lblc48.BackColor = System.Drawing.Color.AliceBlue;
                lbli48.BackColor = System.Drawing.Color.Lavender;

            }
            count16++;
        }

        /// <summary>
        /// Copies booth 1's user name and booth label onto its other-sales tab each time the tab is
        /// entered. The tab therefore shows the values as they are at that moment rather than when
        /// the form loaded.
        /// </summary>
        private void tabothers1_Enter(object sender, EventArgs e)
        {
            lblOUser1.Text = Booth1_Name.Text;
            lblBooth1O.Text = lblBooth1.Text;
        }

        /// <summary>
        /// tabPage1 serves booth 2, which is one above its number in the name.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            lblOUser2.Text = Booth2_Name.Text;
            lblBooth2O.Text = lblBooth2.Text;
        }

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            // Only the Text is copied, and only when the tab is entered. If Booth3_Name changes
            // while this tab is already open, lblOUser3 keeps the old text until the tab is
            // entered again.
            lblOUser3.Text = Booth3_Name.Text;
            lblBooth3O.Text = lblBooth3.Text;
        }

        private void tabPage5_Enter(object sender, EventArgs e)
        {
            // tabPage5 serves booth 4, as the labels it copies show.
            lblOUser4.Text = Booth4_Name.Text;
            lblBooth4O.Text = lblBooth4.Text;
        }

        private void tabPage6_Enter(object sender, EventArgs e)
        {
            lblOUser5.Text = Booth5_Name.Text;
            lblBooth5O.Text = lblBooth5.Text;
        }

        private void tabPage7_Enter(object sender, EventArgs e)
        {
            lblOUser6.Text = Booth6_Name.Text;
            lblBooth6O.Text = lblBooth6.Text;
        }

        private void tabPage8_Enter(object sender, EventArgs e)
        {
            lblOUser7.Text = Booth7_Name.Text;
            lblBooth7O.Text = lblBooth7.Text;
        }

        private void tabPage9_Enter(object sender, EventArgs e)
        {
            // tabPage9 serves booth 8. It copies Booth8_Name to lblOUser8 and lblBooth8 to
            // lblBooth8O.
            lblOUser8.Text = Booth8_Name.Text;
            lblBooth8O.Text = lblBooth8.Text;
        }

        /// <summary>
        /// tabPage12 serves booth 9.
        /// </summary>
        private void tabPage12_Enter(object sender, EventArgs e)
        {
            lblOUser9.Text = Booth9_Name.Text;
            lblBooth9O.Text = lblBooth9.Text;
        }

        private void tabPage13_Enter(object sender, EventArgs e)
        {
            // tabPage13 serves booth 10.
            lblOUser10.Text = Booth10_Name.Text;
            lblBooth10O.Text = lblBooth10.Text;
        }

        private void tabPage14_Enter(object sender, EventArgs e)
        {
            lblOUser11.Text = Booth11_Name.Text;
            lblBooth11O.Text = lblBooth11.Text;
        }

        private void tabPage15_Enter(object sender, EventArgs e)
        {
            lblOUser12.Text = Booth12_Name.Text;
            lblBooth12O.Text = lblBooth12.Text;
        }

        /// <summary>
        /// The tab control names do not follow booth numbers. tabPage19 belongs to booth 13, and
        /// the booth is taken from the labels it copies.
        /// </summary>
        private void tabPage19_Enter(object sender, EventArgs e)
        {
            lblOUser13.Text = Booth13_Name.Text;
            lblBooth13O.Text = lblBooth13.Text;
        }

        /// <summary>
        /// tabPage16 serves booth 14, because tabPage19 handles booth 13.
        /// </summary>
        private void tabPage16_Enter(object sender, EventArgs e)
        {
            lblOUser14.Text = Booth14_Name.Text;
            lblBooth14O.Text = lblBooth14.Text;
        }

        private void tabPage17_Enter(object sender, EventArgs e)
        {
            lblOUser15.Text = Booth15_Name.Text;
            lblBooth15O.Text = lblBooth15.Text;
        }

        private void tabPage18_Enter(object sender, EventArgs e)
        {
            // tabPage18 serves booth 16, the last of the other-sales tabs handled here.
            lblOUser16.Text = Booth16_Name.Text;
            lblBooth16O.Text = lblBooth16.Text;
        }

        //13:

        private void btnOrder13_Click(object sender, EventArgs e)
        {
            // Booth 13 follows the same steps as booth 1. Its alert timer is oTimer13, which
            // flashes the labels with suffix 39.
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 13;
            objPOrders.ShowDialog();
            // Booth 13's rounded total goes to lblsum13, and the unrounded amount decides between
            // oTimer13 and StopTimer(13).
            lblsum13.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders) > 0)
                oTimer13.Enabled = true;
            else
                StopTimer(13);
        }

        //14:


        private void btnOrder14_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 14;
            objPOrders.ShowDialog();
            lblsum14.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders) > 0)
                oTimer14.Enabled = true;
            else
                StopTimer(14);
        }

        //15:

        private void btnOrder15_Click(object sender, EventArgs e)
        {
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 15;
            objPOrders.ShowDialog();
            // Booth 15 shows its total in lblsum15 and its alert on suffix 45 through oTimer15.
            // The number 15 must appear in all three calls.
            lblsum15.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders) > 0)
                oTimer15.Enabled = true;
            else
                StopTimer(15);
        }

        //16:


        private void btnOrder16_Click(object sender, EventArgs e)
        {
            // Booth 16 follows the same steps as booth 1. Its alert timer is oTimer16, which
            // flashes the labels with suffix 48.
            this.objPOrders = new PlaceOrder(objBooth, objSoftSwitch);
            objPOrders.Boothnumber = 16;
            objPOrders.ShowDialog();
            lblsum16.Text = Math.Round(objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders, CMain.decimalpoint).ToString();
            if ((objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders) > 0)
                oTimer16.Enabled = true;
            else
                StopTimer(16);
        }

        /// <summary>
        /// Flashes the call indicators for one booth. Booth N uses the labels with suffix 3N-2, so
        /// booth 1 uses 1, booth 2 uses 4 and booth 16 uses 46. An ID outside 1 to 16 matches no
        /// case and does nothing.
        /// </summary>
        private void CTimerEventProcessor(int BoothID, long ElapsedSeconds)
        {
            // Unlike the order alerts, no counter or timer is kept per booth here. The caller
            // decides when and how often this runs and supplies the seconds value for each call.
            switch (BoothID)
            {
                case 1:
                    {
                        // The labels are made visible on every call, so a booth whose labels were
                        // hidden shows them again at the next tick.
                        lblc1.Visible = true;
                        lbli1.Visible = true;
                        lblo1.Visible = true;
                        // The phase comes from the caller's elapsed seconds, not from a counter
                        // kept here. An even second shows the resting colours and an odd second
                        // shows LightPink, so 10 gives the normal colours and 11 gives pink.
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            // Here the even branch paints the resting colours, while the order
                            // handlers paint pink on an even count. The call flash and the order
                            // flash of one booth therefore keep no fixed phase relation.
                            lblc1.BackColor = System.Drawing.Color.AliceBlue;
                            lbli1.BackColor = System.Drawing.Color.Lavender;
                            lblo1.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            // LightPink here differs from the DeepPink of the order timers. Staff
                            // can therefore tell a call alert from an order alert on the same
                            // booth.
                            lblc1.BackColor = System.Drawing.Color.LightPink;
                            lbli1.BackColor = System.Drawing.Color.LightPink;
                            lblo1.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 2:
                    {
                        // Booth 2 uses call suffix 3 × 2 − 2 = 4, which is separate from its order
                        // suffix 6.
                        lblc4.Visible = true;
                        lbli4.Visible = true;
                        lblo4.Visible = true;
                        // Two calls within the same second get the same ElapsedSeconds and
                        // therefore the same look. The flash rate follows the seconds value and
                        // not how often this method is called, so calls with 20, 20 and 21 give
                        // resting, resting and pink.
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc4.BackColor = System.Drawing.Color.AliceBlue;
                            lbli4.BackColor = System.Drawing.Color.Lavender;
                            lblo4.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc4.BackColor = System.Drawing.Color.LightPink;
                            lbli4.BackColor = System.Drawing.Color.LightPink;
                            lblo4.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 3:
                    {
                        lblc7.Visible = true;
                        lbli7.Visible = true;
                        lblo7.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc7.BackColor = System.Drawing.Color.AliceBlue;
                            lbli7.BackColor = System.Drawing.Color.Lavender;
                            lblo7.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc7.BackColor = System.Drawing.Color.LightPink;
                            lbli7.BackColor = System.Drawing.Color.LightPink;
                            lblo7.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 4:
                    {
                        // Booth 4 uses call suffix 3 × 4 − 2 = 10.
                        lblc10.Visible = true;
                        lbli10.Visible = true;
                        lblo10.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc10.BackColor = System.Drawing.Color.AliceBlue;
                            lbli10.BackColor = System.Drawing.Color.Lavender;
                            lblo10.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc10.BackColor = System.Drawing.Color.LightPink;
                            lbli10.BackColor = System.Drawing.Color.LightPink;
                            lblo10.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 5:
                    {
                        // Booth 5 uses call suffix 3 × 5 − 2 = 13. lblo13 is booth 5's call label
                        // and is unrelated to oTimer13, which flashes lblo39 for booth 13.
                        lblc13.Visible = true;
                        lbli13.Visible = true;
                        lblo13.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc13.BackColor = System.Drawing.Color.AliceBlue;
                            lbli13.BackColor = System.Drawing.Color.Lavender;
                            lblo13.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc13.BackColor = System.Drawing.Color.LightPink;
                            lbli13.BackColor = System.Drawing.Color.LightPink;
                            lblo13.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 6:
                    {
                        lblc16.Visible = true;
                        lbli16.Visible = true;
                        lblo16.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc16.BackColor = System.Drawing.Color.AliceBlue;
                            lbli16.BackColor = System.Drawing.Color.Lavender;
                            lblo16.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc16.BackColor = System.Drawing.Color.LightPink;
                            lbli16.BackColor = System.Drawing.Color.LightPink;
                            lblo16.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 7:
                    {
                        // Booth 7 uses call suffix 3 × 7 − 2 = 19.
                        lblc19.Visible = true;
                        lbli19.Visible = true;
                        lblo19.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc19.BackColor = System.Drawing.Color.AliceBlue;
                            lbli19.BackColor = System.Drawing.Color.Lavender;
                            lblo19.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc19.BackColor = System.Drawing.Color.LightPink;
                            lbli19.BackColor = System.Drawing.Color.LightPink;
                            lblo19.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 8:
                    {
                        lblc22.Visible = true;
                        lbli22.Visible = true;
                        lblo22.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc22.BackColor = System.Drawing.Color.AliceBlue;
                            lbli22.BackColor = System.Drawing.Color.Lavender;
                            lblo22.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc22.BackColor = System.Drawing.Color.LightPink;
                            lbli22.BackColor = System.Drawing.Color.LightPink;
                            lblo22.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 9:
                    {
                        // Booth 9 uses call suffix 3 × 9 − 2 = 25.
                        lblc25.Visible = true;
                        lbli25.Visible = true;
                        lblo25.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc25.BackColor = System.Drawing.Color.AliceBlue;
                            lbli25.BackColor = System.Drawing.Color.Lavender;
                            lblo25.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc25.BackColor = System.Drawing.Color.LightPink;
                            lbli25.BackColor = System.Drawing.Color.LightPink;
                            lblo25.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 10:
                    {
                        lblc28.Visible = true;
                        lbli28.Visible = true;
                        lblo28.Visible = true;
                        // A negative ElapsedSeconds still alternates. In C#, -3 % 2 is -1, which
                        // is not 0, so an odd negative value gives LightPink.
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc28.BackColor = System.Drawing.Color.AliceBlue;
                            lbli28.BackColor = System.Drawing.Color.Lavender;
                            lblo28.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc28.BackColor = System.Drawing.Color.LightPink;
                            lbli28.BackColor = System.Drawing.Color.LightPink;
                            lblo28.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 11:
                    {
                        lblc31.Visible = true;
                        lbli31.Visible = true;
                        lblo31.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc31.BackColor = System.Drawing.Color.AliceBlue;
                            lbli31.BackColor = System.Drawing.Color.Lavender;
                            lblo31.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc31.BackColor = System.Drawing.Color.LightPink;
                            lbli31.BackColor = System.Drawing.Color.LightPink;
                            lblo31.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 12:
                    {
                        lblc34.Visible = true;
                        lbli34.Visible = true;
                        lblo34.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc34.BackColor = System.Drawing.Color.AliceBlue;
                            lbli34.BackColor = System.Drawing.Color.Lavender;
                            lblo34.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc34.BackColor = System.Drawing.Color.LightPink;
                            lbli34.BackColor = System.Drawing.Color.LightPink;
                            lblo34.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 13:
                    {
                        // Booth 13 uses call suffix 37. lblo37 is a call label and not the lblo39
                        // that oTimer13 flashes.
                        lblc37.Visible = true;
                        lbli37.Visible = true;
                        lblo37.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc37.BackColor = System.Drawing.Color.AliceBlue;
                            lbli37.BackColor = System.Drawing.Color.Lavender;
                            lblo37.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc37.BackColor = System.Drawing.Color.LightPink;
                            lbli37.BackColor = System.Drawing.Color.LightPink;
                            lblo37.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 14:
                    {
                        lblc40.Visible = true;
                        lbli40.Visible = true;
                        lblo40.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc40.BackColor = System.Drawing.Color.AliceBlue;
                            lbli40.BackColor = System.Drawing.Color.Lavender;
                            lblo40.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc40.BackColor = System.Drawing.Color.LightPink;
                            lbli40.BackColor = System.Drawing.Color.LightPink;
                            lblo40.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 15:
                    {
                        lblc43.Visible = true;
                        lbli43.Visible = true;
                        lblo43.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            lblc43.BackColor = System.Drawing.Color.AliceBlue;
                            lbli43.BackColor = System.Drawing.Color.Lavender;
                            lblo43.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc43.BackColor = System.Drawing.Color.LightPink;
                            lbli43.BackColor = System.Drawing.Color.LightPink;
                            lblo43.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
                case 16:
                    {
                        // Booth 16 uses call suffix 3 × 16 − 2 = 46, the highest call suffix.
                        lblc46.Visible = true;
                        lbli46.Visible = true;
                        lblo46.Visible = true;
                        if ((ElapsedSeconds % 2) == 0)
                        {

                            // Nothing in this method hides the call labels, and StopTimer leaves
                            // them alone too. Once shown, they stay visible with the last colour
                            // they were given.
                            lblc46.BackColor = System.Drawing.Color.AliceBlue;
                            lbli46.BackColor = System.Drawing.Color.Lavender;
                            lblo46.BackColor = System.Drawing.Color.Transparent;
                        }
                        else
                        {
                            lblc46.BackColor = System.Drawing.Color.LightPink;
                            lbli46.BackColor = System.Drawing.Color.LightPink;
                            lblo46.BackColor = System.Drawing.Color.LightPink;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs the other-sales report and writes any exception to the log. Nothing is shown to the
        /// user, and a failed report leaves the form open and usable.
        /// </summary>
        private void othersReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The try covers only the single call that runs the report.
            try
            {
                ExecuteothersReport();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the click handler returns normally.
                CLog.LogException(ex);
            }
        }
    }
}
