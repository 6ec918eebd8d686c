using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        static string BinFolder { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        static void LoadDefaultXml()
        {
            SynoLor.CMain.xDoc = new XmlDocument();
            SynoLor.CMain.xDoc.Load(Path.Combine(BinFolder, "Default.xml"));
            SynoLor.CMain.decimalpoint = 2;
        }

        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static void Invoke(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(name);
        }

        // Runs the action and closes every message box it shows; returns their captions.
        static List<string> ClosingMessageBoxes(Action action)
        {
            var captions = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm") { captions.Add(f.Text); f.Close(); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return captions;
        }

        // What a dialog's Save does: the OK button's flag, then the closing checks.
        static FormClosingEventArgs Save(Form dialog)
        {
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            FieldInfo ok = dialog.GetType().GetField("m_bIsOk") ?? dialog.GetType().GetField("u_bIsOk");
            ok.SetValue(dialog, true);
            Invoke(dialog, "OnFormClosing", closing);
            return closing;
        }

        static DataTable Query(string sql)
        {
            var con = new RALDATEC.CConnection();
            con.Connect();
            DataTable dt = con.GetDataTable(sql);
            con.DisConnect();
            return dt;
        }

        // ParserClass is internal to the program: its two readers are called by reflection.
        static DataTable ReadSheet(string file, ref int columns, ref string error)
        {
            Type parser = typeof(SynoLor.CMain).Assembly.GetType("SynoLor.ParserClass");
            object[] args = { file, columns, error };
            var dt = (DataTable)parser.GetMethod("DisplayCSVRateSheet").Invoke(Activator.CreateInstance(parser), args);
            columns = (int)args[1];
            error = (string)args[2];
            return dt;
        }

        static DataTable ParseSheet(string file, int columns, short dest, short prefix, short rate, short selling, short conn, ref string error)
        {
            Type parser = typeof(SynoLor.CMain).Assembly.GetType("SynoLor.ParserClass");
            object[] args = { file, true, columns, dest, prefix, rate, selling, conn, error };
            var dt = (DataTable)parser.GetMethod("ParseCSVRateSheet").Invoke(Activator.CreateInstance(parser), args);
            error = (string)args[8];
            return dt;
        }

        [Fact]
        public void TheSampleRateSheetReadsIntoTheRateColumns()
        {
            LoadDefaultXml();
            string file = Path.Combine(BinFolder, "SampleRateSheet_dot.csv");
            string error = "";
            int columns = 0;
            Assert.NotNull(ReadSheet(file, ref columns, ref error));
            Assert.Equal(5, columns);
            DataTable sheet = ParseSheet(file, columns, 1, 2, 3, 4, 5, ref error);
            Assert.Equal("", error);
            DataRow uk = sheet.Rows[0];
            Assert.Equal(new object[] { "44", "United Kingdom", "0", "60", "60", "0.05", "0.10" }, uk.ItemArray);
            Assert.Contains(sheet.Rows.Cast<DataRow>(), r => "12135550100".StartsWith((string)r[0]));
            Assert.Equal("", SynoLor.DestRatest.CheckRateSheet(sheet));
        }

        [Fact]
        public void TheCommaSampleSheetIsSplitOnSemicolons()
        {
            LoadDefaultXml();
            string error = "";
            int columns = 0;
            DataTable raw = ReadSheet(Path.Combine(BinFolder, "SampleRateSheet_comma.csv"), ref columns, ref error);
            Assert.Equal(';', SynoLor.CMain.splitChar);
            Assert.Equal("0,05", raw.Rows[1]["3"]);
        }

        [Fact]
        public void ARateSheetRowNeedsDigitsPrefixNameNumbersAndIntervals()
        {
            LoadDefaultXml();
            Func<object[], string> check = row =>
            {
                DataTable sheet = SynoLor.DestRatest.NewRateSheet();
                sheet.Rows.Add(row);
                return SynoLor.DestRatest.CheckRateSheet(sheet);
            };
            Assert.Equal("", check(new object[] { "44", "UK", "0", "60", "60", "0.05", "0.10" }));
            Assert.Equal("Prefix (1)", check(new object[] { "", "UK", "0", "60", "60", "0.05", "0.10" }));
            Assert.Equal("Prefix (1)", check(new object[] { "44a", "UK", "0", "60", "60", "0.05", "0.10" }));
            Assert.StartsWith(SynoLor.CMain.ParseXMLTag("DestinationName"), check(new object[] { "44", " ", "0", "60", "60", "0.05", "0.10" }));
            Assert.StartsWith(SynoLor.CMain.ParseXMLTag("SellingRate"), check(new object[] { "44", "UK", "0", "60", "60", "0.05", "ten" }));
            Assert.StartsWith(SynoLor.CMain.ParseXMLTag("SecondIntervalLength"), check(new object[] { "44", "UK", "0", "60", "0", "0.05", "0.10" }));
        }
    }
}
