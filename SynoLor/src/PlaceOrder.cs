/*
 * A booth's counter for items. On Load it looks up the booth by Boothnumber, lists the item names,
 * and shows the booth's open orders. Add writes one tblOrders row per click, with quantity 1, the
 * computed charge and taxes, the logged-in operator's id and payment id 0. Delete removes the
 * selected order. Every change calls FillOrders, which reloads the grid from tblOrders where the
 * payment id is 0. It also stores the sum of those charges in the booth object's UnpaidOrders, so
 * that value always follows the latest reload.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Sells items of the item list (tblOthers) to one booth. Each sale is a tblOrders row with
    /// its taxes (CSoftswitch.CalculateItemCharges) and payment id 0 until the booth is paid.
    /// The grid lists the booth's unpaid orders, and the booth's UnpaidOrders follows it.
    /// </summary>
    public partial class PlaceOrder : Form
    {
        /// <summary>
        /// Set by the opener before ShowDialog; resolved to a booth in PlaceOrder_Load.
        /// </summary>
        public int Boothnumber;
        public DataGridView dataGridView1;

        /// <summary>
        /// The booth given to the constructor; used only when the number lookup finds none.
        /// </summary>
        private CSBooths objBooth;
        private CSoftswitch objSoftSwitch;
        private COthers objOthers;
        /// <summary>
        /// One instance is reused for every sale; btnAdd_Click overwrites all its order fields
        /// before each AddOrder.
        /// </summary>
        private COrders objOrders;
        private CUsers objUsers;

        private Label lblItem;
        private ComboBox cboItems;
        private Label lblPrice;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnClose;

        public PlaceOrder(CSBooths booth, CSoftswitch softswitch)
        {
            objBooth = booth;
            objSoftSwitch = softswitch;
            objOthers = new COthers();
            objOrders = new COrders();
            objUsers = new CUsers();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblItem = new Label();
            this.cboItems = new ComboBox();
            this.lblPrice = new Label();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.lblItem.Location = new Point(12, 15);
            this.lblItem.Size = new Size(80, 20);
            this.lblItem.Name = "lblItem";

            this.cboItems.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboItems.Location = new Point(95, 12);
            this.cboItems.Size = new Size(200, 21);
            this.cboItems.Name = "cboItems";
            this.cboItems.SelectedIndexChanged += new EventHandler(this.cboItems_SelectedIndexChanged);

            this.lblPrice.Location = new Point(300, 15);
            this.lblPrice.Size = new Size(110, 20);
            this.lblPrice.Name = "lblPrice";

            this.btnAdd.Location = new Point(415, 10);
            this.btnAdd.Size = new Size(90, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);

            this.dataGridView1.Location = new Point(12, 45);
            this.dataGridView1.Size = new Size(493, 200);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            this.btnDelete.Location = new Point(12, 255);
            this.btnDelete.Size = new Size(90, 25);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);

            this.btnClose.Location = new Point(415, 255);
            this.btnClose.Size = new Size(90, 25);
            this.btnClose.Name = "btnClose";
            this.btnClose.DialogResult = DialogResult.OK;

            this.AcceptButton = this.btnAdd;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(517, 292);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.cboItems);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlaceOrder";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.PlaceOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void PlaceOrder_Load(object sender, EventArgs e)
        {
            try
            {
                // The booth views build the dialog once with their own booth field and set
                // Boothnumber before each ShowDialog, so the booth is looked up by number here.
                CSBooths booth = objSoftSwitch.GetBoothObjectByID(Boothnumber);
                if (booth != null)
                {
                    // When the lookup returns null, the earlier booth stays in use.
                    objBooth = booth;
                }
                this.Text = CMain.ParseXMLTag("ManageOrder") + " - " + objBooth.BoothID;
                lblItem.Text = CMain.ParseXMLTag("Item");
                btnAdd.Text = CMain.ParseXMLTag("AddItem");
                btnDelete.Text = CMain.ParseXMLTag("DeleteItem");
                btnClose.Text = CMain.ParseXMLTag("Close");

                // Cleared first so each item name appears only once in the list.
                cboItems.Items.Clear();
                DataTable tbl = objOthers.GetAllItems();
                if (tbl != null)
                {
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        cboItems.Items.Add(tbl.Rows[i][DBSchema.Others_Type].ToString());
                    }
                }
                if (cboItems.Items.Count > 0)
                {
                    // Raises SelectedIndexChanged, which shows the first item's price.
                    cboItems.SelectedIndex = 0;
                }
                else
                {
                    // With no items there is nothing to sell, so Add stays off.
                    btnAdd.Enabled = false;
                }
                FillOrders();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void cboItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                decimal price = objOthers.GetPricebyItemName(cboItems.SelectedItem.ToString());
                // Rounded to CMain.decimalpoint places; for example, 1.2345 with 2 shows 1.23.
                lblPrice.Text = Math.Round(price, CMain.decimalpoint).ToString();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboItems.SelectedItem == null)
                {
                    // Guards a sale when nothing is selected.
                    return;
                }
                string item = cboItems.SelectedItem.ToString();
                decimal tax1 = 0;
                decimal tax2 = 0;
                // The tax variables start at 0 and are passed by ref so the call can hand back
                // both tax amounts alongside the returned charge.
                decimal charges = objSoftSwitch.CalculateItemCharges(objOthers.GetPricebyItemName(item), ref tax1, ref tax2);

                objOrders.Order_UserName = objBooth.GetUserNameByID(objBooth.BoothID);
                objOrders.Order_BoothID = objBooth.BoothID;
                // Payment id 0 marks the order unpaid; FillOrders lists and totals exactly those
                // rows.
                objOrders.Order_PaymentID = 0;
                objOrders.Order_ItemName = item;
                objOrders.Order_Quantity = 1;
                objOrders.Order_Charges = charges;
                objOrders.Order_PaymentTime = DateTime.Now;
                objOrders.Order_Tax1 = tax1;
                objOrders.Order_Tax2 = tax2;
                // The operator is the logged-in user, resolved from the login name to an id.
                objOrders.Order_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
                objOrders.AddOrder();
                FillOrders();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    return;
                }
                // The id column is hidden in the grid but still holds its value in the row's
                // cells.
                int orderId = Convert.ToInt32(dataGridView1.CurrentRow.Cells[DBSchema.Order_OrderID].Value);
                objOrders.deleteOrder(orderId);
                FillOrders();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        // Lists the booth's unpaid orders and sets the booth's UnpaidOrders to their total.
        private void FillOrders()
        {
            CConnection oConn = new CConnection();
            try
            {
                oConn.Connect();
                oConn.CreateSQLCommand("SELECT " + DBSchema.Order_OrderID + ", " + DBSchema.Order_ItemName + ", " + DBSchema.Order_Quantity + ", " + DBSchema.Order_Charges + ", " + DBSchema.Order_PaymentTime
                    + " FROM " + DBSchema.TBLORDERS + " WHERE " + DBSchema.Order_BoothID + " = ? AND " + DBSchema.Order_PaymentID + " = 0 ORDER BY " + DBSchema.Order_OrderID);
                // OleDb binds by position, so this value fills the single "?".
                oConn.Command.Parameters.AddWithValue("@BoothID", objBooth.BoothID);
                DataTable tbl = new DataTable();
                OleDbDataAdapter adapter = new OleDbDataAdapter(oConn.Command);
                adapter.Fill(tbl);

                decimal total = 0;
                foreach (DataRow row in tbl.Rows)
                {
                    total += Convert.ToDecimal(row[DBSchema.Order_Charges]);
                }
                dataGridView1.DataSource = tbl;
                // Checked because the columns exist only after the table is bound.
                if (dataGridView1.Columns.Contains(DBSchema.Order_OrderID))
                {
                    dataGridView1.Columns[DBSchema.Order_OrderID].Visible = false;
                }
                // Delete is enabled only while there is an order to remove.
                btnDelete.Enabled = tbl.Rows.Count > 0;
                // Overwritten on every reload, so it reflects the orders just read.
                objBooth.UnpaidOrders = Math.Round(total, CMain.decimalpoint);
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            finally
            {
                // Runs even when the query fails; the grid and UnpaidOrders then keep their
                // earlier values.
                oConn.DisConnect();
            }
        }
    }
}
