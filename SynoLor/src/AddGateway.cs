using System;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Adds a gateway: the same fields and checks as ModifyGateway, and on Save the gateway is
    /// inserted here as a local gateway, so the gateway lists show it.
    /// </summary>
    public class AddGateway : ModifyGateway
    {
        public AddGateway()
        {
            this.Text = CMain.ParseXMLTag("AddGateways");
            this.FormClosing += AddGateway_FormClosing;
        }

        /// <summary>
        /// Runs after ModifyGateway's own check, which has already cancelled the close for a bad
        /// entry. A refused insert, such as a name or IP:port already in use, keeps the dialog open.
        /// </summary>
        private void AddGateway_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_bIsOk || e.Cancel)
            {
                return;
            }
            try
            {
                string strError = "";
                RALDATEC.CConfiguration objConfig = new RALDATEC.CConfiguration();
                if (!objConfig.AddGWIP_Port(txtGWName.Text.Trim(), txtGWIP.Text.Trim(), txtPort.Text.Trim(), "false", 1, ref strError))
                {
                    MessageBox.Show(strError, CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
                e.Cancel = true;
            }
        }
    }
}
