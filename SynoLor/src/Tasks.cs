/*
 * Lets a user view and edit which tasks a role may perform, with one check box per task and a
 * fixed task-name string for each box. On load the role combo is filled from the roles table and a
 * role is chosen, then each box is set from CRoles.isAllowedTask; choosing another role repeats
 * that lookup. Save calls setTasksByRoleID for the role, then EditTasks once for each checked box,
 * looking up the task ID by the same name string, so the strings used on load, on selection change
 * and on save must stay identical. Checking the "All" box clears and disables the other task
 * boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using RALDATEC;
using System.Threading;

namespace SynoLor
{
	public class Tasks : Form
	{ 
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private ComboBox cbtRoles;
		private Label lblSelectRole;					
		private CheckBox c17;
		private CheckBox c16;
		private CheckBox c15;
		private CheckBox c14;
		private CheckBox c13;
		private CheckBox c12;
		private CheckBox c11;
		private CheckBox c10;
		private CheckBox c9;
		private CheckBox c8;
		private CheckBox c7;
		private CheckBox c6;
		private CheckBox c5;
		private CheckBox c4;
		private CheckBox c3;
		private CheckBox c2;
		private CheckBox c1;
		private Button btnClear;
		private Button btnSave;	
		private Button btnClose;
		private CheckBox c18;
		private CheckBox c19;
		/// <summary>
		/// Single CRoles instance, created in the constructor, through which every role and task
		/// lookup and every write in this form goes.
		/// </summary>
		CRoles objCRoles;
		/// <summary>
		/// Read only by FillListRoles, whose name lookup for it is replaced in the combo by the
		/// next assignment there.
		/// </summary>
		public int RoleID;
		/// <summary>
		/// When non-empty, Tasks_Load puts this name in the combo after FillListRoles has run, so
		/// it takes precedence over the role chosen there.
		/// </summary>
		public string RoleN;
		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout: c15 and c19 are hidden yet are still loaded and saved like the others,
		/// c1 alone is wired to CheckedChanged, and the role combo is a sorted drop-down list.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynoLor.Tasks));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.c19 = new System.Windows.Forms.CheckBox();
			this.c18 = new System.Windows.Forms.CheckBox();
			this.c17 = new System.Windows.Forms.CheckBox();
			this.c16 = new System.Windows.Forms.CheckBox();
			this.c15 = new System.Windows.Forms.CheckBox();
			this.c14 = new System.Windows.Forms.CheckBox();
			this.c13 = new System.Windows.Forms.CheckBox();
			this.c12 = new System.Windows.Forms.CheckBox();
			this.c11 = new System.Windows.Forms.CheckBox();
			this.c10 = new System.Windows.Forms.CheckBox();
			this.c9 = new System.Windows.Forms.CheckBox();
			this.c8 = new System.Windows.Forms.CheckBox();
			this.c7 = new System.Windows.Forms.CheckBox();
			this.c6 = new System.Windows.Forms.CheckBox();
			this.c5 = new System.Windows.Forms.CheckBox();
			this.c4 = new System.Windows.Forms.CheckBox();
			this.c3 = new System.Windows.Forms.CheckBox();
			this.c2 = new System.Windows.Forms.CheckBox();
			this.c1 = new System.Windows.Forms.CheckBox();
			this.cbtRoles = new System.Windows.Forms.ComboBox();
			this.lblSelectRole = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnClose);
			this.groupBox1.Controls.Add(this.btnClear);
			this.groupBox1.Controls.Add(this.btnSave);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.cbtRoles);
			this.groupBox1.Controls.Add(this.lblSelectRole);
			this.groupBox1.Location = new System.Drawing.Point(9, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(451, 354);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Role/ Tasks";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(367, 324);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 22;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(283, 324);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 21;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(200, 324);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 20;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.c19);
			this.groupBox2.Controls.Add(this.c18);
			this.groupBox2.Controls.Add(this.c17);
			this.groupBox2.Controls.Add(this.c16);
			this.groupBox2.Controls.Add(this.c15);
			this.groupBox2.Controls.Add(this.c14);
			this.groupBox2.Controls.Add(this.c13);
			this.groupBox2.Controls.Add(this.c12);
			this.groupBox2.Controls.Add(this.c11);
			this.groupBox2.Controls.Add(this.c10);
			this.groupBox2.Controls.Add(this.c9);
			this.groupBox2.Controls.Add(this.c8);
			this.groupBox2.Controls.Add(this.c7);
			this.groupBox2.Controls.Add(this.c6);
			this.groupBox2.Controls.Add(this.c5);
			this.groupBox2.Controls.Add(this.c4);
			this.groupBox2.Controls.Add(this.c3);
			this.groupBox2.Controls.Add(this.c2);
			this.groupBox2.Controls.Add(this.c1);
			this.groupBox2.Location = new System.Drawing.Point(9, 64);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(433, 251);
			this.groupBox2.TabIndex = 19;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tasks List";
			// 
			// c19
			// 
			this.c19.AutoSize = true;
			this.c19.Location = new System.Drawing.Point(254, 226);
			this.c19.Name = "c19";
			this.c19.Size = new System.Drawing.Size(57, 17);
			this.c19.TabIndex = 52;
			this.c19.Text = "Others";
			this.c19.UseVisualStyleBackColor = true;
			this.c19.Visible = false;
			// 
			// c18
			// 
			this.c18.AutoSize = true;
			this.c18.Location = new System.Drawing.Point(254, 182);
			this.c18.Name = "c18";
			this.c18.Size = new System.Drawing.Size(109, 17);
			this.c18.TabIndex = 51;
			this.c18.Text = "Edit Grid Columns";
			this.c18.UseVisualStyleBackColor = true;
			// 
			// c17
			// 
			this.c17.AutoSize = true;
			this.c17.Location = new System.Drawing.Point(254, 159);
			this.c17.Name = "c17";
			this.c17.Size = new System.Drawing.Size(74, 17);
			this.c17.TabIndex = 50;
			this.c17.Text = "View Help";
			this.c17.UseVisualStyleBackColor = true;
			// 
			// c16
			// 
			this.c16.AutoSize = true;
			this.c16.Location = new System.Drawing.Point(254, 136);
			this.c16.Name = "c16";
			this.c16.Size = new System.Drawing.Size(89, 17);
			this.c16.TabIndex = 49;
			this.c16.Text = "View Reports";
			this.c16.UseVisualStyleBackColor = true;
			// 
			// c15
			// 
			this.c15.AutoSize = true;
			this.c15.Location = new System.Drawing.Point(254, 205);
			this.c15.Name = "c15";
			this.c15.Size = new System.Drawing.Size(99, 17);
			this.c15.TabIndex = 48;
			this.c15.Text = "Check Balance";
			this.c15.UseVisualStyleBackColor = true;
			this.c15.Visible = false;
			// 
			// c14
			// 
			this.c14.AutoSize = true;
			this.c14.Location = new System.Drawing.Point(254, 114);
			this.c14.Name = "c14";
			this.c14.Size = new System.Drawing.Size(154, 17);
			this.c14.TabIndex = 47;
			this.c14.Text = "Make Test Call by Callshop";
			this.c14.UseVisualStyleBackColor = true;
			// 
			// c13
			// 
			this.c13.AutoSize = true;
			this.c13.Location = new System.Drawing.Point(254, 91);
			this.c13.Name = "c13";
			this.c13.Size = new System.Drawing.Size(151, 17);
			this.c13.TabIndex = 46;
			this.c13.Text = "Register/Upgrade Product";
			this.c13.UseVisualStyleBackColor = true;
			// 
			// c12
			// 
			this.c12.AutoSize = true;
			this.c12.Location = new System.Drawing.Point(254, 68);
			this.c12.Name = "c12";
			this.c12.Size = new System.Drawing.Size(110, 17);
			this.c12.TabIndex = 45;
			this.c12.Text = "Advance Settings";
			this.c12.UseVisualStyleBackColor = true;
			// 
			// c11
			// 
			this.c11.AutoSize = true;
			this.c11.Location = new System.Drawing.Point(254, 45);
			this.c11.Name = "c11";
			this.c11.Size = new System.Drawing.Size(105, 17);
			this.c11.TabIndex = 44;
			this.c11.Text = "Company Details";
			this.c11.UseVisualStyleBackColor = true;
			// 
			// c10
			// 
			this.c10.AutoSize = true;
			this.c10.Location = new System.Drawing.Point(254, 21);
			this.c10.Name = "c10";
			this.c10.Size = new System.Drawing.Size(136, 17);
			this.c10.TabIndex = 43;
			this.c10.Text = "Accounts Management";
			this.c10.UseVisualStyleBackColor = true;
			// 
			// c9
			// 
			this.c9.AutoSize = true;
			this.c9.Location = new System.Drawing.Point(25, 205);
			this.c9.Name = "c9";
			this.c9.Size = new System.Drawing.Size(124, 17);
			this.c9.TabIndex = 42;
			this.c9.Text = "Booths Management";
			this.c9.UseVisualStyleBackColor = true;
			// 
			// c8
			// 
			this.c8.AutoSize = true;
			this.c8.Location = new System.Drawing.Point(25, 182);
			this.c8.Name = "c8";
			this.c8.Size = new System.Drawing.Size(135, 17);
			this.c8.TabIndex = 41;
			this.c8.Text = "Tax/ Currency Settings";
			this.c8.UseVisualStyleBackColor = true;
			// 
			// c7
			// 
			this.c7.AutoSize = true;
			this.c7.Location = new System.Drawing.Point(25, 159);
			this.c7.Name = "c7";
			this.c7.Size = new System.Drawing.Size(119, 17);
			this.c7.TabIndex = 40;
			this.c7.Text = "Rates Management";
			this.c7.UseVisualStyleBackColor = true;
			// 
			// c6
			// 
			this.c6.AutoSize = true;
			this.c6.Location = new System.Drawing.Point(25, 136);
			this.c6.Name = "c6";
			this.c6.Size = new System.Drawing.Size(138, 17);
			this.c6.TabIndex = 39;
			this.c6.Text = "Gateways Management";
			this.c6.UseVisualStyleBackColor = true;
			// 
			// c5
			// 
			this.c5.AutoSize = true;
			this.c5.Location = new System.Drawing.Point(25, 113);
			this.c5.Name = "c5";
			this.c5.Size = new System.Drawing.Size(106, 17);
			this.c5.TabIndex = 38;
			this.c5.Text = "Provider Settings";
			this.c5.UseVisualStyleBackColor = true;
			// 
			// c4
			// 
			this.c4.AutoSize = true;
			this.c4.Location = new System.Drawing.Point(25, 90);
			this.c4.Name = "c4";
			this.c4.Size = new System.Drawing.Size(97, 17);
			this.c4.TabIndex = 37;
			this.c4.Text = "Printer Settings";
			this.c4.UseVisualStyleBackColor = true;
			// 
			// c3
			// 
			this.c3.AutoSize = true;
			this.c3.Location = new System.Drawing.Point(25, 68);
			this.c3.Name = "c3";
			this.c3.Size = new System.Drawing.Size(113, 17);
			this.c3.TabIndex = 36;
			this.c3.Text = "Add/ Edit Balance";
			this.c3.UseVisualStyleBackColor = true;
			// 
			// c2
			// 
			this.c2.AutoSize = true;
			this.c2.Location = new System.Drawing.Point(25, 45);
			this.c2.Name = "c2";
			this.c2.Size = new System.Drawing.Size(81, 17);
			this.c2.TabIndex = 35;
			this.c2.Text = "Clear Booth";
			this.c2.UseVisualStyleBackColor = true;
			// 
			// c1
			// 
			this.c1.AutoSize = true;
			this.c1.Location = new System.Drawing.Point(25, 21);
			this.c1.Name = "c1";
			this.c1.Size = new System.Drawing.Size(37, 17);
			this.c1.TabIndex = 34;
			this.c1.Text = "All";
			this.c1.UseVisualStyleBackColor = true;
			this.c1.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
			// 
			// cbtRoles
			// 
			this.cbtRoles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbtRoles.FormattingEnabled = true;
			this.cbtRoles.Location = new System.Drawing.Point(99, 31);
			this.cbtRoles.Name = "cbtRoles";
			this.cbtRoles.Size = new System.Drawing.Size(147, 21);
			this.cbtRoles.Sorted = true;
			this.cbtRoles.TabIndex = 18;
			this.cbtRoles.SelectedIndexChanged += new System.EventHandler(this.cbtRoles_SelectedIndexChanged);
			// 
			// lblSelectRole
			// 
			this.lblSelectRole.AutoSize = true;
			this.lblSelectRole.Location = new System.Drawing.Point(19, 34);
			this.lblSelectRole.Name = "lblSelectRole";
			this.lblSelectRole.Size = new System.Drawing.Size(62, 13);
			this.lblSelectRole.TabIndex = 17;
			this.lblSelectRole.Text = "Select Role";
			// 
			// Tasks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(470, 367);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Tasks";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tasks";
			this.Load += new System.EventHandler(this.Tasks_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion		
		/// <summary>
		/// RoleID and RoleN start at 0 and empty; a caller may set these public fields after
		/// construction and before the form loads.
		/// </summary>
		public Tasks()
		{
			InitializeComponent();
			objCRoles = new CRoles();
			RoleID=0;
			RoleN="";
		}
		/// <summary>
		/// The role ID is read back from the combo text rather than taken from RoleID, so the boxes
		/// match whatever role ended up selected. Setting c1 first fires c1_CheckedChanged: for a
		/// role allowed "All" and "ClearBooth", c1 becomes checked, which clears and disables
		/// c2–c19, and then c2 is checked again while still disabled.
		/// </summary>
		private void Tasks_Load(object sender, EventArgs e)
		{
			FillListRoles();					
			if(RoleN!="")
			{
				cbtRoles.Text=RoleN.ToString();
			}								
			int roleid=0;
			roleid=objCRoles.getRoleIDByName(cbtRoles.Text.Trim());						
			if(objCRoles.isAllowedTask(roleid,"All"))
				c1.Checked=true;
			else
				c1.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ClearBooth"))
				c2.Checked=true;
			else
				c2.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"Add/EditBalance"))
				c3.Checked=true;
			else
				c3.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"PrinterSettings"))
				c4.Checked=true;
			else
				c4.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ProviderSettings"))
				c5.Checked=true;
			else
				c5.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"GatewaysManagement"))
				c6.Checked=true;
			else
				c6.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"RatesManagement"))
				c7.Checked=true;
			else
				c7.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"TaxSettings"))
				c8.Checked=true;
			else
				c8.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"BoothsManagement"))
				c9.Checked=true;
			else
				c9.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"AccountsManagement"))
				c10.Checked=true;
			else
				c10.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"CompanyDetails"))
				c11.Checked=true;
			else
				c11.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"AdvanceSettings"))
				c12.Checked=true;
			else
				c12.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"RegisterProduct"))
				c13.Checked=true;
			else
				c13.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"TestCall"))
				c14.Checked=true;
			else
				c14.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"CheckBalance"))
				c15.Checked=true;
			else
				c15.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ViewReports"))
				c16.Checked=true;
			else
				c16.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ViewHelp"))
				c17.Checked=true;
			else
				c17.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"EditGridColumns"))
				c18.Checked=true;
			else
				c18.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"Others"))
				c19.Checked=true;
			else
				c19.Checked=false;
		}
    
		/// <summary>
		/// The connection is closed before the table is bound, so the combo holds a detached
		/// DataTable. The literal "RoleName" is the display member, so the column returned by the
		/// query must carry that name.
		/// </summary>
		private void FillListRoles()
		{
			CConnection objCon=new CConnection();
			DataSet mDS = new DataSet();
			objCon.Connect();
			String strReadQuery = "SELECT "+DBSchema.ROLE_NAME +" FROM "+ DBSchema.TBLROLES +" ";
            // Logs the SQL text before it is run.
            CLog.LogSQL(strReadQuery);
			DataTable mDT = (DataTable)objCon.GetDataTable(strReadQuery);
			objCon.DisConnect();
			mDS.Tables.Add(mDT);
			cbtRoles.DataSource = mDS.Tables[0];
			cbtRoles.DisplayMember = "RoleName";

			string rolename=objCRoles.getRoleNameByID(RoleID);
			cbtRoles.Text=rolename;
			// The combo text ends as the role of the logged-in user (CMain.UserLoginID), replacing
			// the RoleID name set on the line before.
			cbtRoles.Text= objCRoles.getRoleNameByID(objCRoles.getRoleIDByUserName(CMain.UserLoginID));

		}  

		/// <summary>
		/// Rebuilds the task boxes whenever the selected role changes, using the same name-to-box
		/// mapping as Tasks_Load.
		/// </summary>
		private void cbtRoles_SelectedIndexChanged(object sender, EventArgs e)
		{
			string rolename;
			rolename=cbtRoles.Text.ToString();
			int roleid=0;
			roleid=objCRoles.getRoleIDByName(rolename);
			// For role ID 1 the "All" box is locked against change, while its checked state is
			// still set from the stored tasks below.
			if(roleid==1)
			{
				c1.Enabled = false;
				c1.ForeColor=Color.Black;
			}
			else
			{
				c1.Enabled=true;
			}
			if(objCRoles.isAllowedTask(roleid,"All"))
				c1.Checked=true;
			else
				c1.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ClearBooth"))
				c2.Checked=true;
			else
				c2.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"Add/EditBalance"))
				c3.Checked=true;
			else
				c3.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"PrinterSettings"))
				c4.Checked=true;
			else
				c4.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ProviderSettings"))
				c5.Checked=true;
			else
				c5.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"GatewaysManagement"))
				c6.Checked=true;
			else
				c6.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"RatesManagement"))
				c7.Checked=true;
			else
				c7.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"TaxSettings"))
				c8.Checked=true;
			else
				c8.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"BoothsManagement"))
				c9.Checked=true;
			else
				c9.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"AccountsManagement"))
				c10.Checked=true;
			else
				c10.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"CompanyDetails"))
				c11.Checked=true;
			else
				c11.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"AdvanceSettings"))
				c12.Checked=true;
			else
				c12.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"RegisterProduct"))
				c13.Checked=true;
			else
				c13.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"TestCall"))
				c14.Checked=true;
			else
				c14.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"CheckBalance"))
				c15.Checked=true;
			else
				c15.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ViewReports"))
				c16.Checked=true;
			else
				c16.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"ViewHelp"))
				c17.Checked=true;
			else
				c17.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"EditGridColumns"))
				c18.Checked=true;
			else
				c18.Checked=false;
			if(objCRoles.isAllowedTask(roleid,"Others"))
				c19.Checked=true;
			else
				c19.Checked=false;
		}

		/// <summary>
		/// Saving comes before the message, so the data is written even if the message or close
		/// fails.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{			
			SaveTasks();			
			// Shows a wait cursor for half a second after the save has already returned.
			this.Cursor = Cursors.WaitCursor;
			Thread.Sleep(500);
			this.Cursor = Cursors.Default;
			// The same "TaskMsg1" text from CMain.ParseXMLTag is used as both message and caption.
			MessageBox.Show(CMain.ParseXMLTag("TaskMsg1"), CMain.ParseXMLTag("TaskMsg1"), 	MessageBoxButtons.OK, MessageBoxIcon.Information);
			this.Close();
		}
		/// <summary>
		/// The target role is resolved from the combo text at save time, not from RoleID.
		/// </summary>
		private void SaveTasks()
		{
			string rolename;
			rolename=cbtRoles.Text.ToString();
			int roleid=0;
			roleid=objCRoles.getRoleIDByName(rolename);
			// Called before any EditTasks, so every write for this save follows it.
			objCRoles.setTasksByRoleID(roleid);
			// Each checked box gives one EditTasks call with the ID found by task name; an
			// unchecked box gives no call. Hidden boxes c15 and c19 still take part if they were
			// checked on load.
			if(c1.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("All"));
			if(c2.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("ClearBooth"));
			if(c3.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("Add/EditBalance"));
			if(c4.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("PrinterSettings"));
			if(c5.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("ProviderSettings"));
			if(c6.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("GatewaysManagement"));
			if(c7.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("RatesManagement"));
			if(c8.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("TaxSettings"));
			if(c9.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("BoothsManagement"));
			if(c10.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("AccountsManagement"));
			if(c11.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("CompanyDetails"));
			if(c12.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("AdvanceSettings"));
			if(c13.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("RegisterProduct"));
			if(c14.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("TestCall"));
			if(c15.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("CheckBalance"));		
			if(c16.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("ViewReports"));		
			if(c17.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("ViewHelp"));		
			if(c18.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("EditGridColumns"));		
			if(c19.Checked)
				objCRoles.EditTasks(roleid,objCRoles.getTaskIDByName("Others"));		
		}

		/// <summary>
		/// Unchecks c2–c19 only; "All" and the enabled state of the boxes are left as they are.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{						
			ClearAll();			
		}

		/// <summary>
		/// Checking "All" unchecks and then disables every other task; unchecking it only
		/// re-enables them and does not restore earlier checks.
		/// </summary>
		private void c1_CheckedChanged(object sender, EventArgs e)
		{
			if(c1.Checked)
			{
				ClearAll();
				DisableTasks();
			}
			else
			{
				EnableTasks();
			}
		}
		/// <summary>
		/// c1 is left out so that it stays the toggle for the whole group.
		/// </summary>
		private void EnableTasks()
		{
			c2.Enabled=true;
			c3.Enabled=true;
			c4.Enabled=true;
			c5.Enabled=true;
			c6.Enabled=true;
			c7.Enabled=true;
			c8.Enabled=true;
			c9.Enabled=true;
			c10.Enabled=true;
			c11.Enabled=true;
			c12.Enabled=true;
			c13.Enabled=true;
			c14.Enabled=true;
			c15.Enabled=true;
			c16.Enabled=true;
			c17.Enabled=true;
			c18.Enabled=true;
			c19.Enabled=true;
		}

		/// <summary>
		/// c1 is left out so that it can still be unchecked to re-enable the others.
		/// </summary>
		private void DisableTasks()
		{
			c2.Enabled=false;
			c3.Enabled=false;
			c4.Enabled=false;
			c5.Enabled=false;
			c6.Enabled=false;
			c7.Enabled=false;
			c8.Enabled=false;
			c9.Enabled=false;
			c10.Enabled=false;
			c11.Enabled=false;
			c12.Enabled=false;
			c13.Enabled=false;
			c14.Enabled=false;
			c15.Enabled=false;
			c16.Enabled=false;
			c17.Enabled=false;
			c18.Enabled=false;
			c19.Enabled=false;
		}
		/// <summary>
		/// c1 is left out, so the Clear button never removes "All".
		/// </summary>
		private void ClearAll()
		{
			c2.Checked=false;
			c3.Checked=false;
			c4.Checked=false;
			c5.Checked=false;
			c6.Checked=false;
			c7.Checked=false;
			c8.Checked=false;
			c9.Checked=false;
			c10.Checked=false;
			c11.Checked=false;
			c12.Checked=false;
			c13.Checked=false;
			c14.Checked=false;
			c15.Checked=false;
			c16.Checked=false;
			c17.Checked=false;
			c18.Checked=false;
			c19.Checked=false;
		}

		/// <summary>
		/// Closes without saving; changes made since the last save are dropped.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
      
	}
}
