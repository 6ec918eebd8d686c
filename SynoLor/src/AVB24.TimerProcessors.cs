/*
 * Flashes two trios of labels (lblc, lbli, lblo) for each of 24 booths, and reports whether a
 * booth's session is running. ITimerEventProcessor colours one trio from that booth's own
 * ElapsedSeconds field and only reads that field. CTimerEventProcessor first makes the other trio
 * visible, then colours it from a count the caller passes in. Each call paints only the colours
 * that the count's parity picks, so the labels flash only when a caller calls again with a count
 * that has changed by one. CheckOngoingInternetSession looks only at the Enabled state of each
 * booth's Stop button. All three touch form controls, so in WinForms they should run on the thread
 * that owns the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
	public partial class AVB24 : System.Windows.Forms.Form
	{
		// Procedure to Process the Timer Event for Booth BoothID
		private void ITimerEventProcessor (int BoothID)
		{
				/* Event Handler for sending Alert regarding Low Balance for Internet sessions */
			switch (BoothID)
			{
				// The switch picks the label trio by booth number, using lblc, lbli and lblo with
				// index 3 × BoothID − 1. For example, booth 1 uses the "2" labels and booth 5 uses
				// lblc14, lbli14 and lblo14. Adding a booth means adding a case here with the
				// matching labels and ElapsedSeconds field.
				case 1:
					// Toggle the AliceBlue and PaleVioletRed Color for the Text --> Just a Gimmick to Indicate Internet
					if (ElapsedSeconds1 % 2 == 0)
					{
						// An even count restores the resting colours (AliceBlue, Lavender,
						// Transparent), so a session that stops on an even second leaves the
						// labels looking normal. Keep these three colours the same as the even
						// branch in CTimerEventProcessor, or the two kinds of flash will rest in
						// different states.
						this.lblc2.BackColor = System.Drawing.Color.AliceBlue;
						// In the resting state lbli gets Lavender and lblc gets AliceBlue, so the
						// two stand apart. The trio looks uniform only during the odd-second
						// flash.
						this.lbli2.BackColor = System.Drawing.Color.Lavender;
						// Transparent lets lblo show whatever lies behind it while resting. Only
						// the odd branch gives it a solid colour.
						this.lblo2.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						// On an odd count all three labels turn PaleVioletRed together. Stepping
						// the count by one each second alternates the trio between this and the
						// resting colours, which makes the flash.
						this.lblc2.BackColor = System.Drawing.Color.PaleVioletRed;
						// All three labels get the same colour here, so for that second lbli and
						// lblo lose their separate resting shades.
						this.lbli2.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo2.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					// C# does not let a non-empty case run on into the next one, so every case
					// must end in break. Removing one is a compile error, not a silent
					// fall-through into another booth's labels.
					break;

				// Booth 2 gives 3 × 2 − 1 = 5, so its trio is lblc5, lbli5 and lblo5, tested
				// against ElapsedSeconds2.
				case 2:
					// Unlike CTimerEventProcessor, this method takes no count argument. Each booth
					// reads its own ElapsedSeconds field, so the flash phase follows whatever that
					// field holds at the moment of the call.
					if (ElapsedSeconds2 % 2 == 0)
					{
						this.lblc5.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli5.BackColor = System.Drawing.Color.Lavender;
						this.lblo5.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						// Worked trace: if ElapsedSeconds2 holds 7, 7 % 2 is 1 and the trio turns
						// PaleVioletRed. Once the field reaches 8, the even branch puts it back to
						// rest.
						this.lblc5.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli5.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo5.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 3:
					// Booth 3 reads ElapsedSeconds3, and since 3 × 3 − 1 = 8 it colours lblc8,
					// lbli8 and lblo8.
					if (ElapsedSeconds3 % 2 == 0)
					{
						this.lblc8.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli8.BackColor = System.Drawing.Color.Lavender;
						this.lblo8.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc8.BackColor = System.Drawing.Color.PaleVioletRed;					
						this.lbli8.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo8.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 4:
					// If ElapsedSeconds4 stops changing, every later call for booth 4 paints the
					// same colours again. The trio then stays in whichever state that value's
					// parity picks.
					if (ElapsedSeconds4 % 2 == 0)
					{
						this.lblc11.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli11.BackColor = System.Drawing.Color.Lavender;
						this.lblo11.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc11.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli11.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo11.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 5:
					if (ElapsedSeconds5 % 2 == 0)
					{
						// A field value of 0 is even. A count that starts at zero therefore shows
						// the resting colours on the first call and the flash colour on the next.
						this.lblc14.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli14.BackColor = System.Drawing.Color.Lavender;
						this.lblo14.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc14.BackColor = System.Drawing.Color.PaleVioletRed;					
						this.lbli14.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo14.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 6:
					// Booth 6 gives 3 × 6 − 1 = 17. Each booth's trio sits three indexes above the
					// previous booth's, so the label numbers go up by 3 from case to case.
					if (ElapsedSeconds6 % 2 == 0)
					{
						this.lblc17.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli17.BackColor = System.Drawing.Color.Lavender;
						this.lblo17.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc17.BackColor = System.Drawing.Color.PaleVioletRed;					
						this.lbli17.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo17.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 7:
					// A call for booth 7 changes only booth 7's labels and reads only
					// ElapsedSeconds7. Booths therefore flash independently, each in its own
					// phase.
					if (ElapsedSeconds7 % 2 == 0)
					{
						this.lblc20.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli20.BackColor = System.Drawing.Color.Lavender;
						this.lblo20.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc20.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli20.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo20.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;


				// Booth 8 gives 3 × 8 − 1 = 23.
				case 8:
					if (ElapsedSeconds8 % 2 == 0)
					{
						this.lblc23.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli23.BackColor = System.Drawing.Color.Lavender;
						this.lblo23.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc23.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli23.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo23.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				// Booth 9 gives 3 × 9 − 1 = 26.
				case 9:
					if (ElapsedSeconds9 % 2 == 0)
					{
						this.lblc26.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli26.BackColor = System.Drawing.Color.Lavender;
						this.lblo26.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc26.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli26.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo26.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 10:
					// Booth 10 gives 3 × 10 − 1 = 29. lblc29 sits next to lblc28, which
					// CTimerEventProcessor uses for the same booth, so a booth's two trios always
					// have neighbouring indexes. Indexes of the form 3 × BoothID are set by
					// neither method.
					if (ElapsedSeconds10 % 2 == 0)
					{
						this.lblc29.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli29.BackColor = System.Drawing.Color.Lavender;
						this.lblo29.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc29.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli29.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo29.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 11:
					// Booth 11 gives 3 × 11 − 1 = 32.
					if (ElapsedSeconds11 % 2 == 0)
					{
						this.lblc32.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli32.BackColor = System.Drawing.Color.Lavender;
						this.lblo32.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc32.BackColor = System.Drawing.Color.PaleVioletRed;					
						this.lbli32.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo32.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 12:
					// Booth 12 gives 3 × 12 − 1 = 35.
					if (ElapsedSeconds12 % 2 == 0)
					{
						this.lblc35.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli35.BackColor = System.Drawing.Color.Lavender;
						this.lblo35.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc35.BackColor = System.Drawing.Color.PaleVioletRed;					
						this.lbli35.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo35.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 13:
					// Booth 13 gives 3 × 13 − 1 = 38.
					if (ElapsedSeconds13 % 2 == 0)
					{
						this.lblc38.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli38.BackColor = System.Drawing.Color.Lavender;
						this.lblo38.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc38.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli38.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo38.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 14:
					// Booth 14 gives 3 × 14 − 1 = 41.
					if (ElapsedSeconds14 % 2 == 0)
					{
						this.lblc41.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli41.BackColor = System.Drawing.Color.Lavender;
						this.lblo41.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc41.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli41.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo41.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 15:
					// Booth 15 gives 3 × 15 − 1 = 44, tested against ElapsedSeconds15.
					if (ElapsedSeconds15 % 2 == 0)
					{
						this.lblc44.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli44.BackColor = System.Drawing.Color.Lavender;
						this.lblo44.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc44.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli44.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo44.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				// The labels still follow the 3 × BoothID − 1 pattern: 3 × 16 − 1 = 47.
				case 16:
					if (ElapsedSeconds15 % 2 == 0)
					{
						this.lblc47.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli47.BackColor = System.Drawing.Color.Lavender;
						this.lblo47.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc47.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli47.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo47.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 17:
					// Booth 17 gives 3 × 17 − 1 = 50, tested against ElapsedSeconds17.
					if (ElapsedSeconds17 % 2 == 0)
					{
						this.lblc50.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli50.BackColor = System.Drawing.Color.Lavender;
						this.lblo50.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc50.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli50.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo50.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 18:
					// Booth 18 gives 3 × 18 − 1 = 53.
					if (ElapsedSeconds18 % 2 == 0)
					{
						this.lblc53.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli53.BackColor = System.Drawing.Color.Lavender;
						this.lblo53.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc53.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli53.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo53.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 19:
					// Booth 19 gives 3 × 19 − 1 = 56.
					if (ElapsedSeconds19 % 2 == 0)
					{
						this.lblc56.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli56.BackColor = System.Drawing.Color.Lavender;
						this.lblo56.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc56.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli56.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo56.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 20:
					// Booth 20 gives 3 × 20 − 1 = 59.
					if (ElapsedSeconds20 % 2 == 0)
					{
						this.lblc59.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli59.BackColor = System.Drawing.Color.Lavender;
						this.lblo59.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc59.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli59.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo59.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 21:
					// Booth 21 gives 3 × 21 − 1 = 62.
					if (ElapsedSeconds21 % 2 == 0)
					{
						this.lblc62.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli62.BackColor = System.Drawing.Color.Lavender;
						this.lblo62.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc62.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli62.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo62.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 22:
					// Booth 22 gives 3 × 22 − 1 = 65.
					if (ElapsedSeconds22 % 2 == 0)
					{
						this.lblc65.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli65.BackColor = System.Drawing.Color.Lavender;
						this.lblo65.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc65.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli65.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo65.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				case 23:
					// Booth 23 gives 3 × 23 − 1 = 68.
					if (ElapsedSeconds23 % 2 == 0)
					{
						this.lblc68.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli68.BackColor = System.Drawing.Color.Lavender;
						this.lblo68.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc68.BackColor = System.Drawing.Color.PaleVioletRed;						
						this.lbli68.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo68.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

				// Booth 24 is the last case, and the switch has no default. A BoothID outside
				// 1..24 changes no label, and the method returns quietly.
				case 24:

					// Booth 24 gives 3 × 24 − 1 = 71, the highest label index either method
					// touches.
					if (ElapsedSeconds24 % 2 == 0)
					{
						this.lblc71.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli71.BackColor = System.Drawing.Color.Lavender;
						this.lblo71.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc71.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lbli71.BackColor = System.Drawing.Color.PaleVioletRed;
						this.lblo71.BackColor = System.Drawing.Color.PaleVioletRed;
					}
					break;

			}	// Switch (BoothID)

		}

		// Procedure to process the Timer Event for Booth BoothID and ElapsedSeconds
		private void CTimerEventProcessor (int BoothID, long ElapsedSeconds)
		{
			// This switch uses the other label trio for each booth, with index 3 × BoothID − 2.
			// For example, booth 1 uses lblc1, lbli1 and lblo1, and booth 5 uses lblc13, lbli13
			// and lblo13. Here the count comes in as a parameter rather than from a per-booth
			// field.
			switch (BoothID)
			{
				// Booth 1 gives 3 × 1 − 2 = 1, the lowest label index either method touches.
				case 1:
					// Visible is set on every tick, not only on the first one. If these labels are
					// hidden at any point, the next tick for this booth shows them again.
					// ITimerEventProcessor sets only colours and never touches Visible.
					this.lblc1.Visible = true;
					this.lbli1.Visible = true;
					this.lblo1.Visible = true;
					// The parity test works for any long value. In C# a negative odd number gives
					// −1 from % 2, which is not 0, so it still takes the odd branch and the flash
					// keeps alternating.
					if (ElapsedSeconds % 2 == 0)
					{
						// With an ElapsedSeconds of 0, the test gives 0. The first call of a count
						// that starts at zero makes the trio visible in its resting colours.
						this.lblc1.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli1.BackColor = System.Drawing.Color.Lavender;
						this.lblo1.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						// The odd-second colour here is LightPink, not the PaleVioletRed used in
						// ITimerEventProcessor. This lets the two flashing trios be told apart on
						// screen; keep the colours distinct if either one is changed.
						this.lblc1.BackColor = System.Drawing.Color.LightPink;
						this.lbli1.BackColor = System.Drawing.Color.LightPink;
						this.lblo1.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				// Booth 2 uses lblc4, lbli4 and lblo4 (3 × 2 − 2 = 4). Each later case moves three
				// labels along in the same way.
				case 2:
					this.lblc4.Visible = true;
					this.lbli4.Visible = true;
					this.lblo4.Visible = true;
					// Worked trace for booth 2: a count of 3 gives 3 % 2 = 1, so lblc4, lbli4 and
					// lblo4 turn LightPink. A count of 4 gives 0 and restores AliceBlue, Lavender
					// and Transparent.
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc4.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli4.BackColor = System.Drawing.Color.Lavender;
						this.lblo4.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc4.BackColor = System.Drawing.Color.LightPink;						
						this.lbli4.BackColor = System.Drawing.Color.LightPink;
						this.lblo4.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 3:
					// Booth 3 gives 3 × 3 − 2 = 7, so lblc7 is the trio just below lblc8, which
					// ITimerEventProcessor uses for this booth.
					this.lblc7.Visible = true;
					this.lbli7.Visible = true;
					this.lblo7.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc7.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli7.BackColor = System.Drawing.Color.Lavender;
						this.lblo7.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc7.BackColor = System.Drawing.Color.LightPink;						
						this.lbli7.BackColor = System.Drawing.Color.LightPink;
						this.lblo7.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 4:
					// Booth 4 gives 3 × 4 − 2 = 10. The count is a parameter here, so two booths
					// passed the same value flash in step. In ITimerEventProcessor each booth's
					// phase comes from its own field.
					this.lblc10.Visible = true;
					this.lbli10.Visible = true;
					this.lblo10.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc10.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli10.BackColor = System.Drawing.Color.Lavender;
						this.lblo10.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc10.BackColor = System.Drawing.Color.LightPink;						
						this.lbli10.BackColor = System.Drawing.Color.LightPink;
						this.lblo10.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 5:
					this.lblc13.Visible = true;
					this.lbli13.Visible = true;
					this.lblo13.Visible = true;
					// The count is a long, so the parity test has no limit of its own: any value
					// the caller passes is simply odd or even.
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc13.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli13.BackColor = System.Drawing.Color.Lavender;
						this.lblo13.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc13.BackColor = System.Drawing.Color.LightPink;						
						this.lbli13.BackColor = System.Drawing.Color.LightPink;
						this.lblo13.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 6:
					// Booth 6 gives 3 × 6 − 2 = 16.
					this.lblc16.Visible = true;
					this.lbli16.Visible = true;
					this.lblo16.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc16.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli16.BackColor = System.Drawing.Color.Lavender;
						this.lblo16.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc16.BackColor = System.Drawing.Color.LightPink;						
						this.lbli16.BackColor = System.Drawing.Color.LightPink;
						this.lblo16.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 7:
					// Booth 7 gives 3 × 7 − 2 = 19.
					this.lblc19.Visible = true;
					this.lbli19.Visible = true;
					this.lblo19.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc19.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli19.BackColor = System.Drawing.Color.Lavender;
						this.lblo19.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc19.BackColor = System.Drawing.Color.LightPink;						
						this.lbli19.BackColor = System.Drawing.Color.LightPink;
						this.lblo19.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 8:
					// Booth 8 gives 3 × 8 − 2 = 22.
					this.lblc22.Visible = true;
					this.lbli22.Visible = true;
					this.lblo22.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc22.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli22.BackColor = System.Drawing.Color.Lavender;
						this.lblo22.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc22.BackColor = System.Drawing.Color.LightPink;
						this.lbli22.BackColor = System.Drawing.Color.LightPink;
						this.lblo22.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 9:
					// Booth 9 gives 3 × 9 − 2 = 25.
					this.lblc25.Visible = true;
					this.lbli25.Visible = true;
					this.lblo25.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc25.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli25.BackColor = System.Drawing.Color.Lavender;
						this.lblo25.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc25.BackColor = System.Drawing.Color.LightPink;
						this.lbli25.BackColor = System.Drawing.Color.LightPink;
						this.lblo25.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 10:
					// Booth 10 gives 3 × 10 − 2 = 28, next to lblc29 from the other method.
					this.lblc28.Visible = true;
					this.lbli28.Visible = true;
					this.lblo28.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc28.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli28.BackColor = System.Drawing.Color.Lavender;
						this.lblo28.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc28.BackColor = System.Drawing.Color.LightPink;
						this.lbli28.BackColor = System.Drawing.Color.LightPink;
						this.lblo28.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 11:
					// Booth 11 gives 3 × 11 − 2 = 31.
					this.lblc31.Visible = true;
					this.lbli31.Visible = true;
					this.lblo31.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc31.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli31.BackColor = System.Drawing.Color.Lavender;
						this.lblo31.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc31.BackColor = System.Drawing.Color.LightPink;
						this.lbli31.BackColor = System.Drawing.Color.LightPink;
						this.lblo31.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 12:
					// Booth 12 gives 3 × 12 − 2 = 34.
					this.lblc34.Visible = true;
					this.lbli34.Visible = true;
					this.lblo34.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc34.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli34.BackColor = System.Drawing.Color.Lavender;
						this.lblo34.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc34.BackColor = System.Drawing.Color.LightPink;						
						this.lbli34.BackColor = System.Drawing.Color.LightPink;
						this.lblo34.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 13:
					// Booth 13 gives 3 × 13 − 2 = 37.
					this.lblc37.Visible = true;
					this.lbli37.Visible = true;
					this.lblo37.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc37.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli37.BackColor = System.Drawing.Color.Lavender;
						this.lblo37.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc37.BackColor = System.Drawing.Color.LightPink;						
						this.lbli37.BackColor = System.Drawing.Color.LightPink;
						this.lblo37.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 14:
					// Booth 14 gives 3 × 14 − 2 = 40.
					this.lblc40.Visible = true;
					this.lbli40.Visible = true;
					this.lblo40.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc40.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli40.BackColor = System.Drawing.Color.Lavender;
						this.lblo40.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc40.BackColor = System.Drawing.Color.LightPink;
						this.lbli40.BackColor = System.Drawing.Color.LightPink;
						this.lblo40.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 15:
					// Booth 15 gives 3 × 15 − 2 = 43.
					this.lblc43.Visible = true;
					this.lbli43.Visible = true;
					this.lblo43.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc43.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli43.BackColor = System.Drawing.Color.Lavender;
						this.lblo43.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc43.BackColor = System.Drawing.Color.LightPink;
						this.lbli43.BackColor = System.Drawing.Color.LightPink;
						this.lblo43.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 16:
					// Booth 16 gives 3 × 16 − 2 = 46, one below lblc47, which ITimerEventProcessor
					// colours for booth 16.
					this.lblc46.Visible = true;
					this.lbli46.Visible = true;
					this.lblo46.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc46.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli46.BackColor = System.Drawing.Color.Lavender;
						this.lblo46.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc46.BackColor = System.Drawing.Color.LightPink;						
						this.lbli46.BackColor = System.Drawing.Color.LightPink;
						this.lblo46.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 17:
					// Booth 17 gives 3 × 17 − 2 = 49.
					this.lblc49.Visible = true;
					this.lbli49.Visible = true;
					this.lblo49.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc49.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli49.BackColor = System.Drawing.Color.Lavender;
						this.lblo49.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc49.BackColor = System.Drawing.Color.LightPink;						
						this.lbli49.BackColor = System.Drawing.Color.LightPink;
						this.lblo49.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 18:
					// Booth 18 gives 3 × 18 − 2 = 52.
					this.lblc52.Visible = true;
					this.lbli52.Visible = true;
					this.lblo52.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc52.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli52.BackColor = System.Drawing.Color.Lavender;
						this.lblo52.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc52.BackColor = System.Drawing.Color.LightPink;						
						this.lbli52.BackColor = System.Drawing.Color.LightPink;
						this.lblo52.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 19:
					// Booth 19 gives 3 × 19 − 2 = 55.
					this.lblc55.Visible = true;
					this.lbli55.Visible = true;
					this.lblo55.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc55.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli55.BackColor = System.Drawing.Color.Lavender;
						this.lblo55.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc55.BackColor = System.Drawing.Color.LightPink;
						this.lbli55.BackColor = System.Drawing.Color.LightPink;
						this.lblo55.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 20:
					// Booth 20 gives 3 × 20 − 2 = 58.
					this.lblc58.Visible = true;
					this.lbli58.Visible = true;
					this.lblo58.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc58.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli58.BackColor = System.Drawing.Color.Lavender;
						this.lblo58.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc58.BackColor = System.Drawing.Color.LightPink;						
						this.lbli58.BackColor = System.Drawing.Color.LightPink;
						this.lblo58.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 21:
					// Booth 21 gives 3 × 21 − 2 = 61.
					this.lblc61.Visible = true;
					this.lbli61.Visible = true;
					this.lblo61.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc61.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli61.BackColor = System.Drawing.Color.Lavender;
						this.lblo61.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc61.BackColor = System.Drawing.Color.LightPink;						
						this.lbli61.BackColor = System.Drawing.Color.LightPink;
						this.lblo61.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 22:
					// Booth 22 gives 3 × 22 − 2 = 64.
					this.lblc64.Visible = true;
					this.lbli64.Visible = true;
					this.lblo64.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc64.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli64.BackColor = System.Drawing.Color.Lavender;
						this.lblo64.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc64.BackColor = System.Drawing.Color.LightPink;						
						this.lbli64.BackColor = System.Drawing.Color.LightPink;
						this.lblo64.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				case 23:
					// Booth 23 gives 3 × 23 − 2 = 67.
					this.lblc67.Visible = true;
					this.lbli67.Visible = true;
					this.lblo67.Visible = true;

					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc67.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli67.BackColor = System.Drawing.Color.Lavender;
						this.lblo67.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc67.BackColor = System.Drawing.Color.LightPink;
						this.lbli67.BackColor = System.Drawing.Color.LightPink;
						this.lblo67.BackColor = System.Drawing.Color.LightPink;
					}
					break;

				// Booth 24 uses lblc70, lbli70 and lblo70 (3 × 24 − 2 = 70). As in the other
				// switch, there is no default, so an out-of-range BoothID leaves every label
				// unchanged.
				case 24:
					this.lblc70.Visible = true;
					this.lbli70.Visible = true;
					this.lblo70.Visible = true;
					if (ElapsedSeconds % 2 == 0)
					{
						this.lblc70.BackColor = System.Drawing.Color.AliceBlue;
						this.lbli70.BackColor = System.Drawing.Color.Lavender;
						this.lblo70.BackColor = System.Drawing.Color.Transparent;
					}
					else
					{
						this.lblc70.BackColor = System.Drawing.Color.LightPink;
						this.lbli70.BackColor = System.Drawing.Color.LightPink;
						this.lblo70.BackColor = System.Drawing.Color.LightPink;
					}
					break;
			} // end Switch


		}

		/// <summary>
		/// Reports whether a booth's internet session is running, using only the Enabled state of
		/// that booth's Stop button. The answer is right only while that button is enabled for
		/// exactly as long as a session runs. Booths are numbered from 1 to 24.
		/// </summary>
		private bool CheckOngoingInternetSession (int BoothID)
		{
			// Any exception inside the switch ends up as false, so callers cannot tell "not
			// running" from "could not check". A caller that needs the difference has to check
			// again itself.
			try  
			{
				// Each case maps BoothID n straight to btnStopn, with no offset. This differs from
				// the label indexes used by the two timer processors.
				switch (BoothID)
				{
					// Booth 1 maps to btnStop1. Both branches return, so the case never reaches
					// the next label and needs no break. In WinForms a control's Enabled also
					// reads false while its parent container is disabled. Disabling the form or
					// the button's container therefore makes every booth report no session.
					case 1:
						// Enabled is read directly, so the result shows the button state at the
						// moment of the call, not a stored session flag.
						if (this.btnStop1.Enabled == true)
							return (true);
						else
							return (false);
					// Nothing but the button is consulted. Booth 2 reports false whenever btnStop2
					// is disabled, whatever else the form holds for that booth.
					case 2:
						if (this.btnStop2.Enabled == true)
							return (true);
						else
							return (false);
					case 3:
						if (this.btnStop3.Enabled == true)
							return (true);
						else
							return (false);
					case 4:
						if (this.btnStop4.Enabled == true)
							return (true);
						else
							return (false);
					// Example: with btnStop5 enabled, CheckOngoingInternetSession(5) returns true.
					// If that button is disabled, the same call returns false.
					case 5:
						if (this.btnStop5.Enabled == true)
							return (true); 
						else
							return (false);
					case 6:
						if (this.btnStop6.Enabled == true)
							return (true);
						else
							return (false);
					case 7:
						if (this.btnStop7.Enabled == true)
							return (true);
						else
							return (false);
					case 8:
						if (this.btnStop8.Enabled == true)
							return (true);
						else
							return (false);

					// The mapping stays direct for higher booths as well: BoothID 9 reads
					// btnStop9, never a shifted index as in the label trios.
					case 9:
						if (this.btnStop9.Enabled == true)
							return (true);
						else
							return (false);
					case 10:
						if (this.btnStop10.Enabled == true)
							return (true);
						else
							return (false);
					case 11:
						if (this.btnStop11.Enabled == true)
							return (true);
						else
							return (false);
					case 12:
						if (this.btnStop12.Enabled == true)
							return (true);
						else
							return (false);
					case 13:
						if (this.btnStop13.Enabled == true)
							return (true); 
						else
							return (false);
					case 14:
						if (this.btnStop14.Enabled == true)
							return (true);
						else
							return (false);
					case 15:
						if (this.btnStop15.Enabled == true)
							return (true);
						else
							return (false);
					// Booth 16 reads btnStop16. Unlike the flashing methods, this check has no
					// per-booth field to consult, only the button.
					case 16:
						if (this.btnStop16.Enabled == true)
							return (true);
						else
							return (false);

					case 17:
						if (this.btnStop17.Enabled == true)
							return (true);
						else
							return (false);
					case 18:
						if (this.btnStop18.Enabled == true)
							return (true);
						else
							return (false);
					case 19:
						if (this.btnStop19.Enabled == true)
							return (true);
						else
							return (false);
					case 20:
						if (this.btnStop20.Enabled == true)
							return (true);
						else
							return (false);
					case 21:
						if (this.btnStop21.Enabled == true)
							return (true); 
						else
							return (false);
					case 22:
						if (this.btnStop22.Enabled == true)
							return (true);
						else
							return (false);
					case 23:
						if (this.btnStop23.Enabled == true)
							return (true);
						else
							return (false);
					// Booth 24 is the last mapped button. BoothID 25 falls through to default and
					// returns false.
					case 24:
						if (this.btnStop24.Enabled == true)
							return (true);
						else
							return (false);

					// Zero, negative and out-of-range BoothID values all land here and report no
					// session, rather than throwing.
					default :
						return (false);
				}
			}
			catch (Exception e) { return (false);}


		}

		private void CallShopmenuStrip_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
		
		}


	}
}
