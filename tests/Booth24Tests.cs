using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

namespace Tests
{
    public class Booth24Tests
    {
        // The grid view prices booths 2 to 32 itself (GridView.CalculateCallRate). The form is
        // never constructed or shown: only its pricing rule runs, with no tax set.
        static string GridCallCost(int seconds, decimal ratePerMin, int firstInterval, int secondInterval)
        {
            var main = (SynoLor.CMain)FormatterServices.GetUninitializedObject(typeof(SynoLor.CMain));
            main.obj = (RALDATEC.CRegConfigurations)FormatterServices.GetUninitializedObject(typeof(RALDATEC.CRegConfigurations));
            object grid = FormatterServices.GetUninitializedObject(typeof(SynoLor.GridView));
            typeof(SynoLor.GridView).GetField("objMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, main);
            SynoLor.CMain.decimalpoint = 2;
            return (string)typeof(SynoLor.GridView).GetMethod("CalculateCallRate", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { seconds, ratePerMin, firstInterval, secondInterval, 0m });
        }

        [Fact]
        public void GridCallCostChargesStartedIntervalsAndRoundsAStartedCentUp()
        {
            // 40 s at 1.00 per minute, intervals 30 and 7: 30 s + two 7 s steps = 44 s = 0.7333...
            Assert.Equal("0.74", GridCallCost(40, 1.00m, 30, 7));
        }
    }
}
