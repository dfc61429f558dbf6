/*
 * Writes a decimal amount in Chinese capital numerals. The absolute value is rounded to fen, and
 * the whole yuan are split into 亿, 万 and unit groups of four digits. Each group is spelled with
 * 仟佰拾, and 零 marks zeros skipped inside or between groups. Then come 角 and 分 or 整, with 负 in front
 * of negative amounts.
 */
using System;

namespace 投资担保
{
    /// <summary>
    /// An amount in Chinese capital numerals, as written on receipts and contracts, e.g. 10005.5 gives
    /// 壹万零伍元伍角整.
    /// </summary>
    public class AmountInWords
    {
        private decimal je;
        public AmountInWords(decimal je)
        {
            this.je = je;
        }
        public string ConvertMoney()
        {
            const string num = "零壹贰叁肆伍陆柒捌玖";
            string[] units = { "仟", "佰", "拾", "" }, groups = { "亿", "万", "" };
            decimal a = Math.Round(Math.Abs(je), 2, MidpointRounding.AwayFromZero);
            long n = (long)Math.Truncate(a);
            int jf = (int)((a - n) * 100);
            long[] values = { n / 100000000, n / 10000 % 10000, n % 10000 };
            string r = "";
            bool zero = false;
            for (int g = 0; g < 3; g++)
            {
                long v = values[g];
                // A zero group only marks a gap after digits were written. For example, 100000005
                // gives 壹亿, then the empty 万 group, then 零伍, for 壹亿零伍元整.
                if (v == 0) { zero = r != ""; continue; }
                // A group under 1000 after a higher group also starts with 零. For example, 10005
                // becomes 壹万零伍.
                if (r != "" && (zero || v < 1000)) r += "零";
                zero = false;
                bool written = false, zeroRun = false;
                for (int k = 0, d = 1000; k < 4; k++, d /= 10)
                {
                    long digit = v / d % 10;
                    if (digit == 0) { zeroRun = written; continue; }
                    if (zeroRun) r += "零";
                    written = true;
                    zeroRun = false;
                    r += num[(int)digit] + units[k];
                }
                r += groups[g];
            }
            if (r == "" && jf == 0) return "零元整";
            if (r != "") r += "元";
            if (jf / 10 > 0) r += num[jf / 10] + "角";
            else if (r != "" && jf % 10 > 0) r += "零";
            r += jf % 10 > 0 ? num[jf % 10] + "分" : "整";
            return (je < 0 ? "负" : "") + r;
        }
    }
}
