// Stand-in for the Gdu.WinFormUI control library, written for this project from how its forms use it.

namespace Gdu.WinFormUI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A progress bar that fills to Percentage (0 to 100) and writes it in the middle.</summary>
    public class GMProgressBar : Control
    {
        private int percentage;

        public GMProgressBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(200, 20);
        }

        public int Percentage
        {
            get { return percentage; }
            set { percentage = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Brush done = new SolidBrush(Color.FromArgb(66, 139, 202)))
            {
                e.Graphics.FillRectangle(Brushes.WhiteSmoke, r);
                e.Graphics.FillRectangle(done, 0, 0, Width * percentage / 100, Height);
                e.Graphics.DrawRectangle(Pens.Silver, r);
            }
            TextRenderer.DrawText(e.Graphics, percentage + "%", Font, r, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
