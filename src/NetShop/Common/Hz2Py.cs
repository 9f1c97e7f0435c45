/*
 * Builds an uppercase initials string for searching mixed text. ASCII letters and digits are kept
 * as they are, and other ASCII is dropped. Every other character is encoded in GB2312, and its
 * two-byte code is matched against the ascending areaCodes ranges to pick a letter.
 */
using System;
using System.Text;

namespace NetShop.Common
{
    /// <summary>
    /// 汉字转拼音首字母（拼音首字母 pyszm，用于搜索）
    /// </summary>
    public static class Hz2Py
    {
        /// <summary>
        /// GB2312 一级汉字按拼音排序，各声母首字的区位码（高字节*256+低字节）
        /// </summary>
        private static readonly int[] areaCodes = new int[] {
            45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896,
            50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private static readonly string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// Created on first use and reused by every later call.
        /// </summary>
        private static Encoding gb2312;

        /// <summary>
        /// 取拼音首字母，例如 默认供应商 得 MRGYS；字母（转大写）和数字原样保留，其他字符略去
        /// </summary>
        public static string GetShouZhiMu(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            if (gb2312 == null)
            {
                gb2312 = Encoding.GetEncoding("gb2312");
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        sb.Append(char.ToUpperInvariant(c));
                    }
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // Characters that GB2312 encodes as fewer than two bytes are dropped.
                if (bytes.Length < 2)
                {
                    continue;
                }
                int code = bytes[0] * 256 + bytes[1];
                // letters has one entry fewer than areaCodes, so i + 1 stays inside the array; a
                // code before the first entry or from the last entry on adds nothing, while e.g.
                // 51000 lies between the 16th and 17th entries and adds letters[15], Q.
                for (int i = 0; i < letters.Length; i++)
                {
                    if (code >= areaCodes[i] && code < areaCodes[i + 1])
                    {
                        sb.Append(letters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
