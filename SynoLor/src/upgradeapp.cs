/*
 * Compares the installed version with the one on the download server and with a backup copy, and
 * lets the user upgrade or roll back. The constructor reads the installed version from the
 * registry settings and fills in the labels. It downloads the server's version.ini and reads the
 * backup folder's version.ini. Upgrade or Rollback then starts an external program, saves the
 * target version through updateDB and ends the process.
 */
#region

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using RALDATEC;
using Ini;

using Microsoft.Win32;

#endregion

namespace SynoLor
{
    public partial class upgradeapp : Form
    {
        /// <summary>
        /// avalVersion and prevVersion start equal to the current version. Only the server file or
        /// the backup file replaces them, so both buttons stay disabled if neither supplies a
        /// value.
        /// </summary>
        private string avalVersion = "";

        private string CurrentVersion;
        private string prevVersion = "";
        private CMain objMain;
        private CRegConfigurations obj;

        /// <summary>
        /// obj must have its defaults loaded and the controls must exist before load_values reads
        /// R_CurrentVersion and writes the labels.
        /// </summary>
        public upgradeapp(CMain objMain)
        {
            this.objMain = objMain;
            obj = new CRegConfigurations();
            obj.SetDefaultValues();

            InitializeComponent();

            load_values();
        }

        private void load_values()
        {
            Text = CMain.ParseXMLTag("RollbackUpgrade");
            label1.Text = CMain.ParseXMLTag("PreviousVersion");
            label2.Text = CMain.ParseXMLTag("CurrentVersion");
            label3.Text = CMain.ParseXMLTag("AvailableVersion");
            rollback.Text = CMain.ParseXMLTag("Rollback");
            upgrade.Text = CMain.ParseXMLTag("Upgrade");
            close.Text = CMain.ParseXMLTag("Close");

            CurrentVersion = obj.R_CurrentVersion.ToString();
            avalVersion = CurrentVersion;
            prevVersion = CurrentVersion;
            string myDir = Directory.GetCurrentDirectory();
            previousversion.Text = CurrentVersion;
            currentversion.Text = CurrentVersion;
            // Only a WebException is caught. A failed download leaves avalVersion equal to the
            // current version, so Upgrade stays disabled.
            try
            {
                var objClient = new WebClient();
                objClient.DownloadFile(
                    "http://downloads.example/Downloads/Upgrade/" + objMain.appType + "/1_1_233/version.ini",
                    myDir + @"\version.ini");
                var objIni = new IniFile(myDir + @"\version.ini");
                availableversion.Text = objIni.IniReadValue("Info", "AvailableVersion");
                avalVersion = objIni.IniReadValue("Info", "AvailableVersion");
            }
            catch (WebException)
            {
            }

            // The backup folder exists only after UpgradeApplication has run. Until then, the
            // previous version shown is the current one.
            if (Directory.Exists(myDir + @"\backup"))
            {
                var objInibckup = new IniFile(myDir + @"\backup\version.ini");
                previousversion.Text = objInibckup.IniReadValue("Info", "PreviousVersion");
                prevVersion = objInibckup.IniReadValue("Info", "PreviousVersion");
            }


            // Example: available 1.3 against current 1.2 gives 1 and enables Upgrade.
            if (CompareVersions(avalVersion, CurrentVersion) > 0)
            {
                upgrade.Enabled = true;
            }

            // Rollback is offered only when the backed-up previous version is older than the
            // current one. Otherwise the label is reset so it doesn't show a newer or equal backup
            // value.
            if (CompareVersions(CurrentVersion, prevVersion) > 0)
            {
                rollback.Enabled = true;
            }
            else
            {
                previousversion.Text = CurrentVersion;
            }
        }

        /// <summary>
        /// Compares the strings as numbers with System.Version, so "1.10" ranks above "1.9".
        /// </summary>
        internal static int CompareVersions(string a, string b)
        {
            try
            {
                return new Version(a).CompareTo(new Version(b));
            }
            catch (ArgumentException)
            {
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
            // Used when either string can't be parsed as a Version, and falls back to string
            // comparison.
            return a.CompareTo(b);
        }

        private void close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void upgrade_Click(object sender, EventArgs e)
        {
            UpgradeApplication();
        }

        public void UpgradeApplication()
        {
            string myDir = Directory.GetCurrentDirectory();
            var objClient = new WebClient();
            objClient.DownloadFile(
                "http://downloads.example/Downloads/Upgrade/" + objMain.appType + "/1_1_233/version.ini",
                myDir + @"\version.ini");
            var objIni = new IniFile(myDir + @"\version.ini");
            // Writes the running version into the downloaded file before it is copied to the
            // backup folder. load_values later reads that copy as PreviousVersion.
            objIni.IniWriteValue("info", "PreviousVersion", CurrentVersion);

            Directory.CreateDirectory(myDir + @"\backup");

            File.Copy(myDir + @"\version.ini", myDir + @"\backup\version.ini", true);
            File.Delete(myDir + @"\version.ini");


            // Upgrade.exe is started but not waited for. The registry records avalVersion, and
            // then the process exits with code 1.
            Process.Start(myDir + @"\Upgrade.exe");
            updateDB(avalVersion);
            Environment.Exit(1);
        }

        /// <summary>
        /// Asks for confirmation first. Choosing No leaves everything unchanged.
        /// </summary>
        private void rollback_Click(object sender, EventArgs e)
        {
            DialogResult result1 = DialogResult.None;
            result1 = MessageBox.Show(CMain.ParseXMLTag("RollbackMsg1"), CMain.ParseXMLTag("Rollback"),
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            if (result1 == DialogResult.Yes)
            {
                Process.Start(Directory.GetCurrentDirectory() + @"\Rollback.exe");
                updateDB(prevVersion);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Saves the version both in the app's own registry settings and as DisplayVersion under
        /// the uninstall key.
        /// </summary>
        private void updateDB(string version)
        {
            obj.SetDefaultValues();
            obj.R_CurrentVersion = version;
            obj.UpdateRegistry();
            RegistryKey setupKey =
                Registry.LocalMachine.OpenSubKey(
                    @"Software\Microsoft\Windows\CurrentVersion\Uninstall\{7C4A7C62-C061-4589-BE55-91C9668C4100}", true);
            // Any exception while setting DisplayVersion is ignored, so the app's own setting is
            // still saved.
            try
            {
                setupKey.SetValue("DisplayVersion", version, RegistryValueKind.String);
                setupKey.Close();
            }
            catch
            {
            }
        }
    }
}
