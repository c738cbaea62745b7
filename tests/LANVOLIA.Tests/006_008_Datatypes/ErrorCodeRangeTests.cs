/*
 * Checks that ErrorCodeRange includes both of its bounds, and that ToString prints "low-high" for
 * a range and the bare code for a single value, with negative codes as well.
 */
using LANVOLIA.KndVerw.V3.Extern.Database;
using Xunit;

namespace LANVOLIA.Tests.Extern
{
    public class ErrorCodeRangeTests
    {
        [Fact]
        public void RangeContainsItsInclusiveBoundsAndPrintsThem()
        {
            var range = new ErrorCodeRange(100, 200);
            Assert.True(range.Contains(100) && range.Contains(200));
            Assert.False(range.Contains(201));
            Assert.Equal("100-200", range.ToString());
            Assert.Equal("5", new ErrorCodeRange(5).ToString());
        }

        [Fact]
        public void NegativeCodesKeepTheirMinus()
        {
            var range = new ErrorCodeRange(-10, -5);
            Assert.True(range.Contains(-7));
            Assert.False(range.Contains(-4));
            // The hyphen separator sits between the two minus signs, so the range -10 to -5 prints
            // as "-10--5".
            Assert.Equal("-10--5", range.ToString());
            Assert.Equal("-5", new ErrorCodeRange(-5).ToString());
        }
    }
}
