/*
 * Blurs a rectangle of a bitmap in place by running a box blur three times along every row and
 * then every column of a 32-bit ARGB copy of its pixels. The copy is then written back. BoxBlur
 * slides a running sum along one line, and At supplies the samples beyond the line's ends.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 图像特效
    /// </summary>
    public static class ImageEffectHelper
    {
        /// <summary>
        /// 高斯模糊（三次方框模糊逼近），直接改写位图中的区域
        /// </summary>
        /// <param name="bmp">位图</param>
        /// <param name="rect">模糊的区域，裁到位图之内</param>
        /// <param name="radius">模糊半径（像素，约为标准差）</param>
        /// <param name="expandEdge">边缘外按边缘像素延伸；否则边缘只平均区域内的像素</param>
        public static void GaussianBlur(Bitmap bmp, ref Rectangle rect, int radius, bool expandEdge)
        {
            // Because rect is passed by ref, the caller sees the clipped rectangle. An empty clip,
            // or a radius below 1, leaves the bitmap unchanged.
            rect.Intersect(new Rectangle(0, 0, bmp.Width, bmp.Height));
            if (radius < 1 || rect.Width == 0 || rect.Height == 0)
            {
                return;
            }
            // Locking as Format32bppArgb makes every pixel 4 bytes whatever the bitmap's own
            // format, which the row and column offsets rely on.
            BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * rect.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            byte[] line = new byte[Math.Max(rect.Width, rect.Height)];
            for (int pass = 0; pass < 3; pass++)
            {
                for (int y = 0; y < rect.Height; y++)
                {
                    BoxBlur(pixels, y * data.Stride, 4, rect.Width, radius, expandEdge, line);
                }
                for (int x = 0; x < rect.Width; x++)
                {
                    BoxBlur(pixels, x * 4, data.Stride, rect.Height, radius, expandEdge, line);
                }
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bmp.UnlockBits(data);
        }

        /// <summary>
        /// 一行（或一列）像素的方框模糊，四个通道各做一次
        /// </summary>
        private static void BoxBlur(byte[] pixels, int first, int step, int count, int radius, bool expandEdge, byte[] line)
        {
            for (int channel = 0; channel < 4; channel++)
            {
                for (int i = 0; i < count; i++)
                {
                    // The line is copied out first, so writing blurred values back never changes
                    // samples still inside the window.
                    line[i] = pixels[first + i * step + channel];
                }
                int sum = 0;
                for (int i = -radius; i <= radius; i++)
                {
                    sum += At(line, i, count, expandEdge);
                }
                for (int i = 0; i < count; i++)
                {
                    // Without expandEdge, out-of-range samples add 0 and the divisor counts only
                    // samples inside the line; e.g. count 5, radius 1, i = 0 gives min(1,4) -
                    // max(-1,0) + 1 = 2.
                    int width = expandEdge ? 2 * radius + 1 : Math.Min(i + radius, count - 1) - Math.Max(i - radius, 0) + 1;
                    pixels[first + i * step + channel] = (byte)(sum / width);
                    // Slides the window one step by adding the sample that enters on the right and
                    // dropping the one that leaves on the left.
                    sum += At(line, i + radius + 1, count, expandEdge) - At(line, i - radius, count, expandEdge);
                }
            }
        }

        private static int At(byte[] line, int i, int count, bool expandEdge)
        {
            if (i >= 0 && i < count)
            {
                return line[i];
            }
            return expandEdge ? line[i < 0 ? 0 : count - 1] : 0;
        }
    }
}
