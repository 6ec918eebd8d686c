using System;
using System.Reflection;
using System.Windows.Forms;
using SynoLor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The grid view (32 booths) on a fresh database with 10 % tax, built but not shown.
    /// </summary>
    [Collection("Database")]
    public class GridTests
    {
        [Fact]
        public void TheGridShowsTheLiveCostOfACallAsItIsBilled()
        {
            using (TestDb db = new TestDb())
            {
                db.Scalar("UPDATE tblTaxes SET Tax1=10");
                CMain main = new CMain();
                main.ViewType = CMain.ViewTypes.rd32booth;
                CSoftswitch ss = main.softswitch;
                ss.InitBooths();
                ss.LoadBoothValues();
                GridView grid = new GridView(main, ss);
                DataGridView users = (DataGridView)typeof(GridView).GetField("dgUsers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                users.RowCount = ss.BoothsArray.Length;

                // A 23 s call on booth 32 to a 0.07/min destination (60 s intervals): the grid's own tick prices it.
                ss.GetBoothObjectByID(32).StartTime = DateTime.Now.AddSeconds(-23);
                grid.StartBoothTimer(32, true, 0.07m, 60, 60, 0m);
                typeof(GridView).GetMethod("Timer32_Elapsed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { null, null });
                grid.StartBoothTimer(32, false, 0m, 0, 0, 0m);

                decimal tax1 = 0, tax2 = 0;
                string billed = ss.CalculateCallEndRate(23, 0.07m, 60, 60, 0m, ref tax1, ref tax2);
                Assert.Equal("0.08", billed);
                Assert.Equal(billed, users.Rows[31].Cells[6].Value);
                grid.Dispose();
            }
        }
    }
}
