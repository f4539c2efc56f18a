/*
 * Draws only the shadow: the text 16 times in black at alpha 40, at offsets −1 to 2 in x and y.
 * The overlaps build a darker halo, and the caller draws the text itself afterwards.
 */
using System.Drawing;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 文字阴影：先在文字周围画一圈半透明的黑，白字在亮图上也看得清
    /// </summary>
    public class TextShadowHelper
    {
        /// <summary>
        /// 在point处画text的阴影
        /// </summary>
        public void Draw(Graphics graphics, string text, Font font, PointF point)
        {
            using (Brush shadow = new SolidBrush(Color.FromArgb(40, 0, 0, 0)))
            {
                for (int x = -1; x <= 2; x++)
                {
                    for (int y = -1; y <= 2; y++)
                    {
                        graphics.DrawString(text, font, shadow, point.X + x, point.Y + y);
                    }
                }
            }
        }
    }
}
