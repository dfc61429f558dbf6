using System.Text;

namespace 投资担保
{
    /// <summary>
    /// Pinyin initials of Chinese text, the short code (简码) of names. The level-1 characters of
    /// GB2312 (code page 936) are ordered by pinyin, so each initial is one range of codes; other
    /// characters are kept as they are.
    /// </summary>
    public class PinyinHelper
    {
        private static readonly int[] starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public string IndexCode(string str)
        {
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                byte[] b = gb.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                int i = 0;
                while (i < letters.Length && code >= starts[i + 1])
                    i++;
                sb.Append(code >= starts[0] && i < letters.Length ? letters[i] : c);
            }
            return sb.ToString();
        }
    }
}
