/*
 * A Windows Forms dialog that collects a gateway name, an address given as dotted IPv4 or a host
 * name, and a port. Save sets m_bIsOk and DialogResult, and the FormClosing handler then runs
 * ValidateMe, cancelling the close when any check fails. ValidateMe checks the fields in a fixed
 * order: name, address form, address range, port. The address checks use the regex in
 * IsAddressValid, fall back to DNS through GetIPfromURL, and require a private or link-local IPv4
 * address through CheckIPRange and IsInRange. The m_bIsOk flag is the state shared between the
 * button handlers and the closing handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    public class ModifyGateway : Form
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox1;
        private Button btnCancel;
        private Label lblPort;
        private Label lblGatewayIP;
        /// <summary>
        /// Public, so code outside the form can read or set the entered port, and likewise the
        /// address and name boxes below.
        /// </summary>
        public TextBox txtPort;
        public TextBox txtGWIP;
        private Button btnSave;
        private Label lblGWName;
        public TextBox txtGWName;
        /// <summary>
        /// Hidden by InitializeComponent together with rdoOn and label1, so the tunneling choice
        /// never appears on screen; rdoOff starts checked.
        /// </summary>
        public RadioButton rdoOff;
        public RadioButton rdoOn;
        private Label label1;
        public bool m_bIsEdit;
        /// <summary>
        /// Set true by Save and false by Cancel; FormClosing validates only when it is true.
        /// </summary>
        public bool m_bIsOk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside SuspendLayout and ResumeLayout so the controls are placed in
        /// one pass. The tab order runs name (0), IP (1), port (2), the hidden ON and OFF (3, 4),
        /// Save (5), Cancel (6). txtPort.MaxLength limits what the user types to four characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ModifyGateway));
            groupBox1 = new GroupBox();
            lblGWName = new Label();
            txtGWName = new TextBox();
            rdoOff = new RadioButton();
            rdoOn = new RadioButton();
            label1 = new Label();
            btnCancel = new Button();
            lblPort = new Label();
            lblGatewayIP = new Label();
            txtPort = new TextBox();
            txtGWIP = new TextBox();
            btnSave = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblGWName);
            groupBox1.Controls.Add(txtGWName);
            groupBox1.Controls.Add(rdoOff);
            groupBox1.Controls.Add(rdoOn);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Controls.Add(lblPort);
            groupBox1.Controls.Add(lblGatewayIP);
            groupBox1.Controls.Add(txtPort);
            groupBox1.Controls.Add(txtGWIP);
            groupBox1.Controls.Add(btnSave);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(323, 209);
            groupBox1.TabIndex = 19;
            groupBox1.TabStop = false;

            lblGWName.AutoSize = true;
            lblGWName.Location = new Point(10, 28);
            lblGWName.Name = "lblGWName";
            lblGWName.Size = new Size(80, 13);
            lblGWName.TabIndex = 29;
            lblGWName.Text = "Gateway Name";

            txtGWName.Location = new Point(102, 25);
            txtGWName.Name = "txtGWName";
            txtGWName.Size = new Size(196, 20);
            txtGWName.TabIndex = 0;

            rdoOff.AutoSize = true;
            rdoOff.Checked = true;
            rdoOff.Location = new Point(158, 129);
            rdoOff.Name = "rdoOff";
            rdoOff.Size = new Size(45, 17);
            rdoOff.TabIndex = 4;
            rdoOff.TabStop = true;
            rdoOff.Text = "OFF";
            rdoOff.UseVisualStyleBackColor = true;
            rdoOff.Visible = false;

            rdoOn.AutoSize = true;
            rdoOn.Location = new Point(102, 129);
            rdoOn.Name = "rdoOn";
            rdoOn.Size = new Size(41, 17);
            rdoOn.TabIndex = 3;
            rdoOn.Text = "ON";
            rdoOn.UseVisualStyleBackColor = true;
            rdoOn.Visible = false;

            label1.AutoSize = true;
            label1.Location = new Point(10, 131);
            label1.Name = "label1";
            label1.Size = new Size(54, 13);
            label1.TabIndex = 25;
            label1.Text = "Tunneling";
            label1.Visible = false;

            btnCancel.Location = new Point(188, 167);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(79, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            lblPort.AutoSize = true;
            lblPort.Location = new Point(10, 97);
            lblPort.Name = "lblPort";
            lblPort.Size = new Size(26, 13);
            lblPort.TabIndex = 24;
            lblPort.Text = "Port";

            lblGatewayIP.AutoSize = true;
            lblGatewayIP.Location = new Point(10, 63);
            lblGatewayIP.Name = "lblGatewayIP";
            lblGatewayIP.Size = new Size(17, 13);
            lblGatewayIP.TabIndex = 23;
            lblGatewayIP.Text = "IP";

            txtPort.Location = new Point(102, 94);
            txtPort.MaxLength = 4;
            txtPort.Name = "txtPort";
            txtPort.Size = new Size(45, 20);
            txtPort.TabIndex = 2;

            txtGWIP.Location = new Point(102, 60);
            txtGWIP.Name = "txtGWIP";
            txtGWIP.Size = new Size(196, 20);
            txtGWIP.TabIndex = 1;

            btnSave.Location = new Point(99, 167);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(79, 23);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(350, 231);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ModifyGateway";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Modify Gateway";
            FormClosing += ModifyGateway_FormClosing;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
        public ModifyGateway()
        {
            InitializeComponent();
            // These assignments must follow InitializeComponent, because the controls are null
            // before it runs. They overwrite the designer's English text.
            lblGWName.Text = CMain.ParseXMLTag("Gateway") + " " +  CMain.ParseXMLTag("Name");
            btnCancel.Text = CMain.ParseXMLTag("Cancel");
            lblPort.Text = CMain.ParseXMLTag("Port");
            lblGatewayIP.Text = CMain.ParseXMLTag("IPDomain");
            btnSave.Text = CMain.ParseXMLTag("Save");
            this.Text = CMain.ParseXMLTag("Modify") + " " + CMain.ParseXMLTag("Gateway");
        }

        /// <summary>
        /// Clearing the flag before Close makes FormClosing let the form close without running
        /// ValidateMe.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bIsOk = false;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Setting the result closes the dialog through the closing checks, which need the
            // flag already set.
            m_bIsOk = true;
            // m_bIsOk stays true after a failed check, so a later close other than Cancel runs
            // validation again.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// ValidateMe uses this to test that a host name resolves, and CheckIPRange uses it to get
        /// the address to range-test. The DNS lookup runs on the calling thread.
        /// </summary>
        private string GetIPfromURL(string BillingURL)
        {
            try
            {
                // Returns the first resolved address, which may be IPv6. It returns "" when
                // nothing resolves or the lookup throws.
                System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(BillingURL);
                System.Net.IPAddress[] ipaddress = hostEntry.AddressList;


                if (ipaddress.Length > 0)
                {
                    return ipaddress[0].ToString();
                }

                return "";
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns "" if any local IPv4 address equals the input. Otherwise it returns the last
        /// local IPv4 address, or "" if there is none or the lookup throws.
        /// </summary>
        public string checkLocalIP(string IPinDB)
        {
            try
            {
                string ipaddr = "";

                System.Net.IPHostEntry host;

                //Get the correct IP address of the machine
                host = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName());

                foreach (System.Net.IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily.ToString() == "InterNetwork")
                    {
                        if (ip.ToString().Equals(IPinDB))
                        {
                            ipaddr = "";
                            break;
                        }
                        else
                        {
                            ipaddr = ip.ToString();
                        }
                    }
                }
                return ipaddr;
            }
            catch (System.Exception)
            {
                return "";
            }


        }

        private bool CheckIPRange(string IPAdd)
        {
            System.Net.IPAddress address;
            System.Net.IPAddress lowerA;
            System.Net.IPAddress upperA;
            System.Net.IPAddress lowerB;
            System.Net.IPAddress upperB;
            System.Net.IPAddress lowerC;
            System.Net.IPAddress upperC;
            // A name that is not dotted IPv4 is resolved here. It is replaced by
            // GetIPfromURL's result, so the range test then applies to the resolved address. An
            // empty result makes IPAddress.Parse throw, and ValidateMe's catch returns false
            // without a message.
            if (!IsAddressValid(IPAdd))
            {
                IPAdd = GetIPfromURL(IPAdd);
            }
            address = System.Net.IPAddress.Parse(IPAdd);
            lowerA = System.Net.IPAddress.Parse("10.0.0.0");
            upperA = System.Net.IPAddress.Parse("10.255.255.255");

            lowerB = System.Net.IPAddress.Parse("192.168.0.0");
            upperB = System.Net.IPAddress.Parse("192.168.255.255");

            lowerC = System.Net.IPAddress.Parse("172.16.0.0");
            upperC = System.Net.IPAddress.Parse("172.31.255.255");

            System.Net.IPAddress lowerApipa;
            System.Net.IPAddress upperApipa;
            lowerApipa = System.Net.IPAddress.Parse("169.254.0.0");
            upperApipa= System.Net.IPAddress.Parse("169.254.255.255");

            // Accepted ranges are 10/8, 192.168/16, 172.16/12 and link-local 169.254/16.
            bool isIPInRange = (IsInRange(address, lowerA, upperA) || IsInRange(address, lowerB, upperB) ||
                                                                IsInRange(address, lowerC, upperC) || IsInRange(address, lowerApipa, upperApipa));
            if (!isIPInRange)
            {
                 return false;
            }
            return true;

        }
        private bool IsInRange(System.Net.IPAddress address, System.Net.IPAddress lower, System.Net.IPAddress upper)
        {
            // An IPv6 address never matches these IPv4 bounds.
            if (address.AddressFamily != lower.AddressFamily)
            {
                return false;
            }
            byte[] addressBytes = address.GetAddressBytes();
            byte[] lowerBytes = lower.GetAddressBytes();
            byte[] upperBytes = upper.GetAddressBytes();

            bool lowerBoundary = true;
            bool upperBoundary = true;

            for (int i = 0; i < lowerBytes.Length && (lowerBoundary || upperBoundary); i++)
            {
                if ((lowerBoundary && addressBytes[i] < lowerBytes[i])
                            || (upperBoundary && addressBytes[i] > upperBytes[i]))
                {
                    return false;
                }
                lowerBoundary &= (addressBytes[i] == lowerBytes[i]);
                upperBoundary &= (addressBytes[i] == upperBytes[i]);
            }
            return true;
        }
        /// <summary>
        /// Each failed check shows a localized message, focuses the field at fault and returns
        /// false; only the first failure is reported.
        /// </summary>
        private Boolean ValidateMe()
        {
            if (this.txtGWName.Text.Trim() == "")
            {
                MessageBox.Show(CMain.ParseXMLTag("GatewayMessage1"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtGWName.Focus();
                return false;
            }
            if (this.txtGWIP.Text.Trim()== "")
            {
                MessageBox.Show(CMain.ParseXMLTag("GatewayMessage2"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtGWIP.Focus();
                return false;
            }
            try
            {
                if (IsAddressValid(this.txtGWIP.Text.Trim()) == false)
                {
                    int intADSLIP = 0;
                    try
                    {
                        // Takes the text before the first dot as a number to judge whether the
                        // input was meant as an IP. "192.168.1" gives 192, so it is rejected as
                        // malformed. "router.local" fails to convert, and text with no dot makes
                        // Substring throw on index -1; both give 0, so the input is treated as a
                        // host name that must resolve. A leading "0." is treated the same way.
                        intADSLIP = System.Convert.ToInt32(this.txtGWIP.Text.Trim().Substring(0, this.txtGWIP.Text.Trim().IndexOf(".")));

                    }
                    catch
                    {
                        intADSLIP = 0;
                    }
                    if (intADSLIP != 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("GatewayMessage3"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        txtGWIP.Focus();
                        return false;
                    }
                    else
                    {
                        if (GetIPfromURL(this.txtGWIP.Text.Trim()).Length == 0)
                        {
                            MessageBox.Show(CMain.ParseXMLTag("GatewayMessage4"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.txtGWIP.Focus();
                            return false;
                        }
                    }
                }
                // Runs for both dotted addresses and resolved host names, so a name that resolves
                // to a public address is rejected here.
                if ( CheckIPRange(this.txtGWIP.Text.Trim()) == false)
                {
                    MessageBox.Show(CMain.ParseXMLTag("GatewayMessage7"), CMain.ParseXMLTag("ErrorOccured") +"!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtGWIP.Focus();
                    return false;
                }
            }
            catch
            {
                // Any exception in the address checks ends validation with false, and the dialog
                // stays open.
                return false;
            }
            if (this.txtPort.Text.Trim() == "")
            {
                MessageBox.Show(CMain.ParseXMLTag("GatewayMessage5"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtPort.Focus();
                return false;
            }
            if ((this.txtPort.Text.Trim().Length > 0))
            {
                try
                {
                    // The result is discarded; any text Convert.ToInt32 can parse passes,
                    // including a leading sign.
                    System.Convert.ToInt32(this.txtPort.Text.Trim());
                }
                catch
                {
                    MessageBox.Show(CMain.ParseXMLTag("GatewayMessage6"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtPort.Focus();
                    return false;
                }
            }
            return true;
        }
        public bool IsAddressValid(string addrString)
        {
            try
            {
                // Each group matches 0–255, and three-digit forms may start with 0 or 1, as in
                // "010". A dot is required only when more digits follow, so the pattern needs
                // exactly four dotted octets with no trailing dot.
                string ipV4Pattern = string.Format(@"^{0}{0}{0}{0}$", @"(?:(?:25[0-5]|2[0-4]\d|[01]\d\d|\d?\d)(?(?=\.?\d)\.))").Trim();
                return System.Text.RegularExpressions.Regex.IsMatch(addrString, ipV4Pattern);

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Validation runs here rather than in the Save handler. Cancelling the close keeps the
        /// dialog open after a failed check, even though btnSave carries DialogResult.OK. Any close
        /// with m_bIsOk false, such as Cancel, skips validation.
        /// </summary>
        private void ModifyGateway_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bIsOk)
            {
                if (ValidateMe())
                {
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = false;
        }
    }
}
