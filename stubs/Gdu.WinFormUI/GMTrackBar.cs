// Stand-in for the Gdu.WinFormUI control library, written for this project from how its forms use it.

namespace Gdu.WinFormUI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A horizontal track bar from 0 to Maximum, with the value written beside its thumb; click or
    /// drag to change it. ValueChanged is raised whenever Value changes.
    /// </summary>
    public class GMTrackBar : Control
    {
        private const int ThumbWidth = 10;
        private int maximum = 100;
        private int value;
        private bool dragging;

        public GMTrackBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(200, 24);
        }

        public event EventHandler ValueChanged;

        /// <summary>Theme of the look; null means the built-in one.</summary>
        public object XTheme { get; set; }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = Math.Max(0, value);
                Invalidate();
                if (this.value > maximum)
                {
                    Value = maximum;
                }
            }
        }

        /// <summary>The value, kept within 0 and Maximum.</summary>
        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(0, Math.Min(maximum, value));
                if (v == this.value)
                {
                    return;
                }
                this.value = v;
                Invalidate();
                OnValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>The part of the control the thumb's centre moves along.</summary>
        private Rectangle Track
        {
            get
            {
                int textWidth = TextRenderer.MeasureText(maximum.ToString(), Font).Width + 4;
                int width = Math.Max(1, Width - ThumbWidth - textWidth);
                return new Rectangle(ThumbWidth / 2, Height / 2 - 2, width, 4);
            }
        }

        private int ValueAt(int x)
        {
            Rectangle t = Track;
            return maximum == 0 ? 0 : (int)Math.Round((double)(x - t.Left) * maximum / t.Width);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle t = Track;
            int x = t.Left + (maximum == 0 ? 0 : t.Width * value / maximum);
            using (Brush back = new SolidBrush(Color.FromArgb(200, 200, 200)))
            using (Brush done = new SolidBrush(Color.FromArgb(66, 139, 202)))
            {
                g.FillRectangle(back, t);
                g.FillRectangle(done, t.Left, t.Top, x - t.Left, t.Height);
                Rectangle thumb = new Rectangle(x - ThumbWidth / 2, Height / 2 - 8, ThumbWidth, 16);
                g.FillRectangle(Brushes.White, thumb);
                g.DrawRectangle(Pens.SteelBlue, thumb);
            }
            Rectangle textRect = new Rectangle(t.Right + ThumbWidth / 2 + 2, 0, Math.Max(0, Width - t.Right - ThumbWidth / 2 - 2), Height);
            TextRenderer.DrawText(g, value.ToString(), Font, textRect, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                Capture = true;
                Value = ValueAt(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Value = ValueAt(e.X);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            Capture = false;
            base.OnMouseUp(e);
        }
    }
}
