// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin.SkinClass;
    using CCWin.SkinControl;

    /// <summary>
    /// A borderless form that draws its own caption: Text in the top CaptionHeight pixels, and at
    /// the right, from right to left, the close, maximise and minimise boxes (as far as
    /// MaximizeBox and MinimizeBox allow, all of them only while ControlBox is on) and the visible
    /// SysButtonItems, which raise SysBottomClick. Dragging the caption moves the form.
    /// </summary>
    public class CCSkinMain : Form
    {
        public delegate void SysBottomEventHandler(object sender, SysButtonEventArgs e);

        private enum Box
        {
            None,
            Close,
            Max,
            Min,
            Sys
        }

        private readonly List<CmSysButton> sysButtonItems = new List<CmSysButton>();
        private readonly ToolTip toolTip = new ToolTip();
        private int captionHeight = 24;
        private Box hotBox;
        private CmSysButton hotSys;
        private bool pressed;
        private bool dragging;
        private Point dragFrom;

        public CCSkinMain()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            CaptionFont = SystemFonts.CaptionFont;
            TitleColor = Color.Black;
            TitleOffset = new Point(6, 4);
            CloseBoxSize = MaxSize = MiniSize = new Size(28, 22);
        }

        public event SysBottomEventHandler SysBottomClick;

        public List<CmSysButton> SysButtonItems
        {
            get { return sysButtonItems; }
        }

        public int CaptionHeight
        {
            get { return captionHeight; }
            set { captionHeight = value; Invalidate(); }
        }

        public Font CaptionFont { get; set; }
        public Color TitleColor { get; set; }
        public Point TitleOffset { get; set; }
        public Point ControlBoxOffset { get; set; }
        public Point ICoOffset { get; set; }
        public bool ShowDrawIcon { get; set; }
        public Size CloseBoxSize { get; set; }
        public Size MaxSize { get; set; }
        public Size MiniSize { get; set; }
        public Image CloseNormlBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseDownBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxDownBack { get; set; }
        public Image RestoreNormlBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniDownBack { get; set; }

        /// <summary>Skin image drawn over the whole form when it has no BackgroundImage.</summary>
        public Image Back { get; set; }

        // Look-only settings.
        public bool BackShade { get; set; }
        /// <summary>
        /// This stub only stores these settings and never reads them, whereas CCWin uses them when
        /// shaping and drawing the form, e.g. rounding its corners by Radius and RoundStyle.
        /// </summary>
        public bool CanResize { get; set; }
        public bool DropBack { get; set; }
        public Color EffectBack { get; set; }
        public TitleType EffectCaption { get; set; }
        public int EffectWidth { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public bool ShowBorder { get; set; }
        public double SkinOpacity { get; set; }

        /// <summary>A caption button and where it is.</summary>
        private struct Slot
        {
            public Box Box;
            public Rectangle Rect;
            public CmSysButton Sys;
        }

        /// <summary>Lays out the caption buttons, right to left, and sets each CmSysButton's Bounds.</summary>
        private List<Slot> Slots()
        {
            List<Slot> slots = new List<Slot>();
            if (!ControlBox)
            {
                return slots;
            }
            int right = ClientSize.Width - ControlBoxOffset.X;
            AddSlot(slots, ref right, Box.Close, CloseBoxSize, null);
            if (MaximizeBox)
            {
                AddSlot(slots, ref right, Box.Max, MaxSize, null);
            }
            if (MinimizeBox)
            {
                AddSlot(slots, ref right, Box.Min, MiniSize, null);
            }
            foreach (CmSysButton b in sysButtonItems)
            {
                if (b.Visibale)
                {
                    b.Bounds = AddSlot(slots, ref right, Box.Sys, b.Size, b);
                }
            }
            return slots;
        }

        private Rectangle AddSlot(List<Slot> slots, ref int right, Box box, Size size, CmSysButton sys)
        {
            right -= size.Width;
            Slot slot = new Slot { Box = box, Rect = new Rectangle(right, ControlBoxOffset.Y, size.Width, size.Height), Sys = sys };
            slots.Add(slot);
            return slot.Rect;
        }

        private Slot HitTest(Point p)
        {
            foreach (Slot slot in Slots())
            {
                if (slot.Rect.Contains(p))
                {
                    return slot;
                }
            }
            return new Slot();
        }

        private void DrawSlot(Graphics g, Slot slot)
        {
            bool hot = slot.Box == hotBox && slot.Sys == hotSys;
            bool max = WindowState == FormWindowState.Maximized;
            Image normal, mouse, down;
            switch (slot.Box)
            {
                case Box.Close:
                    normal = CloseNormlBack; mouse = CloseMouseBack; down = CloseDownBack;
                    break;
                case Box.Max:
                    normal = max ? RestoreNormlBack : MaxNormlBack;
                    mouse = max ? RestoreMouseBack : MaxMouseBack;
                    down = max ? RestoreDownBack : MaxDownBack;
                    break;
                case Box.Min:
                    normal = MiniNormlBack; mouse = MiniMouseBack; down = MiniDownBack;
                    break;
                default:
                    normal = slot.Sys.SysButtonNorml; mouse = slot.Sys.SysButtonMouse; down = slot.Sys.SysButtonDown;
                    slot.Sys.BoxState = hot ? (pressed ? ControlBoxState.Pressed : ControlBoxState.Hover) : ControlBoxState.Normal;
                    break;
            }
            Image img = (hot && pressed ? (down ?? mouse) : hot ? mouse : null) ?? normal;
            Rectangle r = slot.Rect;
            if (img != null)
            {
                g.DrawImage(img, r);
                return;
            }
            if (hot)
            {
                using (Brush b = new SolidBrush(Color.FromArgb(pressed ? 96 : 48, slot.Box == Box.Close ? Color.Red : Color.Gray)))
                {
                    g.FillRectangle(b, r);
                }
            }
            int cx = r.X + r.Width / 2;
            int cy = r.Y + r.Height / 2;
            using (Pen pen = new Pen(TitleColor, 1.5f))
            {
                if (slot.Box == Box.Close)
                {
                    g.DrawLine(pen, cx - 4, cy - 4, cx + 4, cy + 4);
                    g.DrawLine(pen, cx - 4, cy + 4, cx + 4, cy - 4);
                }
                else if (slot.Box == Box.Max)
                {
                    g.DrawRectangle(pen, cx - 4, cy - 4, 8, 8);
                }
                else if (slot.Box == Box.Min)
                {
                    g.DrawLine(pen, cx - 4, cy + 3, cx + 4, cy + 3);
                }
                else
                {
                    g.DrawEllipse(pen, cx - 3, cy - 3, 6, 6);
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (Back != null && BackgroundImage == null)
            {
                e.Graphics.DrawImage(Back, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = TitleOffset.X;
            if (ShowDrawIcon && ShowIcon && Icon != null)
            {
                int size = Math.Min(16, captionHeight);
                e.Graphics.DrawIcon(Icon, new Rectangle(ICoOffset.X, ICoOffset.Y + (captionHeight - size) / 2, size, size));
                x += ICoOffset.X + size;
            }
            Rectangle title = new Rectangle(x, TitleOffset.Y, Math.Max(0, ClientSize.Width - x), Math.Max(0, captionHeight - TitleOffset.Y));
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont ?? Font, title, TitleColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            foreach (Slot slot in Slots())
            {
                DrawSlot(e.Graphics, slot);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, ClientSize.Width, captionHeight));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Slot at = HitTest(e.Location);
            hotBox = at.Box;
            hotSys = at.Sys;
            if (hotBox != Box.None)
            {
                pressed = true;
                Invalidate();
            }
            else if (e.Y < captionHeight && WindowState == FormWindowState.Normal)
            {
                dragging = true;
                dragFrom = e.Location;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Location = new Point(Location.X + e.X - dragFrom.X, Location.Y + e.Y - dragFrom.Y);
                return;
            }
            Slot at = HitTest(e.Location);
            if (!pressed && (at.Box != hotBox || at.Sys != hotSys))
            {
                hotBox = at.Box;
                hotSys = at.Sys;
                toolTip.SetToolTip(this, at.Sys != null ? at.Sys.ToolTip : null);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotBox != Box.None && !pressed)
            {
                hotBox = Box.None;
                hotSys = null;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                Capture = false;
                return;
            }
            if (!pressed)
            {
                return;
            }
            pressed = false;
            Slot at = HitTest(e.Location);
            Box clicked = at.Box == hotBox && at.Sys == hotSys ? at.Box : Box.None;
            hotBox = at.Box;
            hotSys = at.Sys;
            Invalidate();
            if (clicked == Box.Close)
            {
                Close();
            }
            else if (clicked == Box.Max)
            {
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            }
            else if (clicked == Box.Min)
            {
                WindowState = FormWindowState.Minimized;
            }
            else if (clicked == Box.Sys && SysBottomClick != null)
            {
                SysBottomClick(this, new SysButtonEventArgs(at.Sys));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A caption button of a CCSkinMain, beside its minimise box; shown while Visibale.</summary>
    public class CmSysButton
    {
        public CmSysButton()
        {
            Visibale = true;
            Size = new Size(28, 22);
        }

        public string Name { get; set; }
        public string ToolTip { get; set; }
        public bool Visibale { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public CCSkinMain OwnerForm { get; set; }
        public ControlBoxState BoxState { get; set; }
        public Image SysButtonNorml { get; set; }
        public Image SysButtonMouse { get; set; }
        public Image SysButtonDown { get; set; }

        public Rectangle Bounds
        {
            get { return new Rectangle(Location, Size); }
            set { Location = value.Location; Size = value.Size; }
        }
    }
}

namespace CCWin.SkinControl
{
    using System;

    /// <summary>Says which caption button of a CCSkinMain was clicked.</summary>
    public class SysButtonEventArgs : EventArgs
    {
        public SysButtonEventArgs(CmSysButton sysButton)
        {
            SysButton = sysButton;
        }

        public CmSysButton SysButton { get; private set; }
    }
}
