using System.Text;

namespace CommonAccess
{
    /// <summary>The pinyin initials (拼音码) of a name, as the dictionaries keep them for a quick search.</summary>
    public static class GetStringSpell
    {
        /// <summary>Where each initial's characters begin in GB2312's first level, which is sorted by pinyin.</summary>
        static readonly int[] Starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// The initial of each character in capitals: 体检套餐 gives TJTC. Letters and digits stay as
        /// they are (in capitals); other characters, and Chinese characters outside GB2312's first
        /// level, are left out.
        /// </summary>
        public static string NPinyin_GetPYM_Frist(string text)
        {
            Encoding gb2312 = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                if (bytes.Length != 2) continue;
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < Initials.Length; i++)
                {
                    if (code >= Starts[i] && code < Starts[i + 1])
                    {
                        sb.Append(Initials[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
