using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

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
    }
}
