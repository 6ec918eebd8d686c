/*
 * Wraps the Win32 private-profile functions in a small INI reader and writer, and holds part of
 * the AVB24 form that shows booth data and enables controls from a permission list. DisplayMessage
 * reads one entry from version.ini through IniFile. EnableTasks and EnableTestCall24Booths read
 * the form member TasksArray and set the Enabled flags of menu items and of per-booth controls for
 * booths 1 to 24. The public Update and Get methods pass their arguments through Invoke, so the
 * private or public worker behind each one runs on the thread that owns the form's controls. Each
 * worker picks the controls for one booth with a switch on BoothID, so an ID outside 1 to 24
 * changes nothing.
 */
using RALDATEC;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
#region Ini

namespace Ini
{
    /// <summary>
    /// Create a New INI file to store or load data
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Full path of the INI file passed to every read and write; it is public and set only in
        /// the constructor here, so assigning it later sends the following calls to a different
        /// file without a new instance.
        /// </summary>
        public string path;

        /// <summary>
        /// Imports the Win32 writer, which stores val under key in section of the file at filePath
        /// and creates the file or section when absent; in that API a null key removes the whole
        /// section and a null val removes the key.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
            string key,string val,string filePath);
        /// <summary>
        /// Imports the Win32 reader: it copies the value into retVal, cut to at most size minus one
        /// characters, returns the number of characters copied, and copies def instead when the
        /// file, section or key is missing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,string def, StringBuilder retVal,int size, string filePath);

        /// <summary>
        /// INIFile Constructor.
        /// </summary>
        public IniFile(string INIPath)
        {
            // Only stores the path and does no file access, so a missing or wrong file is not
            // noticed here; it shows up later as empty reads.
            path = INIPath;
        }
        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <PARAM name="Section">Section name</PARAM>
        /// <PARAM name="Key">Key Name</PARAM>
        /// <PARAM name="Value">Value Name</PARAM>
        public void IniWriteValue(string Section,string Key,string Value)
        {
            // Forwards the three strings unchanged to the Win32 writer with the stored path;
            // passing null for Key or Value gets the API's delete behaviour described on the
            // import.
            WritePrivateProfileString(Section,Key,Value,this.path);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            // The 255-character buffer caps a read: the API writes at most 254 characters plus its
            // terminator, so a longer stored value comes back cut short.
            StringBuilder temp = new StringBuilder(255);
            // The empty default means a missing file, section or key yields an empty string rather
            // than an exception; the returned count is not needed because the buffer already ends
            // at the terminator.
            int i = GetPrivateProfileString(Section,Key,"", temp, 255, this.path);
            // The marshaller copies back only the characters before the terminator, so a stored
            // value such as Ready returns as the five-character string Ready, not as 255
            // characters.
            return temp.ToString();

        }
    }
}
#endregion
namespace SynoLor
{
    public partial class AVB24 : Form
    {
        #region UpdateMethods
        /// <summary>
        /// Returns the CallShopMsg entry of the Info section in version.ini, or an empty string
        /// when the file or entry is missing or any step throws, so callers can show the result
        /// without a null check.
        /// </summary>
        private string DisplayMessage()
        {
            try
            {
                // The process working directory, not the folder of the executable, decides which
                // version.ini is read; starting the program from another directory makes it read a
                // different file or none.
                string str2 = Directory.GetCurrentDirectory();
                Ini.IniFile pIniFile = new Ini.IniFile(str2 + "\\version.ini");
                // IniReadValue never returns null, so the ToString call below cannot fail on a
                // missing entry; a missing entry already arrives as an empty string.
                string str = pIniFile.IniReadValue("Info", "CallShopMsg");

                return str.ToString();
            }
            catch
            {
                // Any exception, for example from reading the working directory, is swallowed and
                // becomes the same empty result as a missing entry, so the two cases cannot be
                // told apart by the caller.
                return "";
            }
        }

        /// <summary>
        /// Unlike EnableTasks, this sets the test-call menu item both ways: enabled when TasksArray
        /// holds TestCall or All, disabled otherwise, so calling it again after TasksArray changes
        /// can also take the item away.
        /// </summary>
        public void EnableTestCall24Booths()
        {
            if (TasksArray.Contains("TestCall") || TasksArray.Contains("All"))
            {
                testCallToolStripMenuItem.Enabled = true;
            }
            else
            {
                testCallToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Turns controls on according to the task names in TasksArray; it only ever sets Enabled
        /// to true, so anything already on stays on and whatever was off before the call stays off
        /// unless a task below covers it. Example: with only TestCall and ViewReports present, the
        /// test-call and reports menu items are enabled and every booth control is left as it was.
        /// </summary>
        private void EnableTasks()
        {
            // Runs before the All block so the balance-check menu item is enabled in both paths,
            // including the case where the All block returns early.
            if ((TasksArray.Contains("All") == true) || (TasksArray.Contains("CheckBalance") == true))
            {
                checkBalanceToolStripMenuItem.Enabled = true;
            }
            #region AllTAsks
            // All enables every control that any individual task below can reach, then returns, so
            // the per-task checks that follow are skipped for it.
            if (TasksArray.Contains("All"))
            {
                // Balance labels for booths 1 to 24, the same 24 labels the Add/EditBalance task
                // enables further down.
                lblBooth1Balance.Enabled = true;
                lblBooth2Balance.Enabled = true;
                lblBooth3Balance.Enabled = true;
                lblBooth4Balance.Enabled = true;
                lblBooth5Balance.Enabled = true;
                lblBooth6Balance.Enabled = true;
                lblBooth7Balance.Enabled = true;
                lblBooth8Balance.Enabled = true;
                lblBooth9Balance.Enabled = true;
                lblBooth10Balance.Enabled = true;
                lblBooth11Balance.Enabled = true;
                lblBooth12Balance.Enabled = true;
                lblBooth13Balance.Enabled = true;
                lblBooth14Balance.Enabled = true;
                lblBooth15Balance.Enabled = true;
                lblBooth16Balance.Enabled = true;
                lblBooth17Balance.Enabled = true;
                lblBooth18Balance.Enabled = true;
                lblBooth19Balance.Enabled = true;
                lblBooth20Balance.Enabled = true;
                lblBooth21Balance.Enabled = true;
                lblBooth22Balance.Enabled = true;
                lblBooth23Balance.Enabled = true;
                lblBooth24Balance.Enabled = true;

                // First set of END, Mid and Starter controls, three per booth for booths 1 to 24;
                // with the O-suffixed and _1 sets below this makes 3 sets of 72, 216 controls in
                // all, the same 216 the ClearBooth task enables.
                BC1_END.Enabled = true;
                BC1_Mid.Enabled = true;
                BC1_Starter.Enabled = true;

                BC2_END.Enabled = true;
                BC2_Mid.Enabled = true;
                BC2_Starter.Enabled = true;

                BC3_END.Enabled = true;
                BC3_Mid.Enabled = true;
                BC3_Starter.Enabled = true;


                BC4_END.Enabled = true;
                BC4_Mid.Enabled = true;
                BC4_Starter.Enabled = true;


                BC5_END.Enabled = true;
                BC5_Mid.Enabled = true;
                BC5_Starter.Enabled = true;


                BC6_END.Enabled = true;
                BC6_Mid.Enabled = true;
                BC6_Starter.Enabled = true;

                BC7_END.Enabled = true;
                BC7_Mid.Enabled = true;
                BC7_Starter.Enabled = true;


                BC8_END.Enabled = true;
                BC8_Mid.Enabled = true;
                BC8_Starter.Enabled = true;


                BC9_END.Enabled = true;
                BC9_Mid.Enabled = true;
                BC9_Starter.Enabled = true;


                BC10_END.Enabled = true;
                BC10_Mid.Enabled = true;
                BC10_Starter.Enabled = true;


                BC11_END.Enabled = true;
                BC11_Mid.Enabled = true;
                BC11_Starter.Enabled = true;

                BC12_END.Enabled = true;
                BC12_Mid.Enabled = true;
                BC12_Starter.Enabled = true;


                BC13_END.Enabled = true;
                BC13_Mid.Enabled = true;
                BC13_Starter.Enabled = true;

                BC14_END.Enabled = true;
                BC14_Mid.Enabled = true;
                BC14_Starter.Enabled = true;


                BC15_END.Enabled = true;
                BC15_Mid.Enabled = true;
                BC15_Starter.Enabled = true;


                BC16_END.Enabled = true;
                BC16_Mid.Enabled = true;
                BC16_Starter.Enabled = true;


                BC17_END.Enabled = true;
                BC17_Mid.Enabled = true;
                BC17_Starter.Enabled = true;


                BC18_END.Enabled = true;
                BC18_Mid.Enabled = true;
                BC18_Starter.Enabled = true;


                BC19_END.Enabled = true;
                BC19_Mid.Enabled = true;
                BC19_Starter.Enabled = true;


                BC20_END.Enabled = true;
                BC20_Mid.Enabled = true;
                BC20_Starter.Enabled = true;

                BC22_END.Enabled = true;
                BC22_Mid.Enabled = true;
                BC22_Starter.Enabled = true;

                BC21_END.Enabled = true;
                BC21_Mid.Enabled = true;
                BC21_Starter.Enabled = true;

                BC23_END.Enabled = true;
                BC23_Mid.Enabled = true;
                BC23_Starter.Enabled = true;

                BC24_END.Enabled = true;
                BC24_Mid.Enabled = true;
                BC24_Starter.Enabled = true;



                // Second set of END, Mid and Starter controls, suffixed O, again one triple for
                // each of the 24 booths.
                BC1_ENDO.Enabled = true;
                BC1_MidO.Enabled = true;
                BC1_StarterO.Enabled = true;

                BC2_ENDO.Enabled = true;
                BC2_MidO.Enabled = true;
                BC2_StarterO.Enabled = true;

                BC3_ENDO.Enabled = true;
                BC3_MidO.Enabled = true;
                BC3_StarterO.Enabled = true;

                BC4_ENDO.Enabled = true;
                BC4_MidO.Enabled = true;
                BC4_StarterO.Enabled = true;


                BC5_ENDO.Enabled = true;
                BC5_MidO.Enabled = true;
                BC5_StarterO.Enabled = true;

                BC6_ENDO.Enabled = true;
                BC6_MidO.Enabled = true;
                BC6_StarterO.Enabled = true;

                BC7_ENDO.Enabled = true;
                BC7_MidO.Enabled = true;
                BC7_StarterO.Enabled = true;


                BC8_ENDO.Enabled = true;
                BC8_MidO.Enabled = true;
                BC8_StarterO.Enabled = true;


                BC9_ENDO.Enabled = true;
                BC9_MidO.Enabled = true;
                BC9_StarterO.Enabled = true;


                BC10_ENDO.Enabled = true;
                BC10_MidO.Enabled = true;
                BC10_StarterO.Enabled = true;


                BC11_ENDO.Enabled = true;
                BC11_MidO.Enabled = true;
                BC11_StarterO.Enabled = true;

                BC12_ENDO.Enabled = true;
                BC12_MidO.Enabled = true;
                BC12_StarterO.Enabled = true;


                BC13_ENDO.Enabled = true;
                BC13_MidO.Enabled = true;
                BC13_StarterO.Enabled = true;


                BC14_ENDO.Enabled = true;
                BC14_MidO.Enabled = true;
                BC14_StarterO.Enabled = true;


                BC15_ENDO.Enabled = true;
                BC15_MidO.Enabled = true;
                BC15_StarterO.Enabled = true;


                BC16_ENDO.Enabled = true;
                BC16_MidO.Enabled = true;
                BC16_StarterO.Enabled = true;


                BC17_ENDO.Enabled = true;
                BC17_MidO.Enabled = true;
                BC17_StarterO.Enabled = true;


                BC18_ENDO.Enabled = true;
                BC18_MidO.Enabled = true;
                BC18_StarterO.Enabled = true;


                BC19_ENDO.Enabled = true;
                BC19_MidO.Enabled = true;
                BC19_StarterO.Enabled = true;

                BC20_ENDO.Enabled = true;
                BC20_MidO.Enabled = true;
                BC20_StarterO.Enabled = true;


                BC22_ENDO.Enabled = true;
                BC22_MidO.Enabled = true;
                BC22_StarterO.Enabled = true;

                BC21_ENDO.Enabled = true;
                BC21_MidO.Enabled = true;
                BC21_StarterO.Enabled = true;


                BC23_ENDO.Enabled = true;
                BC23_MidO.Enabled = true;
                BC23_StarterO.Enabled = true;

                BC24_ENDO.Enabled = true;
                BC24_MidO.Enabled = true;
                BC24_StarterO.Enabled = true;



                // Third set, with an _1 infix, for booths 1 to 24; each assignment stands alone,
                // so the order of booths or of controls within a triple has no effect on the
                // result.
                BC1_1_Mid.Enabled = true;
                BC1_1_Starter.Enabled = true;
                BC1_1_END.Enabled = true;

                BC2_1_Mid.Enabled = true;
                BC2_1_Starter.Enabled = true;
                BC2_1_END.Enabled = true;

                BC3_1_Mid.Enabled = true;
                BC3_1_Starter.Enabled = true;
                BC3_1_END.Enabled = true;

                BC4_1_Mid.Enabled = true;
                BC4_1_Starter.Enabled = true;
                BC4_1_END.Enabled = true;

                BC5_1_Mid.Enabled = true;
                BC5_1_Starter.Enabled = true;
                BC5_1_END.Enabled = true;

                BC6_1_Mid.Enabled = true;
                BC6_1_Starter.Enabled = true;
                BC6_1_END.Enabled = true;

                BC7_1_Mid.Enabled = true;
                BC7_1_Starter.Enabled = true;
                BC7_1_END.Enabled = true;

                BC8_1_Mid.Enabled = true;
                BC8_1_Starter.Enabled = true;
                BC8_1_END.Enabled = true;

                BC9_1_Mid.Enabled = true;
                BC9_1_Starter.Enabled = true;
                BC9_1_END.Enabled = true;

                BC10_1_Mid.Enabled = true;
                BC10_1_Starter.Enabled = true;
                BC10_1_END.Enabled = true;

                BC11_1_Mid.Enabled = true;
                BC11_1_Starter.Enabled = true;
                BC11_1_END.Enabled = true;

                BC12_1_Mid.Enabled = true;
                BC12_1_Starter.Enabled = true;
                BC12_1_END.Enabled = true;

                BC13_1_END.Enabled = true;
                BC13_1_Mid.Enabled = true;
                BC13_1_Starter.Enabled = true;

                BC14_1_END.Enabled = true;
                BC14_1_Mid.Enabled = true;
                BC14_1_Starter.Enabled = true;

                BC15_1_END.Enabled = true;
                BC15_1_Mid.Enabled = true;
                BC15_1_Starter.Enabled = true;

                BC16_1_END.Enabled = true;
                BC16_1_Mid.Enabled = true;
                BC16_1_Starter.Enabled = true;

                BC17_1_END.Enabled = true;
                BC17_1_Mid.Enabled = true;
                BC17_1_Starter.Enabled = true;

                BC18_1_END.Enabled = true;
                BC18_1_Mid.Enabled = true;
                BC18_1_Starter.Enabled = true;

                BC19_1_END.Enabled = true;
                BC19_1_Mid.Enabled = true;
                BC19_1_Starter.Enabled = true;

                BC20_1_END.Enabled = true;
                BC20_1_Mid.Enabled = true;
                BC20_1_Starter.Enabled = true;

                BC22_1_END.Enabled = true;
                BC22_1_Mid.Enabled = true;
                BC22_1_Starter.Enabled = true;

                BC21_1_END.Enabled = true;
                BC21_1_Mid.Enabled = true;
                BC21_1_Starter.Enabled = true;

                BC23_1_END.Enabled = true;
                BC23_1_Mid.Enabled = true;
                BC23_1_Starter.Enabled = true;

                BC24_1_END.Enabled = true;
                BC24_1_Mid.Enabled = true;
                BC24_1_Starter.Enabled = true;

                // The four menu items tied to PrinterSettings, TestCall, ViewReports and ViewHelp;
                // the balance-check item was already handled before this block.
                setDefaultPrinterToolStripMenuItem.Enabled = true;
                testCallToolStripMenuItem.Enabled = true;
                reportsToolStripMenuItem.Enabled = true;
                helpToolStripMenuItem.Enabled = true;
                // Returning here gives the same end state as passing every individual task,
                // without running the checks below a second time.
                return;

            }
            #endregion
            #region IndividualTasks
            // Each check from here on stands alone, so a TasksArray holding several tasks enables
            // the union of their controls; Add/EditBalance covers only the 24 balance labels.
            if (TasksArray.Contains("Add/EditBalance"))
            {
                lblBooth1Balance.Enabled = true;
                lblBooth2Balance.Enabled = true;
                lblBooth3Balance.Enabled = true;
                lblBooth4Balance.Enabled = true;
                lblBooth5Balance.Enabled = true;
                lblBooth6Balance.Enabled = true;
                lblBooth7Balance.Enabled = true;
                lblBooth8Balance.Enabled = true;
                lblBooth9Balance.Enabled = true;
                lblBooth10Balance.Enabled = true;
                lblBooth11Balance.Enabled = true;
                lblBooth12Balance.Enabled = true;
                lblBooth13Balance.Enabled = true;
                lblBooth14Balance.Enabled = true;
                lblBooth15Balance.Enabled = true;
                lblBooth16Balance.Enabled = true;
                lblBooth17Balance.Enabled = true;
                lblBooth18Balance.Enabled = true;
                lblBooth19Balance.Enabled = true;
                lblBooth20Balance.Enabled = true;
                lblBooth21Balance.Enabled = true;
                lblBooth22Balance.Enabled = true;
                lblBooth23Balance.Enabled = true;
                lblBooth24Balance.Enabled = true;
            }

            //Clear Booths
            if (TasksArray.Contains("ClearBooth"))
            {
                // ClearBooth enables all three sets of END, Mid and Starter controls for every
                // booth, matching the 216 booth controls of the All branch but none of the balance
                // labels or menu items.
                BC1_END.Enabled = true;
                BC1_Mid.Enabled = true;
                BC1_Starter.Enabled = true;

                BC2_END.Enabled = true;
                BC2_Mid.Enabled = true;
                BC2_Starter.Enabled = true;

                BC3_END.Enabled = true;
                BC3_Mid.Enabled = true;
                BC3_Starter.Enabled = true;


                BC4_END.Enabled = true;
                BC4_Mid.Enabled = true;
                BC4_Starter.Enabled = true;


                BC5_END.Enabled = true;
                BC5_Mid.Enabled = true;
                BC5_Starter.Enabled = true;


                BC6_END.Enabled = true;
                BC6_Mid.Enabled = true;
                BC6_Starter.Enabled = true;

                BC7_END.Enabled = true;
                BC7_Mid.Enabled = true;
                BC7_Starter.Enabled = true;


                BC8_END.Enabled = true;
                BC8_Mid.Enabled = true;
                BC8_Starter.Enabled = true;


                BC9_END.Enabled = true;
                BC9_Mid.Enabled = true;
                BC9_Starter.Enabled = true;


                BC10_END.Enabled = true;
                BC10_Mid.Enabled = true;
                BC10_Starter.Enabled = true;


                BC11_END.Enabled = true;
                BC11_Mid.Enabled = true;
                BC11_Starter.Enabled = true;

                BC12_END.Enabled = true;
                BC12_Mid.Enabled = true;
                BC12_Starter.Enabled = true;


                BC13_END.Enabled = true;
                BC13_Mid.Enabled = true;
                BC13_Starter.Enabled = true;

                BC14_END.Enabled = true;
                BC14_Mid.Enabled = true;
                BC14_Starter.Enabled = true;


                BC15_END.Enabled = true;
                BC15_Mid.Enabled = true;
                BC15_Starter.Enabled = true;


                BC16_END.Enabled = true;
                BC16_Mid.Enabled = true;
                BC16_Starter.Enabled = true;


                BC17_END.Enabled = true;
                BC17_Mid.Enabled = true;
                BC17_Starter.Enabled = true;


                BC18_END.Enabled = true;
                BC18_Mid.Enabled = true;
                BC18_Starter.Enabled = true;


                BC19_END.Enabled = true;
                BC19_Mid.Enabled = true;
                BC19_Starter.Enabled = true;


                BC20_END.Enabled = true;
                BC20_Mid.Enabled = true;
                BC20_Starter.Enabled = true;

                BC22_END.Enabled = true;
                BC22_Mid.Enabled = true;
                BC22_Starter.Enabled = true;

                BC21_END.Enabled = true;
                BC21_Mid.Enabled = true;
                BC21_Starter.Enabled = true;

                BC23_END.Enabled = true;
                BC23_Mid.Enabled = true;
                BC23_Starter.Enabled = true;

                BC24_END.Enabled = true;
                BC24_Mid.Enabled = true;
                BC24_Starter.Enabled = true;


                // O-suffixed set of the same three controls for each of the 24 booths, as in the
                // All branch.
                BC1_ENDO.Enabled = true;
                BC1_MidO.Enabled = true;
                BC1_StarterO.Enabled = true;

                BC2_ENDO.Enabled = true;
                BC2_MidO.Enabled = true;
                BC2_StarterO.Enabled = true;

                BC3_ENDO.Enabled = true;
                BC3_MidO.Enabled = true;
                BC3_StarterO.Enabled = true;

                BC4_ENDO.Enabled = true;
                BC4_MidO.Enabled = true;
                BC4_StarterO.Enabled = true;


                BC5_ENDO.Enabled = true;
                BC5_MidO.Enabled = true;
                BC5_StarterO.Enabled = true;

                BC6_ENDO.Enabled = true;
                BC6_MidO.Enabled = true;
                BC6_StarterO.Enabled = true;

                BC7_ENDO.Enabled = true;
                BC7_MidO.Enabled = true;
                BC7_StarterO.Enabled = true;


                BC8_ENDO.Enabled = true;
                BC8_MidO.Enabled = true;
                BC8_StarterO.Enabled = true;


                BC9_ENDO.Enabled = true;
                BC9_MidO.Enabled = true;
                BC9_StarterO.Enabled = true;


                BC10_ENDO.Enabled = true;
                BC10_MidO.Enabled = true;
                BC10_StarterO.Enabled = true;


                BC11_ENDO.Enabled = true;
                BC11_MidO.Enabled = true;
                BC11_StarterO.Enabled = true;

                BC12_ENDO.Enabled = true;
                BC12_MidO.Enabled = true;
                BC12_StarterO.Enabled = true;


                BC13_ENDO.Enabled = true;
                BC13_MidO.Enabled = true;
                BC13_StarterO.Enabled = true;


                BC14_ENDO.Enabled = true;
                BC14_MidO.Enabled = true;
                BC14_StarterO.Enabled = true;


                BC15_ENDO.Enabled = true;
                BC15_MidO.Enabled = true;
                BC15_StarterO.Enabled = true;


                BC16_ENDO.Enabled = true;
                BC16_MidO.Enabled = true;
                BC16_StarterO.Enabled = true;


                BC17_ENDO.Enabled = true;
                BC17_MidO.Enabled = true;
                BC17_StarterO.Enabled = true;


                BC18_ENDO.Enabled = true;
                BC18_MidO.Enabled = true;
                BC18_StarterO.Enabled = true;


                BC19_ENDO.Enabled = true;
                BC19_MidO.Enabled = true;
                BC19_StarterO.Enabled = true;

                BC20_ENDO.Enabled = true;
                BC20_MidO.Enabled = true;
                BC20_StarterO.Enabled = true;


                BC22_ENDO.Enabled = true;
                BC22_MidO.Enabled = true;
                BC22_StarterO.Enabled = true;

                BC21_ENDO.Enabled = true;
                BC21_MidO.Enabled = true;
                BC21_StarterO.Enabled = true;


                BC23_ENDO.Enabled = true;
                BC23_MidO.Enabled = true;
                BC23_StarterO.Enabled = true;

                BC24_ENDO.Enabled = true;
                BC24_MidO.Enabled = true;
                BC24_StarterO.Enabled = true;


                // _1 set for booths 1 to 24, completing the three triples per booth that
                // ClearBooth enables.
                BC1_1_Mid.Enabled = true;
                BC1_1_Starter.Enabled = true;
                BC1_1_END.Enabled = true;

                BC2_1_Mid.Enabled = true;
                BC2_1_Starter.Enabled = true;
                BC2_1_END.Enabled = true;

                BC3_1_Mid.Enabled = true;
                BC3_1_Starter.Enabled = true;
                BC3_1_END.Enabled = true;

                BC4_1_Mid.Enabled = true;
                BC4_1_Starter.Enabled = true;
                BC4_1_END.Enabled = true;

                BC5_1_Mid.Enabled = true;
                BC5_1_Starter.Enabled = true;
                BC5_1_END.Enabled = true;

                BC6_1_Mid.Enabled = true;
                BC6_1_Starter.Enabled = true;
                BC6_1_END.Enabled = true;

                BC7_1_Mid.Enabled = true;
                BC7_1_Starter.Enabled = true;
                BC7_1_END.Enabled = true;

                BC8_1_Mid.Enabled = true;
                BC8_1_Starter.Enabled = true;
                BC8_1_END.Enabled = true;

                BC9_1_Mid.Enabled = true;
                BC9_1_Starter.Enabled = true;
                BC9_1_END.Enabled = true;

                BC10_1_Mid.Enabled = true;
                BC10_1_Starter.Enabled = true;
                BC10_1_END.Enabled = true;

                BC11_1_Mid.Enabled = true;
                BC11_1_Starter.Enabled = true;
                BC11_1_END.Enabled = true;

                BC12_1_Mid.Enabled = true;
                BC12_1_Starter.Enabled = true;
                BC12_1_END.Enabled = true;

                BC13_1_END.Enabled = true;
                BC13_1_Mid.Enabled = true;
                BC13_1_Starter.Enabled = true;

                BC14_1_END.Enabled = true;
                BC14_1_Mid.Enabled = true;
                BC14_1_Starter.Enabled = true;

                BC15_1_END.Enabled = true;
                BC15_1_Mid.Enabled = true;
                BC15_1_Starter.Enabled = true;

                BC16_1_END.Enabled = true;
                BC16_1_Mid.Enabled = true;
                BC16_1_Starter.Enabled = true;

                BC17_1_END.Enabled = true;
                BC17_1_Mid.Enabled = true;
                BC17_1_Starter.Enabled = true;

                BC18_1_END.Enabled = true;
                BC18_1_Mid.Enabled = true;
                BC18_1_Starter.Enabled = true;

                BC19_1_END.Enabled = true;
                BC19_1_Mid.Enabled = true;
                BC19_1_Starter.Enabled = true;

                BC20_1_END.Enabled = true;
                BC20_1_Mid.Enabled = true;
                BC20_1_Starter.Enabled = true;

                BC22_1_END.Enabled = true;
                BC22_1_Mid.Enabled = true;
                BC22_1_Starter.Enabled = true;

                BC21_1_END.Enabled = true;
                BC21_1_Mid.Enabled = true;
                BC21_1_Starter.Enabled = true;

                BC23_1_END.Enabled = true;
                BC23_1_Mid.Enabled = true;
                BC23_1_Starter.Enabled = true;

                BC24_1_END.Enabled = true;
                BC24_1_Mid.Enabled = true;
                BC24_1_Starter.Enabled = true;
            }
            // PrinterSettings enables only the default-printer menu item.
            if (TasksArray.Contains("PrinterSettings"))
            {
                setDefaultPrinterToolStripMenuItem.Enabled = true;
            }

            // Same item EnableTestCall24Booths manages, but this path can only enable it, never
            // disable it.
            if (TasksArray.Contains("TestCall"))
            {
                testCallToolStripMenuItem.Enabled = true;
            }
            // ViewReports enables only the reports menu item.
            if (TasksArray.Contains("ViewReports"))
            {
                reportsToolStripMenuItem.Enabled = true;
            }
            // ViewHelp enables only the help menu item.
            if (TasksArray.Contains("ViewHelp"))
            {
                helpToolStripMenuItem.Enabled = true;
            }
            #endregion
        }
        #endregion
        #region UpdateMethodsFromCallShopChargeSystem
        /// <summary>
        /// Sets the name label of booth BoothID to msg; it touches controls directly, so it must
        /// run on the form's UI thread, which UpdateBoothUserName arranges through Invoke.
        /// </summary>
        private void UpdateUserName(int BoothID,string msg)
        {
            // Booth numbers map one to one to the designer labels Booth1_Name to Booth24_Name; a
            // BoothID outside 1 to 24 matches no case and the method does nothing.
            switch (BoothID)
            {
                case 1:
                    Booth1_Name.Text = msg;
                    break;
                case 2:
                    Booth2_Name.Text = msg;
                    break;
                case 3:
                    Booth3_Name.Text = msg;
                    break;
                case 4:
                    Booth4_Name.Text = msg;
                    break;
                case 5:
                    Booth5_Name.Text = msg;
                    break;
                case 6:
                    Booth6_Name.Text = msg;
                    break;
                case 7:
                    Booth7_Name.Text = msg;
                    break;
                case 8:
                    Booth8_Name.Text = msg;
                    break;
                case 9:
                    Booth9_Name.Text = msg;
                    break;
                case 10:
                    Booth10_Name.Text = msg;
                    break;
                case 11:
                    Booth11_Name.Text = msg;
                    break;
                case 12:
                    Booth12_Name.Text = msg;
                    break;
                case 13:
                    Booth13_Name.Text = msg;
                    break;
                case 14:
                    Booth14_Name.Text = msg;
                    break;
                case 15:
                    Booth15_Name.Text = msg;
                    break;
                case 16:
                    Booth16_Name.Text = msg;
                    break;
                case 17:
                    Booth17_Name.Text = msg;
                    break;
                case 18:
                    Booth18_Name.Text = msg;
                    break;
                case 19:
                    Booth19_Name.Text = msg;
                    break;
                case 20:
                    Booth20_Name.Text = msg;
                    break;
                case 21:
                    Booth21_Name.Text = msg;
                    break;
                case 22:
                    Booth22_Name.Text = msg;
                    break;
                case 23:
                    Booth23_Name.Text = msg;
                    break;
                case 24:
                    Booth24_Name.Text = msg;
                    break;
            }
        }

        /// <summary>
        /// Runs UpdateUserName through Invoke, which executes it on the thread that created the
        /// form and blocks the caller until it returns; Invoke throws if the form's window handle
        /// does not exist yet.
        /// </summary>
        public void UpdateBoothUserName(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB24(UpdateUserName), BoothID, msg);
        }

        /// <summary>
        /// Same marshalling as UpdateBoothUserName, but for the call-history label, and with the
        /// same blocking and handle requirement.
        /// </summary>
        public void UpdateBoothCallHistory(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB24(UpdateCallHistory), BoothID, msg);
        }

        /// <summary>
        /// Replaces the whole call-history text of booth BoothID with msg rather than appending to
        /// it; an ID outside 1 to 24 leaves every label unchanged.
        /// </summary>
        private void UpdateCallHistory(int BoothID, string msg)
        {
            switch (BoothID)
            {
                case 1:
                    Booth1_CallHistory.Text = msg;
                    break;
                case 2:
                    Booth2_CallHistory.Text = msg;
                    break;
                case 3:
                    Booth3_CallHistory.Text = msg;
                    break;
                case 4:
                    Booth4_CallHistory.Text = msg;
                    break;
                case 5:
                    Booth5_CallHistory.Text = msg;
                    break;
                case 6:
                    Booth6_CallHistory.Text = msg;
                    break;
                case 7:
                    Booth7_CallHistory.Text = msg;
                    break;
                case 8:
                    Booth8_CallHistory.Text = msg;
                    break;
                case 9:
                    Booth9_CallHistory.Text = msg;
                    break;
                case 10:
                    Booth10_CallHistory.Text = msg;
                    break;
                case 11:
                    Booth11_CallHistory.Text = msg;
                    break;
                case 12:
                    Booth12_CallHistory.Text = msg;
                    break;
                case 13:
                    Booth13_CallHistory.Text = msg;
                    break;
                case 14:
                    Booth14_CallHistory.Text = msg;
                    break;
                case 15:
                    Booth15_CallHistory.Text = msg;
                    break;
                case 16:
                    Booth16_CallHistory.Text = msg;
                    break;
                case 17:
                    Booth17_CallHistory.Text = msg;
                    break;
                case 18:
                    Booth18_CallHistory.Text = msg;
                    break;
                case 19:
                    Booth19_CallHistory.Text = msg;
                    break;
                case 20:
                    Booth20_CallHistory.Text = msg;
                    break;
                case 21:
                    Booth21_CallHistory.Text = msg;
                    break;
                case 22:
                    Booth22_CallHistory.Text = msg;
                    break;
                case 23:
                    Booth23_CallHistory.Text = msg;
                    break;
                case 24:
                    Booth24_CallHistory.Text = msg;
                    break;
            }
        }

        /// <summary>
        /// Marshals PopulateUnPaidCalls onto the form's thread through Invoke, blocking until the
        /// three labels of that booth are rewritten.
        /// </summary>
        public void GetUnPaidCalls(int BoothID, string msg)
        {
            this.Invoke(new UpdateAVB24(PopulateUnPaidCalls), BoothID, msg);
        }

        /// <summary>
        /// Fills a booth's summary, heading and charges labels from the booth object objSoftSwitch
        /// returns for BoothID. It is public and does not marshal itself, so a direct call must
        /// already be on the UI thread; GetUnPaidCalls is the marshalled route.
        /// </summary>
        public void PopulateUnPaidCalls(int BoothID, string msg)
		{
            // All three texts start empty, so a booth with no unpaid calls gets its three labels
            // cleared rather than keeping values from an earlier call.
            string lblText = "";
            string strBoothCharges = "";
            string lblCharges = "";

            // Count, duration and amount are read from this booth object at the moment of the
            // call; the labels reflect those values and are not updated again until the next call.
            CSBooths objCsBooths = objSoftSwitch.GetBoothObjectByID(BoothID);

            // Only a positive count produces a summary; zero or a negative count leaves the
            // summary, heading and charges strings empty.
            if (objCsBooths.UnpaidCalls > 0)
            {

                // Two lines joined by a newline: the text CMain.ParseXMLTag returns for Calls with
                // the count, then its text for Duration with the value ConvertToTime produces.
                // CallDuration reaches ConvertToTime as a float by parsing its own string form.
                // Example: UnpaidCalls of 3 makes the first line read the Calls text followed by
                // ": 3".
                strBoothCharges = CMain.ParseXMLTag("Calls") + ": " + objCsBooths.UnpaidCalls.ToString() + "\n" + CMain.ParseXMLTag("Duration") + ": " + ConvertToTime(float.Parse(objCsBooths.CallDuration.ToString()));
                // Charges line: the Charges text, the configured currency and UnpaidAmount in its
                // default string form, joined by single spaces, so the amount shows with whatever
                // digits its ToString produces.
                lblCharges = CMain.ParseXMLTag("Charges") + " " + CConfiguration.m_objConfig.Currency + " " + objCsBooths.UnpaidAmount.ToString();
                // Heading is the UnpaidCalls text followed by a colon; it stays empty when the
                // booth has no unpaid calls.
                lblText = CMain.ParseXMLTag("UnpaidCalls") + ":";
            }
            else
            {
                // Only the summary is assigned here; lblText and lblCharges keep their empty
                // starting values, so all three labels end up blank.
                strBoothCharges = "";
            }

            // Writes the three strings to the booth's own summary, heading and charges labels,
            // whose names carry the booth number; an ID outside 1 to 24 updates no label.
            switch (BoothID)
            {
                // Booth 1 gets the summary, heading and charges built above; every other case does
                // the same for its own numbered labels.
                case 1:
                    Booth1_UnpaidCalls.Text = strBoothCharges;
                    lblBooth1_Heading.Text = lblText;
                    lblCharges1.Text = lblCharges;
                    break;
                case 2:
                    Booth2_UnpaidCalls.Text = strBoothCharges;
                    lblBooth2_Heading.Text = lblText;
                    lblCharges2.Text = lblCharges;
                    break;
                case 3:
                    Booth3_UnpaidCalls.Text = strBoothCharges;
                    lblBooth3_Heading.Text = lblText;
                    lblCharges3.Text = lblCharges;
                    break;
                case 4:
                    Booth4_UnpaidCalls.Text = strBoothCharges;
                    lblBooth4_Heading.Text = lblText;
                    lblCharges4.Text = lblCharges;
                    break;
                case 5:
                    Booth5_UnpaidCalls.Text = strBoothCharges;
                    lblBooth5_Heading.Text = lblText;
                    lblCharges5.Text = lblCharges;
                    break;
                case 6:
                    Booth6_UnpaidCalls.Text = strBoothCharges;
                    lblBooth6_Heading.Text = lblText;
                    lblCharges6.Text = lblCharges;
                    break;
                case 7:
                    Booth7_UnpaidCalls.Text = strBoothCharges;
                    lblBooth7_Heading.Text = lblText;
                    lblCharges7.Text = lblCharges;
                    break;
                case 8:
                    Booth8_UnpaidCalls.Text = strBoothCharges;
                    lblBooth8_Heading.Text = lblText;
                    lblCharges8.Text = lblCharges;
                    break;
                case 9:
                    Booth9_UnpaidCalls.Text = strBoothCharges;
                    lblBooth9_Heading.Text = lblText;
                    lblCharges9.Text = lblCharges;
                    break;
                case 10:
                    Booth10_UnpaidCalls.Text = strBoothCharges;
                    lblBooth10_Heading.Text = lblText;
                    lblCharges10.Text = lblCharges;
                    break;
                case 11:
                    Booth11_UnpaidCalls.Text = strBoothCharges;
                    lblBooth11_Heading.Text = lblText;
                    lblCharges11.Text = lblCharges;
                    break;
                case 12:
                    Booth12_UnpaidCalls.Text = strBoothCharges;
                    lblBooth12_Heading.Text = lblText;
                    lblCharges12.Text = lblCharges;
                    break;
                case 13:
                    Booth13_UnpaidCalls.Text = strBoothCharges;
                    lblBooth13_Heading.Text = lblText;
                    lblCharges13.Text = lblCharges;
                    break;
                case 14:
                    Booth14_UnpaidCalls.Text = strBoothCharges;
                    lblBooth14_Heading.Text = lblText;
                    lblCharges14.Text = lblCharges;
                    break;
                case 15:
                    Booth15_UnpaidCalls.Text = strBoothCharges;
                    lblBooth15_Heading.Text = lblText;
                    lblCharges15.Text = lblCharges;
                    break;
                case 16:
                    Booth16_UnpaidCalls.Text = strBoothCharges;
                    lblBooth16_Heading.Text = lblText;
                    lblCharges16.Text = lblCharges;
                    break;
                case 17:
                    Booth17_UnpaidCalls.Text = strBoothCharges;
                    lblBooth17_Heading.Text = lblText;
                    lblCharges17.Text = lblCharges;
                    break;
                case 18:
                    Booth18_UnpaidCalls.Text = strBoothCharges;
                    lblBooth18_Heading.Text = lblText;
                    lblCharges18.Text = lblCharges;
                    break;
                case 19:
                    Booth19_UnpaidCalls.Text = strBoothCharges;
                    lblBooth19_Heading.Text = lblText;
                    lblCharges19.Text = lblCharges;
                    break;
                case 20:
                    Booth20_UnpaidCalls.Text = strBoothCharges;
                    lblBooth20_Heading.Text = lblText;
                    lblCharges20.Text = lblCharges;
                    break;
                case 21:
                    Booth21_UnpaidCalls.Text = strBoothCharges;
                    lblBooth21_Heading.Text = lblText;
                    lblCharges21.Text = lblCharges;
                    break;
                case 22:
                    Booth22_UnpaidCalls.Text = strBoothCharges;
                    lblBooth22_Heading.Text = lblText;
                    lblCharges22.Text = lblCharges;
                    break;
                case 23:
                    Booth23_UnpaidCalls.Text = strBoothCharges;
                    lblBooth23_Heading.Text = lblText;
                    lblCharges23.Text = lblCharges;
                    break;
                case 24:
                    Booth24_UnpaidCalls.Text = strBoothCharges;
                    lblBooth24_Heading.Text = lblText;
                    lblCharges24.Text = lblCharges;
                    break;



            }
        }
        #endregion
    }
}
