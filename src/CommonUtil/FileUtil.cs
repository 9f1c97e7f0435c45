/*
 * Checks whether a path names a readable image by decoding it with GDI+, not by looking at its
 * extension. Any failure to open or decode the file is reported as false instead of being thrown.
 */
using System;
using System.Drawing;
using System.IO;

namespace CommonUtil
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// 文件是否存在并且是能打开的图片
        /// </summary>
        public static bool IsImage(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }
            try
            {
                // FileShare.ReadWrite lets the check open a file that another process still has
                // open for writing. FromStream is told not to validate the image data.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (Image img = Image.FromStream(fs, false, false))
                {
                    return img.Width > 0 && img.Height > 0;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (OutOfMemoryException)
            {
                // GDI+ 对不能识别的文件格式报 OutOfMemoryException
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
