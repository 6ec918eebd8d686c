/*
 * Runs the per-booth order buttons, the owed-money flash and the booth tab captions of the AVB24
 * form. An order click opens a PlaceOrder dialog for one booth. Once the dialog closes, the
 * handler reads that booth's unpaid total through objSoftSwitch, writes it rounded into the
 * booth's lblsum label, and then either enables the booth's timer or calls StopTimer. Each tick
 * shows the booth's three flash labels and alternates their colours by the parity of that booth's
 * own counter, while StopTimer hides them and disables the timer. Tab Enter handlers copy a
 * booth's name and booth label into that tab's labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
    
    
            
           /// <summary>
           /// Turns off the owed-money indicator for one booth by hiding its three flashing labels
           /// and disabling its timer. Booth N owns oTimerN and the labels whose suffix is 3×N, so
           /// booth 1 has lblo3, lbli3 and lblc3, and booth 24 has lblo72. An ID outside 1 to 24
           /// matches no case and changes nothing.
           /// </summary>
           void StopTimer(  int BoothID){
               
                // Hiding the labels alone would not last, because the Elapsed handlers set Visible
                // back to true on every tick; disabling the booth's timer in the same case is what
                // keeps them hidden.
                switch (BoothID)
            {
                // Every case names its controls directly. The rule that BoothID N means label
                // suffix 3×N and oTimerN is not computed anywhere; it exists only in these
                // hand-written cases, so each one has to be checked by eye.
                case 1:
                lblo3.Visible = false;
                lbli3.Visible = false;
                lblc3.Visible = false;
                // Only Visible and Enabled change here. The label colours and the booth's count
                // field keep what the last tick left them, so a restarted flash resumes from that
                // parity rather than always starting pink.
                oTimer1.Enabled=false;
                break;

                // Booth 2: 3×2 = 6, so lblo6, lbli6, lblc6 and oTimer2. If a case paired labels
                // and a timer from different booths, the booth whose timer stayed on would make
                // its hidden labels visible again on its next tick.
                case 2:
               lblo6.Visible = false;
                lbli6.Visible = false;
                lblc6.Visible = false;
                oTimer2.Enabled=false;
               break;


                case 3:
                lblo9.Visible = false;
                lbli9.Visible = false;
                lblc9.Visible = false;
                oTimer3.Enabled=false;
               break;


                // Booth 4: 3×4 = 12. The hiding and the disabling both happen in this one call, so
                // when StopTimer(4) returns, lblo12, lbli12 and lblc12 are hidden and oTimer4 is
                // off.
                case 4:
                lblo12.Visible = false;
                lbli12.Visible = false;
                lblc12.Visible = false;
                oTimer4.Enabled=false;
               break;


                case 5:
                lblo15.Visible = false;
                lbli15.Visible = false;
                lblc15.Visible = false;
                oTimer5.Enabled=false;
               break;


                case 6:
                lblo18.Visible = false;
                lbli18.Visible = false;
                lblc18.Visible = false;
                oTimer6.Enabled=false;
               break;


                case 7:
                lblo21.Visible = false;
                lbli21.Visible = false;
                lblc21.Visible = false;
                oTimer7.Enabled=false;
               break;


                // Booth 8: 3×8 = 24. The suffix 24 only looks like booth 24; lblo24 belongs to
                // booth 8, while booth 24 uses lblo72.
                case 8:
                lblo24.Visible = false;
                lbli24.Visible = false;
                lblc24.Visible = false;
                  oTimer8.Enabled=false;
               break;


                case 9:
                lblo27.Visible = false;
                lbli27.Visible = false;
                lblc27.Visible = false;
               oTimer9.Enabled=false;
               break;


                case 10:
                lblo30.Visible = false;
                lbli30.Visible = false;
                lblc30.Visible = false;
                oTimer10.Enabled=false;
               break;


                case 11:
                lblo33.Visible = false;
                lbli33.Visible = false;
                lblc33.Visible = false;
                oTimer11.Enabled=false;
               break;


                case 12:
                lblo36.Visible = false;
                lbli36.Visible = false;
                lblc36.Visible = false;
                oTimer12.Enabled=false;
               break;


                // Booth 13: 3×13 = 39. btnOrder13_Click calls StopTimer(13) when booth 13's unpaid
                // total is zero or less.
                case 13:
                lblo39.Visible = false;
                lbli39.Visible = false;
                lblc39.Visible = false;
                oTimer13.Enabled=false;
               break;


                case 14:
                lblo42.Visible = false;
                lbli42.Visible = false;
                lblc42.Visible = false;
                oTimer14.Enabled=false;
               break;


                case 15:
                lblo45.Visible = false;
                lbli45.Visible = false;
                lblc45.Visible = false;
                oTimer15.Enabled=false;
               break;


                case 16:
               lblo48.Visible = false;
                lbli48.Visible = false;
                lblc48.Visible = false;
                oTimer16.Enabled=false;
               break;


                case 17:
                lblo51.Visible = false;
                lbli51.Visible = false;
                lblc51.Visible = false;
                oTimer17.Enabled=false;
               break;


                // Booth 18: 3×18 = 54. Labels suffixed 18 belong to booth 6, so to trace a booth,
                // multiply its ID by 3 rather than matching the digits in a label name.
                case 18:
                lblo54.Visible = false;
                lbli54.Visible = false;
                lblc54.Visible = false;
                oTimer18.Enabled=false;
               break;


                case 19:
                lblo57.Visible = false;
                lbli57.Visible = false;
                lblc57.Visible = false;
                oTimer19.Enabled=false;
               break;


                case 20:
                lblo60.Visible = false;
                lbli60.Visible = false;
                lblc60.Visible = false;
                oTimer20.Enabled=false;
               break;


                case 21:
                lblo63.Visible = false;
                lbli63.Visible = false;
                lblc63.Visible = false;
                oTimer21.Enabled=false;
               break;


                case 22:
                lblo66.Visible = false;
                lbli66.Visible = false;
                lblc66.Visible = false;
                oTimer22.Enabled=false;
               break;


                case 23:
                lblo69.Visible = false;
                lbli69.Visible = false;
                lblc69.Visible = false;
                oTimer23.Enabled=false;
               break;


                // Booth 24 is the highest case. A further booth would need its own case here, with
                // suffix 3×25 = 75 and its own timer; without one, StopTimer(25) would return
                // having changed nothing.
                case 24:
                lblo72.Visible = false;
                lbli72.Visible = false;
                lblc72.Visible = false;
                oTimer24.Enabled=false;
               break;
            }
               
    }
        
          
        /// <summary>
        /// Order flow for booth 1. Each later btnOrder handler repeats these steps with its own
        /// booth number, lblsum label and timer, and the three must stay matched to the same booth.
        /// </summary>
        private void btnOrder1_Click(object sender, EventArgs e)
        {
            
            
            // A new dialog is built on every click and stored in objPOrders, replacing the
            // reference from the previous click. Each dialog gets the same objBooth and
            // objSoftSwitch, and the booth number is set before it is shown.
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=1;
            // ShowDialog blocks until the order dialog closes, so the unpaid total read on the
            // next line already includes whatever was ordered in it.
            objPOrders.ShowDialog();
            // The total is read from the booth object held by objSoftSwitch, not from the dialog.
            // It is rounded to CMain.decimalpoint digits for display only, so with 2 digits a
            // total of 7.456 shows as 7.46 while the stored amount stays unrounded. ToString
            // formats with the current culture's decimal separator.
            lblsum1.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders,CMain.decimalpoint).ToString();
            // Any positive unpaid amount starts the flash. Zero or a negative amount goes to
            // StopTimer, which also hides the labels that earlier ticks made visible.
            if(objSoftSwitch.GetBoothObjectByID(1).UnpaidOrders>0){
                // Enabling neither resets count1 nor shows the labels at once; they appear on the
                // first tick, with the colour chosen by count1's current parity.
                oTimer1.Enabled=true;
            }else{
                // StopTimer also runs when the timer was never started or the labels are already
                // hidden. It only assigns properties, so repeated calls leave the same state.
                StopTimer(1);
            }
        }

        private void btnOrder2_Click(object sender, EventArgs e)
        {
            // Same flow as booth 1, with the number 2 in every place: Boothnumber, both
            // GetBoothObjectByID calls, lblsum2, and oTimer2 or StopTimer(2). Changing one of
            // these without the others would show one booth's total while flashing another booth's
            // labels.
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=2;
            objPOrders.ShowDialog();
            // Worked example with CMain.decimalpoint = 2: an unpaid total of 0.004 displays as
            // zero here. The test below still sees 0.004 > 0 and enables oTimer2, because it reads
            // the unrounded amount.
            lblsum2.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders,CMain.decimalpoint).ToString();
             if(objSoftSwitch.GetBoothObjectByID(2).UnpaidOrders>0){
                oTimer2.Enabled=true;
            }else{
                // A total of -1.5 also takes this branch. lblsum2 shows the negative value while
                // booth 2's flash labels stay hidden.
                StopTimer(2);
            }
        }

        private void btnOrder3_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=3;
            // ShowDialog is modal, so the form's other order buttons cannot be pressed until this
            // dialog closes; objPOrders therefore refers to a single open dialog at a time.
            objPOrders.ShowDialog();
            lblsum3.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders,CMain.decimalpoint).ToString();
             if(objSoftSwitch.GetBoothObjectByID(3).UnpaidOrders>0){
                oTimer3.Enabled=true;
            }else{
                StopTimer(3);
            }
        }

        private void btnOrder4_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=4;
            // The DialogResult from ShowDialog is ignored. The total is re-read and the flash
            // updated whether the dialog was confirmed or cancelled.
            objPOrders.ShowDialog();
            lblsum4.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders,CMain.decimalpoint).ToString();
             // A second order while booth 4 still owes only sets Enabled to true again. count4 is
             // not touched, so the colour phase carries on from its current parity.
             if(objSoftSwitch.GetBoothObjectByID(4).UnpaidOrders>0){
                oTimer4.Enabled=true;
            }else{
                StopTimer(4);
            }
        }

        private void btnOrder5_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=5;
            objPOrders.ShowDialog();
            // lblsum5 is rewritten after every dialog, even when nothing was ordered, so it shows
            // the booth object's total as it stood when the dialog closed.
            lblsum5.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders,CMain.decimalpoint).ToString();
             if(objSoftSwitch.GetBoothObjectByID(5).UnpaidOrders>0){
                oTimer5.Enabled=true;
            }else{
                StopTimer(5);
            }
            
            
        }

        private void btnOrder6_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=6;
            objPOrders.ShowDialog();
            // Math.Round without a MidpointRounding argument rounds halves to even. With 2 digits,
            // a total of 2.345 shows as 2.34, not 2.35.
            lblsum6.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(6).UnpaidOrders>0){
                oTimer6.Enabled=true;
            }else{
                StopTimer(6);
            }
        }

        private void btnOrder7_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=7;
            objPOrders.ShowDialog();
            // Booth 7's flash labels are lblo21, lbli21 and lblc21 (3×7 = 21). Enabling oTimer7
            // here is what later makes them visible, on oTimer7's first tick.
            lblsum7.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(7).UnpaidOrders>0){
                oTimer7.Enabled=true;
            }else{
                StopTimer(7);
            }
        }

        private void btnOrder8_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=8;
            objPOrders.ShowDialog();
            lblsum8.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(8).UnpaidOrders>0){
                oTimer8.Enabled=true;
            }else{
                StopTimer(8);
            }
        }

        private void btnOrder9_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=9;
            objPOrders.ShowDialog();
            // lblsum9 keeps the text written here until btnOrder9 is clicked again. The tick
            // handlers never touch the lblsum labels, so the shown total does not change while the
            // labels flash.
            lblsum9.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(9).UnpaidOrders>0){
                oTimer9.Enabled=true;
            }else{
                StopTimer(9);
            }
        }

        private void btnOrder10_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=10;
            objPOrders.ShowDialog();
            // Booth 10 pairs lblsum10 with oTimer10, whose tick handler flashes the labels
            // suffixed 30.
            lblsum10.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(10).UnpaidOrders>0){
                oTimer10.Enabled=true;
            }else{
                StopTimer(10);
            }
        }

        private void btnOrder11_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=11;
            objPOrders.ShowDialog();
            lblsum11.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(11).UnpaidOrders>0){
                oTimer11.Enabled=true;
            }else{
                StopTimer(11);
            }
        }

        private void btnOrder12_Click(object sender, EventArgs e)
        {
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=12;
            objPOrders.ShowDialog();
            // If the dialog leaves booth 12's total at exactly 0, StopTimer(12) hides lblo36,
            // lbli36 and lblc36 and disables oTimer12.
            lblsum12.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(12).UnpaidOrders>0){
                oTimer12.Enabled=true;
            }else{
                StopTimer(12);
            }
        }

        /// <summary>
        /// Tick handler for booth 1's timer. Each tick makes the three labels visible, then picks
        /// colours from the parity of count1: even ticks paint all three DeepPink, odd ticks
        /// restore the resting colours. With count1 going 0, 1, 2 the labels show pink, plain,
        /// pink.
        /// </summary>
        private void oTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Visibility is set on every tick because StopTimer hides these labels. After the
            // timer is re-enabled, nothing shows them again until this first tick runs.
            lblo3.Visible = true;
            lbli3.Visible = true;
            lblc3.Visible = true;
            // count1 only ever grows and is never reset. In the default unchecked context it wraps
            // from int.MaxValue (odd, plain) to int.MinValue (even, pink). On negative odd values
            // % 2 gives -1, not 0, so the pink/plain alternation carries on past the wrap.
            if (count1 % 2 == 0)
            {
                lblo3.BackColor = Color.DeepPink;
                lblc3.BackColor = Color.DeepPink;
                lbli3.BackColor = Color.DeepPink;
               
            }

            else
            {
                // Each label has its own resting colour: Transparent, AliceBlue or Lavender. These
                // are the colours the labels keep when the last tick before StopTimer was an odd
                // one; after an even tick they stay DeepPink while hidden.
                lblo3.BackColor = Color.Transparent;
                lblc3.BackColor = Color.AliceBlue;
                lbli3.BackColor = Color.Lavender;
                
            }


        
            // The increment comes after painting, so the next tick takes the opposite branch.
            count1++;
        }

        /// <summary>
        /// Same pattern for booth 2, with labels suffixed 6 and its own count2. Each later tick
        /// handler follows the 3×N suffix rule and uses its own counter, so booths flash
        /// independently of each other.
        /// </summary>
        private void oTimer2_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
             // Setting Visible to true on a label that is already visible changes nothing on
             // screen, so only the first tick after the timer is enabled makes a visible
             // difference here.
             lblo6.Visible = true;
            lbli6.Visible = true;
            lblc6.Visible = true;
            // Each booth has its own counter. If booth 2 tested count1, ticks from both booths
            // would advance one shared value, and neither booth's colours would alternate
            // reliably.
            if (count2 % 2 == 0)
            {
                lblo6.BackColor = Color.DeepPink;
                lblc6.BackColor = Color.DeepPink;
                lbli6.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo6.BackColor = Color.Transparent;
                lblc6.BackColor = Color.AliceBlue;
                lbli6.BackColor = Color.Lavender;
                
            }


        
            count2++;
        }

        private void oTimer3_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo9.Visible = true;
            lbli9.Visible = true;
            lblc9.Visible = true;
            // Booth 3 uses suffix 9 and count3. Worked trace: ticks with count3 at 0, 1 and 2
            // paint pink, plain, pink and leave count3 at 3. If StopTimer(3) runs then, the first
            // tick after a restart paints the resting colours.
            if (count3 % 2 == 0)
            {
                lblo9.BackColor = Color.DeepPink;
                lblc9.BackColor = Color.DeepPink;
                lbli9.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo9.BackColor = Color.Transparent;
                lblc9.BackColor = Color.AliceBlue;
                lbli9.BackColor = Color.Lavender;
                
            }


        
            count3++;
        }

        private void oTimer4_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo12.Visible = true;
            lbli12.Visible = true;
            lblc12.Visible = true;
            // The branch depends only on count4. This handler never reads booth 4's unpaid total,
            // so the flash keeps going until StopTimer(4) disables oTimer4.
            if (count4 % 2 == 0)
            {
                lblo12.BackColor = Color.DeepPink;
                lblc12.BackColor = Color.DeepPink;
                lbli12.BackColor = Color.DeepPink;
               
            }

            else
            {
                // Each label has its own resting colour: Transparent for lblo12, AliceBlue for
                // lblc12 and Lavender for lbli12. Changing one here but not in the other handlers
                // would make this booth look different from the rest on plain ticks.
                lblo12.BackColor = Color.Transparent;
                lblc12.BackColor = Color.AliceBlue;
                lbli12.BackColor = Color.Lavender;
                
            }


        
            count4++;
        }

        private void oTimer5_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
             lblo15.Visible = true;
            lbli15.Visible = true;
            lblc15.Visible = true;
            // The handler never reads sender or e. Which booth it serves comes only from the
            // hard-coded label and counter names, so a handler attached to the wrong timer would
            // flash the wrong booth.
            if (count5 % 2 == 0)
            {
                lblo15.BackColor = Color.DeepPink;
                lblc15.BackColor = Color.DeepPink;
                lbli15.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo15.BackColor = Color.Transparent;
                lblc15.BackColor = Color.AliceBlue;
                lbli15.BackColor = Color.Lavender;
                
            }


        
            count5++;
        }

        private void oTimer6_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // lblo18, lbli18 and lblc18 belong to booth 6 (3×6 = 18), not to booth 18, whose
            // labels are suffixed 54.
            lblo18.Visible = true;
            lbli18.Visible = true;
            lblc18.Visible = true;
            if (count6 % 2 == 0)
            {
                lblo18.BackColor = Color.DeepPink;
                lblc18.BackColor = Color.DeepPink;
                lbli18.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo18.BackColor = Color.Transparent;
                lblc18.BackColor = Color.AliceBlue;
                lbli18.BackColor = Color.Lavender;
                
            }


        
            count6++;
        }

        private void oTimer7_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo21.Visible = true;
            lbli21.Visible = true;
            lblc21.Visible = true;
            if (count7 % 2 == 0)
            {
                lblo21.BackColor = Color.DeepPink;
                lblc21.BackColor = Color.DeepPink;
                lbli21.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo21.BackColor = Color.Transparent;
                lblc21.BackColor = Color.AliceBlue;
                lbli21.BackColor = Color.Lavender;
                
            }


        
            count7++;
        }

        private void oTimer8_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo24.Visible = true;
            lbli24.Visible = true;
            lblc24.Visible = true;
            // Only the parity of count8 picks the branch. With count8 = 5 the labels get their
            // resting colours and count8 becomes 6, so the next tick paints them pink.
            if (count8 % 2 == 0)
            {
                lblo24.BackColor = Color.DeepPink;
                lblc24.BackColor = Color.DeepPink;
                lbli24.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo24.BackColor = Color.Transparent;
                lblc24.BackColor = Color.AliceBlue;
                lbli24.BackColor = Color.Lavender;
                
            }


        
            count8++;
        }

        private void oTimer9_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo27.Visible = true;
            lbli27.Visible = true;
            lblc27.Visible = true;
            if (count9 % 2 == 0)
            {
                lblo27.BackColor = Color.DeepPink;
                lblc27.BackColor = Color.DeepPink;
                lbli27.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo27.BackColor = Color.Transparent;
                lblc27.BackColor = Color.AliceBlue;
                lbli27.BackColor = Color.Lavender;
                
            }


        
            count9++;
        }

        private void oTimer10_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
             lblo30.Visible = true;
            lbli30.Visible = true;
            lblc30.Visible = true;
            // Booth 10: suffix 30 with count10, matching StopTimer's case 10.
            if (count10 % 2 == 0)
            {
                lblo30.BackColor = Color.DeepPink;
                lblc30.BackColor = Color.DeepPink;
                lbli30.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo30.BackColor = Color.Transparent;
                lblc30.BackColor = Color.AliceBlue;
                lbli30.BackColor = Color.Lavender;
                
            }


        
            count10++;
        }

        private void oTimer11_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo33.Visible = true;
            lbli33.Visible = true;
            lblc33.Visible = true;
            if (count11 % 2 == 0)
            {
                lblo33.BackColor = Color.DeepPink;
                lblc33.BackColor = Color.DeepPink;
                lbli33.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo33.BackColor = Color.Transparent;
                lblc33.BackColor = Color.AliceBlue;
                lbli33.BackColor = Color.Lavender;
                
            }


        
            count11++;
        }

        private void oTimer12_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo36.Visible = true;
            lbli36.Visible = true;
            lblc36.Visible = true;
            // Booth 12: suffix 36 with count12, the same trio that StopTimer(12) hides.
            if (count12 % 2 == 0)
            {
                lblo36.BackColor = Color.DeepPink;
                lblc36.BackColor = Color.DeepPink;
                lbli36.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo36.BackColor = Color.Transparent;
                lblc36.BackColor = Color.AliceBlue;
                lbli36.BackColor = Color.Lavender;
                
            }


        
            count12++;
        }

        private void oTimer13_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo39.Visible = true;
            lbli39.Visible = true;
            lblc39.Visible = true;
            // Booth 13: suffix 39 with count13. The timer is enabled from btnOrder13_Click.
            if (count13 % 2 == 0)
            {
                lblo39.BackColor = Color.DeepPink;
                lblc39.BackColor = Color.DeepPink;
                lbli39.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo39.BackColor = Color.Transparent;
                lblc39.BackColor = Color.AliceBlue;
                lbli39.BackColor = Color.Lavender;
                
            }


        
            count13++;
        }

        private void oTimer14_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo42.Visible = true;
            lbli42.Visible = true;
            lblc42.Visible = true;
            // Booth 14: suffix 42 with count14, matching StopTimer's case 14.
            if (count14 % 2 == 0)
            {
                lblo42.BackColor = Color.DeepPink;
                lblc42.BackColor = Color.DeepPink;
                lbli42.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo42.BackColor = Color.Transparent;
                lblc42.BackColor = Color.AliceBlue;
                lbli42.BackColor = Color.Lavender;
                
            }


        
            count14++;
        }

        private void oTimer15_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lblo45.Visible = true;
            lbli45.Visible = true;
            lblc45.Visible = true;
            if (count15 % 2 == 0)
            {
                lblo45.BackColor = Color.DeepPink;
                lblc45.BackColor = Color.DeepPink;
                lbli45.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo45.BackColor = Color.Transparent;
                lblc45.BackColor = Color.AliceBlue;
                lbli45.BackColor = Color.Lavender;
                
            }


        
            count15++;
        }

        private void oTimer16_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
             lblo48.Visible = true;
            lbli48.Visible = true;
            lblc48.Visible = true;
            // Booth 16 uses suffix 48 and count16. StopTimer(16) hides these labels again;
            // btnOrder16_Click calls it when booth 16's total is not positive.
            if (count16 % 2 == 0)
            {
                lblo48.BackColor = Color.DeepPink;
                lblc48.BackColor = Color.DeepPink;
                lbli48.BackColor = Color.DeepPink;
               
            }

            else
            {
                lblo48.BackColor = Color.Transparent;
                lblc48.BackColor = Color.AliceBlue;
                lbli48.BackColor = Color.Lavender;
                
            }

            count16++;
        }

        /// <summary>
        /// Runs each time the tab is entered and copies booth 1's customer name and booth label
        /// into the tab's own labels. This handler refreshes them only on entry, so they show the
        /// values from the last time the tab was entered.
        /// </summary>
        private void tabothers1_Enter(object sender, EventArgs e)
        {
            lblOUser1.Text = Booth1_Name.Text;
            lblBooth1O.Text =lblBooth1.Text;
        }

        /// <summary>
        /// Tab names do not follow booth numbers: tabothers1 serves booth 1, tabPage1 booth 2,
        /// tabPage12 booth 9 and tabPage28 booth 13. Go by the labels named in each body, not by
        /// the handler name.
        /// </summary>
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // lblBooth2O takes lblBooth2's text exactly as it is at the moment of entry, including
            // an empty text.
            lblOUser2.Text = Booth2_Name.Text;
            lblBooth2O.Text =lblBooth2.Text;
        }

        private void tabPage2_Enter(object sender, EventArgs e)
        {
            // tabPage2 fills booth 3's labels. The next handler, tabPage5_Enter, fills booth 4's.
            lblOUser3.Text = Booth3_Name.Text;
            lblBooth3O.Text =lblBooth3.Text;
        }

        private void tabPage5_Enter(object sender, EventArgs e)
        {
            // From tabPage5 to tabPage9 the booth number is the tab number minus one, so tabPage7
            // fills booth 6.
            lblOUser4.Text = Booth4_Name.Text;
            lblBooth4O.Text =lblBooth4.Text;
        }

        private void tabPage6_Enter(object sender, EventArgs e)
        {
            lblOUser5.Text = Booth5_Name.Text;
            lblBooth5O.Text =lblBooth5.Text;
        }

        private void tabPage7_Enter(object sender, EventArgs e)
        {
            lblOUser6.Text = Booth6_Name.Text;
            lblBooth6O.Text =lblBooth6.Text;
        }

        private void tabPage8_Enter(object sender, EventArgs e)
        {
            lblOUser7.Text = Booth7_Name.Text;
            lblBooth7O.Text =lblBooth7.Text;
        }

        private void tabPage9_Enter(object sender, EventArgs e)
        {
            lblOUser8.Text = Booth8_Name.Text;
            lblBooth8O.Text =lblBooth8.Text;
        }

        private void tabPage12_Enter(object sender, EventArgs e)
        {
            // From tabPage12 to tabPage15 the booth number is the tab number minus three, so
            // tabPage12 fills booth 9 and tabPage15 fills booth 12.
            lblOUser9.Text = Booth9_Name.Text;
            lblBooth9O.Text =lblBooth9.Text;
        }

        private void tabPage13_Enter(object sender, EventArgs e)
        {
            lblOUser10.Text = Booth10_Name.Text;
            lblBooth10O.Text =lblBooth10.Text;
        }

        private void tabPage14_Enter(object sender, EventArgs e)
        {
            lblOUser11.Text = Booth11_Name.Text;
            lblBooth11O.Text =lblBooth11.Text;
        }

        private void tabPage15_Enter(object sender, EventArgs e)
        {
            lblOUser12.Text = Booth12_Name.Text;
            lblBooth12O.Text =lblBooth12.Text;
        }

        /// <summary>
        /// tabPage28 serves booth 13 and sits between the tabPage15 and tabPage16 handlers; keep
        /// this pairing when adding or renaming tabs.
        /// </summary>
        private void tabPage28_Enter(object sender, EventArgs e)
        {
            lblOUser13.Text = Booth13_Name.Text;
            lblBooth13O.Text =lblBooth13.Text;
        }

        private void tabPage16_Enter(object sender, EventArgs e)
        {
            // From tabPage16 to tabPage26 the booth number is the tab number minus two, so
            // tabPage16 fills booth 14.
            lblOUser14.Text = Booth14_Name.Text;
            lblBooth14O.Text =lblBooth14.Text;
        }

        private void tabPage17_Enter(object sender, EventArgs e)
        {
            lblOUser15.Text = Booth15_Name.Text;
            lblBooth15O.Text =lblBooth15.Text;
        }

        private void tabPage18_Enter(object sender, EventArgs e)
        {
            lblOUser16.Text = Booth16_Name.Text;
            lblBooth16O.Text =lblBooth16.Text;
        }

        private void tabPage19_Enter(object sender, EventArgs e)
        {
            lblOUser17.Text = Booth17_Name.Text;
            lblBooth17O.Text =lblBooth17.Text;
        }

        private void tabPage20_Enter(object sender, EventArgs e)
        {
            // tabPage20: 20 − 2 = 18, which matches lblOUser18 and lblBooth18O.
            lblOUser18.Text = Booth18_Name.Text;
            lblBooth18O.Text =lblBooth18.Text;
        }

        private void tabPage21_Enter(object sender, EventArgs e)
        {
            lblOUser19.Text = Booth19_Name.Text;
            lblBooth19O.Text =lblBooth19.Text;
        }

        private void tabPage22_Enter(object sender, EventArgs e)
        {
            lblOUser20.Text = Booth20_Name.Text;
            lblBooth20O.Text =lblBooth20.Text;
        }

        private void tabPage23_Enter(object sender, EventArgs e)
        {
            lblOUser21.Text = Booth21_Name.Text;
            lblBooth21O.Text =lblBooth21.Text;
        }

        private void tabPage24_Enter(object sender, EventArgs e)
        {
            lblOUser22.Text = Booth22_Name.Text;
            lblBooth22O.Text =lblBooth22.Text;
        }

        private void tabPage25_Enter(object sender, EventArgs e)
        {
            lblOUser23.Text = Booth23_Name.Text;
            lblBooth23O.Text =lblBooth23.Text;
        }

        private void tabPage26_Enter(object sender, EventArgs e)
        {
            // tabPage26 is the last handler and serves booth 24, the highest ID that StopTimer
            // handles.
            lblOUser24.Text = Booth24_Name.Text;
            lblBooth24O.Text =lblBooth24.Text;
        }

        /// <summary>
        /// Booth 13 onward follows the same sequence as btnOrder1_Click: show the dialog, put the
        /// rounded total into lblsum13, then either enable oTimer13 or call StopTimer(13).
        /// </summary>
        private void btnOrder13_Click(object sender, EventArgs e)
        {
            
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=13;
            objPOrders.ShowDialog();
            // Booth 13 flashes lblo39, lbli39 and lblc39 through oTimer13 and count13.
            lblsum13.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(13).UnpaidOrders>0){
                oTimer13.Enabled=true;
            }else{
                StopTimer(13);
            }
        }

        private void btnOrder14_Click(object sender, EventArgs e)
        {
            
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=14;
            objPOrders.ShowDialog();
            // If UnpaidOrders is 3.5 after the dialog, lblsum14 shows the rounded value and 3.5 >
            // 0 enables oTimer14. At 0 the handler calls StopTimer(14) instead.
            lblsum14.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(14).UnpaidOrders>0){
                oTimer14.Enabled=true;
            }else{
                StopTimer(14);
            }
        }

        private void btnOrder15_Click(object sender, EventArgs e)
        {
            
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=15;
            // Every booth reference in this handler uses 15: Boothnumber, the lookups, lblsum15,
            // oTimer15 and StopTimer(15). The flash labels are suffixed 45.
            objPOrders.ShowDialog();
            lblsum15.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(15).UnpaidOrders>0){
                oTimer15.Enabled=true;
            }else{
                StopTimer(15);
            }
        }

        private void btnOrder16_Click(object sender, EventArgs e)
        {
            
            objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=16;
            // Booth 16's flash runs through oTimer16_Elapsed, which paints the labels suffixed 48.
            objPOrders.ShowDialog();
            lblsum16.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(16).UnpaidOrders>0){
                oTimer16.Enabled=true;
            }else{
                StopTimer(16);
            }
        }

        private void btnOrder17_Click(object sender, EventArgs e)
        {
             objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=17;
            objPOrders.ShowDialog();
            // Booth 17: when the total is not positive, StopTimer(17) hides lblo51, lbli51 and
            // lblc51 (3×17 = 51) and disables oTimer17.
            lblsum17.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(17).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(17).UnpaidOrders>0){
                oTimer17.Enabled=true;
            }else{
                StopTimer(17);
            }
        }

        private void btnOrder18_Click(object sender, EventArgs e)
        {
             objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=18;
            // Booth 18 maps to suffix 54 and oTimer18. Its tab captions are filled by
            // tabPage20_Enter, not by a tab named after 18.
            objPOrders.ShowDialog();
            lblsum18.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(18).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(18).UnpaidOrders>0){
                oTimer18.Enabled=true;
            }else{
                StopTimer(18);
            }
        }

        private void btnOrder19_Click(object sender, EventArgs e)
        {
             objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=19;
            objPOrders.ShowDialog();
            // Booth 19 maps to suffix 57 (3×19) in StopTimer.
            lblsum19.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(19).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(19).UnpaidOrders>0){
                oTimer19.Enabled=true;
            }else{
                StopTimer(19);
            }
        }

        private void btnOrder20_Click(object sender, EventArgs e)
        {
             objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=20;
            objPOrders.ShowDialog();
            // Booth 20 maps to suffix 60. A negative total here also goes to StopTimer(20) and
            // leaves the labels hidden.
            lblsum20.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(20).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(20).UnpaidOrders>0){
                oTimer20.Enabled=true;
            }else{
                StopTimer(20);
            }
        }

        private void btnOrder21_Click(object sender, EventArgs e)
        {
             objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=21;
            objPOrders.ShowDialog();
            // Booth 21 maps to suffix 63 (3×21) and oTimer21.
            lblsum21.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(21).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(21).UnpaidOrders>0){
                oTimer21.Enabled=true;
            }else{
                StopTimer(21);
            }
        }

        private void btnOrder22_Click(object sender, EventArgs e)
        {
             objPOrders =new PlaceOrder( objBooth, objSoftSwitch);
            objPOrders.Boothnumber=22;
            objPOrders.ShowDialog();
            // Booth 22 maps to suffix 66 (3×22). Like the other handlers, it rounds only the
            // displayed text and tests the unrounded total.
            lblsum22.Text=Math.Round(objSoftSwitch.GetBoothObjectByID(22).UnpaidOrders,CMain.decimalpoint).ToString();
            if(objSoftSwitch.GetBoothObjectByID(22).UnpaidOrders>0){
                oTimer22.Enabled=true;
            }else{
                StopTimer(22);
            }
        }

        

    }
            
           
            
           
            
           
       

    
}
