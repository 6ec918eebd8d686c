/*
 * Lets the user pick up to four network interfaces from a list and stores their names in four
 * numbered slots of a settings object. On load, each interface name from the main object is listed
 * with an address found by checkLocalIP, and names already in the slots are selected again by
 * matching the start of the list text. On close, each selected entry is cut back to its name, the
 * unused slots get "null", the slots are saved, and IsSelect records whether anything was chosen.
 */
using System;
using System.Windows.Forms;
using RALDATEC;
using System.Collections;
using System.Net;
using System.Net.NetworkInformation;

namespace SynoLor
{
    public partial class AdvanceSettings : Form
    {
        /// <summary>
        /// objMain supplies the interface names, and objReg holds the four R_OutIPAdd slots that
        /// are read on load and written on close.
        /// </summary>
        CMain objMain;
        CRegConfigurations objReg = null;
        public bool IsSelect = false;

        public AdvanceSettings(CMain objmain, CRegConfigurations objreg)
        {
            InitializeComponent();
            objMain = objmain;
            objReg = objreg;
        }

        private void AdvanceSettings_Load(object sender, EventArgs e)
        {
            LoadValues();
            // The list must be filled by LoadValues before SelectValues searches it.
            objReg.SetInterfaceValues();
            SelectValues();
        }

        private void LoadValues()
        {
            ArrayList Ifaces = new ArrayList();
            Ifaces = objMain.InterfaceArray;
            try
            {
                listInerfaces.Items.Clear();
                for (int i = 0; i < Ifaces.Count; i++)
                {
                    listInerfaces.Items.Add(Ifaces[i] + " (" + checkLocalIP(Ifaces[i].ToString()) + ")");
                }
                // Clearing the selection leaves SelectValues to decide which entries start out
                // selected.
                listInerfaces.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Finds the adapter whose Name equals the given text exactly and returns one IPv4 address
        /// for it, or "" when none qualifies or any call throws.
        /// </summary>
        public string checkLocalIP(string Name)
        {
            try
            {
                IPAddress LocalIPAddress = null;
                // With no network available, every entry is shown without an address.
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    return "";
                }
                NetworkInterface[] AdapterEntiries = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in AdapterEntiries)
                {
                    if (adapter.Name.ToString().Equals(Name))
                    {
                        // Only adapters with two or more unicast addresses get the first-octet
                        // check.
                        if (adapter.GetIPProperties().UnicastAddresses.Count > 1)
                        {
                            LocalIPAddress = adapter.GetIPProperties().UnicastAddresses[0].Address;
                            int count = 0;
                            try
                            {
                                count = Convert.ToInt32(LocalIPAddress.ToString().Substring(0, LocalIPAddress.ToString().IndexOf(".")));
                            }
                            catch 
                            {
                                count = 0;
                            }

                            if (count == 0)
                            {
                                // A zero or unreadable first octet falls back to the adapter's
                                // second unicast address, which the count check above guarantees
                                // exists.
                                LocalIPAddress = adapter.GetIPProperties().UnicastAddresses[1].Address;
                            }
                        }
                        else
                        {
                            // With no unicast addresses at all, this index throws and the outer
                            // catch returns "".
                            LocalIPAddress = adapter.GetIPProperties().UnicastAddresses[0].Address;
                        }
                        // Stays empty when the adapter has no gateway, and that blocks the address
                        // in the test below.
                        string gatwaycnt = "";
                        if (adapter.GetIPProperties().GatewayAddresses.Count > 0)
                        {
                            gatwaycnt = adapter.GetIPProperties().GatewayAddresses[0].Address.ToString();
                        }
                        // Only a non-loopback IPv4 address on an adapter with a default gateway is
                        // shown. Otherwise the entry appears as "Name ()".
                        if ((LocalIPAddress != null) && (LocalIPAddress.AddressFamily.ToString() == "InterNetwork") && (LocalIPAddress.ToString() != "127.0.0.1") && LocalIPAddress.ToString().Length > 0 && gatwaycnt.Length > 0)
                        {
                            return LocalIPAddress.ToString();
                        }
                    }
                }
                // Reached when no adapter has this name or the matching one fails the test above.
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Gathers the four saved slots and selects the list entry that starts with each saved
        /// name, skipping empty and "null" slots.
        /// </summary>
        private void SelectValues()
        {
            ArrayList al = new ArrayList();
            al.Add(objReg.R_OutIPAdd1);
            al.Add(objReg.R_OutIPAdd2);
            al.Add(objReg.R_OutIPAdd3);
            al.Add(objReg.R_OutIPAdd4);

            int index = -1;
            foreach (string sk in al)
            {
                // "null" is the empty-slot marker written by btnclose_Click.
                if (!sk.Equals("null") && sk.Trim() != "")
                {
                    index = listInerfaces.FindString(sk.TrimEnd() + " (", index);
                    if (index != -1)
                    {
                        listInerfaces.SetSelected(index, true);
                    }
                }
            }


        }

        /// <summary>
        /// Saves the current selection into the four slots and closes the dialog, unless more than
        /// four entries are selected.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {

            ArrayList selections = new ArrayList();
            // The selected entries are copied so the switch below can index them by position. Slot
            // 1 gets the first selected entry.
            foreach (object ItemChecked in listInerfaces.SelectedItems)
            {
                selections.Add(ItemChecked);
            }
            int selctsize = selections.Count;

            // With more than four picked, nothing is saved and the dialog stays open so the choice
            // can be corrected.
            if (selctsize > 4)
            {
                MessageBox.Show(CMain.ParseXMLTag("InfoMsg2"), CMain.ParseXMLTag("Alert"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            switch (selctsize)
            {
                case 0:
                    // Unused slots are overwritten with "null" so stale names from an earlier save
                    // are not restored.
                    objReg.R_OutIPAdd1 = "null";
                    objReg.R_OutIPAdd2 = "null";
                    objReg.R_OutIPAdd3 = "null";
                    objReg.R_OutIPAdd4 = "null";
                    objReg.SaveMultipleInterfaces();
                    // IsSelect tells the caller whether any sending interface is now stored.
                    IsSelect = false;
                    break;
                case 1:
                    objReg.R_OutIPAdd1 = selections[0].ToString().Substring(0, selections[0].ToString().IndexOf("("));
                    objReg.R_OutIPAdd2 = "null";
                    objReg.R_OutIPAdd3 = "null";
                    objReg.R_OutIPAdd4 = "null";
                    objReg.SaveMultipleInterfaces();
                    IsSelect = true;
                    break;
                case 2:
                    objReg.R_OutIPAdd1 = selections[0].ToString().Substring(0, selections[0].ToString().IndexOf("("));
                    objReg.R_OutIPAdd2 = selections[1].ToString().Substring(0, selections[1].ToString().IndexOf("("));
                    objReg.R_OutIPAdd3 = "null";
                    objReg.R_OutIPAdd4 = "null";
                    objReg.SaveMultipleInterfaces();
                    IsSelect = true;
                    break;
                case 3:
                    objReg.R_OutIPAdd1 = selections[0].ToString().Substring(0, selections[0].ToString().IndexOf("("));
                    objReg.R_OutIPAdd2 = selections[1].ToString().Substring(0, selections[1].ToString().IndexOf("("));
                    objReg.R_OutIPAdd3 = selections[2].ToString().Substring(0, selections[2].ToString().IndexOf("("));
                    objReg.R_OutIPAdd4 = "null";
                    objReg.SaveMultipleInterfaces();
                    IsSelect = true;
                    break;
                case 4:
                    objReg.R_OutIPAdd1 = selections[0].ToString().Substring(0, selections[0].ToString().IndexOf("("));
                    objReg.R_OutIPAdd2 = selections[1].ToString().Substring(0, selections[1].ToString().IndexOf("("));
                    objReg.R_OutIPAdd3 = selections[2].ToString().Substring(0, selections[2].ToString().IndexOf("("));
                    objReg.R_OutIPAdd4 = selections[3].ToString().Substring(0, selections[3].ToString().IndexOf("("));
                    objReg.SaveMultipleInterfaces();
                    IsSelect = true;
                    break;
            }
            // Reached only after one of the cases from 0 to 4 has saved the slots.
            this.Close();
        }
    }
}
