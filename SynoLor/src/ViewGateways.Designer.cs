using System;
using System.Windows.Forms;

namespace SynoLor
{
    public class ViewGateways : Form
    {
        private System.ComponentModel.IContainer components;
        private RALDATEC.CGateway m_objGateway;
        private System.Windows.Forms.Panel pnlBooth;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.GroupBox gbBooths;
        private System.Windows.Forms.ListView listView;
        public bool m_bIRAD = false;
        private Button btnEdit;
        public System.Collections.ArrayList m_arrBusyBooths;       
        private System.Windows.Forms.Label lblBooths;
        private Button btnGateway;
        private ToolTip toolTip1;

        /// <summary>
        /// The Main Form 
        /// </summary>
        private CMain objMain;

        public ViewGateways(CMain objMain)
        {            
            this.objMain = objMain;
            m_objGateway = new RALDATEC.CGateway();

            InitializeComponent();
            this.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Management");
            btnEdit.Text = CMain.ParseXMLTag("Edit");          
            btnGateway.Text = CMain.ParseXMLTag("AddGateways");   
            gbBooths.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Detail");
            BTN_OK.Text = CMain.ParseXMLTag("OK");    
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (!this.listView.IsDisposed) listView.Dispose();
                if (!this.pnlBooth.IsDisposed) pnlBooth.Dispose();
                if (!this.gbBooths.IsDisposed) gbBooths.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewGateways));
            this.pnlBooth = new System.Windows.Forms.Panel();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.gbBooths = new System.Windows.Forms.GroupBox();
            this.listView = new System.Windows.Forms.ListView();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblBooths = new System.Windows.Forms.Label();
            this.btnGateway = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBooth.SuspendLayout();
            this.gbBooths.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBooth
            // 
            this.pnlBooth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBooth.Controls.Add(this.BTN_OK);
            this.pnlBooth.Controls.Add(this.gbBooths);
            this.pnlBooth.Location = new System.Drawing.Point(-6, 36);
            this.pnlBooth.Name = "pnlBooth";
            this.pnlBooth.Size = new System.Drawing.Size(684, 394);
            this.pnlBooth.TabIndex = 14;
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(376, 357);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(112, 23);
            this.BTN_OK.TabIndex = 2;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            // 
            // gbBooths
            // 
            this.gbBooths.Controls.Add(this.listView);
            this.gbBooths.Location = new System.Drawing.Point(16, 12);
            this.gbBooths.Name = "gbBooths";
            this.gbBooths.Size = new System.Drawing.Size(483, 335);
            this.gbBooths.TabIndex = 18;
            this.gbBooths.TabStop = false;
            this.gbBooths.Text = "Gateways Detail";
            // 
            // listView
            // 
            this.listView.Location = new System.Drawing.Point(13, 19);
            this.listView.Name = "listView";
            this.listView.Scrollable = false;
            this.listView.Size = new System.Drawing.Size(456, 308);
            this.listView.TabIndex = 15;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listView_ItemMouseHover);
            this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick_1);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(14, 7);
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
            this.lblBooths.Location = new System.Drawing.Point(186, 12);
            this.lblBooths.Name = "lblBooths";
            this.lblBooths.Size = new System.Drawing.Size(0, 13);
            this.lblBooths.TabIndex = 16;
            // 
            // btnGateway
            // 
            this.btnGateway.Location = new System.Drawing.Point(130, 7);
            this.btnGateway.Name = "btnGateway";
            this.btnGateway.Size = new System.Drawing.Size(111, 23);
            this.btnGateway.TabIndex = 81;
            this.btnGateway.Text = "Add Gateway";
            this.btnGateway.UseVisualStyleBackColor = true;
            this.btnGateway.Click += new System.EventHandler(this.btnGateway_Click);
            // 
            // ViewGateways
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(504, 427);
            this.Controls.Add(this.btnGateway);
            this.Controls.Add(this.lblBooths);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.pnlBooth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewGateways";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gateway Management ";
            this.Load += new System.EventHandler(this.ViewGateways_Load);
            this.pnlBooth.ResumeLayout(false);
            this.gbBooths.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        private void initializeList()
        {
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.AllowColumnReorder = true;
            this.listView.FullRowSelect = true;           
            this.listView.GridLines = false;
            this.listView.MultiSelect = false;

            this.listView.Columns.Add(CMain.ParseXMLTag("Detail"), 180, HorizontalAlignment.Left);
            this.listView.Columns.Add(CMain.ParseXMLTag("IPDomain"), 150, HorizontalAlignment.Left); 
            this.listView.Columns.Add(CMain.ParseXMLTag("Port"), 100, HorizontalAlignment.Center); 
        }

        private void FillListFromDb()
        {
            listView.Items.Clear();
            RALDATEC.CConfiguration objConfiguration = new RALDATEC.CConfiguration();
            System.Data.DataTable dtGateway = new System.Data.DataTable();

            dtGateway = objConfiguration.GetAllGateways();
            if (dtGateway != null && dtGateway.Rows.Count > 0)
            {
                for (int i = 0; i < dtGateway.Rows.Count; i++)
                {
                    ListViewItem li = new ListViewItem(dtGateway.Rows[i]["Name"].ToString());
                    li.SubItems.Add(dtGateway.Rows[i]["GWIP"].ToString());
                    li.SubItems.Add(dtGateway.Rows[i]["Port"].ToString());
                    this.listView.Items.Add(li);
                }
                this.btnEdit.Enabled = true;
            }
            else this.btnEdit.Enabled = false;

        }

        #region Edit Gateway

        private void EditGateways()
        {
            try
            {
                if (listView.SelectedItems == null) return;

                if (listView.SelectedItems.Count <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("GatewayMessage7"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                
                ListViewItem li = listView.SelectedItems[0];
                if (li == null) return;

                string strOldGWName = li.SubItems[0].Text;
                string strOldGWIP = li.SubItems[1].Text;
                string strOldGWPort = li.SubItems[2].Text;

                ModifyGateway objModifyGateway = new ModifyGateway();
                objModifyGateway.txtGWName.Text = li.SubItems[0].Text;
                objModifyGateway.txtGWIP.Text = li.SubItems[1].Text;
                objModifyGateway.txtPort.Text = li.SubItems[2].Text;
                if (DialogResult.OK == objModifyGateway.ShowDialog())
                {
                    m_objGateway.GWName = objModifyGateway.txtGWName.Text.Trim();
                    m_objGateway.GWIP = objModifyGateway.txtGWIP.Text.Trim();
                    m_objGateway.GWPort = objModifyGateway.txtPort.Text.Trim();
                    if (objModifyGateway.rdoOn.Checked)
                        m_objGateway.IsTunneling = true;
                    else if (objModifyGateway.rdoOff.Checked)
                        m_objGateway.IsTunneling = false;

                    if (strOldGWName != m_objGateway.GWName)
                    {
                        if (m_objGateway.SearchByGatewayName(m_objGateway.GWName))
                        {
                            MessageBox.Show(CMain.ParseXMLTag("GatewayMessage8") + " " + m_objGateway.GWName + " already exists.\nDuplicate Gateway Name is not allowed",
                                                            "Gateway Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    if ((strOldGWIP != m_objGateway.GWIP) || (strOldGWPort != m_objGateway.GWPort))
                    {
                        if (m_objGateway.SearchByGatewayIPAndPort(m_objGateway.GWIP, m_objGateway.GWPort))
                        {
                            MessageBox.Show("Gateway with the same combination " + m_objGateway.GWIP + ":" + m_objGateway.GWPort + " already exists.\nDuplicate Gateway IP : Port is not allowed",
                                                                                "Gateway Modification Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    if (!m_objGateway.Edit(strOldGWName))
                    {
                        MessageBox.Show("Fail to Edit Gateway", "Fail to Edit Gateway", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Gateway is modified successfully", "Gateway is modified successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        FillListFromDb();
                    }  
                }
     
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
            finally
            {
                listView.SelectedItems.Clear();
            }
       
        }
        #endregion

        private void listView_DoubleClick_1(object sender, EventArgs e)
        {
            EditGateways();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditGateways();
        }

        private void ViewGateways_Load(object sender, EventArgs e)
        {
            try
            {
                initializeList();
                FillListFromDb();
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
            }
        }

        private void btnGateway_Click(object sender, EventArgs e)
        {
            AddGateway OAG = new AddGateway();
            if (OAG.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(1000);
                FillListFromDb();

                this.Cursor = Cursors.Default;
            }
        }

        private void listView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            toolTip1.Show("Please double click to edit", this);
        }

      
    }
}
