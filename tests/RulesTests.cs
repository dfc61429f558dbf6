/*
 * Checks the helpers behind the slips and screens: amounts in Chinese words, pinyin initials,
 * overdue interest, paging and the permission check.
 */
using System;
using System.Data;
using Xunit;

namespace 投资担保.Tests
{
    /// <summary>The rules the slips, codes, paging and permissions rest on.</summary>
    public class RulesTests
    {
        [Fact]
        public void AmountInWordsReadsZerosJiaoAndFen()
        {
            // A run of zeros between digits reads as one 零, and a missing 角 before 分 is also read
            // as 零.
            Assert.Equal("壹万零伍元伍角整", new AmountInWords(10005.5m).ConvertMoney());
            Assert.Equal("壹亿零壹元整", new AmountInWords(100000001m).ConvertMoney());
            Assert.Equal("壹拾元零伍分", new AmountInWords(10.05m).ConvertMoney());
        }

        [Fact]
        public void PinyinInitialsKeepLettersAndDigits()
        {
            Assert.Equal("ZGYX", new PinyinHelper().IndexCode("中国银行"));
            Assert.Equal("A1ZS", new PinyinHelper().IndexCode("A1张三"));
        }

        [Fact]
        public void OverdueInterestIsTheMonthlyRateOverThirtyDays()
        {
            userLx.OverdueInterest o = new userLx.OverdueInterest { StartDate = new DateTime(2026, 3, 1), EndDate = new DateTime(2026, 3, 11), OverdueRate = 2m, LoanAmount = 12000m };
            Assert.Equal(10, o.getYqlxDay());
            // Ten days at 2% a month on 12000: 12000 × 2% × 10 / 30 = 80.
            Assert.Equal("80", o.getYqlx());
        }

        [Fact]
        public void PagesHoldTheRowsPerPageAndTheLastTheRest()
        {
            DataTable t = new DataTable();
            t.Columns.Add("n", typeof(int));
            for (int i = 1; i <= 45; i++) t.Rows.Add(i);
            Gridchangepage g = new Gridchangepage();
            Assert.Equal(1, g.getchange(t, 1).Rows[0]["n"]);
            Assert.Equal(prant_hs.yhs, g.getchange(t, 2).Rows.Count);
            Assert.Equal(45, g.getchange(t, 3).Rows[4]["n"]);
            // Page 3 holds rows 41 to 45, so prant_hs.yhs must be 20: 45 = 2 × 20 + 5.
            Assert.Equal(5, g.getchange(t, 3).Rows.Count);
        }

        [Fact]
        public void PermissionMissingIsRefusedWithAMessage()
        {
            Ui.Start();
            Assert.True(new qx_form("借入资金", "权限,借入资金,借出资金").che());
            // A missing right returns false and raises one message naming it.
            Assert.False(new qx_form("借入资金查询", "权限,借入资金").che());
            Assert.Equal(new[] { "没有借入资金查询的权限" }, Ui.Shown);
        }
    }
}
