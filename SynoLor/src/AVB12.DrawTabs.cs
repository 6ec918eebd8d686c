/*
 * Handles the form's booth events: rate clicks, the settings dialog, owner-drawn tab headers,
 * report labels and the first data timer. Each booth-balance click passes a booth key and that
 * booth's trimmed rate text to AddPrepaidBalance. The settings menu item checks the user, opens
 * the settings dialog modally on a chosen tab, and may call CloseSIPApp then StartCallshopSIPApp
 * depending on a flag read after the dialog closes. Twelve DrawItem handlers paint each
 * BoothControl's headers with colours chosen by tab position. Entering a network tab copies that
 * booth's caption and user name into its labels, and dTimer1's Elapsed handler recomputes elapsed
 * time from the start instant that btnStart_Click stores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

using RALDATEC;

namespace SynoLor
{
    public partial class AVB12
    {
        #region Booth rates

        /// <summary>
        /// Each handler pairs a hard-coded booth key with the rate label of the same number. A
        /// handler copied for another booth must change both the key and the label, or the wrong
        /// rate text goes to AddPrepaidBalance. The rate is passed as text, so any parsing happens
        /// inside AddPrepaidBalance.
        /// </summary>
        private void lblBooth4Balance_Click(object sender, EventArgs e)
        {
            // Trim strips surrounding whitespace, so label text such as " 0.50 " arrives as
            // "0.50".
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
            // From Booth9 on, the rate labels are named lblRate rather than IblRate; the key and
            // label numbers still match.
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

        #endregion

        /// <summary>
        /// View data rates management form.
        /// </summary>
        private void dataRatesManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When checkValidUser returns false nothing else happens: no dialog is shown and no
            // restart is attempted.
            if (objMain.checkValidUser())
            {
                try
                {
                    // Cleared before the dialog opens so that only a value set during this
                    // showing, or by SetDefaultValues, can trigger the restart below. Without the
                    // reset, a true left over from an earlier showing would restart the app again
                    // on every later visit.
                    objMain.objSettings.IsStartSipApp = false;
                    // Tab index 4 is the fifth page of CSSettingstab, so the dialog opens on that
                    // page; reordering the tabs changes which page this opens.
                    objMain.objSettings.CSSettingstab.SelectTab(4);
                    // ShowDialog blocks until the settings form closes, so the lines after it run
                    // only once the user has finished there.
                    objMain.objSettings.ShowDialog();

                    // SetDefaultValues runs only after the dialog has closed, and only if nothing
                    // before it threw.
                    obj.SetDefaultValues();

                }
                catch (Exception ex)
                {
                    // A failure in tab selection, the dialog or SetDefaultValues is logged and the
                    // method returns, which also skips the restart check even if the flag had
                    // already been set.
                    CLog.LogException(ex);
                    return;
                }

                // The flag is read outside the try block, so an exception thrown by CloseSIPApp or
                // StartCallshopSIPApp is not caught or logged by this handler.
                if (objMain.objSettings.IsStartSipApp)
                {
                    // Closing comes first so the running instance is shut down before
                    // StartCallshopSIPApp launches a new one.
                    objMain.CloseSIPApp();
                    objMain.StartCallshopSIPApp();
                }


            }
        }

        #region Tab Color 1 - Overall

        /// <summary>
        /// Windows Forms raises DrawItem once per header only when a TabControl's DrawMode is
        /// OwnerDrawFixed. Despite its name, this handler reads captions and SelectedIndex from
        /// BoothControl1, whichever control sent the event. Index 0 paints AliceBlue, index 1
        /// GhostWhite and index 2 SlateGray. Any higher index keeps the AliceBlue background and
        /// black text from the declarations. Colour depends only on position, so the selected
        /// header looks the same as the others.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // These values cover indexes the switch doesn't list; for indexes 0 to 2 the switch
            // replaces them with new objects.
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color


            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                // This case leaves FontBrush at the default, so BoothControl1's third header shows
                // black text on SlateGray.
                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    break;
                default:
                    break;
            }
            // TabPages[e.Index] throws ArgumentOutOfRangeException when e.Index is outside 0 to
            // Count-1. The index must therefore come from a control with at least as many tabs as
            // BoothControl1.
            string TabName = this.BoothControl1.TabPages[e.Index].Text;
            // The whole header rectangle is filled first, so the caption drawn afterwards sits on
            // top of the background.
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            // Only horizontal centring is set; LineAlignment stays at its default of Near, so the
            // vertical position comes from the offset below.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            // The layout box moves 3 px down but keeps its full height. For bounds Y=2 and
            // Height=20 the text is laid out from Y=5 to Y=25, starting 3 px below the header top.
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            // DrawString lays the caption out inside paddedBounds and, with default flags, clips
            // anything that doesn't fit rather than widening the tab.
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl1.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl2's headers with the same scheme as BoothControl1's,
        /// except that index 2 uses AliceBlue text. Captions and SelectedIndex come from
        /// BoothControl2.
        /// </summary>
        private void BoothControl2_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color

            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    // This gives light text on the dark SlateGray background. Only the
                    // BoothControl2 and BoothControl3 handlers set this colour for index 2.
                    FontBrush = new SolidBrush(Color.AliceBlue);
                    break;
                default:
                    break;
            }
            // An index beyond BoothControl2's tab count throws here before anything is drawn.
            string TabName = this.BoothControl2.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            // The same 3 px downward shift as the other handlers; changing it in one place leaves
            // the headers of different controls misaligned.
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl2.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl3's headers the same way as BoothControl2's: AliceBlue,
        /// GhostWhite, then SlateGray with AliceBlue text at index 2. Captions come from
        /// BoothControl3.
        /// </summary>
        private void BoothControl3_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color

            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);

                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.AliceBlue);
                    break;
                default:
                    break;
            }
            // The caption comes from BoothControl3 by index, so a tab renamed at runtime shows its
            // new text on the next repaint.
            string TabName = this.BoothControl3.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl3.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl4's headers. From here through BoothControl12 the
        /// handlers are identical except for the control they read. Index 2 explicitly uses black
        /// text on SlateGray.
        /// </summary>
        private void BoothControl4_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color


            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            // The tab caption is read at paint time, never cached, so each repaint reflects
            // BoothControl4's current TabPages text.
            string TabName = this.BoothControl4.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl4.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl5's headers with BoothControl4's scheme: AliceBlue,
        /// GhostWhite, then SlateGray, all with black text.
        /// </summary>
        private void BoothControl5_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color


            // Only indexes 0 to 2 have cases; a fourth or later tab on BoothControl5 falls to
            // default and is drawn with the AliceBlue and black values set above.
            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            // An index beyond BoothControl5's tab count throws here before the background is
            // filled.
            string TabName = this.BoothControl5.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl5.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl6's headers with BoothControl4's colour scheme, reading
        /// captions and SelectedIndex from BoothControl6.
        /// </summary>
        private void BoothControl6_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color


            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            string TabName = this.BoothControl6.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            // The offset is a local constant in every handler, so a different caption position for
            // one control means editing only that handler.
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl6.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl7's headers with BoothControl4's colour scheme, reading
        /// from BoothControl7.
        /// </summary>
        private void BoothControl7_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color


            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            // The caption comes from BoothControl7.TabPages at e.Index, so the handler must be
            // attached to BoothControl7 or a control with as many tabs.
            string TabName = this.BoothControl7.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl7.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl8's headers with BoothControl4's colour scheme, reading
        /// from BoothControl8.
        /// </summary>
        private void BoothControl8_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color


            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            string TabName = this.BoothControl8.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            // Center alignment splits the spare width evenly. A 40 px caption in a 100 px header
            // starts 30 px from the header's left edge.
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl8.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl9's headers with BoothControl4's colour scheme, reading
        /// from BoothControl9.
        /// </summary>
        private void BoothControl9_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color

            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            // An index outside BoothControl9's TabPages throws ArgumentOutOfRangeException, which
            // aborts this header's painting.
            string TabName = this.BoothControl9.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl9.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl10's headers with BoothControl4's colour scheme, reading
        /// from BoothControl10.
        /// </summary>
        private void BoothControl10_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color

            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            // The caption is read per paint, so any caption change on BoothControl10 appears once
            // that header is repainted.
            string TabName = this.BoothControl10.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl10.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl11's headers with BoothControl4's colour scheme, reading
        /// from BoothControl11.
        /// </summary>
        private void BoothControl11_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color

            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            // The caption and bounds come from BoothControl11 and the event arguments, so header
            // size is set by the control, not by this handler.
            string TabName = this.BoothControl11.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl11.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        /// <summary>
        /// This handler paints BoothControl12's headers with BoothControl4's colour scheme, reading
        /// from BoothControl12.
        /// </summary>
        private void BoothControl12_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
            Brush BackBrush = new SolidBrush(Color.AliceBlue); //Set default Brush as AliceBlue for Header
            Brush FontBrush = new SolidBrush(Color.Black); //Set default Brush as Black for Fore color

            switch (e.Index)
            {
                case 0:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.AliceBlue); // Default - AliceBlue
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 1:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.GhostWhite); //GhostWhite
                    FontBrush = new SolidBrush(Color.Black);
                    break;

                case 2:
                    TabFont = new Font(e.Font, FontStyle.Bold | FontStyle.Italic);
                    BackBrush = new SolidBrush(Color.SlateGray);
                    FontBrush = new SolidBrush(Color.Black);
                    break;
                default:
                    break;
            }
            // The caption is taken from BoothControl12 at e.Index; a tab count below e.Index + 1
            // throws here.
            string TabName = this.BoothControl12.TabPages[e.Index].Text;
            e.Graphics.FillRectangle(BackBrush, e.Bounds);
            Rectangle paddedBounds = e.Bounds;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            int yOffset = 3;
            paddedBounds = new Rectangle(e.Bounds.X,
                                   e.Bounds.Y + yOffset,
                                   e.Bounds.Width,
                                   e.Bounds.Height);
            e.Graphics.DrawString(TabName, TabFont, FontBrush, paddedBounds, stringFormat);

            stringFormat.Dispose();
            if (e.Index == this.BoothControl12.SelectedIndex)
            {
                TabFont.Dispose();
                BackBrush.Dispose();
            }
            else
            {
                BackBrush.Dispose();
                FontBrush.Dispose();
            }
        }

        #endregion Tab Color 1 - Overall

        #region For Reporting

        /// <summary>
        /// Enter fires when the tab or one of its children becomes the active control. The copy
        /// therefore reflects lblBooth1 and Booth1_Name only as they are at that moment, and later
        /// changes appear only after the tab is entered again.
        /// </summary>
        private void tab1Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth1Name.Text = lblBooth1.Text;
            this.lblUser1.Text = Booth1_Name.Text;
        }
        /// <summary>
        /// Booth 2's tab copies its booth caption and user name in the same way, pairing labels by
        /// number.
        /// </summary>
        private void tab2Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth2Name.Text = lblBooth2.Text;
            this.lblUser2.Text = Booth2_Name.Text;
        }
        /// <summary>
        /// Booth 3 follows the same pattern; each handler must name the label pair with its own
        /// number, or another booth's data shows on this tab.
        /// </summary>
        private void tab3Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth3Name.Text = lblBooth3.Text;
            this.lblUser3.Text = Booth3_Name.Text;
        }

        /// <summary>
        /// Booth 4's copy happens on Enter, so a name changed while this tab is active stays stale
        /// until it is left and entered again.
        /// </summary>
        private void tab4Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth4Name.Text = lblBooth4.Text;
            this.lblUser4.Text = Booth4_Name.Text;
        }
        /// <summary>
        /// Booth 5's tab copies its caption and user name on Enter.
        /// </summary>
        private void tab5Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth5Name.Text = lblBooth5.Text;
            this.lblUser5.Text = Booth5_Name.Text;
        }

        /// <summary>
        /// Booth 6's tab copies its caption and user name on Enter.
        /// </summary>
        private void tab6Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth6Name.Text = lblBooth6.Text;
            this.lblUser6.Text = Booth6_Name.Text;
        }
        /// <summary>
        /// Booth 7's tab copies its caption and user name on Enter.
        /// </summary>
        private void tab7Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth7Name.Text = lblBooth7.Text;
            this.lblUser7.Text = Booth7_Name.Text;
        }

        /// <summary>
        /// Booth 8's tab copies its caption and user name on Enter.
        /// </summary>
        private void tab8Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth8Name.Text = lblBooth8.Text;
            this.lblUser8.Text = Booth8_Name.Text;
        }
        /// <summary>
        /// Booth 9's tab copies its caption and user name on Enter.
        /// </summary>
        private void tab9Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth9Name.Text = lblBooth9.Text;
            this.lblUser9.Text = Booth9_Name.Text;
        }

        /// <summary>
        /// Booth 10's tab copies its caption and user name on Enter.
        /// </summary>
        private void tab10Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth10Name.Text = lblBooth10.Text;
            this.lblUser10.Text = Booth10_Name.Text;
        }
        /// <summary>
        /// Booth 11's tab copies its caption and user name on Enter.
        /// </summary>
        private void tab11Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth11Name.Text = lblBooth11.Text;
            this.lblUser11.Text = Booth11_Name.Text;
        }
        /// <summary>
        /// Booth 12's tab copies its caption and user name on Enter; no handler in this group
        /// refreshes the labels while a tab stays active.
        /// </summary>
        private void tab12Net_Enter(object sender, EventArgs e)
        {
            this.lblBooth12Name.Text = lblBooth12.Text;
            this.lblUser12.Text = Booth12_Name.Text;
        }

        #endregion For Reporting

        #region Timing Functions Data

        /// <summary>
        /// Each Elapsed event recomputes the total from dStart1 instead of adding a fixed step. A
        /// late or skipped tick therefore doesn't make the shown time drift.
        /// </summary>
        private void dTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ticks are 100 ns units: dividing by 10000 gives milliseconds and by 1000 more gives
            // whole seconds, truncated. A difference of 25,000,000 ticks becomes 2500 ms, then 2
            // seconds. DateTime.Now is local wall-clock time, so a clock change while the timer
            // runs shifts the result.
            ElapsedSeconds1 = ((DateTime.Now.Ticks - dStart1.Ticks) / 10000L / 1000L);
            // Seconds are added to dTime1 rather than to a running value. If dTime1 holds
            // 00:00:00, 3725 seconds shows as 01:02:05.
            ElapsedTime1 = dTime1.AddSeconds(ElapsedSeconds1);
            // HH:mm:ss shows only the time of day on a 24-hour clock, so a total of a day or more
            // wraps back to 00 hours.
            lblDataTimer1.Text = ElapsedTime1.ToString("HH:mm:ss");
            // The colour and the visibility flags below are set again on every tick, so a change
            // made to them between ticks is overwritten by the next one.
            lblDataTimer1.ForeColor = Color.Red;
            lblc2.Visible = true;
            lbli2.Visible = true;
            lblo2.Visible = true;
            // This is called after the fields and labels are updated, so ITimerEventProcessor sees
            // ElapsedSeconds1 and ElapsedTime1 already set for this tick.
            ITimerEventProcessor(1);
        }

        /// <summary>
        /// Start and Stop are swapped first so a second click can't reset dStart1 while the timer
        /// is running.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStop1.Enabled = true;
            btnStart1.Enabled = false;
            // The start instant is stored and ElapsedSeconds1 is zeroed before the timer is
            // enabled. The first Elapsed event therefore measures from this click, and anything
            // reading ElapsedSeconds1 before then sees 0.
            dStart1 = DateTime.Now;
            ElapsedSeconds1 = 0;
            dTimer1.Enabled = true;
        }

        #endregion Timing Functions Data
    }
}
