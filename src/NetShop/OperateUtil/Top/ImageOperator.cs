/*
 * Copies or rescales product images into a per-item folder under the program directory. It returns
 * the path relative to that directory, or an empty string after logging any failure. Both public
 * entry points build the folder through GetItemFolder, join it to the program directory and create
 * the directory first. TransPicture reads the source through LoadImage, sizes it with GetSize,
 * draws it onto a white bitmap and saves it as a JPEG.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using CommonUtil;

namespace NetShop.OperateUtil.Top
{
    /// <summary>
    /// 图片的用途，决定缩放后的大小
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// 货品资料里显示的图片（最长边 310）
        /// </summary>
        DataDrivenImage = 0,
        /// <summary>
        /// 小图（最长边 100）
        /// </summary>
        Small = 1
    }

    /// <summary>
    /// 缩放方式
    /// </summary>
    public enum TransPictureType
    {
        /// <summary>
        /// 按原图比例缩放到限定的大小以内
        /// </summary>
        Valiable = 0
    }

    /// <summary>
    /// 货品图片：复制、缩放到程序目录的 pic/StockItemPic/货品id/ 下，返回相对程序目录的路径
    /// </summary>
    public class ImageOperator
    {
        /// <summary>
        /// 图片目录（相对程序目录）
        /// </summary>
        private const string PicFolder = "pic";
        private const string StockItemPicFolder = "StockItemPic";

        /// <summary>
        /// 原图：把图片文件复制到货品的图片目录，返回相对路径；失败时返回空串
        /// </summary>
        /// <param name="fileName">图片文件</param>
        /// <param name="itemId">货品id</param>
        public string ystp(object fileName, object itemId)
        {
            string source = DataConvert.ToString(fileName);
            try
            {
                // The copy is named from the item id plus "_ys" and the lower-cased source
                // extension, e.g. item 12 and "A.PNG" give pic\StockItemPic\12\12_ys.png.
                string relative = Path.Combine(GetItemFolder(itemId), DataConvert.ToString(itemId) + "_ys" + Path.GetExtension(source).ToLowerInvariant());
                string target = Path.Combine(AppConfig.CurrentDomainDirectory, relative);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // The copy is skipped when source and target resolve to the same full path,
                // compared without regard to case.
                if (!string.Equals(Path.GetFullPath(source), Path.GetFullPath(target), StringComparison.OrdinalIgnoreCase))
                {
                    File.Copy(source, target, true);
                }
                return relative;
            }
            catch (Exception ex)
            {
                Log.WriteLog("复制货品图片失败：" + source + Environment.NewLine + ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 缩放图片，保存为 jpg，返回相对路径；失败时返回空串
        /// </summary>
        /// <param name="fileName">图片文件</param>
        /// <param name="index">图片序号</param>
        /// <param name="itemId">货品id</param>
        /// <param name="imageType">图片用途</param>
        public string TransPicture(object fileName, int index, object itemId, object imageType)
        {
            return TransPicture(fileName, index, itemId, imageType, TransPictureType.Valiable);
        }

        /// <summary>
        /// 缩放图片，保存为 jpg，返回相对路径；失败时返回空串
        /// </summary>
        /// <param name="fileName">图片文件</param>
        /// <param name="index">图片序号</param>
        /// <param name="itemId">货品id</param>
        /// <param name="imageType">图片用途</param>
        /// <param name="transPictureType">缩放方式</param>
        public string TransPicture(object fileName, int index, object itemId, object imageType, object transPictureType)
        {
            string source = DataConvert.ToString(fileName);
            // Anything that is not an ImageType, null included, falls back to DataDrivenImage, so
            // the longest-side limit is 310 unless Small (100) is passed.
            ImageType type = imageType is ImageType ? (ImageType)imageType : ImageType.DataDrivenImage;
            int maxSize = type == ImageType.Small ? 100 : 310;
            try
            {
                // The name carries the index and the enum name, e.g. item 12, index 2 and Small
                // give 12_2_Small.jpg, so the same arguments always map to the same file.
                string relative = Path.Combine(GetItemFolder(itemId), DataConvert.ToString(itemId) + "_" + index + "_" + type + ".jpg");
                string target = Path.Combine(AppConfig.CurrentDomainDirectory, relative);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                using (Image image = LoadImage(source))
                {
                    Size size = GetSize(image.Size, maxSize);
                    using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
                    {
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            // The white fill gives transparent source areas a white background,
                            // because JPEG stores no alpha.
                            g.Clear(Color.White);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(image, 0, 0, size.Width, size.Height);
                        }
                        bitmap.Save(target, ImageFormat.Jpeg);
                    }
                }
                return relative;
            }
            catch (Exception ex)
            {
                Log.WriteLog("缩放货品图片失败：" + source + Environment.NewLine + ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// 货品的图片目录（相对程序目录）
        /// </summary>
        private static string GetItemFolder(object itemId)
        {
            return Path.Combine(Path.Combine(PicFolder, StockItemPicFolder), DataConvert.ToString(itemId));
        }

        /// <summary>
        /// 读入图片且不占用文件（目标可能就是源文件）
        /// </summary>
        private static Image LoadImage(string fileName)
        {
            // Image.FromStream needs its stream for the image's whole lifetime, so the image is
            // copied into a new Bitmap and the stream and file are released before return.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (Image image = Image.FromStream(fs))
            {
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// 按比例缩到最长边不超过 maxSize，小图不放大
        /// </summary>
        private static Size GetSize(Size size, int maxSize)
        {
            // Only the longest side is checked, e.g. 620x400 with limit 310 gives rate 0.5 and
            // 310x200, while 300x200 is returned unchanged.
            int longest = Math.Max(size.Width, size.Height);
            if (longest <= maxSize)
            {
                return size;
            }
            double rate = (double)maxSize / longest;
            // Math.Max(1, ...) keeps a very thin image drawable: 2000x3 at limit 100 scales the
            // height to 0.15, which rounds to 0 and is raised to 1.
            return new Size(Math.Max(1, (int)Math.Round(size.Width * rate)), Math.Max(1, (int)Math.Round(size.Height * rate)));
        }
    }
}
