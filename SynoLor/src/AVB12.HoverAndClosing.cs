/*
 * Swaps booth graphics on mouse hover, confirms and performs application shutdown, runs the usage
 * and payment report dialogs, and looks up an account balance. The hover handlers read from the
 * shared m_objSkin. Entering a booth area copies m_OverImages into nine controls for that booth,
 * and leaving copies m_rd8boothImages back. On closing, after a confirmation, the code walks
 * booths 1 to BoothsArray.Length through objSoftSwitch to end ongoing calls and internet sessions,
 * then logs the session end and exits the process. ExecuteReport and ExecutePaymentReport store
 * the chosen settings in m_objUsagerep, which GetCallData and GetPaymentData read to build their
 * queries, so a report method has to run before either data method.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Reporting.WinForms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB12 : Form
    {
        /// <summary>
        /// Puts booth 3 into its hover look. Each of its three control groups (the plain names, the
        /// O-suffixed ones and the _1 ones) gets the same three hover images, so the whole booth
        /// graphic changes together.
        /// </summary>
        private void BC3_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Starter takes m_OverImages[2], END takes [0] and Mid takes [1]. The first read
                // uses the highest index, so an array with fewer than three entries throws before
                // any control has changed.
                BC3_Starter.Image = m_objSkin.m_OverImages[2];
                BC3_END.Image = m_objSkin.m_OverImages[0];
                BC3_Mid.Image = m_objSkin.m_OverImages[1];

                BC3_StarterO.Image = m_objSkin.m_OverImages[2];
                BC3_ENDO.Image = m_objSkin.m_OverImages[0];
                BC3_MidO.Image = m_objSkin.m_OverImages[1];

                BC3_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC3_1_END.Image = m_objSkin.m_OverImages[0];
                BC3_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                // Errors are logged here instead of propagating out of the mouse event.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same mapping as the booth 3 handler, applied to the BC5 controls.
        /// </summary>
        private void BC5_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC5_Starter.Image = m_objSkin.m_OverImages[2];
                BC5_END.Image = m_objSkin.m_OverImages[0];
                BC5_Mid.Image = m_objSkin.m_OverImages[1];

                BC5_StarterO.Image = m_objSkin.m_OverImages[2];
                BC5_ENDO.Image = m_objSkin.m_OverImages[0];
                BC5_MidO.Image = m_objSkin.m_OverImages[1];

                BC5_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC5_1_END.Image = m_objSkin.m_OverImages[0];
                BC5_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same hover mapping for the BC6 controls.
        /// </summary>
        private void BC6_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC6_Starter.Image = m_objSkin.m_OverImages[2];
                BC6_END.Image = m_objSkin.m_OverImages[0];
                BC6_Mid.Image = m_objSkin.m_OverImages[1];

                BC6_StarterO.Image = m_objSkin.m_OverImages[2];
                BC6_ENDO.Image = m_objSkin.m_OverImages[0];
                BC6_MidO.Image = m_objSkin.m_OverImages[1];

                BC6_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC6_1_END.Image = m_objSkin.m_OverImages[0];
                BC6_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// This handler is named after BC7_Starter rather than BC7_Mid, but it still updates all
        /// nine BC7 controls.
        /// </summary>
        private void BC7_Starter_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC7_Starter.Image = m_objSkin.m_OverImages[2];
                BC7_END.Image = m_objSkin.m_OverImages[0];
                BC7_Mid.Image = m_objSkin.m_OverImages[1];

                BC7_StarterO.Image = m_objSkin.m_OverImages[2];
                BC7_ENDO.Image = m_objSkin.m_OverImages[0];
                BC7_MidO.Image = m_objSkin.m_OverImages[1];

                BC7_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC7_1_END.Image = m_objSkin.m_OverImages[0];
                BC7_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// The _1 group is assigned first here instead of last. Each control gets an independent
        /// image, so the end state matches the other hover handlers, and the first read is still
        /// index 2.
        /// </summary>
        private void BC8_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC8_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC8_1_END.Image = m_objSkin.m_OverImages[0];
                BC8_1_Mid.Image = m_objSkin.m_OverImages[1];

                BC8_StarterO.Image = m_objSkin.m_OverImages[2];
                BC8_ENDO.Image = m_objSkin.m_OverImages[0];
                BC8_MidO.Image = m_objSkin.m_OverImages[1];

                BC8_Starter.Image = m_objSkin.m_OverImages[2];
                BC8_END.Image = m_objSkin.m_OverImages[0];
                BC8_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same hover mapping for the BC9 controls.
        /// </summary>
        private void BC9_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC9_Starter.Image = m_objSkin.m_OverImages[2];
                BC9_END.Image = m_objSkin.m_OverImages[0];
                BC9_Mid.Image = m_objSkin.m_OverImages[1];

                BC9_StarterO.Image = m_objSkin.m_OverImages[2];
                BC9_ENDO.Image = m_objSkin.m_OverImages[0];
                BC9_MidO.Image = m_objSkin.m_OverImages[1];

                BC9_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC9_1_END.Image = m_objSkin.m_OverImages[0];
                BC9_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same hover mapping for the BC10 controls.
        /// </summary>
        private void BC10_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC10_Starter.Image = m_objSkin.m_OverImages[2];
                BC10_END.Image = m_objSkin.m_OverImages[0];
                BC10_Mid.Image = m_objSkin.m_OverImages[1];

                BC10_StarterO.Image = m_objSkin.m_OverImages[2];
                BC10_ENDO.Image = m_objSkin.m_OverImages[0];
                BC10_MidO.Image = m_objSkin.m_OverImages[1];

                BC10_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC10_1_END.Image = m_objSkin.m_OverImages[0];
                BC10_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same hover mapping for the BC11 controls.
        /// </summary>
        private void BC11_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC11_Starter.Image = m_objSkin.m_OverImages[2];
                BC11_END.Image = m_objSkin.m_OverImages[0];
                BC11_Mid.Image = m_objSkin.m_OverImages[1];

                BC11_StarterO.Image = m_objSkin.m_OverImages[2];
                BC11_ENDO.Image = m_objSkin.m_OverImages[0];
                BC11_MidO.Image = m_objSkin.m_OverImages[1];

                BC11_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC11_1_END.Image = m_objSkin.m_OverImages[0];
                BC11_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same hover mapping for the BC12 controls.
        /// </summary>
        private void BC12_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC12_Starter.Image = m_objSkin.m_OverImages[2];
                BC12_END.Image = m_objSkin.m_OverImages[0];
                BC12_Mid.Image = m_objSkin.m_OverImages[1];

                BC12_StarterO.Image = m_objSkin.m_OverImages[2];
                BC12_ENDO.Image = m_objSkin.m_OverImages[0];
                BC12_MidO.Image = m_objSkin.m_OverImages[1];

                BC12_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC12_1_END.Image = m_objSkin.m_OverImages[0];
                BC12_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same hover mapping for the BC4 controls, even though this handler comes after booth 12
        /// in the source.
        /// </summary>
        private void BC4_Mid_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                BC4_Starter.Image = m_objSkin.m_OverImages[2];
                BC4_END.Image = m_objSkin.m_OverImages[0];
                BC4_Mid.Image = m_objSkin.m_OverImages[1];

                BC4_StarterO.Image = m_objSkin.m_OverImages[2];
                BC4_ENDO.Image = m_objSkin.m_OverImages[0];
                BC4_MidO.Image = m_objSkin.m_OverImages[1];

                BC4_1_Starter.Image = m_objSkin.m_OverImages[2];
                BC4_1_END.Image = m_objSkin.m_OverImages[0];
                BC4_1_Mid.Image = m_objSkin.m_OverImages[1];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Restores booth 1's normal look. In all three control groups, Starter gets
        /// m_rd8boothImages[4], END gets [2] and Mid gets [3], so the array needs at least five
        /// entries.
        /// </summary>
        private void BC1_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Index 4 is read first, so a shorter array throws before any BC1 control is
                // touched, and the catch only logs it.
                BC1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC1_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC1_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC1_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC1_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC1_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC1_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC1_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC2 controls.
        /// </summary>
        private void BC2_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC2_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC2_END.Image = m_objSkin.m_rd8boothImages[2];
                BC2_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC2_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC2_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC2_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC2_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC2_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC2_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Undoes BC3_Mid_MouseEnter. The same nine controls go back from hover images to booth
        /// images, so the two handlers together toggle the booth graphic as the pointer enters and
        /// leaves.
        /// </summary>
        private void BC3_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC3_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC3_END.Image = m_objSkin.m_rd8boothImages[2];
                BC3_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC3_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC3_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC3_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC3_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC3_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC3_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC5 controls.
        /// </summary>
        private void BC5_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC5_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC5_END.Image = m_objSkin.m_rd8boothImages[2];
                BC5_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC5_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC5_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC5_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC5_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC5_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC5_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC6 controls.
        /// </summary>
        private void BC6_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC6_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC6_END.Image = m_objSkin.m_rd8boothImages[2];
                BC6_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC6_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC6_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC6_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC6_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC6_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC6_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Named after BC7_Starter like its enter counterpart, and restores the same nine BC7
        /// controls.
        /// </summary>
        private void BC7_Starter_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC7_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC7_END.Image = m_objSkin.m_rd8boothImages[2];
                BC7_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC7_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC7_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC7_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC7_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC7_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC7_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Restores BC8 in the usual plain, O, _1 order, unlike the enter handler, which starts
        /// with the _1 group. The end state is the same either way.
        /// </summary>
        private void BC8_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC8_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC8_END.Image = m_objSkin.m_rd8boothImages[2];
                BC8_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC8_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC8_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC8_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC8_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC8_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC8_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC9 controls.
        /// </summary>
        private void BC9_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC9_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC9_END.Image = m_objSkin.m_rd8boothImages[2];
                BC9_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC9_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC9_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC9_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC9_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC9_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC9_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC10 controls.
        /// </summary>
        private void BC10_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC10_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC10_END.Image = m_objSkin.m_rd8boothImages[2];
                BC10_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC10_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC10_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC10_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC10_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC10_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC10_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC11 controls.
        /// </summary>
        private void BC11_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC11_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC11_END.Image = m_objSkin.m_rd8boothImages[2];
                BC11_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC11_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC11_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC11_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC11_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC11_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC11_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC12 controls.
        /// </summary>
        private void BC12_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC12_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC12_END.Image = m_objSkin.m_rd8boothImages[2];
                BC12_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC12_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC12_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC12_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC12_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC12_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC12_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Same restore mapping for the BC4 controls.
        /// </summary>
        private void BC4_Mid_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                BC4_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC4_END.Image = m_objSkin.m_rd8boothImages[2];
                BC4_Mid.Image = m_objSkin.m_rd8boothImages[3];

                BC4_StarterO.Image = m_objSkin.m_rd8boothImages[4];
                BC4_ENDO.Image = m_objSkin.m_rd8boothImages[2];
                BC4_MidO.Image = m_objSkin.m_rd8boothImages[3];

                BC4_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
                BC4_1_END.Image = m_objSkin.m_rd8boothImages[2];
                BC4_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Opens the About dialog modally with objMain, so the menu click does not return until the
        /// dialog is closed.
        /// </summary>
        private void MI_About_Click(object sender, EventArgs e)
        {
            About aboutDlg = new About(objMain);
            aboutDlg.ShowDialog();
        }

        /// <summary>
        /// Tells whether a booth is busy. It returns false when the booth's status equals "Ready"
        /// or "Free" and true for any other status. Any exception, for example from a lookup that
        /// yields no booth object, is swallowed and also gives false, so a booth that cannot be
        /// read counts as having no ongoing call.
        /// </summary>
        private bool CheckForOngoingCallsOnBooth(int BoothID)
        {
            try
            {
                // The booth is fetched separately for each of the two comparisons.
                if (objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Ready") || objSoftSwitch.GetBoothObjectByID(BoothID).BoothStatus.Equals("Free"))
                {
                    return false;
                }
                return true;
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// Shows the InfoBox dialog when the R_ShowDialog setting, as a string, is "1". The local
        /// starts as "1", so a failure while reading the setting still shows the box.
        /// </summary>
        private void CheckForShowDialog()
        {
            string strShowDialog = "1";
            try
            {
                strShowDialog = obj.R_ShowDialog.ToString();
            }
            catch { }
            // A value such as "0" or "true" compares non-zero and skips the dialog.
            if (strShowDialog.CompareTo("1") == 0)
            {
                InfoBox infoBox = new InfoBox();
                infoBox.ShowDialog();
            }
        }

        /// <summary>
        /// Runs when the form is asked to close. The question text is the localized ExitMessage, a
        /// space, the company name constant and a question mark, shown under the localized
        /// ExitConfirmation title.
        /// </summary>
        private void AVB12_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                string strExitMessage = CMain.ParseXMLTag("ExitMessage");

                // Only a Yes answer starts the shutdown sequence. No cancels the close in the else
                // branch.
                if (System.Windows.Forms.MessageBox.Show(strExitMessage + " " + RALDATEC.Constants.CompanyName + "?", CMain.ParseXMLTag("ExitConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    IPTimer.Stop();
                    ////////closing all ongoing calls

                    try
                    {
                        // Booth IDs run from 1 to BoothsArray.Length inclusive. An exception while
                        // closing one booth is logged and the loop goes on to the remaining booths.
                        for (int BoothID = 1; BoothID <= objSoftSwitch.BoothsArray.Length; BoothID++)
                        {
                            try
                            {
                                // Calls are closed only on booths whose status is neither Ready
                                // nor Free. A booth whose status lookup throws counts as idle and
                                // is skipped here.
                                if (CheckForOngoingCallsOnBooth(BoothID))
                                {
                                    CheckAndCloseOngoingCalls(BoothID);
                                }

                                // The internet-session check runs independently of the call check,
                                // so one booth can have both a call and a session closed in the
                                // same pass.
                                if (CheckOngoingInternetSession(BoothID))
                                {
                                    CheckAndCloseOngoingInternetSession(BoothID);
                                }
                            }
                            catch (Exception ex)
                            {
                                CLog.LogException(ex);
                            }
                        }
                    }
                    catch
                    {
                    }

                    //writing session log
                    DateTime dt = DateTime.Now;
                    // UserSessionID is closed off with the local time taken right after the booth
                    // loop, so the logged end comes after all call and session closures.
                    objLogs.SessionEnd(UserSessionID, dt);
                    // The session log and objMain's thread shutdown must happen here, because
                    // Environment.Exit below does not return and no later cleanup in this handler
                    // runs.
                    objMain.CloseThread();
                    // The tray icon is hidden before the process ends. Otherwise it can stay drawn
                    // in the notification area until the pointer passes over it.
                    notifyIcon1.Visible = false;

                    // Terminates the whole process with exit code 1 at this point.
                    System.Environment.Exit(1);
                    e.Cancel = false;
                }
                else
                {
                    // Setting Cancel keeps the form open after a No answer.
                    e.Cancel = true;
                }
            }
            catch (System.Exception ex)
            {
                // If anything above throws before Cancel is assigned, the exception is only logged
                // and Cancel keeps whatever value the event arrived with.
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// After the form closes, disconnects m_objBooth and m_objCurrentBStatus where each reports
        /// an open connection, then clears the static CConfiguration.m_objConfig. An exception from
        /// the first disconnect skips the second disconnect and the reset, and is only logged.
        /// </summary>
        private void AVB12_Closed(object sender, EventArgs e)
        {
            try
            {
                if (m_objBooth.IsConnected())  //Check whether the connection open
                {
                    m_objBooth.DisConnect();
                }
                if (m_objCurrentBStatus.IsConnected())  //Check whether the connection open
                {
                    m_objCurrentBStatus.DisConnect();
                }

                RALDATEC.CConfiguration.m_objConfig = null;
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Returns the booth's UnpaidCalls value. Nothing is caught here, so any exception from the
        /// lookup reaches the caller.
        /// </summary>
        private int AnyUnpaidCalls(int BoothID)
        {
            return (objSoftSwitch.GetBoothObjectByID(BoothID).UnpaidCalls);
        }
        /// <summary>
        /// Shows the usage report setup dialog, seeded with the booth count as a string, and on
        /// acceptance opens the calls report viewer for the chosen filters. The accepted settings
        /// object stays in m_objUsagerep for GetCallData.
        /// </summary>
        public void ExecuteReport()
        {
            try
            {
                UsageReport RepDlg = new UsageReport(objMain.softswitch.BoothsArray.Length.ToString());
                RepDlg.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == RepDlg.ShowDialog())
                {
                    // A LastDays of -1 opens a fresh dialog through a recursive call. When that
                    // call returns, execution continues below with this first dialog's settings.
                    if (RepDlg.m_objUsageRep.LastDays == -1)
                        ExecuteReport();
                    // A report is produced only when the dialog's BTN_OK still carries
                    // DialogResult.OK. ShowDialog returning OK alone is not enough.
                    if (RepDlg.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Calls Report");
                        m_objUsagerep = RepDlg.m_objUsageRep;
                        // The wait cursor covers copying the filters and goes back to the default
                        // right before the viewer is shown.
                        this.Cursor = Cursors.WaitCursor;
                        if (m_objUsagerep.IsUsageReport)
                        {
                            CallsReportView objView = new CallsReportView();
                            // Runs before DateFrom and TimeTo are read. The viewer receives them
                            // as strings, so later changes to the settings object do not reach it.
                            m_objUsagerep.setDateToAndDateFrom();
                            objView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            objView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            objView.m_UserName = m_objUsagerep.UserName.ToString();
                            objView.m_BoothName = m_objUsagerep.BoothName.ToString();
                            objView.m_CalledNumbr = m_objUsagerep.CalledNumber.ToString();
                            objView.m_DestName = m_objUsagerep.DestName.ToString();
                            objView.m_Provider = m_objUsagerep.Provider.ToString();
                            objView.m_ShowCalls = m_objUsagerep.ShowCalls.ToString();
                            objView.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // An AllDays value of "5000" replaces the start-time text with the
                            // localized AllPrevious label. The end time keeps its computed value.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                objView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            // Report type 1 is what this method passes for the calls view, while
                            // ExecutePaymentReport passes 2.
                            objView.m_nReportType = 1;
                            objView.StartPosition = FormStartPosition.CenterParent;
                            this.Cursor = Cursors.Default;
                            try
                            {
                                // Exceptions thrown while the viewer is open are logged here and
                                // do not reach the outer catch.
                                objView.ShowDialog();
                            }

                            catch (System.Exception ex)
                            {
                                RALDATEC.CLog.LogException(ex);
                            }
                        }
                    }
                    // Sets BTN_OK.DialogResult back to OK on every pass through this branch,
                    // whether or not a report was shown.
                    RepDlg.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Runs the usage query from m_objUsagerep through a new CCalls and returns the table only
        /// when it has at least one row. A null result and an empty table both come back as null,
        /// so callers test for null, not for zero rows. The local named obj hides the form's obj
        /// field inside this method.
        /// </summary>
        private DataTable GetCallData()
        {
            CCalls obj = new CCalls();

            // This empty table is replaced by the query result two lines down.
            DataTable dt = new DataTable();
            string strQry = m_objUsagerep.CreateQueryforUsage();
            dt = obj.GetDataTable(strQry);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            return null;
        }

        /// <summary>
        /// Payment counterpart of ExecuteReport, with the same dialog flow, the same LastDays retry
        /// and the same BTN_OK check. It uses the Payment_Report dialog and picks the viewer from
        /// ReportType.
        /// </summary>
        public void ExecutePaymentReport()
        {
            try
            {
                Payment_Report RepDlg = new Payment_Report(objMain.softswitch.BoothsArray.Length.ToString());
                RepDlg.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == RepDlg.ShowDialog())
                {
                    if (RepDlg.m_objUsageRep.LastDays == -1)
                        ExecutePaymentReport();
                    if (RepDlg.BTN_OK.DialogResult == DialogResult.OK)
                    {
                        CLog.LogMessage(DateTime.Now.ToString() + ":Start Payment Report");
                        m_objUsagerep = RepDlg.m_objUsageRep;
                        this.Cursor = Cursors.WaitCursor;
                        // Only settings flagged as a payment report lead to a viewer.
                        if (m_objUsagerep.IsPaymentReport)
                        {
                            // ReportType "Call" opens PaymentsReportView and "Data" opens
                            // DataPaymentReport. Any other value, including different casing,
                            // opens no viewer.
                            if (m_objUsagerep.ReportType == "Call")
                            {
                                PaymentsReportView objView = new PaymentsReportView();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                objView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objView.m_UserName = m_objUsagerep.UserName.ToString();
                                objView.m_BoothName = m_objUsagerep.BoothName.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                // Both payment viewers receive report type 2 and only the user,
                                // booth and date filters, unlike the calls viewer.
                                objView.m_nReportType = 2;
                                objView.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                objView.ShowDialog();
                            }
                            else if (m_objUsagerep.ReportType == "Data")
                            {
                                DataPaymentReport objView = new DataPaymentReport();
                                m_objUsagerep.setDateToAndDateFrom();
                                m_objUsagerep.setDateToAndDateFrom();
                                objView.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                                objView.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                                objView.m_UserName = m_objUsagerep.UserName.ToString();
                                objView.m_BoothName = m_objUsagerep.BoothName.ToString();
                                if (m_objUsagerep.AllDays.Equals("5000"))
                                {
                                    objView.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                                }
                                objView.m_nReportType = 2;
                                objView.StartPosition = FormStartPosition.CenterParent;
                                this.Cursor = Cursors.Default;
                                objView.ShowDialog();
                            }
                        }
                    }
                    // As in ExecuteReport, BTN_OK.DialogResult is set back to OK whether or not a
                    // viewer was opened.
                    RepDlg.BTN_OK.DialogResult = DialogResult.OK;
                }
            }
            catch (System.Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Same pattern as GetCallData, using CPayments and the payment query built from
        /// m_objUsagerep. It returns null for no result or no rows, otherwise the table.
        /// </summary>
        private DataTable GetPaymentData()
        {
            CPayments objClass = new CPayments();

            DataTable dt = new DataTable();
            string strQry = m_objUsagerep.CreateQueryforPayment();
            dt = objClass.GetDataTable(strQry);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns false when the primary screen is at most 1024 pixels wide and at most 768 high,
        /// and true otherwise. For example, 1024x768 and 800x600 give false, while 1280x720 gives
        /// true because the width alone exceeds 1024. An exception while reading the screen also
        /// gives false.
        /// </summary>
        private bool isLesserResolution()
        {
            try
            {
                Rectangle screenRectangle = Screen.PrimaryScreen.Bounds;
                if (screenRectangle.Width <= 1024 && screenRectangle.Height <= 768) return false;
                else
                    return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches the account balance from the configured VoIP provider's billing URL and shows
        /// it, or an error, in a message box. Only the provider value compared below triggers a
        /// request. Any other value, including an empty one, gets the BalanceMessage warning.
        /// </summary>
        private void lblBalanceStarter_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                CConfiguration objconfig = new CConfiguration();
                string strVoIPProvider = "";
                string strAVBURL = "";
                string strUserName = "";
                string strPassword = "";
                // A failure reading R_VoIPProvider falls back to an empty string, which then takes
                // the warning branch.
                try
                {
                    strVoIPProvider = obj.R_VoIPProvider.ToString();
                }
                catch
                {
                    strVoIPProvider = "";
                }

                if (strVoIPProvider.Equals("BeyondPhone"))
                {

                    strAVBURL = obj.R_AVBURL.ToString();
                    if (strVoIPProvider.Equals("BeyondPhone"))
                    {
                        strUserName = obj.R_UserName.ToString();
                        // A stored password equal to the text "null" means no password. Any other
                        // value goes through GetDecryptedText first.
                        if (obj.R_Password.ToString().Equals("null"))
                            strPassword = "";
                        else
                            strPassword = objconfig.GetDecryptedText(obj.R_Password.ToString());
                    }
                    string status1 = "";
                    string strMsg = "";
                    // GetBillingURLResult returns the response text and fills status1 through ref.
                    // status1 selects the outer case, and the first three characters of result
                    // select the inner one.
                    string result = objconfig.GetBillingURLResult(ref status1, strAVBURL, strUserName, strPassword);
                    bool flag = false;
                    switch (status1)
                    {
                        case "OK":
                            // Substring throws when result is shorter than three characters, which
                            // ends in the outer catch's generic error. An OK status with a code
                            // other than 190, 191 or 200 leaves strMsg empty and flag false, so an
                            // error box with empty text is shown.
                            switch (result.Substring(0, 3))
                            {
                                case "190":
                                    strMsg = CMain.ParseXMLTag("Error190");
                                    break;
                                case "191":
                                    strMsg = CMain.ParseXMLTag("Error191");
                                    break;
                                case "200":
                                    flag = true;
                                    // For code 200 the response is split on commas and fields 3
                                    // and 1 are shown in that order. For example, "200,X,Y,12.50"
                                    // gives the Balance label followed by ": 12.50 X". Fewer than
                                    // four fields throws and ends in the generic error.
                                    string[] b = result.Split(new char[] { ',' });
                                    strMsg = CMain.ParseXMLTag("Balance") + ": " + b[3].ToString() + " " + b[1].ToString();
                                    break;
                            }
                            break;
                        // A status of "404" maps to the Error101 text. Every other status besides
                        // OK gets the generic try-again message.
                        case "404":
                            strMsg = CMain.ParseXMLTag("Error101");
                            break;
                        default:
                            strMsg = CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain");
                            break;
                    }

                    // Only a 200 response uses the information icon and the AccountBalance title.
                    // Every other outcome uses the error title and icon.
                    if (flag)
                        System.Windows.Forms.MessageBox.Show(strMsg, CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        System.Windows.Forms.MessageBox.Show(strMsg, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Unrecognised or unreadable providers get this warning, and no request is
                    // made.
                    System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("BalanceMessage"), CMain.ParseXMLTag("AccountBalance") + "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                // Any exception from reading settings, decrypting, the request or parsing shows
                // the generic error. The catch does not rethrow, so the cursor is still reset
                // below.
                System.Windows.Forms.MessageBox.Show(CMain.ParseXMLTag("ErrorOccured") + " " + CMain.ParseXMLTag("PleaseTryAgain"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }
    }
}
