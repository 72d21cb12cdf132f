/*
 * Pins down how Divide behaves: ratios come back as doubles, a zero divisor yields infinity or NaN
 * instead of throwing, and integer results round midpoints away from zero.
 */
using Xunit;

namespace LogViewer.Tests
{
    public class DivideTests
    {
        [Fact]
        public void DividesIntegersAndDoublesAsRatios()
        {
            Assert.Equal(0.25, Divide.ByInt(1, 4));
            Assert.Equal(2.5, Divide.ByDouble(5.0, 2.0));
        }

        [Fact]
        public void ZeroDivisorGivesInfinityOrNaNWithoutThrowing()
        {
            Assert.True(double.IsPositiveInfinity(Divide.ByInt(1, 0)));
            Assert.True(double.IsNaN(Divide.ByInt(0, 0)));
            Assert.True(double.IsNegativeInfinity(Divide.ByDouble(-1.0, 0.0)));
        }

        [Fact]
        public void RoundsMidpointsAwayFromZero()
        {
            // Both 2.5 and -2.5 are midpoints, and rounding to even would turn them into 2 and -2.
            Assert.Equal(3, Divide.ByIntRound(5, 2));
            Assert.Equal(-3, Divide.ByIntRound(-5, 2));
        }

        [Fact]
        public void RoundsThePercent()
        {
            // 1/8 is 12.5 percent, a midpoint, so it rounds up to 13.
            Assert.Equal(13, Divide.ByIntRoundPercent(1, 8));
            Assert.Equal(33, Divide.ByIntRoundPercent(1, 3));
        }
    }
}
