/*
 * Lets an operator settle what one booth owes: its unpaid calls, read from the calls table, plus
 * internet and other charges that the caller puts in UnpaidDataAmount and UnpaidOrders before
 * showing the form. Load fills the tax boxes and the list, then selects every row.
 * listView_SelectedIndexChanged turns that selection into the amount due in the text boxes, and
 * the change, payment and receipt code all read those boxes back. AddPayments writes one payment
 * row, reads back its PayId and links transactions, orders and the selected calls to it, printing
 * through Print1 before the boxes are reset. Setting m_bIsPaymentId with m_arrPaymentIds lists
 * paid calls instead.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using RALDATEC;
using System.Drawing.Printing;

namespace SynoLor
{
	/// <summary>
	/// Payment dialog for one booth. It lists unpaid calls, adds internet and other charges with
	/// their taxes, records a cash payment, links calls, transactions and orders to it, and can
	/// print a receipt.
	/// </summary>
	public class CallsStatus : System.Windows.Forms.Form
	{
		/// <summary>
		/// Document handed to the PrintDialog in print_Preview, where it carries the whole receipt
		/// text and a serif font; the printing itself still goes through m_objpd.
		/// </summary>
		private myPrintDocument _printDocument = new myPrintDocument();

		/// <summary>
		/// Holds the time-stamped reference that Load builds and shows in TXT_PAYMENT_ID.
		/// AddPayments reads the box, not this field, so an edit made in the box is what gets
		/// stored.
		/// </summary>
		string strRefrence = "";
		/// <summary>
		/// ReferenceId of the payment row that AddPayments rewrites while m_bIsupdateModeOn is
		/// true. BTN_UNPAID_CALLS_Click empties it when it leaves update mode.
		/// </summary>
		public string m_strRefToEdit="";
		/// <summary>
		/// Internet charges owed, set before Load. Above zero, it makes Load and the selection
		/// handler fetch transaction taxes, and it makes AddPayments link this booth's unlinked
		/// transactions to the new payment.
		/// </summary>
		public decimal UnpaidDataAmount;
        /// <summary>
        /// Other charges owed, set before Load and refreshed by label13_Click after the order
        /// dialog closes. Above zero, it brings in order taxes and makes AddPayments link this
        /// booth's unlinked orders.
        /// </summary>
        public decimal UnpaidOrders;
		/// <summary>
		/// When true, AddPayments rewrites the payment whose ReferenceId is m_strRefToEdit instead
		/// of adding one, and it marks the rows left unselected as unpaid.
		/// </summary>
		public bool m_bIsupdateModeOn;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenu CM_PAYEMNTS;
		private System.Windows.Forms.MenuItem MITEM_PAYEMNETS;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Transaction store for this booth's internet charges. It supplies Trans_Tax1 and
		/// Trans_Tax2, and in AddPayments it carries the paid flag and PayId into EditTransactions.
		/// </summary>
		public RALDATEC.CTransactions objTranz;
		/// <summary>
		/// Order store, used the same way for other charges: Order_Tax1 and Order_Tax2 feed the tax
		/// boxes, and EditOrder links unlinked orders to the payment.
		/// </summary>
		public RALDATEC.COrders ObjOrders;
		/// <summary>
		/// Calls store shared by the list fill and AddPayments. Its ColmnNeeded flags, set in the
		/// constructor, decide which columns exist. AddPayments reuses it as the record it edits
		/// for each selected call.
		/// </summary>
		public RALDATEC.CCalls m_objCalls;
		/// <summary>
		/// Booth name shown in the title when it is not blank. Load calls Trim on it, so it must be
		/// set first. In update mode AddPayments also looks the booth up by this name.
		/// </summary>
		public string strBoothName;
		/// <summary>
		/// Booth number used in four places: the title fallback, the booth lookup that finds its
		/// calls, the tax lookups, and the BoothId stored on the payment.
		/// </summary>
		public int nBoothNumber;
		public decimal AmountReceived;
		/// <summary>
		/// Starts false and turns true only after AddPayments reports success.
		/// </summary>
		public bool m_paymentReceived;
		/// <summary>
		/// When true, the selection handler fills the cash-given box with RemainingAmount.
		/// </summary>
		public bool IsPrepaid;
		public System.Windows.Forms.GroupBox gbCallsStatus;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.Button BTN_OK;
		private System.Windows.Forms.Button BTN_CLEAR_ALL;
		private System.Windows.Forms.ComboBox COMBO_PAYMENT_MODE;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox TXT_NO_OF_LINES_PER_PAGE;
		private System.Windows.Forms.Label LBL_CREDIT_NUMBER;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox TXT_CREDIT_NUMBER;
		private System.Windows.Forms.TextBox TXT_AMNT_RECVD_FROM_CUSTOMER;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox TXT_AMOUNT_TO_RETURNED;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TXT_DISCOUNT;
		private System.Windows.Forms.TextBox TXT_PERCENT_DISCOUNT;
		private System.Windows.Forms.CheckBox CHK_DISCOUNT_PERCENT;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TXT_NET_PAYMENT;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TXT_PAYMENT_RECIEVED;
		private System.Windows.Forms.TextBox TXT_PAYMENT_ID;
		private System.Windows.Forms.ToolBar TB_PAYMENT;
		public bool m_bIsViewPayments;
		private System.Windows.Forms.ToolBarButton Print;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton PrintPreview;
		private System.Windows.Forms.ImageList imageList1;
		public RALDATEC.CConfiguration m_objConfig;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton PageSetup;
		private int currentRow; //rows being printed.
		private int currentPage; //page being printed.
		/// <summary>
		/// The constructor sets this to 0, and Load shows it in TXT_NET_PAYMENT before any row is
		/// selected. AddPayments overwrites it with the stored net payment, which is the charges
		/// plus both taxes.
		/// </summary>
		public decimal m_dNetPayment;
		/// <summary>
		/// Copied from TXT_PAYMENT_ID in AddPayments and stored as the payment's PaymentId.
		/// </summary>
		public string m_strPaymentId;
		public int m_nPaymentMode;
		/// <summary>
		/// Amount due, parsed from TXT_PAYMENT_RECIEVED in AddPayments and stored as the payment's
		/// PaymentRecieved.
		/// </summary>
		public decimal m_dPaymentRecieved;
		public string m_strCreditNumber;
		public decimal m_dDiscount;
		public int m_nCalledNumIndex;
		public string m_strBoothName;
		public int m_nChargesIndex;
		public int m_nCallDurationIndex;
		public int m_nTimeCloseIndex;
		/// <summary>
		/// Last receipt text built by PrintPage or print_Preview; null until one of them runs.
		/// </summary>
		public string m_strPrint;
		/// <summary>
		/// Prepaid balance held as text. It is parsed as a decimal whenever IsPrepaid is true, so
		/// it must hold a number.
		/// </summary>
		public string RemainingAmount="0";
		/// <summary>
		/// Document that Print1 and print_Preview actually print. Load attaches its BeginPrint and
		/// PrintPage handlers, which lay out m_arrSelectedItems page by page.
		/// </summary>
		public System.Drawing.Printing.PrintDocument m_objpd;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.Button BTN_UNPAID_CALLS;
		/// <summary>
		/// Main window object. fillCurrentCallsFromDB reads its ViewType, and label13_Click uses
		/// its softswitch to reach the booth.
		/// </summary>
		private CMain objMain;

        public CallsStatus(CMain objMain)
		{
            // objMain is only stored here; it is first read when the list is filled.
            this.objMain = objMain;
			InitializeComponent();
            // Captions are replaced with localized texts after InitializeComponent, because the
            // controls exist only once it has run.
            btnOkAndPrint.Text = CMain.ParseXMLTag("CallsStatus1");
            groupBox2.Text = CMain.ParseXMLTag("Payment") + " " + CMain.ParseXMLTag("Information");
            label5.Text = CMain.ParseXMLTag("PaymentMessage") + "\n" + CMain.ParseXMLTag("ExactPayment");
            BTN_OK.Text = CMain.ParseXMLTag("AddPayment");
            BTN_CLEAR_ALL.Text = CMain.ParseXMLTag("Cancel");
            this.Text = CMain.ParseXMLTag("CallsStatus2");
            label1.Text = CMain.ParseXMLTag("PaymentReference");
            label4.Text = CMain.ParseXMLTag("Total") + " " + CMain.ParseXMLTag("CallCharges");
            label8.Text = CMain.ParseXMLTag("NetAmmount");
            label2.Text = CMain.ParseXMLTag("AmountReceived");
            label7.Text = CMain.ParseXMLTag("AmountReturned");
            label10.Text = CMain.ParseXMLTag("Tax1");
            label11.Text = CMain.ParseXMLTag("Tax2");
            label12.Text = CMain.ParseXMLTag("TInternet");
            label13.Text = CMain.ParseXMLTag("TOthers");
            toolTip1.SetToolTip(label13, CMain.ParseXMLTag("ClickMsg"));
            m_dNetPayment = 0;
            m_dDiscount = 0;
            m_strPrint = null;
            // A fresh print document for each form. Its event handlers are attached later, in
            // Load.
            m_objpd = new PrintDocument();
            // The receipt row list starts empty, so a print made before any payment has no rows to
            // lay out.
            m_arrSelectedItems = new ArrayList();
            m_paymentReceived=false;
            // These indexes are passed to CInvoiceString.genrateString to pick receipt fields.
            // They must agree with the column order built in IntializeForCall.
            m_nCalledNumIndex = 0;
            m_nCallDurationIndex = 1;
            m_nChargesIndex = 2;
            m_nTimeCloseIndex = 5;
            IsPrepaid = false;
            
            objTranz=new RALDATEC.CTransactions();
            ObjOrders=new RALDATEC.COrders();
			m_objCalls=new RALDATEC.CCalls();
            // Only these columns are shown. The optional ones, such as NAS IP address and session
            // id, stay off, which keeps the call id at subitem 6.
            m_objCalls.ColmnNeeded = RALDATEC.CCalls.COL_CALL_ID | RALDATEC.CCalls.COL_ROUNDED_SESSION_TIME | RALDATEC.CCalls.COL_BOOTH_ID | RALDATEC.CCalls.COL_CALLED_STATION_ID | RALDATEC.CCalls.COL_CALL_CHARGES | RALDATEC.CCalls.COL_CALL_DISCONNECT_TIME;
            // Load opens this payment store's connection and CallsStatus_Closed closes it.
            // AddPayments writes through its own local instance instead.
            m_objPayment=new RALDATEC.CPayments();
            m_arrPaymentIds=new ArrayList();
            // Both flags start false, so a form shown without further setup lists the booth's
            // unpaid calls.
            m_bIsPaymentId = false;
            m_bIsViewPayments = false;
        }
		/// <summary>
		/// Rows handed to the receipt builder. AddPayments fills it with the calls it has just
		/// marked paid, and print_Preview fills it with the current selection.
		/// </summary>
		public ArrayList m_arrSelectedItems;
		public DataSet ds_SelectedItems;
        private Button btnOkAndPrint;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TXT_TAXES1;
		private System.Windows.Forms.TextBox TXT_TAXES2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox TXT_DATA_PAYMENT;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtOtherCharges;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallsStatus));
			this.CM_PAYEMNTS = new System.Windows.Forms.ContextMenu();
			this.MITEM_PAYEMNETS = new System.Windows.Forms.MenuItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.gbCallsStatus = new System.Windows.Forms.GroupBox();
			this.listView = new System.Windows.Forms.ListView();
			this.btnOkAndPrint = new System.Windows.Forms.Button();
			this.BTN_UNPAID_CALLS = new System.Windows.Forms.Button();
			this.LBL_CREDIT_NUMBER = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtOtherCharges = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.TXT_DATA_PAYMENT = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.TXT_TAXES2 = new System.Windows.Forms.TextBox();
			this.TXT_TAXES1 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.TXT_NO_OF_LINES_PER_PAGE = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.TXT_AMNT_RECVD_FROM_CUSTOMER = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.TXT_AMOUNT_TO_RETURNED = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.TXT_NET_PAYMENT = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.TXT_PAYMENT_RECIEVED = new System.Windows.Forms.TextBox();
			this.TXT_PAYMENT_ID = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.TXT_CREDIT_NUMBER = new System.Windows.Forms.TextBox();
			this.BTN_CLEAR_ALL = new System.Windows.Forms.Button();
			this.COMBO_PAYMENT_MODE = new System.Windows.Forms.ComboBox();
			this.BTN_OK = new System.Windows.Forms.Button();
			this.TXT_DISCOUNT = new System.Windows.Forms.TextBox();
			this.CHK_DISCOUNT_PERCENT = new System.Windows.Forms.CheckBox();
			this.TXT_PERCENT_DISCOUNT = new System.Windows.Forms.TextBox();
			this.TB_PAYMENT = new System.Windows.Forms.ToolBar();
			this.Print = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.PrintPreview = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.PageSetup = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.gbCallsStatus.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// CM_PAYEMNTS
			// 
			this.CM_PAYEMNTS.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MITEM_PAYEMNETS});
			// 
			// MITEM_PAYEMNETS
			// 
			this.MITEM_PAYEMNETS.Index = 0;
			this.MITEM_PAYEMNETS.Text = "Add Paments";
			this.MITEM_PAYEMNETS.Visible = false;
			this.MITEM_PAYEMNETS.Click += new System.EventHandler(this.MITEM_PAYEMNETS_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.gbCallsStatus);
            this.panel1.Controls.Add(this.btnOkAndPrint);
            this.panel1.Controls.Add(this.BTN_UNPAID_CALLS);
            this.panel1.Controls.Add(this.LBL_CREDIT_NUMBER);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.TXT_CREDIT_NUMBER);
            this.panel1.Controls.Add(this.BTN_CLEAR_ALL);
            this.panel1.Controls.Add(this.COMBO_PAYMENT_MODE);
            this.panel1.Controls.Add(this.BTN_OK);
            this.panel1.Controls.Add(this.TXT_DISCOUNT);
            this.panel1.Controls.Add(this.CHK_DISCOUNT_PERCENT);
            this.panel1.Controls.Add(this.TXT_PERCENT_DISCOUNT);
            this.panel1.Location = new System.Drawing.Point(-16, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 448);
            this.panel1.TabIndex = 17;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // gbCallsStatus
            // 
            this.gbCallsStatus.Controls.Add(this.listView);
            this.gbCallsStatus.Location = new System.Drawing.Point(24, 8);
            this.gbCallsStatus.Name = "gbCallsStatus";
            this.gbCallsStatus.Size = new System.Drawing.Size(384, 336);
            this.gbCallsStatus.TabIndex = 2;
            this.gbCallsStatus.TabStop = false;
            this.gbCallsStatus.Text = "Current Unpaid Calls Detail";
            // 
            // listView
            // 
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(8, 16);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(369, 312);
            this.listView.TabIndex = 5;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // btnOkAndPrint
            // 
            this.btnOkAndPrint.BackColor = System.Drawing.Color.DarkBlue;
            this.btnOkAndPrint.ForeColor = System.Drawing.Color.Black;
            this.btnOkAndPrint.Location = new System.Drawing.Point(421, 317);
            this.btnOkAndPrint.Name = "btnOkAndPrint";
            this.btnOkAndPrint.Size = new System.Drawing.Size(146, 24);
            this.btnOkAndPrint.TabIndex = 2;
            this.btnOkAndPrint.Text = "Add Payment and Print";
            this.btnOkAndPrint.UseVisualStyleBackColor = true;
            this.btnOkAndPrint.Click += new System.EventHandler(this.btnOkAndPrint_Click);
            // 
            // BTN_UNPAID_CALLS
            // 
            this.BTN_UNPAID_CALLS.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_UNPAID_CALLS.Enabled = false;
            this.BTN_UNPAID_CALLS.ForeColor = System.Drawing.Color.Black;
            this.BTN_UNPAID_CALLS.Location = new System.Drawing.Point(72, 352);
            this.BTN_UNPAID_CALLS.Name = "BTN_UNPAID_CALLS";
            this.BTN_UNPAID_CALLS.Size = new System.Drawing.Size(136, 24);
            this.BTN_UNPAID_CALLS.TabIndex = 16;
            this.BTN_UNPAID_CALLS.Text = "Current Unpaid Calls";
            this.BTN_UNPAID_CALLS.UseVisualStyleBackColor = true;
            this.BTN_UNPAID_CALLS.Visible = false;
            this.BTN_UNPAID_CALLS.Click += new System.EventHandler(this.BTN_UNPAID_CALLS_Click);
            // 
            // LBL_CREDIT_NUMBER
            // 
            this.LBL_CREDIT_NUMBER.AutoSize = true;
            this.LBL_CREDIT_NUMBER.ForeColor = System.Drawing.Color.Black;
            this.LBL_CREDIT_NUMBER.Location = new System.Drawing.Point(361, 365);
            this.LBL_CREDIT_NUMBER.Name = "LBL_CREDIT_NUMBER";
            this.LBL_CREDIT_NUMBER.Size = new System.Drawing.Size(108, 13);
            this.LBL_CREDIT_NUMBER.TabIndex = 36;
            this.LBL_CREDIT_NUMBER.Text = "Authorization Number";
            this.LBL_CREDIT_NUMBER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_CREDIT_NUMBER.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtOtherCharges);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.TXT_DATA_PAYMENT);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.TXT_TAXES2);
            this.groupBox2.Controls.Add(this.TXT_TAXES1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.TXT_NO_OF_LINES_PER_PAGE);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.TXT_AMNT_RECVD_FROM_CUSTOMER);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.TXT_AMOUNT_TO_RETURNED);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.TXT_NET_PAYMENT);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.TXT_PAYMENT_RECIEVED);
            this.groupBox2.Controls.Add(this.TXT_PAYMENT_ID);
            this.groupBox2.Location = new System.Drawing.Point(416, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 302);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Payment Information";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(7, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 13);
            this.label13.TabIndex = 46;
            this.label13.Text = "Total Other Charges:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label13, "Click to see order detail");
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // txtOtherCharges
            // 
            this.txtOtherCharges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherCharges.Location = new System.Drawing.Point(137, 105);
            this.txtOtherCharges.Name = "txtOtherCharges";
            this.txtOtherCharges.ReadOnly = true;
            this.txtOtherCharges.Size = new System.Drawing.Size(128, 20);
            this.txtOtherCharges.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(7, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "Total Internet Charges:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_DATA_PAYMENT
            // 
            this.TXT_DATA_PAYMENT.BackColor = System.Drawing.SystemColors.Control;
            this.TXT_DATA_PAYMENT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_DATA_PAYMENT.Location = new System.Drawing.Point(137, 79);
            this.TXT_DATA_PAYMENT.Name = "TXT_DATA_PAYMENT";
            this.TXT_DATA_PAYMENT.ReadOnly = true;
            this.TXT_DATA_PAYMENT.Size = new System.Drawing.Size(128, 20);
            this.TXT_DATA_PAYMENT.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(7, 161);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "Tax2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(7, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 41;
            this.label10.Text = "Tax1";
            // 
            // TXT_TAXES2
            // 
            this.TXT_TAXES2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_TAXES2.Location = new System.Drawing.Point(137, 158);
            this.TXT_TAXES2.Name = "TXT_TAXES2";
            this.TXT_TAXES2.ReadOnly = true;
            this.TXT_TAXES2.Size = new System.Drawing.Size(128, 20);
            this.TXT_TAXES2.TabIndex = 11;
            // 
            // TXT_TAXES1
            // 
            this.TXT_TAXES1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_TAXES1.Location = new System.Drawing.Point(137, 132);
            this.TXT_TAXES1.Name = "TXT_TAXES1";
            this.TXT_TAXES1.ReadOnly = true;
            this.TXT_TAXES1.Size = new System.Drawing.Size(128, 20);
            this.TXT_TAXES1.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label5.Location = new System.Drawing.Point(6, 271);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(252, 26);
            this.label5.TabIndex = 39;
            this.label5.Text = "Note: Double click on Amount Received Box to get \r\nexact amount";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "No of lines per page";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Visible = false;
            // 
            // TXT_NO_OF_LINES_PER_PAGE
            // 
            this.TXT_NO_OF_LINES_PER_PAGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_NO_OF_LINES_PER_PAGE.Location = new System.Drawing.Point(130, 340);
            this.TXT_NO_OF_LINES_PER_PAGE.Name = "TXT_NO_OF_LINES_PER_PAGE";
            this.TXT_NO_OF_LINES_PER_PAGE.Size = new System.Drawing.Size(128, 20);
            this.TXT_NO_OF_LINES_PER_PAGE.TabIndex = 13;
            this.TXT_NO_OF_LINES_PER_PAGE.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(7, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "Net Amount:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_AMNT_RECVD_FROM_CUSTOMER
            // 
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.Location = new System.Drawing.Point(137, 210);
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.Name = "TXT_AMNT_RECVD_FROM_CUSTOMER";
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.Size = new System.Drawing.Size(128, 20);
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.TabIndex = 1;
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.Tag = "";
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.DoubleClick += new System.EventHandler(this.BOX_CLICKED);
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.TextChanged += new System.EventHandler(this.TXT_AMNT_RECVD_FROM_CUSTOMER_TextChanged);
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.Leave += new System.EventHandler(this.TXT_AMNT_RECVD_FROM_CUSTOMER_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 238);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Amount returned";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_AMOUNT_TO_RETURNED
            // 
            this.TXT_AMOUNT_TO_RETURNED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_AMOUNT_TO_RETURNED.Location = new System.Drawing.Point(137, 236);
            this.TXT_AMOUNT_TO_RETURNED.Name = "TXT_AMOUNT_TO_RETURNED";
            this.TXT_AMOUNT_TO_RETURNED.ReadOnly = true;
            this.TXT_AMOUNT_TO_RETURNED.Size = new System.Drawing.Size(128, 20);
            this.TXT_AMOUNT_TO_RETURNED.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 255);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Discount ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(7, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Total Call Charges:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_NET_PAYMENT
            // 
            this.TXT_NET_PAYMENT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_NET_PAYMENT.Location = new System.Drawing.Point(137, 53);
            this.TXT_NET_PAYMENT.Name = "TXT_NET_PAYMENT";
            this.TXT_NET_PAYMENT.ReadOnly = true;
            this.TXT_NET_PAYMENT.Size = new System.Drawing.Size(128, 20);
            this.TXT_NET_PAYMENT.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(7, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Amount Recieved";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Payment Reference";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_PAYMENT_RECIEVED
            // 
            this.TXT_PAYMENT_RECIEVED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_PAYMENT_RECIEVED.Location = new System.Drawing.Point(137, 184);
            this.TXT_PAYMENT_RECIEVED.Name = "TXT_PAYMENT_RECIEVED";
            this.TXT_PAYMENT_RECIEVED.ReadOnly = true;
            this.TXT_PAYMENT_RECIEVED.Size = new System.Drawing.Size(128, 20);
            this.TXT_PAYMENT_RECIEVED.TabIndex = 13;
            this.TXT_PAYMENT_RECIEVED.TextChanged += new System.EventHandler(this.TXT_PAYMENT_RECIEVED_TextChanged);
            this.TXT_PAYMENT_RECIEVED.Leave += new System.EventHandler(this.TXT_PAYMENT_RECIEVED_Leave);
            // 
            // TXT_PAYMENT_ID
            // 
            this.TXT_PAYMENT_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_PAYMENT_ID.Location = new System.Drawing.Point(137, 28);
            this.TXT_PAYMENT_ID.Name = "TXT_PAYMENT_ID";
            this.TXT_PAYMENT_ID.Size = new System.Drawing.Size(128, 20);
            this.TXT_PAYMENT_ID.TabIndex = 6;
            this.TXT_PAYMENT_ID.Text = "R#";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(365, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Payment Mode";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // TXT_CREDIT_NUMBER
            // 
            this.TXT_CREDIT_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_CREDIT_NUMBER.Location = new System.Drawing.Point(360, 368);
            this.TXT_CREDIT_NUMBER.Name = "TXT_CREDIT_NUMBER";
            this.TXT_CREDIT_NUMBER.Size = new System.Drawing.Size(136, 20);
            this.TXT_CREDIT_NUMBER.TabIndex = 12;
            this.TXT_CREDIT_NUMBER.Visible = false;
            // 
            // BTN_CLEAR_ALL
            // 
            this.BTN_CLEAR_ALL.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_CLEAR_ALL.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_CLEAR_ALL.ForeColor = System.Drawing.Color.Black;
            this.BTN_CLEAR_ALL.Location = new System.Drawing.Point(584, 360);
            this.BTN_CLEAR_ALL.Name = "BTN_CLEAR_ALL";
            this.BTN_CLEAR_ALL.Size = new System.Drawing.Size(112, 24);
            this.BTN_CLEAR_ALL.TabIndex = 4;
            this.BTN_CLEAR_ALL.Text = "Cancel";
            this.BTN_CLEAR_ALL.UseVisualStyleBackColor = true;
            this.BTN_CLEAR_ALL.Click += new System.EventHandler(this.BTN_CLEAR_ALL_Click);
            // 
            // COMBO_PAYMENT_MODE
            // 
            this.COMBO_PAYMENT_MODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COMBO_PAYMENT_MODE.Items.AddRange(new object[] {
            "Cash",
            "Credit Card"});
            this.COMBO_PAYMENT_MODE.Location = new System.Drawing.Point(357, 341);
            this.COMBO_PAYMENT_MODE.Name = "COMBO_PAYMENT_MODE";
            this.COMBO_PAYMENT_MODE.Size = new System.Drawing.Size(136, 21);
            this.COMBO_PAYMENT_MODE.TabIndex = 11;
            this.COMBO_PAYMENT_MODE.Visible = false;
            this.COMBO_PAYMENT_MODE.SelectedIndexChanged += new System.EventHandler(this.COMBO_PAYMENT_MODE_SelectedIndexChanged);
            // 
            // BTN_OK
            // 
            this.BTN_OK.BackColor = System.Drawing.Color.DarkBlue;
            this.BTN_OK.ForeColor = System.Drawing.Color.Black;
            this.BTN_OK.Location = new System.Drawing.Point(576, 317);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(120, 24);
            this.BTN_OK.TabIndex = 3;
            this.BTN_OK.Text = "Add Payment";
            this.BTN_OK.UseCompatibleTextRendering = true;
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // TXT_DISCOUNT
            // 
            this.TXT_DISCOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_DISCOUNT.Location = new System.Drawing.Point(245, 360);
            this.TXT_DISCOUNT.Name = "TXT_DISCOUNT";
            this.TXT_DISCOUNT.Size = new System.Drawing.Size(48, 20);
            this.TXT_DISCOUNT.TabIndex = 5;
            this.TXT_DISCOUNT.Visible = false;
            this.TXT_DISCOUNT.TextChanged += new System.EventHandler(this.TXT_DISCOUNT_TextChanged);
            this.TXT_DISCOUNT.Leave += new System.EventHandler(this.TXT_DISCOUNT_Leave);
            // 
            // CHK_DISCOUNT_PERCENT
            // 
            this.CHK_DISCOUNT_PERCENT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CHK_DISCOUNT_PERCENT.ForeColor = System.Drawing.Color.Black;
            this.CHK_DISCOUNT_PERCENT.Location = new System.Drawing.Point(276, 354);
            this.CHK_DISCOUNT_PERCENT.Name = "CHK_DISCOUNT_PERCENT";
            this.CHK_DISCOUNT_PERCENT.Size = new System.Drawing.Size(75, 20);
            this.CHK_DISCOUNT_PERCENT.TabIndex = 6;
            this.CHK_DISCOUNT_PERCENT.Text = "%Discount";
            this.CHK_DISCOUNT_PERCENT.Visible = false;
            // 
            // TXT_PERCENT_DISCOUNT
            // 
            this.TXT_PERCENT_DISCOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXT_PERCENT_DISCOUNT.Location = new System.Drawing.Point(302, 360);
            this.TXT_PERCENT_DISCOUNT.MaxLength = 5;
            this.TXT_PERCENT_DISCOUNT.Name = "TXT_PERCENT_DISCOUNT";
            this.TXT_PERCENT_DISCOUNT.Size = new System.Drawing.Size(38, 20);
            this.TXT_PERCENT_DISCOUNT.TabIndex = 7;
            this.TXT_PERCENT_DISCOUNT.Visible = false;
            // 
            // TB_PAYMENT
            // 
            this.TB_PAYMENT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_PAYMENT.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.TB_PAYMENT.AutoSize = false;
            this.TB_PAYMENT.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.Print,
            this.toolBarButton2,
            this.PrintPreview,
            this.toolBarButton3,
            this.PageSetup});
            this.TB_PAYMENT.Divider = false;
            this.TB_PAYMENT.Dock = System.Windows.Forms.DockStyle.None;
            this.TB_PAYMENT.DropDownArrows = true;
            this.TB_PAYMENT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_PAYMENT.ImageList = this.imageList1;
            this.TB_PAYMENT.Location = new System.Drawing.Point(16, 0);
            this.TB_PAYMENT.Name = "TB_PAYMENT";
            this.TB_PAYMENT.ShowToolTips = true;
            this.TB_PAYMENT.Size = new System.Drawing.Size(624, 24);
            this.TB_PAYMENT.TabIndex = 1;
            this.TB_PAYMENT.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.TB_PAYMENT.Visible = false;
            this.TB_PAYMENT.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.TB_PAYMENT_ButtonClick_1);
            // 
            // Print
            // 
            this.Print.Enabled = false;
            this.Print.ImageIndex = 0;
            this.Print.Name = "Print";
            this.Print.Text = "Print";
            this.Print.ToolTipText = "Print";
            this.Print.Visible = false;
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.Enabled = false;
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarButton2.Visible = false;
            // 
            // PrintPreview
            // 
            this.PrintPreview.ImageIndex = 1;
            this.PrintPreview.Name = "PrintPreview";
            this.PrintPreview.Text = "Print";
            this.PrintPreview.ToolTipText = "Print Preview";
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.Name = "toolBarButton3";
            this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // PageSetup
            // 
            this.PageSetup.ImageIndex = 2;
            this.PageSetup.Name = "PageSetup";
            this.PageSetup.Text = "Page Setup";
            this.PageSetup.ToolTipText = "Page Setup";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // toolTip1
            // 
            // Mono's tooltip timer refuses an interval of 0 and throws out of ShowDialog.
            this.toolTip1.AutomaticDelay = 1;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // CallsStatus
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.DarkBlue;
            this.ClientSize = new System.Drawing.Size(700, 415);
            this.ContextMenu = this.CM_PAYEMNTS;
            this.Controls.Add(this.TB_PAYMENT);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CallsStatus";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Details and Payments";
            this.Load += new System.EventHandler(this.CallsStatus_Load);
            this.Closed += new System.EventHandler(this.CallsStatus_Closed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CallsStatus_KeyPress);
            this.Resize += new System.EventHandler(this.CallsStatus_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbCallsStatus.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Applied to every string value spliced into the SQL built here: payment ids, the edited
		/// reference, the booth name and called numbers. Numeric values, such as booth and call
		/// ids, go in unquoted.
		/// </summary>
		private static string QuoteSql(string value)
		{
			// Doubles single quotes so a value stays inside its SQL string literal: a'b becomes
			// a''b. Null becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Runs once when the form is first shown, after the caller has set the booth fields and
		/// the charge amounts. Any exception stops the remaining steps and is logged.
		/// </summary>
		private void CallsStatus_Load(object sender, System.EventArgs e)
		{
			try
			{
				// strBoothName must be set before the form loads. If it is null, Trim throws, and
				// the rest of Load is skipped and logged.
				if(strBoothName.Trim().Length > 0)
				{
					// For a booth named Lobby, the title is the localized text followed by Lobby.
					// A blank name falls back to the booth number.
					this.Text = CMain.ParseXMLTag("PaymentMessage5") + " " + strBoothName;

				}
				else
				{
					this.Text = CMain.ParseXMLTag("PaymentMessage5") + " " + nBoothNumber;
				}
				
				m_strBoothName = strBoothName;
				// Index 0 is Cash, and the combo's change handler clears and locks the credit box
				// for it.
				COMBO_PAYMENT_MODE.SelectedIndex = 0;
                TXT_CREDIT_NUMBER.Text="";
				TXT_CREDIT_NUMBER.ReadOnly = true;
				// Changing the discount text raises TXT_DISCOUNT_TextChanged, which writes
				// TXT_PAYMENT_RECIEVED. The amount due is set again further down, so that earlier
				// value does not last.
				TXT_DISCOUNT.Text ="0";
				TXT_PERCENT_DISCOUNT.Text ="0";
                TXT_TAXES1.Text = "0";
                TXT_TAXES2.Text = "0";

                //----display taxes on the payment
                if (UnpaidDataAmount > 0 || UnpaidOrders > 0)
                {
                    // Transaction and order taxes are fetched only when internet or other charges
                    // are outstanding. Otherwise both tax boxes stay at "0".
                    objTranz.SelectTaxValues(nBoothNumber);
                    decimal m_nTax1 = objTranz.Trans_Tax1;
                    decimal m_nTax2 = objTranz.Trans_Tax2;
                    ObjOrders.SelectTaxValues(nBoothNumber);
                    decimal m_nTax3 = ObjOrders.Order_Tax1;
                    decimal m_nTax4 = ObjOrders.Order_Tax2;
                    // Each tax box is the sum of this booth's transaction tax and order tax. For
                    // example, transaction Tax1 0.30 and order Tax1 0.20 show as 0.50.
                    decimal Tax1=m_nTax1+m_nTax3;
                    decimal Tax2=m_nTax2+m_nTax4;
                    TXT_TAXES1.Text = Tax1.ToString();
                    TXT_TAXES2.Text = Tax2.ToString();
                }
                // The three charge boxes are filled before getAmountRecieved runs, because it
                // reads them back to build the amount due.
                TXT_DATA_PAYMENT.Text = UnpaidDataAmount.ToString();
                TXT_NET_PAYMENT.Text = m_dNetPayment.ToString();
                txtOtherCharges.Text = UnpaidOrders.ToString();
				
				string strAmountReceived=getAmountRecieved();
				// getAmountRecieved returns an empty string when it fails. Parse then throws, and
				// the rest of Load is skipped.
				decimal nAmnt=decimal.Parse(strAmountReceived);

				// Rounded to CMain.decimalpoint places, so with 2 places 10.756 shows as 10.76.
				TXT_PAYMENT_RECIEVED.Text= Math.Round(nAmnt,CMain.decimalpoint).ToString();
				
				toolTip1.SetToolTip(TXT_AMNT_RECVD_FROM_CUSTOMER, CMain.ParseXMLTag("PaymentMessage1"));

				// The reference joins year, month and day, a dash, then hour, minute and second,
				// with no zero padding. It therefore changes at most once per second.
				strRefrence=DateTime.Now.Year.ToString()+DateTime.Now.Month.ToString()+DateTime.Now.Day.ToString()+"-"+DateTime.Now.Hour.ToString()+DateTime.Now.Minute.ToString()+DateTime.Now.Second.ToString();
				TXT_PAYMENT_ID.Text=strRefrence;

				// The print handlers are attached here, once per Load. BeginPrint resets the page
				// and row counters before each print run.
				m_objpd.BeginPrint+=new PrintEventHandler(m_objpd_BeginPrint);
				m_objpd.PrintPage+=new PrintPageEventHandler(m_objpd_PrintPage);
				// The percent box can be edited only while the checkbox is ticked. The checkbox
				// starts unticked, so the box starts read-only.
				if (CHK_DISCOUNT_PERCENT.Checked==true)
				{
					TXT_PERCENT_DISCOUNT.ReadOnly=false;
				}
				else
				{
					TXT_PERCENT_DISCOUNT.ReadOnly=true;
				}

				// In paid-payment viewing the cancel button is hidden. m_bIsPaymentId is still set
				// at this point because fillCurrentCallsFromDB, which clears it, runs just after.
				if (m_bIsPaymentId==true)
				{
					BTN_CLEAR_ALL.Visible=false;
				}
				else
				{
					BTN_CLEAR_ALL.Visible=true;
				}
				fillCurrentCallsFromDB();
				// The payment connection is opened before rows are selected. If it cannot connect,
				// Load stops and no rows get selected.
				if (!m_objPayment.IsConnected()) if (!m_objPayment.Connect()) return;

				// Selecting every row raises listView_SelectedIndexChanged, which fills the
				// charges, taxes and amount due. That is why all unpaid calls start preselected.
				selctAllListViewItems();

			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		
		/// <summary>
		/// Configures the list and adds its columns from m_objCalls.ColmnNeeded. With the
		/// constructor's flags the columns are Destination, Duration, Charges, Tax1, Tax2,
		/// DisconnectTime and CallID, at subitems 0 through 6. The selection totals and AddPayments
		/// read those subitems by index.
		/// </summary>
		public void IntializeForCall()
		{
			listView.View=View.Details;
			listView.LabelEdit=false;
			// Dragging columns changes only their display order. SubItems keep the order in which
			// the columns were added, so the indexes read elsewhere stay valid.
			listView.AllowColumnReorder=true;
			listView.CheckBoxes=false;
			listView.FullRowSelect=true;
			listView.GridLines=true;
			// Multiple selection lets several calls be totalled and paid together, and it lets
			// Load select them all.
			listView.MultiSelect=true;
			// The Tax1 and Tax2 columns are added whenever any column flag is set, and CallID is
			// always last. Other code reads subitems by position, so the order here is a contract.
			if (m_objCalls.ColmnNeeded != 0)
			{
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALLED_STATION_ID) == RALDATEC.CCalls.COL_CALLED_STATION_ID)
                {
                    // The first column added holds the item's own Text, which the fill code sets
                    // to the called number.
                    listView.Columns.Add(CMain.ParseXMLTag("Destination"), 100, HorizontalAlignment.Left);//0
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ROUNDED_SESSION_TIME) == RALDATEC.CCalls.COL_ROUNDED_SESSION_TIME)
                {
                    listView.Columns.Add(CMain.ParseXMLTag("Duration"), 80, HorizontalAlignment.Left);//1
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALL_CHARGES) == RALDATEC.CCalls.COL_CALL_CHARGES)
                {
                    listView.Columns.Add(CMain.ParseXMLTag("Charges"), 70, HorizontalAlignment.Left);//2
                }
                listView.Columns.Add(CMain.ParseXMLTag("Tax1"), 70, HorizontalAlignment.Left);
                listView.Columns.Add(CMain.ParseXMLTag("Tax2"), 70, HorizontalAlignment.Left);
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALL_DISCONNECT_TIME) == RALDATEC.CCalls.COL_CALL_DISCONNECT_TIME)
                {
                    listView.Columns.Add(CMain.ParseXMLTag("DisconnectTime"), 120, HorizontalAlignment.Left);
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_NAS_IP_ADDRESS) == RALDATEC.CCalls.COL_NAS_IP_ADDRESS)
                {
                    listView.Columns.Add("NAS IP Address", 70, HorizontalAlignment.Left);
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ACCT_SESSION_ID) == RALDATEC.CCalls.COL_ACCT_SESSION_ID)
                {
                    listView.Columns.Add("Session ID", 70, HorizontalAlignment.Left);
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ACCT_TERMINATION_CAUSE) == RALDATEC.CCalls.COL_ACCT_TERMINATION_CAUSE)
                {
                    listView.Columns.Add("Termination Cause", 50, HorizontalAlignment.Left);
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_H323_CONF_ID) == RALDATEC.CCalls.COL_H323_CONF_ID)
                {
                    listView.Columns.Add("Conf ID", 50, HorizontalAlignment.Left);
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ISPAYMENT_OK) == RALDATEC.CCalls.COL_ISPAYMENT_OK)
                {
                    listView.Columns.Add("IsPayementOK", 50, HorizontalAlignment.Left);
                }
                if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_PAYMENT_ID) == RALDATEC.CCalls.COL_PAYMENT_ID)
                {
                    listView.Columns.Add("Payment ID", 50, HorizontalAlignment.Left);
                }
                listView.Columns.Add(CMain.ParseXMLTag("CallID"), 50, HorizontalAlignment.Left);
            }
        }
		/// <summary>
		/// Rebuilds the list. With m_bIsPaymentId set, it shows the calls linked to the ids in
		/// m_arrPaymentIds; otherwise it shows this booth's unpaid calls that have charges. It
		/// always ends by clearing the selection, and the selection handler then resets the payment
		/// boxes.
		/// </summary>
		public void fillCurrentCallsFromDB()
		{
            // Local booth store for the id and name lookups; the finally block disconnects it.
            RALDATEC.CBooth objBooth = new RALDATEC.CBooth();
		
			try
			{


				// ListView.Clear removes the columns as well as the items. That is why
				// IntializeForCall can add the columns again without duplicating them.
				listView.Clear();
				IntializeForCall();                

                if (m_bIsPaymentId == true)
				{
					// Records that paid calls are now on show. No shown code sets it back.
					m_bIsViewPayments=true;

                    gbCallsStatus.Text = "Paid Call(s) detail against the Selecetd  Payment";
                    TB_PAYMENT.Visible = false;
                    string strQuery = "WHERE (";
                    for (int i = 0; i < m_arrPaymentIds.Count; i++)
                    {

                        string str = (string)m_arrPaymentIds[i];
                        // Builds "WHERE (id = 'a' OR id = 'b' ...)" with one term per payment id.
                        // The OR goes only between terms, so with a single id there is no trailing
                        // OR.
                        strQuery += RALDATEC.DBSchema.CALLS_PAY_ID + " ='" + QuoteSql(str) + "'";
                        if ((i + 1) < m_arrPaymentIds.Count)
                        {
                            strQuery += " OR ";
                        }
                    }
                    strQuery += ")";
                    objBooth.Connect();
					// If nothing matches or the query fails, the list stays empty, and the finally
					// block still runs.
					if(!m_objCalls.SearchByQuery(strQuery))
					{
						return;
					}
                   
					while(m_objCalls.MoveNext())
					{
                        // The item starts with the booth's name. With the destination column
                        // enabled, its Text is replaced by the called number just below.
                        if (objBooth.Search(m_objCalls.BoothId))
                            objBooth.MoveNext();
						ListViewItem item=new ListViewItem(objBooth.BoothName);
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALLED_STATION_ID) == RALDATEC.CCalls.COL_CALLED_STATION_ID)
                        {
                            item.Text = m_objCalls.CalledNumber;
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ROUNDED_SESSION_TIME) == RALDATEC.CCalls.COL_ROUNDED_SESSION_TIME)
                        {
                            // Unlike the unpaid view, this view shows the raw rounded session
                            // time, not hh:mm:ss.
                            item.SubItems.Add(m_objCalls.RoundedSessionTime.ToString());
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALL_CHARGES) == RALDATEC.CCalls.COL_CALL_CHARGES)
                        {
                            // Shows charges without tax, as the unpaid view does, so the three
                            // money columns add back to CallCharges.
                            item.SubItems.Add(Convert.ToString(Math.Round((m_objCalls.CallCharges - m_objCalls.Tax1 - m_objCalls.Tax2), CMain.decimalpoint)));
                        }
                        item.SubItems.Add(m_objCalls.Tax1.ToString());
                        item.SubItems.Add(m_objCalls.Tax2.ToString());
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALL_DISCONNECT_TIME) == RALDATEC.CCalls.COL_CALL_DISCONNECT_TIME)
                        {
                            item.SubItems.Add(m_objCalls.DisConnectingTime.ToString());
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_NAS_IP_ADDRESS) == RALDATEC.CCalls.COL_NAS_IP_ADDRESS)
                        {
                            item.SubItems.Add(m_objCalls.NASIPAddress);
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ACCT_SESSION_ID) == RALDATEC.CCalls.COL_ACCT_SESSION_ID)
                        {
                            item.SubItems.Add(m_objCalls.SessionID);
                        }                        
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ACCT_TERMINATION_CAUSE) == RALDATEC.CCalls.COL_ACCT_TERMINATION_CAUSE)
                        {
                            item.SubItems.Add(m_objCalls.TerminationCause);
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_H323_CONF_ID) == RALDATEC.CCalls.COL_H323_CONF_ID)
                        {
                            item.SubItems.Add(m_objCalls.ConfID);
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ISPAYMENT_OK) == RALDATEC.CCalls.COL_ISPAYMENT_OK)
                        {
                            item.SubItems.Add(m_objCalls.IsPaymentOk.ToString());
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_PAYMENT_ID) == RALDATEC.CCalls.COL_PAYMENT_ID)
                        {
                            item.SubItems.Add(m_objCalls.PaymentId.ToString());
                        }
                        // The call id goes last so that it lines up with the CallID column, which
                        // IntializeForCall adds last.
                        item.SubItems.Add(m_objCalls.CallId.ToString());


						listView.Items.Add(item);

					}
					// Clearing the flag makes the next fill show the booth's unpaid calls again,
					// not paid ones.
					m_bIsPaymentId=false;

				}
				else
				{
					gbCallsStatus.Text = CMain.ParseXMLTag("CallsDetail");
                    TB_PAYMENT.Visible = false;

					// Each connection is tried once; a failed one leaves the queries below to fail and be caught.
					if (!m_objCalls.IsConnected())
					{
						m_objCalls.Connect();
					}
                    if (!objBooth.IsConnected())
                    {
                        objBooth.Connect();
                    }
                    String strquery = "";
                    String strQuery = "";

                    // The booth is found by BOOTH_ID equal to nBoothNumber, and its stored ID then
                    // filters the calls. If no booth matches, strquery stays empty, and
                    // SearchByQuery receives that empty string.
                    if (objMain.ViewType == CMain.ViewTypes.rd12booth || objMain.ViewType == CMain.ViewTypes.rd8booth || objMain.ViewType == CMain.ViewTypes.rd4booth)
					{
                        strQuery =" WHERE (" +  RALDATEC.DBSchema.BOOTH_ID + "=" + nBoothNumber + ")";
                        if (objBooth.SearchByQuery(strQuery))
                        {
                            if (objBooth.MoveNext() == true)
                            {

                                // Only calls not yet paid and with charges above zero are listed,
                                // so zero-charge calls never show up or get marked.
                                strquery = "  WHERE ((" + RALDATEC.DBSchema.CALLS_BOOTH_ID + "=" + objBooth.ID + ") AND (IsPaymentOk = false) AND (" + RALDATEC.DBSchema.CALLS_CHARGES + " > 0))";

                            }
                        }

					}
					else
					{
                        strQuery = " WHERE (" + RALDATEC.DBSchema.BOOTH_ID + "=" + nBoothNumber + ")";
                        if (objBooth.SearchByQuery(strQuery))
                        {
                            if (objBooth.MoveNext() == true)
                            {

                                strquery = "  WHERE ((" + RALDATEC.DBSchema.CALLS_BOOTH_ID + "=" + objBooth.ID + ") AND (IsPaymentOk = false) AND (" + RALDATEC.DBSchema.CALLS_CHARGES + " > 0))";

                            }
                         }
                    }


                    // A failed search returns with no rows listed, and the finally block still
                    // clears the selection.
                    if (!m_objCalls.SearchByQuery(strquery))
                    {
                        return;
                    }

					while(m_objCalls.MoveNext())
					{
						// The called number becomes subitem 0, which AddPayments reads back as the
						// destination of each paid call.
						ListViewItem item=new ListViewItem(m_objCalls.CalledNumber);

                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ROUNDED_SESSION_TIME) == RALDATEC.CCalls.COL_ROUNDED_SESSION_TIME)
                        {
                            // The rounded session time is read as seconds and shown as hh:mm:ss,
                            // so 95 becomes 00:01:35.
                            item.SubItems.Add(ConvertToTime(float.Parse(m_objCalls.RoundedSessionTime.ToString())));
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALL_CHARGES) == RALDATEC.CCalls.COL_CALL_CHARGES)
                        {
                            // The charges column shows CallCharges less both taxes, and the taxes
                            // get their own columns. With CallCharges 1.20, Tax1 0.10 and Tax2
                            // 0.05 this column shows 1.05, and the three columns add back to 1.20.
                            item.SubItems.Add(Convert.ToString(Math.Round((m_objCalls.CallCharges - m_objCalls.Tax1 - m_objCalls.Tax2), CMain.decimalpoint)));//2
                        }
                        // The tax values pass through decimal.Parse, so the text is in a decimal
                        // form that the selection handler can parse back from subitems 3 and 4.
                        item.SubItems.Add(Convert.ToString(decimal.Parse(m_objCalls.Tax1.ToString())));
                        item.SubItems.Add(Convert.ToString(decimal.Parse(m_objCalls.Tax2.ToString())));
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_CALL_DISCONNECT_TIME) == RALDATEC.CCalls.COL_CALL_DISCONNECT_TIME)
                        {
                            item.SubItems.Add(m_objCalls.DisConnectingTime.ToString());
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_NAS_IP_ADDRESS) == RALDATEC.CCalls.COL_NAS_IP_ADDRESS)
                        {
                            item.SubItems.Add(m_objCalls.NASIPAddress);
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ACCT_SESSION_ID) == RALDATEC.CCalls.COL_ACCT_SESSION_ID)
                        {
                            item.SubItems.Add(m_objCalls.SessionID);
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ACCT_TERMINATION_CAUSE) == RALDATEC.CCalls.COL_ACCT_TERMINATION_CAUSE)
                        {
                            item.SubItems.Add(m_objCalls.TerminationCause);
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_H323_CONF_ID) == RALDATEC.CCalls.COL_H323_CONF_ID)
                        {
                            item.SubItems.Add(m_objCalls.ConfID);
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_ISPAYMENT_OK) == RALDATEC.CCalls.COL_ISPAYMENT_OK)
                        {
                            item.SubItems.Add(m_objCalls.IsPaymentOk.ToString());
                        }
                        if ((m_objCalls.ColmnNeeded & RALDATEC.CCalls.COL_PAYMENT_ID) == RALDATEC.CCalls.COL_PAYMENT_ID)
                        {
                            item.SubItems.Add(m_objCalls.PaymentId.ToString());
                        }
                        item.SubItems.Add(m_objCalls.CallId.ToString());
						listView.Items.Add(item);

					}
				}
			}
			catch(Exception ex)
			{
				// Rows added before the exception stay in the list.
				CLog.LogException(ex);
				return;
			}
			finally
			{
                if (objBooth != null && objBooth.IsConnected())
                    objBooth.DisConnect();
				// If rows were selected, clearing them raises listView_SelectedIndexChanged, which
				// resets the payment boxes for the no-selection case.
				listView.SelectedItems.Clear();
                
			}
		}

		/// <summary>
		/// Hours are not capped at 24: 90000 seconds gives 25:00:00.
		/// </summary>
		private string ConvertToTime(float s)
		{
			try
			{
				int hold=0;
				// Splits whole seconds into hh:mm:ss, and the fraction is dropped by the int cast.
				// For example, 3725 gives 5 seconds and 62 minutes, which is 1 hour and 2 minutes,
				// so "01:02:05".
				int seconds=(int)s%60;
				int minutes=((int)(s-seconds))/60;
				hold=minutes%60;
				int hours=(minutes-hold)/60;
				return(string.Format("{0}:{1}:{2}",(hours).ToString("00"),(hold).ToString("00"),(seconds).ToString("00")));
			}
			catch
			{
				// If formatting throws, an empty string comes back and the list shows a blank
				// duration.
				return ("");
			}
		}
		
		private void CallsStatus_Closed(object sender, System.EventArgs e)
		{
			// Connections opened during Load and fill are closed when the form closes.
			if (m_objCalls.IsConnected())
			{
				m_objCalls.DisConnect();
			}
			if (m_objPayment.IsConnected())
			{
				m_objPayment.DisConnect();
			}
		}
		
		private void CallsStatus_Resize(object sender, System.EventArgs e)
		{
			// The list keeps a fixed 100 by 50 pixel margin from the form edges as it resizes.
			listView.Height=this.Height-100;
			listView.Width=this.Width-50;
            BTN_OK.Show();
        }
		
		private void listView_DoubleClick_1(object sender, System.EventArgs e)
		{
			
		}
		
		private void TB_PAYMENT_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
		}

		private void MITEM_PAYEMNETS_Click(object sender, System.EventArgs e)
		{
			listView_DoubleClick_1(sender,e);
		}
	
		/// <summary>
		/// Handles the plain Add Payment button. When AddPayments returns false, its own messages
		/// have already been shown, and the dialog stays open for corrections.
		/// </summary>
		private void BTN_OK_Click(object sender, System.EventArgs e)
		{
            // A payment is recorded only when the amount due is above zero. Otherwise the dialog
            // shows the no-unpaid-calls message and closes.
            if (decimal.Parse(TXT_PAYMENT_RECIEVED.Text) > 0)
            {
                if (AddPayments(false))
                {

                    MessageBox.Show(CMain.ParseXMLTag("PaymentReceived") + " " + CMain.ParseXMLTag("Successfully"), CMain.ParseXMLTag("PaymentReceived"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show(CMain.ParseXMLTag("NoUnpaidCalls"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }                    
        }

		
		/// <summary>
		/// Checks the boxes, writes the payment row and links transactions, orders and the selected
		/// calls to its PayId. On success it optionally prints, then resets the boxes and the
		/// booth's call time. IsPrint decides whether Print1 runs. It returns the result of the
		/// last linking step, and any exception is logged and gives false.
		/// </summary>
		private bool AddPayments(bool IsPrint)
		{
			// A local payment store is used so that its connection can be closed in finally, apart
			// from m_objPayment.
			RALDATEC.CPayments objPayment=new RALDATEC.CPayments();
            RALDATEC.CBooth objBooth = new RALDATEC.CBooth();
            // Booth status store, used to reset the call time counters after a successful payment.
            RALDATEC.CBoothCurrentStatus objCBoothCurrentStatus = new CBoothCurrentStatus();
			try
			{
                // At least one of these must be outstanding: a selected call, internet charges, or
                // other charges.
                if (listView.SelectedItems.Count <= 0 && UnpaidDataAmount<= 0 && UnpaidOrders<=0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("UnpaidCallsMsg1"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return false;
					}

                // The reference is read from the box, so an operator's edit to it is what gets
                // stored.
                m_strPaymentId = TXT_PAYMENT_ID.Text;
				// The credit number is always stored empty, even if the hidden credit box holds
				// text.
				m_strCreditNumber="";

				if (m_strPaymentId=="")
				{
					MessageBox.Show(CMain.ParseXMLTag("PaymentMessage6"),CMain.ParseXMLTag("DataRequired"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return false;
				}
				// The order of the checks decides which message appears: reference, amount due,
				// cash given, then whether the cash covers the amount due, then the call charges.
				if (TXT_PAYMENT_RECIEVED.Text=="")
				{
					MessageBox.Show(CMain.ParseXMLTag("PaymentMessage4"),CMain.ParseXMLTag("DataRequired"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return false;
				}
				if(TXT_AMNT_RECVD_FROM_CUSTOMER.Text=="")
				{
					MessageBox.Show(CMain.ParseXMLTag("PaymentMessage7"),CMain.ParseXMLTag("DataRequired"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					TXT_AMNT_RECVD_FROM_CUSTOMER.Focus();
					return false;
				}
				if(TXT_PAYMENT_RECIEVED.Text.Trim()!=""||TXT_AMNT_RECVD_FROM_CUSTOMER.Text.Trim()!="")
				{
					// With 10.75 due, cash of 10 is refused, while 10.75 or 20 passes.
					decimal nRecd=decimal.Parse(TXT_PAYMENT_RECIEVED.Text);
					decimal nRecvFromCust=decimal.Parse(TXT_AMNT_RECVD_FROM_CUSTOMER.Text);
					// The cash given must cover the amount due. Otherwise the entry is refused and
					// focus returns to the cash box.
					if(nRecvFromCust<nRecd)
					{
						MessageBox.Show(CMain.ParseXMLTag("PaymentMessage2"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
						TXT_AMNT_RECVD_FROM_CUSTOMER.Focus();
						return false;
					}
				}
				if (TXT_NET_PAYMENT.Text=="")
				{
					MessageBox.Show(CMain.ParseXMLTag("PaymentMessage8"),CMain.ParseXMLTag("DataRequired"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					return false;
				}
				if(TXT_PAYMENT_RECIEVED.Text!="")
				{
					// The amount due, not the cash given, is what is stored as PaymentRecieved.
					m_dPaymentRecieved=decimal.Parse(TXT_PAYMENT_RECIEVED.Text);
				}
                // The three charge parts come from the read-only boxes that Load and the selection
                // handler fill.
                string strDataPayment=TXT_DATA_PAYMENT.Text;
                string strCallPayment=TXT_NET_PAYMENT.Text;
                string strOderTakerPayment = txtOtherCharges.Text;
                // Empty internet or other-charge boxes make Parse throw, and the outer catch then
                // returns false.
                decimal m_nNetPayment = decimal.Parse(strCallPayment)+decimal.Parse(strDataPayment)+decimal.Parse(strOderTakerPayment);
                string strPayment=m_nNetPayment.ToString();
                string strTax1 = TXT_TAXES1.Text;
                string strTax2 = TXT_TAXES2.Text;
                if (strPayment.Trim() == "")
                {
						strPayment="0";
					}
                // The stored net payment is calls + internet + other charges + both taxes. With 5
                // + 2 + 3 + 0.50 + 0.25, it is 10.75.
                m_dNetPayment = decimal.Parse(strPayment) + decimal.Parse(strTax1) + decimal.Parse(strTax2);

				string strDiscount="0";
				if (strDiscount.Trim()=="")
				{
					strDiscount="0";
				}
				// The stored discount is always zero here, because strDiscount is fixed to "0" and
				// TXT_DISCOUNT is not read.
				m_dDiscount=decimal.Parse(strDiscount);
				// The connection opened here is closed in the finally block, however the method
				// exits.
				objPayment.Connect();
				objPayment.CreditNumber=m_strCreditNumber;
				objPayment.PaymentId=m_strPaymentId;
				objPayment.PaymentRecieved=m_dPaymentRecieved;
				// NetPayment holds the gross total with taxes. PaymentRecieved holds the rounded
				// amount due, which also takes off the discount and is floored at 0.
				objPayment.NetPayment=m_dNetPayment;
				objPayment.Discount=m_dDiscount;
				// The payment time is the local clock at the moment of saving.
				objPayment.PaymentTime=DateTime.Now;
				objPayment.BoothId=nBoothNumber;
				// The payment is always stored as Cash, whatever COMBO_PAYMENT_MODE shows. The
				// credit number is always empty.
				objPayment.PaymentMode=RALDATEC.ePaymentMode.E_CASH;
		
				string strQuery;
				// In update mode the existing payment row with m_strRefToEdit as ReferenceId is
				// rewritten. Otherwise a new row is added, and a failed Add ends here with nothing
				// marked paid.
				if (m_bIsupdateModeOn)
				{
					// The edited row is matched by its ReferenceId, and the values set above
					// replace its amounts, time and booth.
					strQuery=" where ReferenceId='"+QuoteSql(this.m_strRefToEdit)+"'";
					if(!objPayment.Update(strQuery))
					{
						MessageBox.Show(CMain.ParseXMLTag("Payment") + " " + CMain.ParseXMLTag("UpdationFailure"),CMain.ParseXMLTag("UpdationFailure"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						return false;
					}
				}
				else if(!objPayment.Add()) return false;

				// The payment is read back by its reference so that PayId is loaded. PayId is the
				// value that links transactions, orders and calls to this payment below.
				objPayment.SearchByPaymentId(objPayment.PaymentId);
				objPayment.MoveNext();


				// The first check in this method ensures at least one of the three linking steps
				// below runs, so one of them always sets success.
				bool success = false;
                string strQuery1;
                if (UnpaidDataAmount > 0)
                {
                    // The paid flag and PayId are set on the store before EditTransactions, which
                    // applies them to the rows the filter selects.
                    objTranz.Trans_IsPaymentOk = true;
                    objTranz.Trans_PaymentID = objPayment.PayId;
                    // The sub-select limits the update to this booth's transactions whose
                    // PaymentID is still 0, so transactions already linked to a payment stay
                    // untouched.
                    string strSelect1 = "(SELECT " + RALDATEC.DBSchema.Trans_TransID + " from " + RALDATEC.DBSchema.TBLTRANSACTIONS + " WHERE " + RALDATEC.DBSchema.Trans_BoothID + "=" + nBoothNumber + " and " + RALDATEC.DBSchema.Trans_PaymentID + " = 0)";
                    strQuery1 = " WHERE (" + RALDATEC.DBSchema.Trans_TransID + " IN " + strSelect1 + ")";


                    // Each step overwrites success, so the returned value reflects only the last
                    // step that ran. When no call is selected, it reflects the order or
                    // transaction update.
                    if (objTranz.EditTransactions(strQuery1))
                    {
                        success = true;
                    }
                    else
                        success = false;
                }
                if (UnpaidOrders > 0)
                {
                    // As with transactions, the fields set on the store are what EditOrder writes
                    // to the matched orders.
                    ObjOrders.Order_IsPaymentOk = true;
                    ObjOrders.Order_PaymentID = objPayment.PayId;
                    // Only this booth's orders with PaymentID 0 are linked to the new payment.
                    string strSelect1 = "(SELECT " + RALDATEC.DBSchema.Order_OrderID + " from " + RALDATEC.DBSchema.TBLORDERS + " WHERE " + RALDATEC.DBSchema.Order_BoothID +"=" +nBoothNumber+ " and " + RALDATEC.DBSchema.Order_PaymentID + " = 0)";
                    strQuery1 = " WHERE (" + RALDATEC.DBSchema.Order_OrderID + " IN " + strSelect1 + ")";
                    if (ObjOrders.EditOrder(strQuery1))
                    {
                        success = true;                  
                    }
                    else
                        success = false;
                }

				// Cleared first so that the receipt lists only the calls paid in this run.
				m_arrSelectedItems.Clear();
				for(int i=0;i<listView.SelectedItems.Count;i++)
				{
					// The destination is copied so that the edited call record carries it along
					// with the paid flag and PayId.
					m_objCalls.CalledNumber=listView.SelectedItems[i].SubItems[0].Text;
					// The call id is read from column 6, which is its place in the unpaid-calls
					// layout: destination, duration, charges, Tax1, Tax2, disconnect time, call
					// id. Adding or removing a column in IntializeForCall, or changing
					// ColmnNeeded, moves it.
					m_objCalls.CallId= int.Parse(listView.SelectedItems[i].SubItems[6].Text);
					// The call's PaymentId is the payment's numeric PayId as text, not the
					// reference shown in the box.
					m_objCalls.IsPaymentOk=true;
					m_objCalls.PaymentId=objPayment.PayId.ToString();
					// Each call is matched by m_objCalls.BoothId and the call id read from subitem
					// 6.
					strQuery1=" WHERE ("+ RALDATEC.DBSchema.CALLS_BOOTH_ID +"="+m_objCalls.BoothId+") AND ("+ RALDATEC.DBSchema.CALLS_CALL_ID +"="+m_objCalls.CallId+")";
					if(m_objCalls.EditbyQuery(strQuery1))
					{
             			success=true;
					}
					else
						success=false;
					// m_arrSelectedItems is the list that setStringToPrint hands to the receipt
					// builder, so it must be filled before Print1 runs.
					m_arrSelectedItems.Add(listView.SelectedItems[i]);

				}
			    //get all those calls that are connected but are still counting in revenue and mark them as paid
                if (m_bIsupdateModeOn) 
                {
                    if (!objBooth.IsConnected())
                    {
                        objBooth.Connect();
                    } 
                    // In update mode the rows that were not selected are marked unpaid through
                    // EditPaidCall. Each row is matched by disconnect time, booth and called
                    // number, read from its subitems.
                    foreach (ListViewItem item in listView.Items)
                    {
                        if (!item.Selected)
                        {
                        // The booth is looked up by name on every unselected row, and each lookup
                        // gives the same ID.
                        string strQuery3 = " where " + RALDATEC.DBSchema.BOOTH_NAME + "='" + QuoteSql(strBoothName) + "'";
                        if (objBooth.SearchByQuery(strQuery3))
                        {
                            objBooth.MoveNext();
                        }
                        m_objCalls.BoothId = objBooth.ID;
                        m_objCalls.CalledNumber = item.SubItems[0].Text;
                        // The disconnect time is parsed back from the subitem 5 text, so it must
                        // round-trip through DateTime.ToString and DateTime.Parse in the same
                        // culture. The #...# delimiters are the Access form of a date literal.
                        m_objCalls.DisConnectingTime = DateTime.Parse(item.SubItems[5].Text);
                        string strQuery2 = " where " + RALDATEC.DBSchema.CALLS_DISCONN_TIME + "=#" + m_objCalls.DisConnectingTime + "# AND " + RALDATEC.DBSchema.CALLS_BOOTH_ID + "=" + m_objCalls.BoothId + " AND " + RALDATEC.DBSchema.CALLS_CALLED_NUM + "='" + QuoteSql(m_objCalls.CalledNumber) + "'";
                        m_objCalls.EditPaidCall(strQuery2);
                        }
                    }
                }

				
				// Print1 must run before the boxes below are reset. The receipt text is read from
				// TXT_PAYMENT_ID, TXT_PAYMENT_RECIEVED, TXT_AMNT_RECVD_FROM_CUSTOMER and
				// TXT_AMOUNT_TO_RETURNED while Print is running.
				if(success)
				{
					// Print1 logs its own failures, so a print problem does not undo this flag or
					// the reset below.
					m_paymentReceived=true;
					if(IsPrint==true)
					{
						Print1();
					}
					// Refilling drops the calls just marked paid, because the unpaid view lists
					// only IsPaymentOk = false. The selection clear in the fill's finally block
					// resets some boxes, and the lines below zero the rest.
					fillCurrentCallsFromDB();
						TXT_AMNT_RECVD_FROM_CUSTOMER.Text = "0";
						TXT_AMOUNT_TO_RETURNED.Text="0";
						TXT_CREDIT_NUMBER.Text="";
						TXT_DISCOUNT.Text="0";
						TXT_NET_PAYMENT.Text="0";
						TXT_PAYMENT_ID.Text="";
						TXT_PAYMENT_RECIEVED.Text="0";
						TXT_PERCENT_DISCOUNT.Text="0";
                        txtOtherCharges.Text = "0";
                        TXT_DATA_PAYMENT.Text = "0";
                        // A separate status connection is opened and closed around this one
                        // update.
                        objCBoothCurrentStatus.Connect();
                        // Resets the booth's running call time counters to zero once the payment
                        // is recorded.
                        objCBoothCurrentStatus.UpdateBoothCallTimeByBoothID(nBoothNumber, 0, 0);
                        objCBoothCurrentStatus.DisConnect();
	
				}
				return success;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
			finally
			{
                // objBooth is connected only in update mode, and the check skips disconnecting one
                // that was never opened.
                if (objBooth.IsConnected())
                    objBooth.DisConnect();
				if(objPayment.IsConnected())
					objPayment.DisConnect();
			}
		}

		private void BTN_CLEAR_ALL_Click(object sender, System.EventArgs e)
		{

		}		

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		/// <summary>
		/// Recomputes the amount due when the discount text changes, including when code sets it to
		/// 0. TextChanged fires only on a real change, so setting 0 over 0 does nothing.
		/// </summary>
		private void TXT_DISCOUNT_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				string Discount=TXT_DISCOUNT.Text;
				bool a=false;
				// For example, 1.5 passes. 1.5.2 shows the message at the second dot. 1a clears
				// the box and returns focus to it.
				for(int i=0;i<Discount.Length;i++)
				{
					if(Discount[i]=='.')
					{
						if(a==true)
						{
							MessageBox.Show(CMain.ParseXMLTag("PaymentMessage9"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
							return;
						}
						a=true;
					}
					// Only digits and '.' are accepted. A second '.' shows a message but leaves
					// the text as typed.
					if( Discount[i]!='0' && Discount[i]!='1' && Discount[i]!='2' && Discount[i]!='3' && Discount[i]!='4' && Discount[i]!='5' && Discount[i]!='6' && Discount[i]!='7' && Discount[i]!='8' && Discount[i]!='9' && Discount[i]!='.')
					{
						MessageBox.Show(CMain.ParseXMLTag("DestRatesMessage13"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
						TXT_DISCOUNT.Text="";
						TXT_DISCOUNT.Focus();
						return;
					}
				}
                #region Surface Discount For
                decimal nNetPayment =0;
                decimal nDiscount = 0;
                decimal nTotal = 0;
                


                    if (TXT_NET_PAYMENT.Text != null && TXT_NET_PAYMENT.Text.Trim() != "")
                    {
                        nNetPayment = decimal.Parse(TXT_NET_PAYMENT.Text);
                    }
                    if (TXT_DISCOUNT.Text != null && TXT_DISCOUNT.Text.Trim() != "")
                    {
                        nDiscount = decimal.Parse(TXT_DISCOUNT.Text);
                    }
                    if (TXT_TAXES1.Text != null && TXT_TAXES1.Text.Trim() != "")
                    {
                        nTotal = decimal.Parse(TXT_TAXES1.Text);
                    }
                    if (TXT_TAXES2.Text != null && TXT_TAXES2.Text.Trim() != "")
                    {
                        nTotal = nTotal + decimal.Parse(TXT_TAXES2.Text);
                    }
                    // This total includes the discount and both taxes but leaves out internet and
                    // other charges, unlike getAmountRecieved. It is floored at 0.
                    nNetPayment = nNetPayment  - nDiscount + nTotal;
                    if (nNetPayment < 0)
                    {
                        nNetPayment = 0;
                    }
                    
                    // This write raises TXT_PAYMENT_RECIEVED_TextChanged, which refreshes the
                    // change box.
                    TXT_PAYMENT_RECIEVED.Text = nNetPayment.ToString();


				#endregion
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}

		}

		/// <summary>
		/// Runs when focus leaves the discount box and recomputes the amount due as the TextChanged
		/// handler does.
		/// </summary>
		private void TXT_DISCOUNT_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(TXT_NET_PAYMENT.Text.Trim()!="" || TXT_DISCOUNT.Text.Trim()!="")
				{
					decimal nNetPayment=decimal.Parse(TXT_NET_PAYMENT.Text);
                    decimal nDiscount = decimal.Parse(TXT_DISCOUNT.Text);
                    decimal nTotal = decimal.Parse(TXT_TAXES1.Text) + decimal.Parse(TXT_TAXES2.Text);
					// The same result as the TextChanged handler, for example 10 + 0.75 − 1 =
					// 9.75. Empty boxes make Parse throw, which is logged.
					nNetPayment=nNetPayment + nTotal- nDiscount;
					if(nNetPayment<0)
					{
						nNetPayment=0;
					}

					TXT_PAYMENT_RECIEVED.Text=nNetPayment.ToString();
				}

			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		private void BTN_PRINT_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Forces 30 lines per page in the shared configuration, which every later print
				// also reads.
				RALDATEC.CConfiguration.m_objConfig.NoOfLinesPerPage=30;
				// Prints whatever m_arrSelectedItems holds now; only AddPayments and print_Preview
				// fill it.
				Print1();
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Refreshes the change when focus leaves the amount-due box. getAmountToBeReturned logs
		/// its own parse failures.
		/// </summary>
		private void TXT_PAYMENT_RECIEVED_Leave(object sender, System.EventArgs e)
		{
			string str=TXT_PAYMENT_RECIEVED.Text;
			try
			{
				getAmountToBeReturned();
			}
			catch
			{
				MessageBox.Show(CMain.ParseXMLTag("PaymentMessage9"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
				TXT_PAYMENT_RECIEVED.Text="";
				TXT_PAYMENT_RECIEVED.Focus();
			}
		}

		/// <summary>
		/// Every computation of the amount due writes this box, so this handler keeps the change
		/// box in step with it.
		/// </summary>
		private void TXT_PAYMENT_RECIEVED_TextChanged(object sender, System.EventArgs e)
		{
			string str=TXT_PAYMENT_RECIEVED.Text;
			try
			{
				getAmountToBeReturned();
			}
			catch
			{
				MessageBox.Show(CMain.ParseXMLTag("DestRatesMessage13"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
				TXT_PAYMENT_RECIEVED.Text="";
				TXT_PAYMENT_RECIEVED.Focus();
			}
		}
		/// <summary>
		/// Runs when focus leaves the cash box and recomputes the change from the current amount
		/// due.
		/// </summary>
		private void TXT_AMNT_RECVD_FROM_CUSTOMER_Leave(object sender, System.EventArgs e)
		{
			string pos=TXT_AMNT_RECVD_FROM_CUSTOMER.Text;
			try
			{
				// An empty cash box leaves the current change value as it is.
				if(pos==null)
					return;
				if(pos.Trim()=="")
					return;
				getAmountToBeReturned();
			}
			catch
			{
				MessageBox.Show(CMain.ParseXMLTag("DestRatesMessage13"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
				TXT_AMNT_RECVD_FROM_CUSTOMER.Text="";
				TXT_AMNT_RECVD_FROM_CUSTOMER.Focus();
			}

		}

		private void TXT_AMNT_RECVD_FROM_CUSTOMER_TextChanged(object sender, System.EventArgs e)
		{
			string pos=TXT_AMNT_RECVD_FROM_CUSTOMER.Text;
			try
			{
				if(pos==null)
					return ;
				if(pos.Trim()=="")
					return;
					bool a=false;
				// Typing 12.5 recomputes the change after each character. Letters are not rejected
				// here; getAmountToBeReturned logs the failed parse and leaves the change box as
				// it was.
				for(int i=0;i<pos.Length;i++)
				{
					// Each character is checked as it is scanned, and the change is recomputed
					// inside the loop. A second '.' stops the scan with a message.
					if(pos[i]=='.')
					{
						if(a==true)
						{
							MessageBox.Show(CMain.ParseXMLTag("PaymentMessage9"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
							return;
						}
						a=true;
					}
			
				getAmountToBeReturned();
				}
			}
				
			catch
			{
				MessageBox.Show(CMain.ParseXMLTag("DestRatesMessage13"),CMain.ParseXMLTag("InvalidData"),MessageBoxButtons.OK,MessageBoxIcon.Error);
				TXT_AMNT_RECVD_FROM_CUSTOMER.Text="";
				TXT_AMNT_RECVD_FROM_CUSTOMER.Focus();
			}						
		}

		private void COMBO_PAYMENT_MODE_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			// Index 0 is Cash and 1 is Credit Card, in the order the items were added. The credit
			// number can be edited only for a card.
			if(COMBO_PAYMENT_MODE.SelectedIndex==0)
			{
				TXT_CREDIT_NUMBER.Text="";
				TXT_CREDIT_NUMBER.ReadOnly=true;
			}
			if(COMBO_PAYMENT_MODE.SelectedIndex==1)
			{
				TXT_CREDIT_NUMBER.Text="";
				TXT_CREDIT_NUMBER.ReadOnly=false;
			}		
		}

		private void TB_PAYMENT_ButtonClick_1(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			
		}

		/// <summary>
		/// Computes the amount due from the boxes, counting empty ones as 0, and returns it as
		/// text. Load uses it before any row is selected. A parse failure is logged and gives an
		/// empty string.
		/// </summary>
		public string getAmountRecieved()
		{
			try
			{
				decimal nDiscount=0;
				decimal nNetPayment=0;
                decimal nTotal = 0;
                decimal nDataPayment = 0;
                decimal nOrderPayment = 0;
				if(TXT_NET_PAYMENT.Text!=null && TXT_NET_PAYMENT.Text.Trim()!="")
				{
					nNetPayment=decimal.Parse(TXT_NET_PAYMENT.Text);
				}
				if(TXT_DISCOUNT.Text!=null && TXT_DISCOUNT.Text.Trim()!="")
				{
					nDiscount=decimal.Parse(TXT_DISCOUNT.Text);
				}
                if (TXT_TAXES1.Text != null && TXT_TAXES1.Text.Trim() != "")
                {
                    nTotal = decimal.Parse(TXT_TAXES1.Text);
                }
                if (TXT_TAXES2.Text != null && TXT_TAXES2.Text.Trim() != "")
                {
                    nTotal = nTotal + decimal.Parse(TXT_TAXES2.Text);
                }
                if (TXT_DATA_PAYMENT.Text != null && TXT_DATA_PAYMENT.Text.Trim() != "")
                {
                    nDataPayment = decimal.Parse(TXT_DATA_PAYMENT.Text);
                }
                if (txtOtherCharges.Text != null && txtOtherCharges.Text.Trim() != "")
                {
                    nOrderPayment = decimal.Parse(txtOtherCharges.Text);
                }
                // The amount due is calls + internet + other charges + Tax1 + Tax2 − discount,
                // floored at 0. With 5 + 2 + 3 + 0.50 + 0.25 − 0, it is 10.75.
                nNetPayment = nNetPayment + nDataPayment +nOrderPayment + nTotal - nDiscount;
				if(nNetPayment<0)
				{
					nNetPayment=0;
				}
				return nNetPayment.ToString();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return "";
			}
		}
		/// <summary>
		/// Writes only TXT_AMOUNT_TO_RETURNED, computed from the cash box and the amount-due box. A
		/// parse failure is logged and leaves the change box as it was.
		/// </summary>
		private void getAmountToBeReturned()
		{
			try
			{
				// An empty or missing amount shows the change as 0 rather than failing to parse.
				if(this.TXT_AMNT_RECVD_FROM_CUSTOMER.Text==null)
				{
					TXT_AMOUNT_TO_RETURNED.Text="0";
					return;
				}
				if(this.TXT_PAYMENT_RECIEVED.Text==null)
				{
					TXT_AMOUNT_TO_RETURNED.Text="0";
					return;
				}
				if(this.TXT_AMNT_RECVD_FROM_CUSTOMER.Text.Trim()==""||this.TXT_PAYMENT_RECIEVED.Text.Trim()=="")
				{
					this.TXT_AMOUNT_TO_RETURNED.Text="0";
					return;
				}
				decimal nPaid=decimal.Parse(TXT_PAYMENT_RECIEVED.Text.Trim());
				decimal nPaidByCust=decimal.Parse(TXT_AMNT_RECVD_FROM_CUSTOMER.Text.Trim());
                
                // The change is cash given minus the amount due, which already holds both taxes.
                // With due 10.75 and 20 given, it is 9.25. A negative result shows as 0.
                decimal nBalance = nPaidByCust - nPaid;
                if (nBalance < 0)
				{
					nBalance=0;
				}
				TXT_AMOUNT_TO_RETURNED.Text=nBalance.ToString();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Raised at the start of each m_objpd.Print, so every print run lays out rows from the
		/// first page.
		/// </summary>
		private void m_objpd_BeginPrint(Object sender,PrintEventArgs ev)
		{
			currentPage = 0;
			currentRow = 0;
		}
		/// <summary>
		/// Raised by m_objpd once per page. Each call draws the receipt slice for rows from to to
		/// of m_arrSelectedItems and sets HasMorePages to ask for the next page. currentPage
		/// carries the position from one call to the next.
		/// </summary>
		private void m_objpd_PrintPage(Object sender, PrintPageEventArgs ev)
		{
			try
			{
				float linesPerPage = 0;
				float yPos =0;
				float leftMargin=1;
				float topMargin=5;
				// Lucida Console is a fixed-pitch font, which keeps the receipt columns aligned.
				// Its height also sets the lines per page below.
				System.Drawing.Font objFont=new System.Drawing.Font("Lucida Console",7);	
				if(RALDATEC.CConfiguration.m_objConfig.NoOfLinesPerPage > 0)
				{
					linesPerPage = RALDATEC.CConfiguration.m_objConfig.NoOfLinesPerPage;
				}
				else
				{
					// Lines per page come from the printable height divided by the font height,
					// for example 900 / 10 = 90. The result is written back to the shared
					// configuration, so later pages and later prints reuse it.
					linesPerPage = ev.MarginBounds.Height / objFont.GetHeight(ev.Graphics);
					RALDATEC.CConfiguration.m_objConfig.NoOfLinesPerPage=(int)linesPerPage;
				}
				// The first row for this page comes from the page count before the increment. With
				// 30 lines, page 1 starts at 0 and page 2 at 30.
				int from=(int)(currentPage*linesPerPage);
				int to=0;
				currentPage++;
				// Paging example with 45 items and 30 lines per page: nPages is 1.5. Page 1 prints
				// rows 0–30 and asks for more. On page 2, currentPage 2 exceeds 1.5, so it prints
				// rows 30–45 and stops.
				float nPages = m_arrSelectedItems.Count / linesPerPage;
				// A configured value below 1 prints everything remaining on this page.
				if (currentPage > nPages || RALDATEC.CConfiguration.m_objConfig.NoOfLinesPerPage < 1)
				{
					// With no rows, nPages is 0, so the first page is also the last. to is 0,
					// which setStringToPrint reads as all rows, and here that means none.
					to = m_arrSelectedItems.Count;
					ev.HasMorePages=false;
				}
				else
				{
					to = (int)(from + linesPerPage);
					ev.HasMorePages=true;
				}
				// The receipt text is rebuilt for each page from the current box values. If
				// building fails it returns null, and the page is left blank.
				m_strPrint=setStringToPrint(from,to);
				if(m_strPrint!=null)
				{
					// The text starts one font line below the top margin, at 5 plus the font
					// height, and at leftMargin 1 across.
					yPos = topMargin + (1 * objFont.GetHeight(ev.Graphics));
					ev.Graphics.DrawString(m_strPrint, objFont, Brushes.Black, leftMargin, yPos, new StringFormat());
				}


			}
			catch (System.Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		
		/// <summary>
		/// Builds the receipt for every collected row, using the rule in the overload below that a
		/// to of 0 means all rows.
		/// </summary>
		private string setStringToPrint()
		{
			return setStringToPrint(0,0);
		}
		/// <summary>
		/// Passes the current payment box texts and the constructor's column indexes to
		/// CInvoiceString.genrateString, which picks fields from each ListViewItem by those
		/// indexes. If building fails, it logs the error and returns null.
		/// </summary>
		private string setStringToPrint(int from, int to)
		{
			try
			{
				string strPrintString="";
				CInvoiceString objInvoiceString= new CInvoiceString();
				// A `to` of 0 means all collected items. The overload without arguments relies on
				// this.
				if(to == 0) to=m_arrSelectedItems.Count;
				string strlabel="  "+RALDATEC.CConfiguration.m_objConfig.Currency;
				strPrintString=objInvoiceString.genrateString(m_arrSelectedItems,TXT_PAYMENT_ID.Text,TXT_PAYMENT_RECIEVED.Text,TXT_AMNT_RECVD_FROM_CUSTOMER.Text,TXT_AMOUNT_TO_RETURNED.Text,m_strBoothName,m_nCalledNumIndex,m_nCallDurationIndex,m_nChargesIndex,m_nTimeCloseIndex,from,to);
				return strPrintString;
			}
			catch (System.Exception ex)
			{
				CLog.LogException(ex);
				return null;
			}
		}

		/// <summary>
		/// Sends m_objpd to the registry's default printer without showing a dialog. Its PrintPage
		/// handler then lays out m_arrSelectedItems, and errors are only logged.
		/// </summary>
		public void Print1()
		{
			// Printing
			currentPage = 0;
			try
			{
				if(m_objpd!=null)
				{
					PrintPreviewDialog pdDialog=new PrintPreviewDialog();
					CRegConfigurations objRegConfig=new CRegConfigurations();
					objRegConfig.SetDefaultValues();
					pdDialog.Document=m_objpd;
					// Prints straight to the default printer from the registry settings. pdDialog
					// is assigned but never shown.
					m_objpd.PrinterSettings.PrinterName=objRegConfig.R_DefaultPrinter.ToString();
					m_objpd.Print();

				}
			}
			catch (System.Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Collects the selected rows, builds the whole receipt and lets the user pick a printer in
		/// a PrintDialog bound to _printDocument. The chosen printer name is then applied to
		/// m_objpd, which prints through its PrintPage handler.
		/// </summary>
		public void print_Preview()
		{
			// Printing
			currentPage = 0;
			try
			{
				m_arrSelectedItems.Clear();
				for(int i=0;i<listView.SelectedItems.Count;i++)
				{
					m_arrSelectedItems.Add(listView.SelectedItems[i]);
				}
				m_strPrint=setStringToPrint();
				// This local m_objpd refers to the same document as the field.
				PrintDocument m_objpd = this.m_objpd;
				PrintDialog pdDialog=new PrintDialog();
				_printDocument.Text=m_strPrint;
				Font objFont= new Font(FontFamily.GenericSerif,10);
				
				_printDocument.Font=objFont;
				pdDialog.Document = _printDocument;
				// Cancelling the dialog returns here, and nothing is printed.
				if(pdDialog.ShowDialog()!=DialogResult.OK) return;
				m_objpd.PrinterSettings.PrinterName=pdDialog.PrinterSettings.PrinterName;
				m_objpd.Print();
			}
			catch(Exception exPrint)
			{
				// Messages are matched against localized texts to choose the hint shown with the
				// error.
				if(exPrint.Message==CMain.ParseXMLTag("PrintMessage"))
				{
					MessageBox.Show(exPrint.Message+"\n"+CMain.ParseXMLTag("PrintMessage1"),exPrint.Message,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else if(exPrint.Message==CMain.ParseXMLTag("AccessDenied"))
				{
					MessageBox.Show(exPrint.Message+"\n "+CMain.ParseXMLTag("PrintMessage2"),exPrint.Message,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show(exPrint.Message,exPrint.Message,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				CLog.LogException(exPrint);
			}
		}
		
		/// <summary>
		/// Shows the page setup dialog bound to m_objpd.
		/// </summary>
		public void Page_Setup()
		{
			try
			{
				if(m_objpd != null)
				{
					PageSetupDialog objPageSetup = new PageSetupDialog();
					objPageSetup.Document = m_objpd;
					objPageSetup.ShowDialog();
					// The chosen page settings become the default for later prints of this
					// document.
					m_objpd.DefaultPageSettings=objPageSetup.PageSettings;
				}
			}
			catch (Exception ex)
			{
				if(ex.Message==CMain.ParseXMLTag("PrintMessage"))
				{
					MessageBox.Show(ex.Message+"\n"+CMain.ParseXMLTag("PrintMessage1"),ex.Message,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show(ex.Message,ex.Message,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				CLog.LogException(ex);

			}
		}

		/// <summary>
		/// Recomputes the payment boxes on every selection change. Selecting rows one at a time
		/// raises it for each change, so Load's select-all runs it once per row, and the final run
		/// sees the full selection. Errors show the full exception text in a message box instead of
		/// going to the log.
		/// </summary>
		private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                string strPaymentID = "";

                #region Load Default Values
                // With nothing selected, call totals are zeroed. If internet or other charges
                // remain, a new reference and their taxes are loaded, and the amount due becomes
                // those charges plus taxes.
                if (listView.SelectedItems.Count <= 0)
				{
					// These writes raise the discount and cash-box handlers. The writes that
					// follow overwrite their results.
					TXT_AMNT_RECVD_FROM_CUSTOMER.Text = "0";
					TXT_AMOUNT_TO_RETURNED.Text="0";
					TXT_CREDIT_NUMBER.Text="";
					TXT_DISCOUNT.Text="0";
					TXT_NET_PAYMENT.Text="0";
					TXT_PERCENT_DISCOUNT.Text="0";
                    // With only calls outstanding and none selected, nothing is due, so the
                    // reference and both taxes are cleared as well.
                    if (UnpaidDataAmount <= 0 && UnpaidOrders <= 0)
                    {
                        TXT_PAYMENT_RECIEVED.Text = "0";
                        TXT_PAYMENT_ID.Text = "";
                        TXT_TAXES1.Text = "0";
                    TXT_TAXES2.Text = "0";
                     
                    }
                    else
                    {

                        // A new reference is made on each change, so the one shown matches the
                        // last selection change.
                        string strpayemntid=DateTime.Now.Year.ToString()+DateTime.Now.Month.ToString()+DateTime.Now.Day.ToString()+"-"+DateTime.Now.Hour.ToString()+DateTime.Now.Minute.ToString()+DateTime.Now.Second.ToString();
                        TXT_PAYMENT_ID.Text = strpayemntid;
                        #region "Taxes Calculation"
                        objTranz.SelectTaxValues(nBoothNumber);
                        decimal m_nTax1 = objTranz.Trans_Tax1;
                        decimal m_nTax2 = objTranz.Trans_Tax2;
                        ObjOrders.SelectTaxValues(nBoothNumber);
                        decimal m_nTax3 = ObjOrders.Order_Tax1;
                        decimal m_nTax4 = ObjOrders.Order_Tax2;
                        decimal Tax1 = m_nTax1 + m_nTax3;
                        decimal Tax2 = m_nTax2 + m_nTax4;
                        TXT_TAXES1.Text = Tax1.ToString();
                        TXT_TAXES2.Text = Tax2.ToString();
                        // For example, internet 2 + other 3 + Tax1 0.50 + Tax2 0.25 gives 5.75
                        // due, rounded to CMain.decimalpoint places.
                        decimal m_TotalPaid = UnpaidDataAmount + UnpaidOrders + Tax1 + Tax2;
                        TXT_PAYMENT_RECIEVED.Text = Math.Round(m_TotalPaid, CMain.decimalpoint).ToString();
                        #endregion

                    }
					return;
				}
				#endregion

                string strpayemntid1 = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                TXT_PAYMENT_ID.Text = strpayemntid1;

                //Variable Decleration
                decimal nCallCharges=0.0M;
                decimal nTax1 = 0.0M;
                decimal nTax2 = 0.0M;

                // For example, two rows with charges 1.05 and 2.00, Tax1 0.10 and 0.20, and Tax2
                // 0.05 and 0.10 give charges 3.05, Tax1 0.30 and Tax2 0.15.
                for (int i = 0; i < listView.SelectedItems.Count; i++)
                {
                    ListViewItem lvItm = listView.SelectedItems[i];

                    // Columns 2, 3 and 4 are charges without tax, Tax1 and Tax2. The sums depend
                    // on the column order built in IntializeForCall.
                    nCallCharges = nCallCharges + decimal.Parse(lvItm.SubItems[2].Text);
                    nTax1 = nTax1 + decimal.Parse(lvItm.SubItems[3].Text);
                    nTax2 = nTax2 + decimal.Parse(lvItm.SubItems[4].Text);
                }
               

                    // TXT_NET_PAYMENT holds the selected calls' charges without tax. The taxes are
                    // added when the amount due is built below.
                    TXT_NET_PAYMENT.Text = nCallCharges.ToString();
                    
                // With only calls outstanding, the tax boxes show the selected calls' taxes.
                // Otherwise they show the internet and order taxes plus the selected calls' taxes,
                // recomputed on each selection change.
                if (UnpaidDataAmount <= 0 && UnpaidOrders <= 0)
                {
                    // With only calls outstanding, the taxes are just those of the selected calls:
                    // 0.30 and 0.15 in the example above.
                    TXT_TAXES1.Text = nTax1.ToString();
                    TXT_TAXES2.Text = nTax2.ToString();
                    
                }
                else
                {
                    // The transaction and order taxes are fetched from the stores again on each
                    // selection change.
                    objTranz.SelectTaxValues(nBoothNumber);
                    ObjOrders.SelectTaxValues(nBoothNumber);
                    TXT_TAXES1.Text = (objTranz.Trans_Tax1 + ObjOrders.Order_Tax1 + nTax1).ToString();
                    TXT_TAXES2.Text = (objTranz.Trans_Tax2 + ObjOrders.Order_Tax2 + nTax2).ToString();
                }

                
                //Now Decide Payment
                #region Surface Dicount For
                decimal nNetPayment = 0;
                decimal nDiscount = 0;
                decimal nTotal = 0;
                decimal nDataPayment = 0;
                decimal nOrderPayment = 0;
                
                    

                           

                    if (TXT_NET_PAYMENT.Text != null && TXT_NET_PAYMENT.Text.Trim() != "")
                    {
                        nNetPayment = decimal.Parse(TXT_NET_PAYMENT.Text);
                    }
                    if (TXT_DISCOUNT.Text != null && TXT_DISCOUNT.Text.Trim() != "")
                    {
                        nDiscount = decimal.Parse(TXT_DISCOUNT.Text);
                    }
                    if (TXT_TAXES1.Text != null && TXT_TAXES1.Text.Trim() != "")
                    {
                        nTotal = decimal.Parse(TXT_TAXES1.Text);
                    }
                    if (TXT_TAXES2.Text != null && TXT_TAXES2.Text.Trim() != "")
                    {
                        nTotal = nTotal + decimal.Parse(TXT_TAXES2.Text);
                    }
                    if (TXT_DATA_PAYMENT.Text != null && TXT_DATA_PAYMENT.Text.Trim() != "")
                    {
                        nDataPayment = decimal.Parse(TXT_DATA_PAYMENT.Text);
                    }
                    if (txtOtherCharges.Text != null && txtOtherCharges.Text.Trim() != "")
                    {
                        nOrderPayment = decimal.Parse(txtOtherCharges.Text);
                    }
                    if (IsPrepaid == true)
                    {
                        // For prepaid booths the cash-given box is prefilled with RemainingAmount,
                        // so the change is computed against the prepaid balance.
                        TXT_AMNT_RECVD_FROM_CUSTOMER.Text = Math.Round(decimal.Parse(RemainingAmount), CMain.decimalpoint).ToString();
                    }
                    // For example, calls 3.05, internet 2, other 3, tax boxes 0.80 and 0.40, and
                    // no discount give 9.25 due.
                    nNetPayment = nNetPayment + nDataPayment + nOrderPayment + nTotal - nDiscount;
                    if (nNetPayment < 0)
                    {
                        nNetPayment = 0;
                    }
                    
                    TXT_PAYMENT_RECIEVED.Text = Math.Round(nNetPayment, CMain.decimalpoint).ToString();
                    // Also called directly, because the amount-due write above raises TextChanged
                    // only when the text changes, while the prepaid cash write may be what
                    // changed.
                    getAmountToBeReturned();
                   
                #endregion
			}
			catch(Exception ex)
			{
				// Any parse failure in the subitems or boxes lands here and is shown, not logged.
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Payment store whose connection Load opens and CallsStatus_Closed closes.
		/// </summary>
		public RALDATEC.CPayments m_objPayment;
		/// <summary>
		/// Payment ids whose calls the paid view lists. They are read only while m_bIsPaymentId is
		/// true.
		/// </summary>
		public ArrayList m_arrPaymentIds;
		/// <summary>
		/// When true, fillCurrentCallsFromDB lists paid calls and Load hides the cancel button. The
		/// fill clears it after a successful query.
		/// </summary>
		public bool m_bIsPaymentId;

		private void CallsStatus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}

		/// <summary>
		/// Clears the selection first, then selects each row. Each change raises the selection
		/// handler, which recomputes the boxes.
		/// </summary>
		private void selctAllListViewItems()
		{
			try
			{
				listView.SelectedItems.Clear();
				foreach(ListViewItem lstItm in listView.Items)
				{
					lstItm.Selected=true;
				}
				
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		private void BTN_UNPAID_CALLS_Click(object sender, System.EventArgs e)
		{
            // These captions are fixed English texts, unlike the localized ones set in the
            // constructor.
            BTN_OK.Text = "Add Payment";
            gbCallsStatus.Text = "Current Unpaid Calls Detail";
			try
			{
				// Leaving update mode clears the reference being edited, so the next save adds a
				// new payment.
				m_bIsupdateModeOn=false;
				m_strRefToEdit="";
				// The fill runs the unpaid branch unless m_bIsPaymentId has been set again.
				fillCurrentCallsFromDB();
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}

        /// <summary>
        /// Records the payment with printing. On success the receipt has been sent to the printer,
        /// and the dialog closes.
        /// </summary>
        private void btnOkAndPrint_Click(object sender, EventArgs e)
        {
            if (AddPayments(true))
            {
                this.Close();
            }
            else
            {
                MessageBox.Show(CMain.ParseXMLTag("NoUnpaidCalls"), CMain.ParseXMLTag("NoUnpaidCalls"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        private void BOX_CLICKED(object sender, EventArgs e)
        {
            // Double-clicking fills in the exact amount due, which gives zero change.
            this.TXT_AMNT_RECVD_FROM_CUSTOMER.Text = this.TXT_PAYMENT_RECIEVED.Text;
        }
        /// <summary>
        /// Clicking the other-charges label opens the order dialog for this booth. Afterwards it
        /// carries the new order total into the other-charges box and the amount due.
        /// </summary>
        private void label13_Click(object sender, EventArgs e)
        {
            // The booth object is fetched from the softswitch by number, so the dialog and this
            // form see the same UnpaidOrders.
            CSBooths boothObject = objMain.softswitch.GetBoothObjectByID(this.nBoothNumber);
            // The old total is kept so that it can be taken out of the amount due afterwards.
            decimal previousOrderValue = boothObject.UnpaidOrders;
            // ShowDialog blocks until the order dialog closes, so UnpaidOrders is read after any
            // changes.
            new PlaceOrder(boothObject, this.objMain.softswitch) { Boothnumber = this.nBoothNumber }.ShowDialog();
            UnpaidOrders = boothObject.UnpaidOrders;
            
            txtOtherCharges.Text = Math.Round(boothObject.UnpaidOrders, CMain.decimalpoint).ToString();
            
            
                // The current amount due is parsed from its box, so it still holds the old order
                // total that is swapped out below.
                decimal netReceivableAmount = decimal.Parse(TXT_PAYMENT_RECIEVED.Text.Trim());
               
                    // The old order total is swapped for the new one in the amount due. With 12
                    // due, orders going from 3 to 5 give 12 − 3 + 5 = 14.
                    decimal newReceivablePayment = netReceivableAmount - previousOrderValue + boothObject.UnpaidOrders;
                    TXT_PAYMENT_RECIEVED.Text = Math.Round(newReceivablePayment,CMain.decimalpoint).ToString();
              
            
        }

	}
}
