/*
 * Checks the interest text from the calculator that GetDkLx.createLxjs returns for 10000 at Nn
 * 0.5, in both counting kinds and with Dc 0 or 1. Every expected value fits 50 for each whole
 * month.
 */
using System;
using userLx;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>The interest rules every loan job rests on (userLx).</summary>
    public class InterestTests
    {
        static string Lx(int kind, int dc, DateTime ks, DateTime js)
        {
            InterestCalculator c = GetDkLx.createLxjs(kind);
            c.Ksrq = ks; c.Jsrq = js; c.Je = 10000m; c.Nn = 0.5m; c.Dc = dc;
            return c.getDklx();
        }

        [Fact]
        public void ExclusiveCountsWholeMonthsThenDays()
        {
            Assert.Equal("150", Lx(0, 0, new DateTime(2026, 1, 10), new DateTime(2026, 4, 10)));
            // Two whole months give 100 and the five days about 8.33 (5 × 50 / 30), shown rounded
            // as 108.
            Assert.Equal("108", Lx(0, 0, new DateTime(2026, 1, 10), new DateTime(2026, 3, 15)));
            // end day before start day: one month less, then the days from the shifted start
            Assert.Equal("72", Lx(0, 0, new DateTime(2026, 1, 20), new DateTime(2026, 3, 5)));
        }

        [Fact]
        public void InclusiveCountsTheRepaymentDay()
        {
            Assert.Equal("110", Lx(1, 0, new DateTime(2026, 1, 10), new DateTime(2026, 3, 15)));
        }

        [Fact]
        public void ByDayUsesActualDaysOverThirtyDayMonthRate()
        {
            Assert.Equal("50", Lx(0, 1, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)));
            // Kind 1 counts 31 days here: 31 × 50 / 30 ≈ 51.67, shown as 52.
            Assert.Equal("52", Lx(1, 1, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)));
        }
    }
}
