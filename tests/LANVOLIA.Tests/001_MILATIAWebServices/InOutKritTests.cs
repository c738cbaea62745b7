using System.Linq;
using MILATIA.Web.Services.V31.OutTypes;
using Xunit;

namespace LANVOLIA.Tests.WebServices
{
    public class InOutKritTests
    {
        private static string Show(InOutKrit[] krits)
        {
            return string.Join(" ", krits.Select(k => k.KritNr + "=" + k.KritWert));
        }

        [Fact]
        public void VehicleBecomesRestrictionCriteria()
        {
            var fzg = new OutAutodataFzgTyp_Extended(1, "m", "VW", "r", "", "", "1,6", "P", "4Y-110(033)", "74", "", 1998, 2003, 1, "c");
            // Build years become 20=199801 and 21=200312; the engine code splits at its brackets
            // and drops the hyphen; "1,6" gives 423=160.
            Assert.Equal("20=199801 21=200312 33=4Y110 33=033 423=160", Show(fzg.Krits));
        }

        [Fact]
        public void KTypVehicleSplitsEngineCodesAndSkipsEmptyValues()
        {
            var car = new OutCarKTyp { BJVON = 2001, BJBIS = 0, MCODE = "AB-1,C D(E/2)", CCMLITER = 1598, KW = "85" };
            // BJBIS 0 adds no 21; commas, spaces and brackets split, other marks drop.
            Assert.Equal("20=2001 33=AB1 33=CD 33=E2 423=1598 245=85", Show(InOutKrit.ConvertKTypData(car).ToArray()));
        }
    }
}
