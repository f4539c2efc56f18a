// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin.SkinClass;

    /// <summary>A text box that draws WaterText in WaterColor while it is empty.</summary>
    public class WaterTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string waterText = "";

        public WaterTextBox()
        {
            WaterColor = Color.DarkGray;
        }

        public string WaterText
        {
            get { return waterText; }
            set { waterText = value ?? ""; Invalidate(); }
        }

        public Color WaterColor { get; set; }

        /// <summary>Masks the text. A masked box is single-line, as Windows masks single-line edits only.</summary>
        public new char PasswordChar
        {
            get { return base.PasswordChar; }
            set { base.PasswordChar = value; Multiline = Multiline; }
        }

        public override bool Multiline
        {
            get { return base.Multiline; }
            set { base.Multiline = value && PasswordChar == '\0'; }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && TextLength == 0 && waterText.Length > 0)
            {
                TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.EndEllipsis | (Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.VerticalCenter);
                if (TextAlign == HorizontalAlignment.Center)
                {
                    flags |= TextFormatFlags.HorizontalCenter;
                }
                else if (TextAlign == HorizontalAlignment.Right)
                {
                    flags |= TextFormatFlags.Right;
                }
                using (Graphics g = CreateGraphics())
                {
                    Rectangle r = ClientRectangle;
                    r.Inflate(-1, 0);
                    TextRenderer.DrawText(g, waterText, Font, r, WaterColor, flags);
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// A framed text box: a container whose background follows the mouse (NormlBack, MouseBack,
    /// DownBack) around a real text box, SkinTxt, filling it inside its Padding. The text settings
    /// pass through to SkinTxt. Icon is drawn at the right; when IconIsButton it is clickable and
    /// raises IconClick.
    /// </summary>
    public class SkinTextBox : UserControl
    {
        private readonly StateBack back;
        private readonly WaterTextBox txt = new WaterTextBox();
        private Image icon;
        private ControlState iconState = ControlState.Normal;

        public SkinTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Padding = new Padding(5);
            txt.BorderStyle = BorderStyle.None;
            txt.Dock = DockStyle.Fill;
            txt.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Controls.Add(txt);
            back = new StateBack(this, null);
            back.Watch(txt);
        }

        public event EventHandler IconClick;

        public WaterTextBox SkinTxt
        {
            get { return txt; }
        }

        public override string Text
        {
            get { return txt.Text; }
            set { txt.Text = value; }
        }

        public string WaterText { get { return txt.WaterText; } set { txt.WaterText = value; } }
        public Color WaterColor { get { return txt.WaterColor; } set { txt.WaterColor = value; } }
        public string[] Lines { get { return txt.Lines; } set { txt.Lines = value; } }
        public int MaxLength { get { return txt.MaxLength; } set { txt.MaxLength = value; } }
        public bool Multiline { get { return txt.Multiline; } set { txt.Multiline = value; } }
        public bool ReadOnly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return txt.ScrollBars; } set { txt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return txt.TextAlign; } set { txt.TextAlign = value; } }
        public bool WordWrap { get { return txt.WordWrap; } set { txt.WordWrap = value; } }

        /// <summary>The character shown for each typed one; '\0' shows the text itself.</summary>
        public char IsPasswordChat { get { return txt.PasswordChar; } set { txt.PasswordChar = value; } }
        public bool IsSystemPasswordChar { get { return txt.UseSystemPasswordChar; } set { txt.UseSystemPasswordChar = value; } }

        public Image NormlBack { get { return back.Normal; } set { back.Normal = value; back.Apply(); } }
        public Image MouseBack { get { return back.Mouse; } set { back.Mouse = value; back.Apply(); } }
        public Image DownBack { get { return back.Down; } set { back.Down = value; back.Apply(); } }
        public ControlState MouseState { get { return back.State; } set { back.State = value; } }
        public StopStates StopState { get { return back.Stop; } set { back.Stop = value; back.Apply(); } }

        public Image Icon
        {
            get { return icon; }
            set { icon = value; Invalidate(); }
        }

        public bool IconIsButton { get; set; }

        public ControlState IconMouseState
        {
            get { return iconState; }
            set { iconState = value; Invalidate(); }
        }

        /// <summary>Where Icon is drawn: at the right, inside the right padding when it fits there.</summary>
        private Rectangle IconRect
        {
            get
            {
                if (icon == null)
                {
                    return Rectangle.Empty;
                }
                int h = Math.Min(icon.Height, Math.Max(1, Height - 4));
                int w = icon.Width * h / Math.Max(1, icon.Height);
                int x = Padding.Right >= w ? Width - Padding.Right + (Padding.Right - w) / 2 : Width - w - 2;
                return new Rectangle(x, (Height - h) / 2, w, h);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (icon != null)
            {
                Rectangle r = IconRect;
                if (IconIsButton && iconState == ControlState.Pressed)
                {
                    r.Offset(1, 1);
                }
                e.Graphics.DrawImage(icon, r);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IconIsButton && icon != null)
            {
                bool over = IconRect.Contains(e.Location);
                Cursor = over ? Cursors.Hand : Cursors.Default;
                if (iconState != ControlState.Pressed && (iconState == ControlState.Hover) != over)
                {
                    IconMouseState = over ? ControlState.Hover : ControlState.Normal;
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (iconState != ControlState.Normal)
            {
                IconMouseState = ControlState.Normal;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (IconIsButton && icon != null && e.Button == MouseButtons.Left && IconRect.Contains(e.Location))
            {
                IconMouseState = ControlState.Pressed;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (iconState == ControlState.Pressed)
            {
                bool over = IconRect.Contains(e.Location);
                IconMouseState = over ? ControlState.Hover : ControlState.Normal;
                if (over && IconClick != null)
                {
                    IconClick(this, EventArgs.Empty);
                }
            }
        }
    }
}
