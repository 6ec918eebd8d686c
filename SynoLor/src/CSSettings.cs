/*
 * A multi-tab settings dialog for VoIP, rates, booths, accounts and related options. The
 * constructor builds the data-access objects, fills every caption from localized tags, disables
 * all tabs, then fetches the task list for the logged-in user's role. On Load, EnableTasks turns
 * back on only the tabs those tasks allow, and two booth scans then disable the item edit/delete
 * buttons and the internet-rate group while any booth has unpaid amounts. Outside the first run,
 * the user is also warned about ongoing calls. The tab strip is owner-drawn, a handle-creation
 * handler hides every page except the selected one, and FillListProviders binds the provider combo
 * to the gateways table.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using RALDATEC;
namespace SynoLor
{ 
	/// <summary>
	/// This form lets you configure the VoIP and billing settings
	/// </summary>
	public partial class CSSettings : System.Windows.Forms.Form
	{

        private AddRole objAddRole;

        public RALDATEC.CUsers objCUsers;

        /// <summary>
        /// Backing field for the internal DataReader property; the form only stores whatever reader
        /// is assigned.
        /// </summary>
        private System.Data.OleDb.OleDbDataReader AllUsers;
        
        public RALDATEC.CRoles objRoles;

        private System.Threading.ThreadStart TestURLDelegate;
        private System.Threading.Thread TestURLThread;
        private System.Data.DataTable dtCSV;
        private CMain objMain;
        private RALDATEC.CConfiguration objConf;
        private RALDATEC.CBooth m_dbBooth;
        private RALDATEC.CBoothCurrentStatus m_objCurrentStatus;
        private RALDATEC.CCalls m_objCalls;
        private RALDATEC.CRates m_objRates;
        private RALDATEC.CGateway m_objGateway;
        private RALDATEC.CRegConfigurations obj;
        private RALDATEC.CCompanyDetails objComp;
        private RALDATEC.CDataRate objDataRate;
        private RALDATEC.COthers objothers;
        public bool m_bIRAD;
        public bool IsStartSipApp;
        private string LoginRequired;
        private string SecurityRequired;
        private int oldDecimalValue;
        private bool needRestart;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage VOIPProvidertab;
        private System.Windows.Forms.TabPage Ratestab;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TabPage Admintab;
        private System.Windows.Forms.GroupBox VOIPProvidersgb;
        private System.Windows.Forms.ComboBox ddVoIPProvider;
        private System.Windows.Forms.Label lblvoipprovider;
        private System.Windows.Forms.TextBox txtSIPListenPort;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.TextBox txtdomainport;
        private System.Windows.Forms.Label lblIPAddress1;
        private System.Windows.Forms.Label lblsipport;
        private System.Windows.Forms.Label lbldomainport;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.GroupBox logininfogb;
        private System.Windows.Forms.Label lbluname;
        private System.Windows.Forms.Label lblpas;
        private System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.TextBox txtusername;
        private System.Windows.Forms.TextBox txtrates;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnEditRates;
        private System.Windows.Forms.Button btnGetRates;
        private System.Windows.Forms.Button btnsamplerates;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TabPage boothstab;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.GroupBox gbBooths;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label lblbooth;
        private System.Windows.Forms.Label lblbnote;
        private System.Windows.Forms.ListView listViewb;
        private System.Windows.Forms.Label lblBooths;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.CheckBox chkShowMe;
        private System.Windows.Forms.TabPage gatewaystab;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TabPage registertab;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ListView listViewg;
        private System.Windows.Forms.Button btnGateway;
        private System.Windows.Forms.Button btneditg;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox gbregister;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblregname;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Label lblkey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblRateError;
        private System.Windows.Forms.LinkLabel linkViewratesheet;
        private System.Windows.Forms.GroupBox gbtestcall;
        private System.Windows.Forms.Button btntestcall;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TabControl CSSettingstab;
        private System.Windows.Forms.ComboBox txtSIPIPAddress;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage companytab;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCompName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox txtCompAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCompWebsite;
        private System.Windows.Forms.TextBox txtCompFax;
        private System.Windows.Forms.TextBox txtCompTel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label DefProvider;
        private System.Windows.Forms.GroupBox softswitchgroup;
        private System.Windows.Forms.Label outPort;
        private System.Windows.Forms.ComboBox txtOutIPBox;
        private System.Windows.Forms.Label lblOutIPAddress;
        private System.Windows.Forms.TextBox txtOutPort;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox RegBox;
        private System.Windows.Forms.TabPage advancetab;
        private System.Windows.Forms.GroupBox gbLog;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblLogLevels;
        private System.Windows.Forms.ComboBox cbLogLevels;
        private System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.RadioButton rd32booth;
        public System.Windows.Forms.RadioButton rd16booth;
        public System.Windows.Forms.RadioButton rd24booth;
        public System.Windows.Forms.RadioButton rd8booth;
        public System.Windows.Forms.RadioButton rd4booth;
        public System.Windows.Forms.RadioButton rd12booth;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.RadioButton rdoGrid;
        private System.Windows.Forms.RadioButton rdoBooth;
        private System.Windows.Forms.GroupBox gbBoothView;
        private System.Windows.Forms.TextBox txtTechPrefix;
        private System.Windows.Forms.Label lblTechPrefix;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblLDL;
        private System.Windows.Forms.Label lblLDP;
        private System.Windows.Forms.Label lblLCC;
        private System.Windows.Forms.Label lblIDP;
        private System.Windows.Forms.TextBox txtLDL;
        private System.Windows.Forms.TextBox txtLDP;
        private System.Windows.Forms.TextBox txtLCC;
        private System.Windows.Forms.TextBox txtIDP;
        private System.Windows.Forms.Label lblCityPrefix;
        private System.Windows.Forms.TextBox txtLCP;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox CheckChargesToClient;
        private System.Windows.Forms.TabPage TaxCurrencytab;
        private System.Windows.Forms.TextBox txtdRates;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdoex;
        private System.Windows.Forms.RadioButton rdoin;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tax2Box;
        private System.Windows.Forms.TextBox tax1Box;
        private System.Windows.Forms.Label lblTax2;
        private System.Windows.Forms.Label lblTax1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label txtrecDP;
        private System.Windows.Forms.TextBox decimalBox;
        private System.Windows.Forms.Label lbldecimal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtcurrency;
        private System.Windows.Forms.Label lblcurrency;
        private System.Windows.Forms.GroupBox gbDrates;
        private System.Windows.Forms.Label lblDataRate;
        private System.Windows.Forms.TextBox txtrateperhour;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtSInterval;
        private System.Windows.Forms.Label lblFIntrvl;
        private System.Windows.Forms.TextBox txtFInterval;
        private System.Windows.Forms.Label lblSIntrvl;
        private System.Windows.Forms.TextBox txtProviderRate;
        private System.Windows.Forms.Label lblPRate;
        private System.Windows.Forms.GroupBox gbRole;
        private System.Windows.Forms.Button btnViewEditTasks;
        private System.Windows.Forms.Button btnAddRole;
        private System.Windows.Forms.GroupBox gbUserDetails;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.CheckBox chkLoginRequired;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnedituser;
        private System.Windows.Forms.ListView listViewUsers;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnChechBlnc;
        private System.Windows.Forms.Button btnRecharge;
        private System.Windows.Forms.TabPage Itemstab;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button btnEditItem;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Button btndeleteitem;
        private System.Windows.Forms.ListView listViewOItems;
        public System.Windows.Forms.RadioButton rd2booth;
        private System.Windows.Forms.Button btnAdvSettings;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox txtminDuration;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;

        /// <summary>
        /// Starts as an empty list so EnableTasks can call Contains safely, and is replaced in the
        /// constructor by objMain.TasksList. Entries are matched as whole strings by
        /// ArrayList.Contains, which compares with Equals, so "all" would not match "All".
        /// </summary>
        private ArrayList TasksArray = new ArrayList();

        private RALDATEC.CUsers objUsers = new RALDATEC.CUsers();

        /// <summary>
        /// InitializeComponent must run first, because the handler hookup and every caption
        /// assignment below touch controls it creates.
        /// </summary>
        public CSSettings(CMain objMain)
        {
            InitializeComponent();
            // Hooked after InitializeComponent, so the handler runs on each later creation of the
            // tab control's handle, not on the first build of the controls.
            this.CSSettingstab.HandleCreated += new System.EventHandler(this.CSSettingstab_HandleCreated);
            this.objMain = objMain;
            // Each dialog instance gets its own set of data-access objects, created once here and
            // used by the form's methods for its lifetime.
            obj = new RALDATEC.CRegConfigurations();
            objConf = new RALDATEC.CConfiguration();
            m_objGateway = new RALDATEC.CGateway();
            m_dbBooth = new RALDATEC.CBooth();
            m_objCurrentStatus = new RALDATEC.CBoothCurrentStatus();
            m_objCalls = new RALDATEC.CCalls();
            m_objRates = new RALDATEC.CRates();
            objComp = new RALDATEC.CCompanyDetails();
           
            objDataRate = new RALDATEC.CDataRate();


            objCUsers = new RALDATEC.CUsers();
            objRoles = new RALDATEC.CRoles();

            objAddRole = new AddRole();
           

            objothers = new RALDATEC.COthers();
            
            // Every visible caption comes from CMain.ParseXMLTag by key, so changing a caption
            // means changing the tag data, not this code. Some captions join two tags with a
            // space, e.g. "Gateways" plus "Detail".
            this.VOIPProvidertab.Text = CMain.ParseXMLTag("VoIPProviders");
            this.gbtestcall.Text = CMain.ParseXMLTag("TestCall");
            this.btntestcall.Text = CMain.ParseXMLTag("TestCall");
            this.label6.Text = CMain.ParseXMLTag("TestMessage");
            this.logininfogb.Text = CMain.ParseXMLTag("LoginInfo");
            this.toolTip1.SetToolTip(this.pictureBox1, CMain.ParseXMLTag("Help"));
            this.lbluname.Text = CMain.ParseXMLTag("UserName");
            this.lblpas.Text = CMain.ParseXMLTag("Password");
            this.lblIPAddress1.Text = CMain.ParseXMLTag("LocalRegistrar");
            this.lblsipport.Text = CMain.ParseXMLTag("Port");
            this.lbldomainport.Text = CMain.ParseXMLTag("Port");
            this.lblOutIPAddress.Text = CMain.ParseXMLTag("OutIPAddress");
            this.lblTechPrefix.Text = CMain.ParseXMLTag("TechPrefix");
            this.outPort.Text = CMain.ParseXMLTag("Port");
            // Joins two tags with "/ ", giving a caption of the form "<Registrar>/ <Domain>".
            this.lblIPAddress.Text = CMain.ParseXMLTag("Registrar") + "/ " + CMain.ParseXMLTag("Domain");
            this.VOIPProvidersgb.Text = CMain.ParseXMLTag("VoIPProviders");
            this.lblvoipprovider.Text = CMain.ParseXMLTag("VoIPProvider");
            this.textBox9.Text = CMain.ParseXMLTag("VoIPProviders");
            this.gatewaystab.Text = CMain.ParseXMLTag("Gateways");
            this.groupBox6.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Detail");
            this.btnGateway.Text = CMain.ParseXMLTag("Add");
            this.btneditg.Text = CMain.ParseXMLTag("Edit");
            this.textBox2.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Management");
            this.Ratestab.Text = CMain.ParseXMLTag("Rates");
            this.groupBox4.Text = CMain.ParseXMLTag("NumberofDecimals");
            this.lbldecimal.Text = CMain.ParseXMLTag("NoofDecimals");
            this.groupBox2.Text = CMain.ParseXMLTag("VoiceRateSheets");
            this.btnsamplerates.Text = CMain.ParseXMLTag("GetSampleRates");
            this.btnImport.Text = CMain.ParseXMLTag("ImportRateSheet");
            this.btnEditRates.Text = CMain.ParseXMLTag("AddEdit") + " " + CMain.ParseXMLTag("Rates");
            this.btnGetRates.Text = CMain.ParseXMLTag("GetRates");
            this.groupBox1.Text = CMain.ParseXMLTag("SellingCurrency");
            this.lblcurrency.Text = CMain.ParseXMLTag("Currency");
            this.txtrates.Text = CMain.ParseXMLTag("Rates") + " " + CMain.ParseXMLTag("Management");
            this.boothstab.Text = CMain.ParseXMLTag("Booths");
            this.textBox5.Text = CMain.ParseXMLTag("Booths") + " " + CMain.ParseXMLTag("Management");
            this.gbBooths.Text = CMain.ParseXMLTag("Booths") + " " + CMain.ParseXMLTag("Detail");
            this.btnEdit.Text = CMain.ParseXMLTag("Edit") + " " + CMain.ParseXMLTag("Booth");
            this.lblbnote.Text = CMain.ParseXMLTag("Note");
            this.Admintab.Text = CMain.ParseXMLTag("Accounts");
            this.chkLoginRequired.Text = CMain.ParseXMLTag("LoginMessage");
            this.textBox4.Text = CMain.ParseXMLTag("AdminAccounts");
            this.registertab.Text = CMain.ParseXMLTag("Register");
            this.gbregister.Text = CMain.ParseXMLTag("Registration");
            this.lblregname.Text = CMain.ParseXMLTag("Registration") + " " + CMain.ParseXMLTag("Name");
            this.label8.Text = CMain.ParseXMLTag("Optional");
            this.btnCancel.Text = CMain.ParseXMLTag("Clear");
            this.lblkey.Text = CMain.ParseXMLTag("LicenseKey");
            this.btnActivate.Text = CMain.ParseXMLTag("ActivateNow");
            this.textBox3.Text = CMain.ParseXMLTag("Register");
            this.companytab.Text = CMain.ParseXMLTag("CompanyDetails");
            this.groupBox3.Text = CMain.ParseXMLTag("CompanyDetails");
            this.label13.Text = CMain.ParseXMLTag("Website");
            this.label12.Text = CMain.ParseXMLTag("Fax");
            this.label10.Text = CMain.ParseXMLTag("Tel");
            this.label9.Text = CMain.ParseXMLTag("Address");
            this.label7.Text = CMain.ParseXMLTag("Name");
            this.textBox1.Text = CMain.ParseXMLTag("CompanyDetails");
            this.advancetab.Text = CMain.ParseXMLTag("AdvanceOptions");
            this.gbLog.Text = CMain.ParseXMLTag("LogSettings");
            this.label5.Text = CMain.ParseXMLTag("LogMsg3");
            this.label4.Text = CMain.ParseXMLTag("LogMsg2");
            this.label2.Text = CMain.ParseXMLTag("LogMsg1");
            this.label1.Text = CMain.ParseXMLTag("LogMsg0");
            this.lblLogLevels.Text = CMain.ParseXMLTag("LogLevels");
            this.groupBox7.Text = CMain.ParseXMLTag("ConcurrentCalls");
            // The concurrent-call radio buttons put a literal count before the localized word, so
            // rd4booth reads "4 " followed by the "Calls" tag. The counts are fixed here and don't
            // depend on the tag text.
            this.rd4booth.Text = "4 " + CMain.ParseXMLTag("Calls");
            this.rd2booth.Text = "2 " + CMain.ParseXMLTag("Calls");
            this.rd8booth.Text = "8 " + CMain.ParseXMLTag("Calls");
            this.rd12booth.Text = "12 " + CMain.ParseXMLTag("Calls");
            this.rd16booth.Text = "16 " + CMain.ParseXMLTag("Calls");
            this.rd24booth.Text = "24 " + CMain.ParseXMLTag("Calls");
            this.rd32booth.Text = "32 " + CMain.ParseXMLTag("Calls");
            this.textBox6.Text = CMain.ParseXMLTag("AdvanceOptions");
            this.btnclose.Text = CMain.ParseXMLTag("Close");
            // In WinForms button text a single ampersand marks a mnemonic key, so "&&" is needed
            // to show one literal "&" between "Save" and "Close".
            this.btnsave.Text = CMain.ParseXMLTag("Save") + " && " + CMain.ParseXMLTag("Close");
            this.label11.Text = CMain.ParseXMLTag("Note");
            this.chkShowMe.Text = CMain.ParseXMLTag("ShowMe");
            this.groupBox5.Text = CMain.ParseXMLTag("Taxes");
            this.lblTax1.Text = CMain.ParseXMLTag("Tax1");
            this.lblTax2.Text = CMain.ParseXMLTag("Tax2");
            this.txtrecDP.Text = CMain.ParseXMLTag("RecDecimals");
            this.Text = CMain.ParseXMLTag("Settings");
            this.rdoBooth.Text = CMain.ParseXMLTag("BoothView");
            this.rdoGrid.Text = CMain.ParseXMLTag("GridView");
            this.rdoin.Text = CMain.ParseXMLTag("Compounded");
            this.rdoex.Text = CMain.ParseXMLTag("Simple");
            this.gbBoothView.Text = CMain.ParseXMLTag("ScreenSettings");
            this.groupBox9.Text = CMain.ParseXMLTag("NumberFormation");
            this.lblIDP.Text = CMain.ParseXMLTag("DiallingPrefix");
            this.lblLCC.Text = CMain.ParseXMLTag("CountryCode");
            this.lblLDP.Text = CMain.ParseXMLTag("LocalDiallingPrefix");
            this.lblLDL.Text = CMain.ParseXMLTag("DiallingLength");
            this.lblCityPrefix.Text = CMain.ParseXMLTag("CityPrefix");
            this.RegBox.Text = CMain.ParseXMLTag("Registration") + " " + CMain.ParseXMLTag("Required");
            this.CheckChargesToClient.Text = CMain.ParseXMLTag("ChargesToClient");
            this.groupBox10.Text = CMain.ParseXMLTag("ChargesToClientBox");
            this.txtdRates.Text = CMain.ParseXMLTag("TaxCurrency");
            this.lblFIntrvl.Text = CMain.ParseXMLTag("FirstInterval");
            this.lblName.Text = CMain.ParseXMLTag("Name");
            this.lblSIntrvl.Text = CMain.ParseXMLTag("SecondInterval");
            this.lblDataRate.Text = CMain.ParseXMLTag("InternetRates");
            this.gbDrates.Text = CMain.ParseXMLTag("InternetRates");
            this.TaxCurrencytab.Text = CMain.ParseXMLTag("TaxCurrency");
            this.groupBox12.Text = CMain.ParseXMLTag("OthersRate");
            this.btnAddItem.Text = CMain.ParseXMLTag("AddItem");
            this.btnEditItem.Text = CMain.ParseXMLTag("EditItem");
            this.btndeleteitem.Text = CMain.ParseXMLTag("DeleteItem");
            this.lblPRate.Text = CMain.ParseXMLTag("ProviderRPH");
            this.lblRate.Text = CMain.ParseXMLTag("SellingRPH");
            this.textBox7.Text = CMain.ParseXMLTag("ItemsManagement");
            this.Itemstab.Text = CMain.ParseXMLTag("Items");
            this.groupBox8.Text = CMain.ParseXMLTag("Registration");
            this.softswitchgroup.Text = CMain.ParseXMLTag("Softswitch");
            //Роли пользователей 
            this.gbUserDetails.Text = CMain.ParseXMLTag("UsersDetail");
            this.btnAddUser.Text = CMain.ParseXMLTag("Add");
            this.btnedituser.Text = CMain.ParseXMLTag("Edit");
            this.btnDel.Text = CMain.ParseXMLTag("Delete");
            this.label3.Text = CMain.ParseXMLTag("min");
            this.label14.Text = CMain.ParseXMLTag("min");
            this.linkLabel1.Text = CMain.ParseXMLTag("checkaddress");
            this.linkLabel2.Text = CMain.ParseXMLTag("checkaddress");

            // Every tab starts disabled. EnableTasks, called from Load, only ever sets tabs to
            // enabled, so a tab stays locked unless the user's task list names it or contains
            // "All".
            this.VOIPProvidertab.Enabled = false;
            this.gatewaystab.Enabled = false;
            this.Ratestab.Enabled = false;
            this.Itemstab.Enabled = false;
            this.TaxCurrencytab.Enabled = false;
            this.boothstab.Enabled = false;
            this.Admintab.Enabled = false;
            this.companytab.Enabled = false;
            this.advancetab.Enabled = false;
            this.registertab.Enabled = false;
           
            // The role ID is looked up from CMain.UserLoginID and passed to GetTasks.
            // objMain.TasksList is read only after that call, so TasksArray reflects the current
            // user's role when EnableTasks runs on Load.
            objMain.GetTasks(objRoles.getRoleIDByUserName(CMain.UserLoginID));
            TasksArray = objMain.TasksList;
        }

        /// <summary>
        /// Plain pass-through over AllUsers with no checks. Being internal, only code in this
        /// assembly can set or read it.
        /// </summary>
        internal System.Data.OleDb.OleDbDataReader DataReader
        {
            get
            {
                return AllUsers;
            }
            set
            {
                AllUsers = value;
            }
        }
		
		
		/// <summary>
		/// The dialog is shown again after a close, and Mono then creates the tab control anew
		/// with the page selected meanwhile shown over the earlier ones: only that page stays.
		/// </summary>
		private void CSSettingstab_HandleCreated(object sender, EventArgs e)
		{
			// Hides each page that is not CSSettingstab.SelectedTab; the selected page is left as
			// it is.
			foreach (TabPage _TabPage in CSSettingstab.TabPages)
				if (_TabPage != CSSettingstab.SelectedTab)
					_TabPage.Hide();
		}

		/// <summary>
		/// Paints one tab header of CSSettingstab. It first draws the page text in black with the
		/// form's font inside GetTabRect, then fills e.Bounds with a background and draws the text
		/// again, centered. The selected tab gets a bold italic copy of e.Font, DarkSlateBlue
		/// background and AliceBlue text. Other tabs use e.Font with the colours swapped.
		/// </summary>
		public void CSSettingstab_DrawItem(object sender, DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
            Brush _TextBrush = new SolidBrush(Color.Black);
			// e.Index picks both the page whose text is drawn and the rectangle from GetTabRect,
			// so it must be a valid index into TabPages or the indexer throws.
			TabPage _TabPage = CSSettingstab.TabPages[e.Index];
			Rectangle _TabBounds = CSSettingstab.GetTabRect(e.Index);
            Font textfont = new Font(this.Font.FontFamily, this.Font.Size);

            // This black text is drawn before the FillRectangle on e.Bounds, so the fill paints
            // over it wherever the two rectangles overlap.
            g.DrawString(_TabPage.Text, textfont, _TextBrush, _TabBounds); 
			

            Font _TabFont;
			Brush _BackBrush;
            Brush _TextBrush1;
			// Comparing e.Index with SelectedIndex decides the style per tab. The highlight
			// follows the selection only when the strip is redrawn after a selection change.
			if (e.Index == this.CSSettingstab.SelectedIndex) 
			{
				// A new Font is built only for the selected tab, so only that branch owns a font
				// that can be disposed below.
				_TabFont = new Font(e.Font, FontStyle.Bold|FontStyle.Italic );
				_BackBrush = new SolidBrush(Color.DarkSlateBlue); 
				_TextBrush1 = new SolidBrush(Color.AliceBlue);  
			}
			else
			{
				// This font belongs to the event args, which is why the unselected branch below
				// does not dispose it.
				_TabFont = e.Font;
				_BackBrush = new SolidBrush(Color.AliceBlue); 
				_TextBrush1 = new SolidBrush(Color.DarkSlateBlue); 
			}
				
				string _TabName = CSSettingstab.TabPages[e.Index].Text;
				
				e.Graphics.FillRectangle(_BackBrush, e.Bounds);
				Rectangle _TabBounds1 = e.Bounds;
				StringFormat _SringFormat = new StringFormat();
				_SringFormat.Alignment = StringAlignment.Center;
				
				// Shifts the text box down 8 pixels and trims 3 from its height. For example,
				// bounds (0, 0, 80, 24) give a text area (0, 8, 80, 21), and the text is centered
				// horizontally within it.
				_TabBounds1 = new Rectangle(_TabBounds1.X, _TabBounds1.Y + 8 , _TabBounds1.Width, _TabBounds1.Height - 3 );
				e.Graphics.DrawString(_TabName, _TabFont, _TextBrush1, _TabBounds1, _SringFormat);
				// The StringFormat is used only for the DrawString above, so it is disposed right
				// after.
				_SringFormat.Dispose();
			
			
			

			// Disposal follows ownership: the selected branch frees the font it created plus its
			// back brush, and the unselected branch frees its two brushes but leaves e.Font alone.
			if (e.Index == this.CSSettingstab.SelectedIndex)
			{
				_TabFont.Dispose();
				_BackBrush.Dispose();
			}
			else
			{
				_BackBrush.Dispose();
                _TextBrush1.Dispose();
			}
        }

		/// <summary>
		/// The order matters. LoadValues runs first; EnableTasks then opens the permitted tabs; the
		/// unpaid checks run afterward, so they can still disable controls inside tabs that were
		/// just enabled. The ongoing-call warning comes last.
		/// </summary>
		private void CSSettings_Load(object sender, System.EventArgs e)
		{
			LoadValues();


            EnableTasks();

            CheckforUnpaidAmounts();
            CheckforUnpaiddata();


            // On a first run CheckForOnGoingCalls is not called at all. Otherwise the message box
            // appears only when it returns true.
            if (!CConfiguration.m_objConfig.IsFirstRun)
                if (CheckForOnGoingCalls())
                    MessageBox.Show(CMain.ParseXMLTag("MessageSoftswitch"), CMain.ParseXMLTag("ImportantNote"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
		}


        /// <summary>
        /// Booth IDs run from 1 through BoothsArray.Length inclusive, so IDs are taken as
        /// one-based. The first booth with UnpaidOrders above zero disables item edit and delete
        /// and stops the scan. Each booth before it re-enables them, so the final state is enabled
        /// only if no booth has unpaid orders. Example with three booths where booth 2 has one
        /// unpaid order: booth 1 enables, booth 2 disables and returns, and booth 3 is never read.
        /// With no booths the loop does not run and the buttons keep their designer state.
        /// </summary>
        private void CheckforUnpaidAmounts()
        {
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths objBooth = objMain.softswitch.GetBoothObjectByID(i);

                // Only strictly positive counts lock the buttons; zero or negative values count as
                // settled.
                if (objBooth.UnpaidOrders > 0)
                {
                    this.btnEditItem.Enabled = false;
                    this.btndeleteitem.Enabled = false;
                 
                    return;
                }
                else
                {
                    this.btnEditItem.Enabled = true;
                    this.btndeleteitem.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same scan as CheckforUnpaidAmounts, but it tests UnpaidDataAmnt and toggles the whole
        /// internet-rate group. The first booth with a positive amount disables gbDrates and ends
        /// the loop, so booths after it are not examined.
        /// </summary>
        private void CheckforUnpaiddata()
        {
           
            for (int i = 1; i <= objMain.softswitch.BoothsArray.Length; i++)
            {
                CSBooths objBooth = objMain.softswitch.GetBoothObjectByID(i);

               
                // A positive data amount on any booth locks the rate group, which keeps the rates
                // from being edited while data charges are still owed.
                if (objBooth.UnpaidDataAmnt > 0)
                {
                    this.gbDrates.Enabled = false;
                   return;
                }
                else
                {
                    this.gbDrates.Enabled = true;
                    
                }
            }
        }

        /// <summary>
        /// The "All" entry short-circuits and enables all ten tabs. Otherwise each of ten task
        /// strings unlocks exactly one tab, and the names don't always match the tab: "Others"
        /// opens Itemstab and "AccountsManagement" opens Admintab. Unknown strings are ignored, and
        /// nothing here disables a tab, so this relies on the constructor having disabled them all.
        /// </summary>
        private void EnableTasks()
        {
            if (TasksArray.Contains("All"))
            {
                this.VOIPProvidertab.Enabled = true;
                this.gatewaystab.Enabled = true;
                this.Ratestab.Enabled = true;
                this.Itemstab.Enabled = true;
                this.TaxCurrencytab.Enabled = true;
                this.boothstab.Enabled = true;
                this.Admintab.Enabled = true;
                this.companytab.Enabled = true;
                this.advancetab.Enabled = true;
                this.registertab.Enabled = true;
            }
            else
            {
                // Each check is independent, so a user holding several tasks gets several tabs,
                // and duplicate entries in TasksArray have no extra effect.
                if (TasksArray.Contains("ProviderSettings"))
                {
                    this.VOIPProvidertab.Enabled = true;

                }
                if (TasksArray.Contains("GatewaysManagement"))
                {
                    this.gatewaystab.Enabled = true;
                }
                if (TasksArray.Contains("RatesManagement"))
                {
                    this.Ratestab.Enabled = true;
                }
                if (TasksArray.Contains("TaxSettings"))
                {
                    this.TaxCurrencytab.Enabled = true;
                }
                if (TasksArray.Contains("BoothsManagement"))
                {
                    this.boothstab.Enabled = true;
                }
                if (TasksArray.Contains("AccountsManagement"))
                {
                    this.Admintab.Enabled = true;
                }
                if (TasksArray.Contains("CompanyDetails"))
                {
                    this.companytab.Enabled = true;
                }
                if (TasksArray.Contains("AdvanceSettings"))
                {
                    this.advancetab.Enabled = true;
                }
                if (TasksArray.Contains("RegisterProduct"))
                {
                    this.registertab.Enabled = true;
                }
                if (TasksArray.Contains("Others"))
                {
                    this.Itemstab.Enabled = true;
                }
            }
        }
        #region fill
        /// <summary>
        /// Fills the VoIP provider list
        /// </summary>
        private void FillListProviders()
        {
            // Providers db connection
            RALDATEC.CConnection objConnection = new CConnection();
            // The DataSet only serves as a container for the fetched table, so the combo can bind
            // to DS.Tables[0].
            DataSet DS = new DataSet();

            // Connect to provider database
            objConnection.Connect();

            // creates a data source for VoIP providers combo box from db
            string SQL = "SELECT " + DBSchema.GW_ProviderName + " FROM " + DBSchema.TBLGATEWAYS + " ";
            
				// The exact SQL is logged before it runs, which shows the resolved table and
				// column names from DBSchema.
				RALDATEC.CLog.LogSQL(SQL);
            // There is no WHERE clause, so every gateway row yields one entry, and the same
            // provider name on several gateways appears several times.
            DataTable DT = objConnection.GetDataTable(SQL);
            // The connection is closed as soon as the table has been fetched. The binding below
            // works from the in-memory DataTable and doesn't need the connection.
            objConnection.DisConnect();

            // A DataTable can belong to only one DataSet, so this Add relies on GetDataTable
            // returning a table not already held by another set.
            DS.Tables.Add(DT);
            // Binding replaces the combo's item list, so the text assignment that follows must
            // come after it to pick the configured provider from the new items.
            ddVoIPProvider.DataSource = DS.Tables[0];
            // DisplayMember is a literal, so the column selected through DBSchema.GW_ProviderName
            // must come back named ProviderName for the items to show provider names.
            ddVoIPProvider.DisplayMember = "ProviderName";

			// select which one matches with config
             	
				ddVoIPProvider.Text = obj.R_VoIPProvider; 
        }
      #endregion

    }

}
