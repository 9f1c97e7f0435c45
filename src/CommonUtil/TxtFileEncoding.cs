/*
 * Guesses a text file's encoding from its bytes. GetEncoding reads the whole file and checks for a
 * UTF-8 or UTF-16 byte order mark. Without one, IsUtf8 scans for valid UTF-8 sequences. Otherwise
 * it falls back to the GB2312 code page, or to the system default encoding when that code page
 * cannot be obtained.
 */
using System;
using System.IO;
using System.Text;

namespace CommonUtil
{
    /// <summary>
    /// 判断文本文件的编码
    /// </summary>
    public class TxtFileEncoding
    {
        /// <summary>
        /// 按文件头的 BOM 判断；没有 BOM 时，内容是合法的 UTF-8 就是 UTF-8，否则是 GB2312（简体中文的默认编码）
        /// </summary>
        public Encoding GetEncoding(string fileName)
        {
            // The whole file is loaded into memory. An empty file has no byte order mark and
            // passes IsUtf8, so it is reported as UTF-8.
            byte[] data = File.ReadAllBytes(fileName);
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            if (IsUtf8(data))
            {
                return Encoding.UTF8;
            }
            try
            {
                // If the platform cannot supply the GB2312 code page, either of the exceptions
                // below leads to Encoding.Default.
                return Encoding.GetEncoding("gb2312");
            }
            catch (ArgumentException)
            {
                return Encoding.Default;
            }
            catch (NotSupportedException)
            {
                return Encoding.Default;
            }
        }

        private static bool IsUtf8(byte[] data)
        {
            int i = 0;
            while (i < data.Length)
            {
                byte b = data[i];
                int follow;
                // The lead byte's high bits give the number of continuation bytes: 0xxxxxxx has
                // none, 110xxxxx one, 1110xxxx two and 11110xxx three. Any other lead byte, such
                // as a stray continuation byte 10xxxxxx, fails.
                if (b < 0x80)
                {
                    follow = 0;
                }
                else if ((b & 0xE0) == 0xC0)
                {
                    follow = 1;
                }
                else if ((b & 0xF0) == 0xE0)
                {
                    follow = 2;
                }
                else if ((b & 0xF8) == 0xF0)
                {
                    follow = 3;
                }
                else
                {
                    return false;
                }
                // A sequence cut off by the end of the data fails. For example, with length 2 and
                // a two-byte lead at index 1, the check is 1 + 1 >= 2.
                if (i + follow >= data.Length && follow > 0)
                {
                    return false;
                }
                for (int j = 1; j <= follow; j++)
                {
                    // Each continuation byte must have the form 10xxxxxx.
                    if ((data[i + j] & 0xC0) != 0x80)
                    {
                        return false;
                    }
                }
                i += follow + 1;
            }
            return true;
        }
    }
}
