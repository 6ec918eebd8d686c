/*
 * A Windows Forms dialog that lists booth records from the database and lets an operator change
 * one booth's name, user name and description. On load it connects the booth data object, builds
 * three detail columns and fills the list. Booths whose user name appears among the values of the
 * main object's registered users are left out. Double-click, the Edit button and releasing Enter
 * all run the same edit routine. That routine refuses a booth with a running call, checks for
 * duplicates, saves and refills the list. Closing the form disconnects the four data objects and
 * disposes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
	public class ViewBooth : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared by loading, filling and editing: EditBooth writes the new values into this
		/// object, and the refill that follows reuses it as a row cursor, so those values do not
		/// survive the refill.
		/// </summary>
		private RALDATEC.CBooth m_dbBooth;
		private RALDATEC.CBoothCurrentStatus m_objCurrentStatus;
		private RALDATEC.CCalls m_objCalls;
		private RALDATEC.CRates m_objRates;
		private Panel pnlBooth;
		private Button BTN_OK;
		private GroupBox gbBooths;
		private System.Windows.Forms.ListView listView;
		public bool m_bIRAD = false;
		private Label label1;
		private Button btnEdit;
		private Label lblBooths;
		public System.Collections.ArrayList m_arrBusyBooths = new System.Collections.ArrayList();
		/// <summary>
		/// Supplies RegisteredUsers, which FillListFromDb consults to decide which booths to show.
		/// </summary>
		CMain objMain;

		public ViewBooth(CMain objMain)
		{
			this.objMain = objMain;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Only m_dbBooth is connected by this form, in the Load handler; the other three are
			// disconnected on close only if they report a connection.
			m_dbBooth = new CBooth();
			m_objCurrentStatus = new CBoothCurrentStatus();
			m_objCalls = new CCalls();
			m_objRates = new CRates();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The child controls are disposed here only when the designer container exists;
				// each is checked with IsDisposed first.
				if (components != null) 
				{
					components.Dispose();
					if (!listView.IsDisposed)
					{
						listView.Dispose();
					}
					if (!pnlBooth.IsDisposed)
					{
						pnlBooth.Dispose();
					}
					if (!gbBooths.IsDisposed)
					{
						gbBooths.Dispose();
					}
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewBooth));
            this.pnlBooth = new System.Windows.Forms.Panel();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.gbBooths = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblBooths = new System.Windows.Forms.Label();
            this.pnlBooth.SuspendLayout();
            this.gbBooths.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBooth
            // 
            this.pnlBooth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBooth.Controls.Add(this.BTN_OK);
            this.pnlBooth.Controls.Add(this.gbBooths);
            this.pnlBooth.Location = new System.Drawing.Point(-6, 24);
            this.pnlBooth.Name = "pnlBooth";
            this.pnlBooth.Size = new System.Drawing.Size(684, 533);
            this.pnlBooth.TabIndex = 14;
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(376, 361);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(112, 23);
            this.BTN_OK.TabIndex = 2;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // gbBooths
            // 
            this.gbBooths.Controls.Add(this.label1);
            this.gbBooths.Controls.Add(this.listView);
            this.gbBooths.Location = new System.Drawing.Point(16, 4);
            this.gbBooths.Name = "gbBooths";
            this.gbBooths.Size = new System.Drawing.Size(483, 351);
            this.gbBooths.TabIndex = 18;
            this.gbBooths.TabStop = false;
            this.gbBooths.Text = "Booth Detail";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(416, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Please note that User Name is set in the device being used in the booth";
            // 
            // listView
            // 
            this.listView.Location = new System.Drawing.Point(12, 41);
            this.listView.Name = "listView";
            this.listView.Scrollable = false;
            this.listView.Size = new System.Drawing.Size(456, 299);
            this.listView.TabIndex = 15;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick_1);
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick_1);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(11, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblBooths
            // 
            this.lblBooths.AutoSize = true;
            this.lblBooths.ForeColor = System.Drawing.Color.Red;
            this.lblBooths.Location = new System.Drawing.Point(183, 6);
            this.lblBooths.Name = "lblBooths";
            this.lblBooths.Size = new System.Drawing.Size(0, 13);
            this.lblBooths.TabIndex = 16;
            // 
            // ViewBooth
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(504, 414);
            this.Controls.Add(this.lblBooths);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.pnlBooth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewBooth";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Booth Management ";
            this.Load += new System.EventHandler(this.ViewBooth_Load);
            this.Closed += new System.EventHandler(this.ViewBooth_Closed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ViewBooth_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ViewBooth_KeyUp);
            this.pnlBooth.ResumeLayout(false);
            this.gbBooths.ResumeLayout(false);
            this.gbBooths.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		
		private void ViewBooth_Load(object sender, System.EventArgs e)
		{
			try
			{
				// If the connection cannot be made, the handler returns before building the
				// columns, so the list stays empty and has no headers.
				if (!m_dbBooth.IsConnected())
				{
					if (!m_dbBooth.Connect())
					{
						return;
					}
				}

				// Columns must exist before rows are added, and this runs once per load; calling
				// initializeList again would append a second set of columns.
				initializeList();
				FillListFromDb();
				SetControlsStatus(true);
			}
			catch(Exception ee)
			{
				CLog.LogException(ee);
			}
		}

		private void SetControlsStatus(bool status)
		{
		}

		private void BTN_CANCEL_Click(object sender, System.EventArgs e)
		{
		}

		private void BTN_REFRESH_Click(object sender, System.EventArgs e)
		{
			FillListFromDb();
		}

		private void TB_BOOTHMANGEMENT_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
		}
		
		private void initializeList()
		{
			listView.View = System.Windows.Forms.View.Details;
			listView.AllowColumnReorder = true;
			// Full-row selection with MultiSelect off means SelectedItems[0] is the only row the
			// edit and clear routines ever act on.
			listView.FullRowSelect = true;
			listView.GridLines = false;
			listView.MultiSelect = false;

			// Column order matches the SubItems order built in FillListFromDb: 0 is the name, 1 is
			// the user name, 2 is the description. EditBooth and ClearBooth read these by index.
			listView.Columns.Add ("Booth Name",   80, System.Windows.Forms.HorizontalAlignment.Left);
			listView.Columns.Add ("User Name",   80, System.Windows.Forms.HorizontalAlignment.Left);	
			listView.Columns.Add ("Description",  200, System.Windows.Forms.HorizontalAlignment.Left);
		}
		
		private bool FillListFromDb()
		{
			// Clearing first lets every refresh rebuild the list from scratch rather than append
			// to it.
			listView.Items.Clear();
			
			if (!m_dbBooth.IsConnected())
			{
				return false;
			} // end if

			if (!m_dbBooth.SearchByQuery(""))
			{
				lblBooths.Text = "No booth users found to edit.";
				return false;
			}

			while (m_dbBooth.MoveNext())
			{
				System.Windows.Forms.ListViewItem item = new	System.Windows.Forms.ListViewItem(m_dbBooth.BoothName);

				item.SubItems.Add(m_dbBooth.BoothUserName);
				item.SubItems.Add(m_dbBooth.Description);
                // ContainsValue matches against the collection's values, not its keys. A booth
                // whose user name is listed there is built but never added, so it cannot be
                // selected or edited from this form.
                if (!objMain.RegisteredUsers.ContainsValue(m_dbBooth.BoothUserName))
                {
                    listView.Items.Add(item);
                }
			}
			
			return true;
		}

		/// <summary>
		/// Resets the call fields of the selected booth after confirmation, but only when
		/// IsBusyBooth returns exactly 1. Both 0 (idle) and -1 (error or blank user name) lead to
		/// the "not in use" message.
		/// </summary>
		private void ClearBooth()
		{
			try
			{
				if (listView.SelectedItems == null)
				{
					return;
				}

				if (listView.SelectedItems.Count<=0)
				{
					MessageBox.Show("Please select the booth which you want to clear", "Selection required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				System.Windows.Forms.ListViewItem item = (System.Windows.Forms.ListViewItem) listView.SelectedItems[0];

				if (item == null)
				{
					return;
				}

				string strBoothName = item.SubItems[0].Text.Trim();
				string strBoothUserName = item.SubItems[1].Text.Trim();
			
				int bBusyBooth = IsBusyBooth(strBoothUserName);
				if (bBusyBooth != 1)
				{//not engaged
					MessageBox.Show("This booth is not in use.", "Status", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
		
				DialogResult Result = MessageBox.Show("The running call will be removed.\nAre you sure you want to clear " + strBoothName + " ?", "Status", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
				if (Result == DialogResult.Yes)
				{
					// Blanks the called number and conference id, nulls the connect time and
					// zeroes the allocated time for the row with this user name. Single quotes are
					// doubled so the value stays inside the SQL literal, for example a'b becomes
					// a''b.
					string sqlCommand = "UPDATE " + DBSchema.TBLBOOTHS +" SET "
						+ DBSchema.BOOTH_CALLED_NUMBER +"='', "
						+ DBSchema.BOOTH_CONF_ID +"='', "
						+ DBSchema.BOOTH_CONNECT_TIME + "=null, "
						+ DBSchema.BOOTH_ALLOCATED_TIME +"=0 "
						+ " WHERE " + DBSchema.BOOTH_USERNAME +"='"+strBoothUserName.Replace("'", "''")+"'";
					CConnection objConn = new CConnection();

					if (!objConn.IsConnected())
					{
						objConn.Connect();
					}
					
					objConn.CreateSQLCommand(sqlCommand);
					int nCount = objConn.Command.ExecuteNonQuery();
				
					// A count of zero means no booth row had that user name, so the list is left
					// as it was.
					if(nCount == 0)
					{
						MessageBox.Show("Unable to clear " + strBoothName, "Status", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				
					this.FillListFromDb();
				}
			}
			catch(Exception ee)
			{
				MessageBox.Show(ee.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Runs on every exit path, so the selection is always dropped after an attempt.
				listView.SelectedItems.Clear();
			}
		}

		private void DeleteBooth()
		{
		}

		/// <summary>
		/// Only a busy result of 1 blocks editing; -1 from a lookup error lets the edit go ahead.
		/// On OK the trimmed dialog values go into m_dbBooth, BoothNumber is emptied and IsActive
		/// is set to true. The booth is then saved and the list refilled.
		/// </summary>
		private void EditBooth()
		{
			CCalls objTemp = null;
			try
			{
                if (listView.SelectedItems == null)
                {
                    return;
                }

                if (listView.SelectedItems.Count <= 0)
                {
                    MessageBox.Show("Please select the booth which you want to modify", "Selection required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                System.Windows.Forms.ListViewItem item = (System.Windows.Forms.ListViewItem)listView.SelectedItems[0];

                if (item == null)
                {
                    return;
                }

                // Kept untrimmed while the new name is trimmed, so a stored name with trailing
                // spaces counts as changed and triggers the duplicate-name search.
                string strBoothNameOld = item.SubItems[0].Text;
                string strBoothUserNameOld = item.SubItems[1].Text.Trim();
			
                int bBusyBooth = IsBusyBooth(strBoothUserNameOld);
                if (bBusyBooth == 1)
                {//engaged
                    MessageBox.Show("This booth is in use. So it can not be modified now.\nYou can modify booth only when it has Idle or inactive status.", "Fail Booth Modification", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ModifyBooth ModResult = new ModifyBooth();

                ModResult.TXT_BOOTH_NAME.Text = item.SubItems[0].Text;
                ModResult.TXT_BOOTH_DESCRIP.Text = item.SubItems[2].Text;
                ModResult.txtBoothUserName.Text = item.SubItems[1].Text;


                if (System.Windows.Forms.DialogResult.OK == ModResult.ShowDialog())
                {
                        m_dbBooth.BoothName = ModResult.TXT_BOOTH_NAME.Text.Trim();
                        m_dbBooth.BoothNumber = "";
                        m_dbBooth.BoothUserName = ModResult.txtBoothUserName.Text.Trim();
                        m_dbBooth.Description = ModResult.TXT_BOOTH_DESCRIP.Text.Trim();
                        m_dbBooth.IsActive = true;

                        // Duplicate searches run only for fields that changed, so saving unchanged
                        // values never matches the booth against its own record.
                        if (strBoothNameOld != m_dbBooth.BoothName)
                        {
                            if (m_dbBooth.SearchByBoothName(m_dbBooth.BoothName))
                            {
                                MessageBox.Show("Booth with the same name " + m_dbBooth.BoothName + " already exists.\nDuplicate Booth Name is not allowed"
                                    , "Booth Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        if (strBoothUserNameOld != m_dbBooth.BoothUserName)
                        {
                            string strBoothName = "";
                            if (m_dbBooth.SearchBoothByUserName(m_dbBooth.BoothUserName, ref strBoothName) > 0)
                            {
                                MessageBox.Show("Same User Name '" + m_dbBooth.BoothUserName + "' already exists.\nDuplicate User Name is not allowed"
                                    , "Booth Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Edit is given the name the row had before the dialog, since
                        // m_dbBooth.BoothName may already hold the new one.
                        if (!m_dbBooth.Edit(strBoothNameOld))
                        {
                            MessageBox.Show("Fail to Edit Booth", "Fail to Edit Booth", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        MessageBox.Show("Booth is modified successfully", "Booth is modified successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        FillListFromDb();
                }
			}
			catch (Exception ee)
			{
				// Errors are only logged; the operator sees no message.
				CLog.LogException(ee);
			}
			finally
			{
				listView.SelectedItems.Clear();
				if (objTemp !=null && objTemp.IsConnected())
				{
					objTemp.DisConnect();
				}
			}
		}

		private void ViewBooth_Closed(object sender, System.EventArgs e)
		{
			if (m_dbBooth.IsConnected())
			{
				m_dbBooth.DisConnect();
			}

			if (m_objCurrentStatus.IsConnected())
			{
				m_objCurrentStatus.DisConnect();
			}

			if (m_objCalls.IsConnected())
			{
				m_objCalls.DisConnect();
			}

			if (m_objRates.IsConnected())
			{
				m_objRates.DisConnect();
			}
			// Disposal follows the disconnects so that no data object is left connected after the
			// form is gone.
			this.Dispose();
		}

		private void gbBooth_Main_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void listView_ColumnClick_1(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
		}

		private void listView_DoubleClick_1(object sender, System.EventArgs e)
		{
			EditBooth();
		}

        /// <summary>
        /// Returns 1 when the booth's status row has a non-empty called number, and 0 when the
        /// number is empty or no status row matches. Returns -1 for a null or blank user name, a
        /// failed connection or an exception. For example, a called number of "123" gives 1, and an
        /// empty one gives 0.
        /// </summary>
        public int IsBusyBooth(string strBoothUserName)
        {//Note that in case of error, this functions will return -1.
            CBoothCurrentStatus objConn = null;
            try
            {
                if (strBoothUserName == null)
                {
                    return -1;
                }

                if (strBoothUserName.Trim() == "")
                {
                    return -1;
                }

                objConn = new CBoothCurrentStatus();
                if (!objConn.Connect())
                {
                    return -1;
                }

                // The subselect maps the user name to its booth id, and the outer filter picks the
                // status row with that id. Quotes in the name are doubled as in ClearBooth.
                string strSqlCluse = " WHERE (" + DBSchema.BOOTH_ID + "=(select " + DBSchema.BOOTH_ID + " from " + DBSchema.TBLBOOTHS + " where " + DBSchema.BOOTH_USERNAME + "='" + strBoothUserName.Replace("'", "''") + "'))";
                if (objConn.SearchByQuery(strSqlCluse))
                {
                    if (objConn.MoveNext())
                    {
                        if (!objConn.CalledNumber.Equals(""))
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ee)
            {
                CLog.LogException(ee);
                return -1;
            }
            finally
            {
                // A fresh status connection is opened for each check and closed here on every
                // return path, including the early ones after Connect.
                if (objConn != null && objConn.IsConnected())
                {
                    objConn.DisConnect();
                }
            }
        }

        private void ViewBooth_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Releasing Enter while a booth is selected opens the edit flow for that booth;
        /// KeyPreview lets the form see keys meant for child controls, and any exception from the
        /// edit is swallowed here.
        /// </summary>
        private void ViewBooth_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Enter || listView.SelectedItems.Count <= 0)
                {
                    return;
                }
                EditBooth();
            }
            catch
            {

            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Runs the same edit path as a double-click or the Enter key, including the busy and
            // selection checks.
            EditBooth();
        }

	}
}
