/*
 * Image helpers: JPEG bytes, a round avatar crop, JPEG recompression at a chosen quality, and
 * downscaling with optional text and image watermarks. GifMethod sends oversized GIFs through
 * ZoomAuto, which keeps one frame, and saves small ones unchanged. Callers own the images passed
 * in and returned.
 */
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
                    // Picks the JPEG encoder from the installed codecs. Quality is cast to long
                    // because the Quality parameter takes a 64-bit value.
                    image.Save(output, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), parameters);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable source or an output that cannot be created,
                // is logged and reported as false instead of thrown.
                CommonMethod.LogException(ex);
                return false;
            }
        }
    

        /// <summary>
        /// 按比例缩小到不超过width×height（小图保持原尺寸），加上文字水印和图片水印（为空则不加），按format保存到savePath
        /// </summary>
        public static void ZoomAuto(Image image, string savePath, double width, double height, string waterWords, string waterImagePath, ImageFormat format)
        {
            // Scale is capped at 1, so images are never enlarged. Example: 2000×1000 into 800×600
            // gives min(0.4, 0.6) = 0.4, so 800×400; a 300×200 image stays 300×200.
            double scale = Math.Min(1, Math.Min(width / image.Width, height / image.Height));
            // Math.Max keeps each side at least 1 pixel for very thin images.
            using (Bitmap bitmap = new Bitmap(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
                    // Only an empty string turns a watermark off. The text is drawn 4 pixels from
                    // the left and 20 pixels above the bottom.
                    if (waterWords != "")
                    {
                        g.DrawString(waterWords, new Font("微软雅黑", 9F), Brushes.White, 4, bitmap.Height - 20);
                    }
                    if (waterImagePath != "")
                    {
                        using (Image waterImage = Image.FromFile(Path.GetFullPath(waterImagePath)))
                        {
                            // The watermark image is drawn at its own size in the bottom-right
                            // corner.
                            g.DrawImage(waterImage, bitmap.Width - waterImage.Width, bitmap.Height - waterImage.Height, waterImage.Width, waterImage.Height);
                        }
                    }
                }
                using (FileStream output = File.Create(savePath))
                {
                    bitmap.Save(output, format);
                }
            }
        }

        /// <summary>
        /// 动图：不超过width×height时原样保存（保留各帧），否则缩小成一帧的静图
        /// </summary>
        public static void GifMethod(Image image, string savePath, double width, double height)
        {
            // Only a side larger than its limit triggers the redraw; a size exactly equal to the
            // limit is saved as is.
            if (image.Width > width || image.Height > height)
            {
                ZoomAuto(image, savePath, width, height, "", "", ImageFormat.Gif);
                return;
            }
            using (FileStream output = File.Create(savePath))
            {
                image.Save(output, ImageFormat.Gif);
            }
        }
    }
}
