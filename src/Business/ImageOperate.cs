using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 图像处理
    /// </summary>
    public static class ImageOperate
    {
        /// <summary>
        /// 图像转为JPEG字节
        /// </summary>
        public static byte[] ImageToBytes(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 将图像缩放为size×size并沿椭圆剪裁（椭圆外透明），用作圆形头像
        /// </summary>
        public static Image CutImageEllipse(Image image, int size)
        {
            Bitmap bitmap = new Bitmap(size, size, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (TextureBrush brush = new TextureBrush(new Bitmap(image, size, size)))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(brush, 0, 0, size, size);
            }
            return bitmap;
        }

        /// <summary>
        /// 以JPEG质量quality（0~100）重新压缩图片到outPath
        /// </summary>
        public static bool GetPicThumbnail(string sFile, string outPath, int quality)
        {
            try
            {
                using (FileStream input = File.OpenRead(sFile))
                using (Image image = Image.FromStream(input))
                using (FileStream output = File.Create(outPath))
                {
                    EncoderParameters parameters = new EncoderParameters(1);
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                    image.Save(output, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), parameters);
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                return false;
            }
        }
    }
}
