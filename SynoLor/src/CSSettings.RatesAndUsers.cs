/*
 * Handles the settings form's events for the rate gateway, license activation, VoIP provider
 * tests, booth-count radio buttons, users and roles, plan links and item entry. The gateway
 * address and port typed into text boxes are checked as either a dotted IPv4 address or a
 * DNS-resolvable host name plus an integer port. They are then copied into the shared
 * CConfiguration.m_objConfig and made the default gateway through CRates before a rate dialog
 * opens, and CheckForRateSheet(true) refreshes rate-sheet state afterwards. The user handlers read
 * the selection from listViewUsers, get role IDs and counts from objRoles and objUsers, write
 * through objCUsers, and reload the list from the database after each change. Message texts come
 * from CMain.ParseXMLTag keys, and many handlers catch exceptions, either logging them through
 * CLog or showing a localized error.
 */
using System.Resources;
using System.Text.RegularExpressions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Net;
using System.Xml.Serialization;
using Microsoft.Reporting.WinForms;
using RALDATEC;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace SynoLor
{
    public partial class CSSettings : System.Windows.Forms.Form
    {
        #region "Rates"

        /// <summary>
        /// An empty gateway address stops here; otherwise the address and port go into the shared
        /// configuration and, once ValidIPAndPort accepts them, become the default gateway before
        /// the import dialog opens.
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e)
        {
            if (this.txtIPAddress.Text.Trim().Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("RateMessage8"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The shared configuration is updated before validation, so it holds whatever was
            // typed even when ValidIPAndPort rejects it below.
            CConfiguration.m_objConfig.GWIPAddress = this.txtIPAddress.Text.Trim();
            CConfiguration.m_objConfig.GWPort = this.txtdomainport.Text.Trim(); 
            if (ValidIPAndPort())
            {
                CRates objRates = new CRates();
                // ValidIPAndPort has already confirmed that this same port text parses as an
                // Int32, so the conversion gets text that was checked.
                objRates.SetDefaultGateway(this.txtIPAddress.Text.Trim(), Convert.ToInt32(this.txtdomainport.Text.Trim()), "0");
                ImportRates f = new ImportRates();
                f.GWIP = this.txtIPAddress.Text.Trim();
                f.GWPort = this.txtdomainport.Text.Trim();
                // ShowDialog blocks until the import dialog closes, so the rate-sheet check below
                // sees any rates imported there.
                f.ShowDialog();
            }
            // Runs whether or not validation passed, so rate-sheet state is refreshed after every
            // import attempt.
            CheckForRateSheet(true);
        }

        /// <summary>
        /// Accepts either a dotted IPv4 address or a host name that resolves through DNS, then
        /// requires the domain port box to parse as an Int32; each rejection shows a localized
        /// message and moves focus to the box at fault.
        /// </summary>
        private bool ValidIPAndPort()
        {
            try
            {
                if (!IsIPAddressValid(this.txtIPAddress.Text.Trim()))
                {
                    int num = 0;
                    try
                    {
                        num = Convert.ToInt32(this.txtIPAddress.Text.Trim().Substring(0, this.txtIPAddress.Text.Trim().IndexOf(".")));
                    }
                    catch
                    {
                        num = 0;
                    }
                    if (num != 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage18"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtIPAddress.Focus();
                        return false;
                    }
                    else
                    {
                        // An empty result means either no network or an unresolvable name, because
                        // GetIPfromURL folds both into the empty string.
                        if (GetIPfromURL(this.txtIPAddress.Text.Trim()).Length == 0)
                        {
                            MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage19"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.txtIPAddress.Focus();
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // Any unexpected exception in the address checks rejects the entry without a
                // message.
                return false;
            }
            try
            {
                // Only parsing is tested here; empty text or letters throw and take the rejection
                // path.
                Convert.ToInt32(this.txtdomainport.Text.Trim());
            }
            catch
            {
                MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage20"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtdomainport.Focus();
                return false;
            }
            return true;
        }

        public bool IsIPAddressValid(string addrString)
        {
            try
            {
                string pattern = @"^(?:(?:25[0-5]|2[0-4]\d|[01]\d\d|\d?\d)(?(?=\.?\d)\.)){4}$";

                return System.Text.RegularExpressions.Regex.IsMatch(addrString, pattern);
            }
            catch
            {
                // A null string makes IsMatch throw, which lands here and counts as invalid.
                return false;
            }
        }
        /// <summary>
        /// Resolves a host name to the text of its first DNS address. It returns an empty string
        /// when the connectivity probe fails, when DNS returns no addresses, or when resolution
        /// throws.
        /// </summary>
        private string GetIPfromURL(string BillingURL)
        {
            try
            {
                if (IsNetConnected())
                {
                    IPHostEntry ipEntry = Dns.GetHostEntry(BillingURL);
                    IPAddress[] addr = ipEntry.AddressList;
                    if (addr.Length > 0)
                    {
                        // Only the first entry is used; its family is whatever DNS lists first, so
                        // it can be an IPv6 address.
                        return addr[0].ToString();
                    }
                    else
                        return "";
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// A successful DNS lookup of one fixed host name is taken as proof of a working
        /// connection; any lookup failure reports offline.
        /// </summary>
        private bool IsNetConnected()
        {
            try
            {
                Dns.GetHostEntry("www.vendor.example");
                return true; ;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Checks reachability of a given URL by opening a TCP connection to its host and port and
        /// closing it at once, showing a localized message when that fails.
        /// </summary>
        private bool IsNetConnected(string URL)
        {
            try
            {
                Uri myUri = new Uri(URL);
                string port = myUri.Port.ToString();
                TcpClient tcpClient = new TcpClient(myUri.Host, myUri.Port);
                tcpClient.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The failure is classified by searching the exception text. Text containing
                // Invalid URI is reported as a bad URL; anything else, including a refused or
                // timed-out connection, is reported as a general error.
                if (ex.ToString().IndexOf("Invalid URI") >= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("InvalidURL"), CMain.ParseXMLTag("DataRequired"),
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show(CMain.ParseXMLTag("Error1"), CMain.ParseXMLTag("ErrorOccured"),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
        }
        /// <summary>
        /// A gateway counts as existing when GetMaxGWID returns a positive ID; zero or a negative
        /// value means none.
        /// </summary>
        private bool GatewayExists()
        {
            CGateway objgw = new CGateway();
            int gwid = 0;
            gwid = objgw.GetMaxGWID();
            if (gwid > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// With no gateway yet, the click only creates and selects a default gateway from the
        /// address and domain port boxes, then returns. The rate editor opens only on a click where
        /// a gateway already exists.
        /// </summary>
        private void btnEditRates_Click(object sender, System.EventArgs e)
        {
            if (!GatewayExists())
            {
                // A non-integer port stops the handler through Refuse before anything is written.
                if (!IsInt(txtdomainport))
                {
                    Refuse(txtdomainport, "VoIProviderMessage7", "InvalidData");
                    return;
                }
                CRates objRates = new CRates();
                if (!GatewayExists())
                {
                    objRates.AddDefaultGateway(this.txtIPAddress.Text.Trim(),this.txtdomainport.Text.Trim());
                }
                // The port was checked above, so the conversion cannot throw.
                objRates.SetDefaultGateway(this.txtIPAddress.Text.Trim(), Convert.ToInt32(this.txtdomainport.Text.Trim()), "0");
                return;
            }
            // ShowDialog blocks, so CheckForRateSheet runs only after the rate editor closes.
            DestRatest rts = new DestRatest();
            rts.GWIP = this.txtIPAddress.Text.Trim();
            rts.Port = this.txtSIPListenPort.Text.Trim();
            rts.ShowDialog();
            CheckForRateSheet(true);
        }

        /// <summary>
        /// Fetching rates needs the connectivity probe to succeed and both the address and SIP
        /// listen port boxes filled; the first empty box gets focus.
        /// </summary>
        private void btnGetRates_Click(object sender, System.EventArgs e)
        {
            // The empty catch at the end swallows any exception, so a failure in conversion,
            // validation or the dialogs ends the handler without a message.
            try
            {
                if (IsNetConnected())
                {
                    if (txtIPAddress.Text.Trim().Length == 0 || txtSIPListenPort.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RateMessage9"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (txtIPAddress.Text.Trim().Length == 0)
                        {
                            txtIPAddress.Focus();
                        }
                        else if (txtSIPListenPort.Text.Trim().Length == 0)
                        {
                            txtSIPListenPort.Focus();
                        }
                        return;
                    }
                    // As in the import path, the shared configuration takes the values before
                    // validation runs.
                    RALDATEC.CConfiguration.m_objConfig.GWIPAddress = this.txtIPAddress.Text.Trim();
                    RALDATEC.CConfiguration.m_objConfig.GWPort = this.txtSIPListenPort.Text.Trim();
                    if (ValidIPAndPort())
                    {
                        CRates objRates = new CRates();
                        objRates.SetDefaultGateway(this.txtIPAddress.Text.Trim(), Convert.ToInt32(this.txtSIPListenPort.Text.Trim()),"0");
                        // Nothing is fetched unless the user answers Yes, but the default gateway
                        // has already been set either way.
                        if (MessageBox.Show(CMain.ParseXMLTag("RateMessage10"), CMain.ParseXMLTag("UpdationConfirmation"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            UpdateRates objUpdateRates = new UpdateRates();
                            objUpdateRates.GWIP = this.txtIPAddress.Text.Trim();
                            objUpdateRates.Port = this.txtSIPListenPort.Text.Trim();
                            objUpdateRates.Provider = "Other";
                            objUpdateRates.ShowDialog();
                            CheckForRateSheet(true);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(CMain.ParseXMLTag("Error1"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads one of two sample sheets, chosen by the current culture's decimal separator. A
        /// culture that writes decimals with a comma, such as German, gets
        /// SampleRateSheet_comma.csv; any other culture gets SampleRateSheet_dot.csv.
        /// </summary>
        private void btnsamplerates_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
                string tt1 = ci.NumberFormat.NumberDecimalSeparator.ToString();
                // The path is built from the process working directory, not the executable's
                // folder, so it depends on where the program was started.
                string csvpath = System.Environment.CurrentDirectory;
                if (tt1.Equals(","))
                {
                    csvpath += "\\SampleRateSheet_comma.csv";
                }
                else
                {
                    csvpath += "\\SampleRateSheet_dot.csv";
                }
                string errMessage = string.Empty;
                int sheetCount = 0;
                ParserClass objparam = new ParserClass();
                // The first pass reports the sheet count and any error, and parsing runs only when
                // that pass left errMessage empty.
                dtCSV = objparam.DisplayCSVRateSheet(csvpath, ref sheetCount, ref errMessage);
                if (errMessage.Length == 0)
                {
                    // The second pass reuses the sheet count from the first; a non-empty
                    // errMessage afterwards aborts with the rate error.
                    dtCSV = objparam.ParseCSVRateSheet(csvpath, true, sheetCount, 1, 2, 3, 4, 5, ref errMessage);
                    if (errMessage.Length != 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    DestRatest probe = new DestRatest();
                    probe.Data = dtCSV;
                    probe.GWIP = this.txtIPAddress.Text.Trim();
                    probe.Port = this.txtdomainport.Text.Trim();
                    probe.Currency = RALDATEC.CConfiguration.m_objConfig.Currency;
                    probe.IsImport = true;
                    dtCSV.Dispose();
                    probe.ShowDialog();
                }
                else
                {
                    MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Reached only after the dialog closes, because both error branches return before
                // it.
                CheckForRateSheet(true);
            }
            catch
            {
                // Any exception from the steps above shows the same rate error as a parse failure.
                MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        #region "Registration"
        /// <summary>
        /// Activation sends the license key to the activation URL held by objMain. The name and key
        /// are stored on objMain before the URL check, so they stay set even when the request is
        /// refused.
        /// </summary>
        private void btnActivate_Click(object sender, System.EventArgs e)
        {
            // Apostrophes are stripped only for this emptiness test. A key made only of quotes
            // counts as empty, while the stored key keeps its quotes.
            if (txtKey.Text.Trim().Replace("'","").Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("KeyActivation"), CMain.ParseXMLTag("ErrorOccured"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtKey.Focus();
                return;
            }
            objMain.RegName = txtName.Text.Trim();
            objMain.LicenseKey = txtKey.Text.Trim();
            // Both the key and objMain.ActURL must be non-blank; with no activation URL set, the
            // user gets the invalid-request message instead.
            if (objMain.LicenseKey.Trim().Length > 0 && objMain.ActURL.Trim().Length > 0)
            {
                objMain.SendActivationInfo(objMain.ActURL.Trim(), objMain.LicenseKey.Trim());
            }
            else
            {
                MessageBox.Show(CMain.ParseXMLTag("InvalidKeyRequestMessage"), CMain.ParseXMLTag("InvalidRequest"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears only the two registration boxes; values already copied to objMain stay as they
        /// are.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            txtName.Text = "";
            txtKey.Text = "";
        }
        #endregion

        #region "Voip Provider Settings"
        /// <summary>
        /// Follows the same two-step flow as the rate edit button. Without a gateway, the click
        /// adds and selects a default gateway from the address and domain port boxes and returns.
        /// With a gateway, it opens the rate editor and refreshes rate-sheet state after the editor
        /// closes.
        /// </summary>
        private void linkViewratesheet_Click(object sender, System.EventArgs e)
        {
            if (!GatewayExists())
            {
                if (!IsInt(txtdomainport))
                {
                    Refuse(txtdomainport, "VoIProviderMessage7", "InvalidData");
                    return;
                }
                CRates objRates = new CRates();
                objRates.AddDefaultGateway(this.txtIPAddress.Text.Trim(), this.txtdomainport.Text.Trim());
                objRates.SetDefaultGateway(this.txtIPAddress.Text.Trim(), Convert.ToInt32(this.txtdomainport.Text.Trim()), "0");
                return;
            }

            DestRatest rts = new DestRatest();
            rts.GWIP = this.txtIPAddress.Text.Trim();
            rts.Port = this.txtSIPListenPort.Text.Trim();
            rts.ShowDialog();
            CheckForRateSheet(true);
        }


        /// <summary>
        /// Tes call code
        /// </summary>

        private void btntestcall_Click(object sender, System.EventArgs e)
        {
            // If validation fails, the settings tab control switches to its first tab and no test
            // call is made.
            if (!ValidateAll())
            {
                CSSettingstab.SelectTab(0);
                return;
            }
            // The address, port, user name and password are passed untrimmed, unlike the trimmed
            // values used by the rate handlers.
            objMain.TestCallByProvider(this.txtIPAddress.Text.ToString(), this.txtdomainport.Text.ToString(), this.txtusername.Text.ToString(), this.txtpassword.Text.ToString());
        }

        private void picInfo_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Each picture-box handler shows a fixed localized help text under the Help caption; only
        /// the message key differs.
        /// </summary>
        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(CMain.ParseXMLTag("CallMessage"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void pictureBox2_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(CMain.ParseXMLTag("OutIPMessage"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void pictureBox4_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(CMain.ParseXMLTag("SecurityMessage1"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void pictureBox3_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(CMain.ParseXMLTag("SecurityMessage2"), CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Looks up the adapter named in the SIP address box and shows its usable IPv4 address;
        /// when none is found, nothing is shown.
        /// </summary>
        private void CheckIPForListner(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string compName = checkLocalIP(this.txtSIPIPAddress.Text.Trim());
            if (compName.Length != 0)
            {
                MessageBox.Show(compName, CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the same adapter lookup using the name in the outgoing address box.
        /// </summary>
        private void CheckIPForSending(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string compName = checkLocalIP(this.txtOutIPBox.Text.Trim());
            if (compName.Length != 0)
            {
                MessageBox.Show(compName, CMain.ParseXMLTag("Help"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Returns the IPv4 address of the network adapter whose name equals Name exactly. It
        /// returns an empty string when the network is down, when no adapter matches, when the
        /// chosen address fails the checks, or when anything throws.
        /// </summary>
        public string checkLocalIP(string Name)
        {
            try
            {
                IPAddress localIP = null;
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    return "";
                }
                NetworkInterface[] adaptors = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adaptor in adaptors)
                {
                    // Adapter names are compared case-sensitively; if several adapters share the
                    // name, the first one that passes the final check wins.
                    if (adaptor.Name.ToString().Equals(Name))
                    {
                        if (adaptor.GetIPProperties().UnicastAddresses.Count > 1)
                        {
                            localIP = adaptor.GetIPProperties().UnicastAddresses[0].Address;
                            int num = 0;
                            try
                            {
                                num = Convert.ToInt32(localIP.ToString().Substring(0, localIP.ToString().IndexOf(".")));
                            }
                            catch
                            {
                                num = 0;
                            }
                            if (num == 0)
                            {
                                localIP = adaptor.GetIPProperties().UnicastAddresses[1].Address;
                            }
                        }
                        else
                        {
                            // A single address is used as is; an adapter with no address makes the
                            // indexer throw, which ends the whole lookup with an empty string.
                            localIP = adaptor.GetIPProperties().UnicastAddresses[0].Address;
                        }
                        string gatewayDetail = "";
                        // Only the first gateway is read, and an adapter without any gateway is
                        // never returned, even with a valid address.
                        if (adaptor.GetIPProperties().GatewayAddresses.Count > 0)
                        {
                            gatewayDetail = adaptor.GetIPProperties().GatewayAddresses[0].Address.ToString();
                        }
                        if (localIP != null && localIP.AddressFamily.ToString() == ("InterNetwork") && localIP.ToString() != "127.0.0.1" && localIP.ToString().Length > 0 && gatewayDetail.Length > 0)
                        {
                            return localIP.ToString();
                        }
                    }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Each booth-count handler acts only when its button becomes checked; the unchecking event
        /// of the button selected before does nothing.
        /// </summary>
        private void rd16booth_CheckedChanged(object sender, EventArgs e)
        {
            if (rd16booth.Checked == true)
            {
                rdoBooth.Enabled = true;
                rdoGrid.Enabled = true;
            }
        }

        private void rd24booth_CheckedChanged(object sender, EventArgs e)
        {
            if (rd24booth.Checked == true)
            {
                rdoBooth.Enabled = true;
                rdoGrid.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike the other counts shown here, 32 disables the booth layout option and forces the
        /// grid option. Switching to another count re-enables both options but leaves grid
        /// selected.
        /// </summary>
        private void rd32booth_CheckedChanged(object sender, EventArgs e)
        {
            if (rd32booth.Checked == true)
            {
                rdoBooth.Enabled = false;
                rdoGrid.Enabled = true;
                rdoGrid.Checked = true;
                rdoBooth.Checked = false;
            }
        }

        private void rd12booth_CheckedChanged(object sender, EventArgs e)
        {
            if (rd12booth.Checked == true)
            {
                rdoBooth.Enabled = true;
                rdoGrid.Enabled = true;
            }
        }

        private void rd8booth_CheckedChanged(object sender, EventArgs e)
        {
            if (rd8booth.Checked == true)
            {
                rdoBooth.Enabled = true;
                rdoGrid.Enabled = true;
            }
        }

        private void rd4booth_CheckedChanged(object sender, EventArgs e)
        {
            if (rd4booth.Checked == true)
            {
                rdoBooth.Enabled = true;
                rdoGrid.Enabled = true;
            }
        }
        #endregion

        #region "Users"
        /// <summary>
        /// ListView.Clear removes both items and columns, so calling this again rebuilds the two
        /// columns instead of adding duplicates. Each column is 245 pixels narrower than the list,
        /// so a 400-pixel list gives two 155-pixel columns.
        /// </summary>
        private void initializeListUsers()
        {
            listViewUsers.Clear();
            listViewUsers.View = System.Windows.Forms.View.Details;
            listViewUsers.AllowColumnReorder = true;
            listViewUsers.FullRowSelect = true;
            listViewUsers.GridLines = false;
            listViewUsers.MultiSelect = false;
            // With scrolling off, rows beyond the visible area cannot be scrolled to.
            listViewUsers.Scrollable = false;
            int m_addw = listViewUsers.Width - 245;
            listViewUsers.Columns.Add(CMain.ParseXMLTag("UserName"), m_addw);
            listViewUsers.Columns.Add(CMain.ParseXMLTag("Role"), m_addw);
        }
        /// <summary>
        /// Reloads the user list from the users table, turning each stored role ID into a name
        /// through objRoles; it returns false only when the reader is null.
        /// </summary>
        private bool FillListUsersFromDb()
        {

            listViewUsers.Items.Clear();
            int IsAdmin = 0; string s = "";
            CConnection m_objConnection = new CConnection();
            m_objConnection.Connect();
            string Query = "SELECT " + DBSchema.USER_NAME + "," + DBSchema.USER_ISADMIN + " FROM " + DBSchema.TBLUSERS + " ";
            CLog.LogSQL("Query :" + Query);
            m_objConnection.CreateSQLCommand(Query);
            // The reader is kept in the AllUsers field rather than in a local variable.
            AllUsers = m_objConnection.Command.ExecuteReader();
            if (AllUsers == null)
            {
                CLog.LogMessage("Reader is Null");
                return false;
            }
            if (AllUsers != null)
            {
                while (AllUsers.Read())
                {
                    // A null user name shows as an empty row label.
                    if (!AllUsers.IsDBNull(0))
                    {
                        s = AllUsers.GetString(0);
                    }
                    else
                        s = "";
                    // When the role column is null, IsAdmin keeps the value from the previous row,
                    // or 0 on the first row, because it is declared outside the loop.
                    if (!AllUsers.IsDBNull(1))
                    {
                        IsAdmin = AllUsers.GetInt32(1);
                    }
                    ListViewItem li = new ListViewItem(s);
                    string rolenm = objRoles.getRoleNameByID(IsAdmin);
                    li.SubItems.Add(rolenm);
                    listViewUsers.Items.Add(li);
                }
            }
            listViewUsers.Refresh();
            return true;
        }

        private void btnAddUser_Click(object sender, System.EventArgs e)
        {
            AddUser();
        }
        /// <summary>
        /// On OK, the role chosen by name is converted to its ID and the user is added through
        /// objCUsers. A failure shows the error; success clears the dialog's boxes and reloads the
        /// list.
        /// </summary>
        private void AddUser()
        {
            try
            {
                AddEditUser frmAddUser = new AddEditUser();
                if (DialogResult.OK == frmAddUser.ShowDialog())
                {
                    RALDATEC.CConfiguration ObjC = new RALDATEC.CConfiguration();
                    int i = objRoles.getRoleIDByName(frmAddUser.cbRole.Text.Trim());
                    if (!objCUsers.AddUser(frmAddUser.txtUserName.Text, frmAddUser.txtAppNewPassword.Text, i))
                    {
                        
                        MessageBox.Show(CMain.ParseXMLTag("UserMsg2"), CMain.ParseXMLTag("UserMsg2"), MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        ObjC.AdministratorPassword = frmAddUser.txtAppNewPassword.Text.Trim();
                        frmAddUser.txtUserName.Text = "";
                        frmAddUser.txtAppNewPassword.Text = "";
                        frmAddUser.txtCpassword.Text = "";
                        // The wait cursor and half-second pause come before the confirmation, and
                        // the list reload happens only after the user dismisses it.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        Thread.Sleep(500);
                        MessageBox.Show(CMain.ParseXMLTag("UserMsg1"),
                                   CMain.ParseXMLTag("Saved"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.FillListUsersFromDb();
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so a failure leaves the dialog closed with no
                // message.
                CLog.LogException(ex);
            }
        }
        private void btnedituser_Click(object sender, System.EventArgs e)
        {

            this.EditUser();
        }
        /// <summary>
        /// Editing takes the selected row's name and role and loads the stored password, decrypted,
        /// into the edit form. It refuses to continue for the only holder of role ID 1.
        /// </summary>
        private void EditUser()
        {
            try
            {
                if (listViewUsers.SelectedItems == null) return;

                if (listViewUsers.SelectedItems.Count <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("UserMsg3"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ListViewItem SelectedItem = listViewUsers.SelectedItems[0];
                if (SelectedItem == null) return;

                // Column 0 holds the user name and column 1 the role name, in the order
                // FillListUsersFromDb adds them.
                string UserName = SelectedItem.SubItems[0].Text;
                string roleN = SelectedItem.SubItems[1].Text.Trim();
                EditUser frmEditUser = new EditUser();
                frmEditUser.FillList();
                frmEditUser.txtUserNamee.Text = SelectedItem.SubItems[0].Text;
                frmEditUser.cbRolee.Text = roleN;
                int Id = objCUsers.GetIDbyUserName(UserName);
                // GetPasssword fills objCUsers.U_Password for this user, and the next lines
                // decrypt it into the old-password box.
                objCUsers.GetPasssword(UserName);
                RALDATEC.CConfiguration objconfig = new RALDATEC.CConfiguration();
                string s = objconfig.GetDecryptedText(objCUsers.U_Password.Trim());
                frmEditUser.txtAppOldPassworde.Text = s;
                int rn = objRoles.getRoleIDByName(roleN);
                // The user count is queried only for role ID 1; for any other role iscount stays 0
                // and the guard below cannot fire.
                int iscount = 0;
                if (rn == 1)
                {
                    iscount = objUsers.getUsersCount(rn);
                }
                // When exactly one user holds role ID 1, the edit dialog is never shown, so that
                // user cannot be edited here.
                if (rn == 1 && iscount == 1)//Admin removal
                {
                    MessageBox.Show(CMain.ParseXMLTag("UserMsg4") + "\n" + CMain.ParseXMLTag("UserMsg5"), CMain.ParseXMLTag("UserMsg6"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (DialogResult.OK == frmEditUser.ShowDialog())
                {
                    objCUsers.U_Name = frmEditUser.txtUserNamee.Text.Trim();
                    int roleID = objRoles.getRoleIDByName(frmEditUser.cbRolee.Text);
                    objCUsers.U_Role = roleID;
                    // An empty new-password box keeps the decrypted old password, so U_Password is
                    // always set before Edit is called.
                    if (frmEditUser.txtAppNewPassworde.Text == "")
                    {
                        objCUsers.U_Password = frmEditUser.txtAppOldPassworde.Text.Trim();
                    }
                    else if (frmEditUser.txtAppNewPassworde.Text != "")
                    {
                        objCUsers.U_Password = frmEditUser.txtAppNewPassworde.Text.Trim();
                    }
                    // The duplicate-name search runs only when the name was changed, so keeping a
                    // user's own name is not rejected.
                    if (UserName != objCUsers.U_Name && objCUsers.SearchByUserName(objCUsers.U_Name))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("UserName ") + objCUsers.U_Name + CMain.ParseXMLTag("Already") + "\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("UserMsg7"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Id was looked up from the selected name before the dialog opened, so a
                    // rename still targets the ID of the user that was selected.
                    if (objCUsers.Edit(Id) == false)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("UserMsg6"), CMain.ParseXMLTag("UserMsg6"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Thread.Sleep(500);
                    MessageBox.Show(CMain.ParseXMLTag("Updatedsuccessfully"), CMain.ParseXMLTag("Updatedsuccessfully"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.FillListUsersFromDb();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }

        private void btnAddRole_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The role dialog is a reused field instance, so its boxes are cleared before each
                // showing.
                objAddRole.txtRoleName.Text = "";
                objAddRole.txtDescription.Text = "";
                string rolename = ""; string roledescp = "";
                if (DialogResult.OK == objAddRole.ShowDialog())
                {
                    rolename = objAddRole.txtRoleName.Text.Trim();
                    roledescp = objAddRole.txtDescription.Text.Trim();
                    // A name that SearchRolebyName already finds is rejected before AddRole runs.
                    if (objRoles.SearchRolebyName(rolename))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg4"), CMain.ParseXMLTag("RoleMsg4"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (objRoles.AddRole(rolename, roledescp) == false)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg9"), CMain.ParseXMLTag("RoleMsg9"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The new role's ID is looked up by name right after insertion and passed to
                    // EditTasks with 1; the lookup relies on the name being unique, which the
                    // search above checked.
                    objRoles.EditTasks(objRoles.getRoleIDByName(rolename), 1);
                    MessageBox.Show(CMain.ParseXMLTag("RoleMsg10"), CMain.ParseXMLTag("RoleMsg10"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Thread.Sleep(500);
                    // The role list in the reused dialog is refilled, then the Tasks form opens
                    // with the new role's name in RoleN.
                    objAddRole.FillRoleslistview();
                    Tasks frmTask = new Tasks();
                    frmTask.RoleN = rolename; 
                    frmTask.ShowDialog();
                    // The default cursor comes back only after the Tasks form closes.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }

        private void btnViewEditTasks_Click(object sender, System.EventArgs e)
        {
            // Opens the Tasks form without setting RoleN, unlike the add-role path.
            Tasks frmTasks = new Tasks();
            frmTasks.ShowDialog();
        }

        private void btnDel_Click(object sender, System.EventArgs e)
        {
            DeleteUser();
        }
        /// <summary>
        /// Deletion uses the same selection checks and the same guard as editing, so the only user
        /// with role ID 1 cannot be deleted.
        /// </summary>
        private void DeleteUser()
        {
            try
            {
                if (listViewUsers.SelectedItems == null) return;

                if (listViewUsers.SelectedItems.Count <= 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("UserMsg8"),
                                    CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ListViewItem SelectedItem = listViewUsers.SelectedItems[0];
                if (SelectedItem == null) return;

                string UserName = SelectedItem.SubItems[0].Text;
                // The ID is fetched from the row's name before confirmation and is the one passed
                // to DeleteUser.
                int Id = this.objCUsers.GetIDbyUserName(UserName);
                string roleN = SelectedItem.SubItems[1].Text;
                int rn = objRoles.getRoleIDByName(roleN);
                int iscount = 0;
                if (rn == 1)
                {
                    iscount = objUsers.getUsersCount(rn);
                }
                if (rn == 1 && iscount == 1)//Admin removal
                {
                    MessageBox.Show(CMain.ParseXMLTag("UserMsg9") + "\n" + CMain.ParseXMLTag("UserMsg5"), CMain.ParseXMLTag("UserMsg14"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DialogResult d = MessageBox.Show(CMain.ParseXMLTag("UserMsg10") + UserName + " ?",
                   CMain.ParseXMLTag("UserMsg11"), MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (d == DialogResult.Yes)
                {
                    // The user is searched again after confirmation; a name that is no longer
                    // found aborts with the not-exists message.
                    if (!objCUsers.SearchByUserName(UserName))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("UserName ") + objCUsers.U_Name + CMain.ParseXMLTag("notexists"), CMain.ParseXMLTag("UserMsg12"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (objCUsers.DeleteUser(Id) == false)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("UserMsg14"), CMain.ParseXMLTag("UserMsg14"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Thread.Sleep(500);
                    MessageBox.Show(CMain.ParseXMLTag("UserMsg13"), CMain.ParseXMLTag("UserMsg13"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.FillListUsersFromDb();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        #endregion
        #region "PfxPlans"
        /// <summary>
        /// Both plan buttons open RALDATEC.Constants.CompanyWeb through Process.Start, which lets
        /// the shell choose the program; a failure to start is only logged.
        /// </summary>
        private void btnChechBlnc_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(RALDATEC.Constants.CompanyWeb);
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void btnRecharge_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(RALDATEC.Constants.CompanyWeb);
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        #endregion
        #region "ITEMS"
        private void btnAddItem_Click(object sender, System.EventArgs e)
        {

            this.AddItem();
        }
        /// <summary>
        /// On OK the item is added through objothers. Success clears the dialog, confirms and
        /// reloads the item list; a false result shows the error.
        /// </summary>
        private void AddItem()
        {
            try
            {
                AddItem frmAddItem = new AddItem();
                if (DialogResult.OK == frmAddItem.ShowDialog())
                {
                    // The price is parsed with decimal.Parse in the current culture and rounded to
                    // CMain.decimalpoint places with banker's rounding, so with 2 places 2.345
                    // becomes 2.34 and 2.355 becomes 2.36. Text that does not parse throws, and
                    // the catch logs it without a message.
                    if (objothers.AddItem(frmAddItem.txtItemName.Text, Math.Round(decimal.Parse(frmAddItem.txtItemPrice.Text),CMain.decimalpoint)))
                    {
                        frmAddItem.txtItemName.Text = "";
                        frmAddItem.txtItemPrice.Text = "";

                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        Thread.Sleep(500);
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg1"),
                                   CMain.ParseXMLTag("Saved"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.FillListListItemsFromDb();

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg2"), CMain.ParseXMLTag("RoleMsg2"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Forwards to EditItem, in the same handler-to-method split used for adding items and for
        /// users.
        /// </summary>
        private void btnEditItem_Click(object sender, System.EventArgs e)
        {
            this.EditItem();
        }
        #endregion
        
    }
}
