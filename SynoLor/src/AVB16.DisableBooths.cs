/*
 * Runs two features of the booth form: a usage report opened from a settings dialog, and the
 * forcing of all sixteen booth tab controls onto their second page. ExecuteothersReport shows
 * OthersReport and, when that dialog confirms, copies its choices into an OthersReportView and
 * shows it modally. UpdatetabsAVB16 runs Disable16Booths on the form's UI thread. Disable16Booths
 * raises objMain.IsFirstLunch while it moves each tab control to index 1. The tab Enter handlers
 * read that flag and objMain.IsDisabled, and while booths are disabled they move their control
 * back to index 1, showing a notice only when the flag is 0.
 */
using System;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        #region Public Methods
        /// <summary>
        /// Show others report
        /// </summary>
        public void ExecuteothersReport()
        {
            #region C# Try
            // Any exception not caught by the inner handler around the report view is logged
            // below, and no message is shown.
            try
            {

                // The dialog receives the booth count as a string, taken from the length of the
                // softswitch booth array.
                OthersReport objOthers = new OthersReport((objMain.softswitch.BoothsArray.Length).ToString());
                objOthers.StartPosition = FormStartPosition.CenterScreen;

                // Nothing further happens unless the dialog closes with OK; cancelling skips to
                // the finally block.
                if (System.Windows.Forms.DialogResult.OK == objOthers.ShowDialog())
                {
                    // A LastDays value of -1 shows this dialog again for a valid input.
                    if (objOthers.m_objUsageRep.LastDays == -1)
                    {
                        // This re-entry shows a new dialog. When it returns, execution continues
                        // here with the outer dialog, so the check below still reads this
                        // objOthers and not the nested one.
                        ExecuteothersReport();
                    }

                    if (objOthers.BTN_OK.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        CLog.LogMessage(System.DateTime.Now.ToString() + ":Start Internet Session Report");
                        // The usage settings are kept in a form field, so they are still available
                        // after this method returns.
                        m_objUsagerep = objOthers.m_objUsageRep;
                        // The wait cursor covers the date calculation; it is reset before the
                        // report window opens and again in finally.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        OthersReportView ofrmReport;

                        // When IsOthersReport is false, nothing is shown; the finally block of this
                        // method sets the wait cursor back to Default.
                        if (m_objUsagerep.IsOthersReport)
                        {
                            ofrmReport = new OthersReportView();
                            // DateFrom and the other date values are read only after this call, so
                            // it must stay ahead of the assignments below.
                            m_objUsagerep.setDateToAndDateFrom();
                            ofrmReport.m_strTimeFrom = m_objUsagerep.DateFrom.ToString();
                            ofrmReport.m_strTimeTo = m_objUsagerep.TimeTo.ToString();
                            ofrmReport.m_BoothName = m_objUsagerep.BoothName.ToString();
                            ofrmReport.m_ShowData = m_objUsagerep.ShowData.ToString();
                            ofrmReport.m_Operatorid = m_objUsagerep.OperatorName.ToString();
                            // When AllDays holds the string "5000", the start time text is
                            // replaced with the "AllPrevious" text from CMain.ParseXMLTag.
                            if (m_objUsagerep.AllDays.Equals("5000"))
                            {
                                ofrmReport.m_strTimeFrom = CMain.ParseXMLTag("AllPrevious");
                            }
                            ofrmReport.StartPosition = FormStartPosition.CenterParent;
                            // The cursor is reset here so the modal report does not open under a
                            // wait cursor.
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            // Errors raised while the report view is shown are displayed to the
                            // user and not logged. Errors from the earlier steps go to the outer
                            // catch.
                            try
                            {
                                ofrmReport.ShowDialog();

                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }

                    }
                    // The button is set back to OK whether or not a report was shown.
                    objOthers.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
                }

            }

            #endregion
            #region Catch
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            finally
            {
                // This runs on every path, including a cancelled dialog, a report that was
                // skipped, and an exception.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            #endregion
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Moves all booth tabs to the disabled page
        /// </summary>

        private void Disable16Booths()
        {

            // While IsFirstLunch is 1, an Enter handler that runs skips its notice, so this bulk
            // move shows no message boxes.
            objMain.IsFirstLunch = 1;
            // Index 1 is the page the Enter handlers also force while booths are disabled; each of
            // the sixteen controls is set the same way.
            BoothControl1.SelectedIndex = 1;
            BoothControl2.SelectedIndex = 1;
            BoothControl3.SelectedIndex = 1;
            BoothControl4.SelectedIndex = 1;
            BoothControl5.SelectedIndex = 1;
            BoothControl6.SelectedIndex = 1;
            BoothControl7.SelectedIndex = 1;
            BoothControl8.SelectedIndex = 1;

            // The second group of eight controls is handled exactly like the first.
            BoothControl9.SelectedIndex = 1;
            BoothControl10.SelectedIndex = 1;
            BoothControl11.SelectedIndex = 1;
            BoothControl12.SelectedIndex = 1;
            BoothControl13.SelectedIndex = 1;
            BoothControl14.SelectedIndex = 1;
            BoothControl15.SelectedIndex = 1;
            BoothControl16.SelectedIndex = 1;

            // The flag is reset only after all sixteen assignments. If one of them throws, it
            // stays at 1 and later notices are suppressed.
            objMain.IsFirstLunch = 0;
        }

        #endregion

        #region Public Delegates
        /// <summary>
        /// DisableAVB16 is the delegate method to disable the booths
        /// </summary>
        public delegate void DisableAVB16();
        /// <summary>
        /// UpdateAVB16 is the delegate method to update the UI
        /// </summary>
        public delegate void UpdateAVB16(int BoothID, string msg);

        /// <summary>
        /// Invoke runs Disable16Booths on the thread that owns the form and blocks the caller until
        /// it finishes, so a worker thread can call this method.
        /// </summary>
        public void UpdatetabsAVB16()
        {
            this.Invoke(new DisableAVB16(Disable16Booths));
        }

        #endregion

        #region Others

        #region Tabbed Event for AVB16


        /// <summary>
        /// Runs when the first booth tab is entered. While booths are disabled it keeps that tab
        /// control on page 1.
        /// </summary>
        private void tab1Call_Enter(object sender, EventArgs e)
        {
            // When IsDisabled is not 1, the tab is entered normally and the handler does nothing.
            if (objMain.IsDisabled == 1)
            {
                // No notice is shown while Disable16Booths is moving the tabs, because it sets
                // IsFirstLunch to 1.
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                // BeginInvoke queues the index change to run after this Enter event has finished,
                // so the selection is not changed inside the event.
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl1.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule as the first tab handler, applied to BoothControl2.
        /// </summary>
        private void tab2Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl2.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl3; each handler resets only its own control.
        /// </summary>
        private void tab3Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl3.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl4.
        /// </summary>
        private void tab4Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl4.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Same rule for BoothControl5.
        /// </summary>
        private void tab5Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl5.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl6.
        /// </summary>
        private void tab6Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl6.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl7.
        /// </summary>
        private void tab7Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl7.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl8, the last control of the first group in Disable16Booths.
        /// </summary>
        private void tab8Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl8.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl9.
        /// </summary>
        private void tab9Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl9.SelectedIndex = 1; }));
            }
        }

        /// <summary>
        /// Same rule for BoothControl10.
        /// </summary>
        private void tab10Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl10.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl11.
        /// </summary>
        private void tab11Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl11.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl12.
        /// </summary>
        private void tab12Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl12.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl13.
        /// </summary>
        private void tab13Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl13.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl14.
        /// </summary>
        private void tab14Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl14.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// Same rule for BoothControl15.
        /// </summary>
        private void tab15Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl15.SelectedIndex = 1; }));
            }

        }

        /// <summary>
        /// This is the last of sixteen handlers with the same body. A change to the disabled-tab
        /// rule has to be repeated in every one of them, and in Disable16Booths.
        /// </summary>
        private void tab16Call_Enter(object sender, EventArgs e)
        {
            if (objMain.IsDisabled == 1)
            {
                if (objMain.IsFirstLunch == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("Infomsg"), CMain.ParseXMLTag("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.BeginInvoke(new MethodInvoker(delegate { BoothControl16.SelectedIndex = 1; }));
            }

        }



        #endregion
        #endregion
    }
}
