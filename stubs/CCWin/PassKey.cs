// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A small on-screen keyboard at (x, y) on the screen that types into the text box it is given:
    /// digits, letters (Shift for capitals), backspace and a close key. It closes itself when it
    /// loses the focus after having had it, or on Esc.
    /// </summary>
    public class PassKey : Form
    {
        private const int KeySize = 26;
        private static readonly string[] Rows = { "1234567890", "qwertyuiop", "asdfghjkl", "zxcvbnm" };
        private readonly TextBox target;
        private bool shift;
        private bool wasActive;

        public PassKey(int x, int y, TextBox target)
        {
            this.target = target;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            KeyPreview = true;
            BackColor = Color.FromArgb(230, 236, 242);
            Location = new Point(x, y);
            ClientSize = new Size(10 * KeySize + 2 * KeySize + 8, Rows.Length * KeySize + 6);
            for (int row = 0; row < Rows.Length; row++)
            {
                for (int col = 0; col < Rows[row].Length; col++)
                {
                    AddKey(Rows[row][col].ToString(), 3 + col * KeySize + row * KeySize / 3, 3 + row * KeySize, KeySize);
                }
            }
            int right = 3 + 10 * KeySize + 2;
            AddKey("←", right, 3, 2 * KeySize);
            AddKey("Shift", right, 3 + KeySize, 2 * KeySize);
            AddKey("×", right, 3 + 3 * KeySize, 2 * KeySize);
        }

        private void AddKey(string text, int x, int y, int width)
        {
            Button key = new Button();
            key.Text = text;
            key.Tag = text;
            key.Font = new Font(FontFamily.GenericSansSerif, 8f);
            key.FlatStyle = FlatStyle.Flat;
            key.BackColor = Color.White;
            key.TabStop = false;
            key.Bounds = new Rectangle(x, y, width - 2, KeySize - 2);
            key.Click += Key_Click;
            Controls.Add(key);
        }

        private void Key_Click(object sender, EventArgs e)
        {
            string key = (string)((Button)sender).Tag;
            if (key == "×")
            {
                Close();
            }
            else if (key == "Shift")
            {
                shift = !shift;
                foreach (Control c in Controls)
                {
                    string t = (string)c.Tag;
                    if (t.Length == 1 && char.IsLetter(t[0]))
                    {
                        c.Text = shift ? t.ToUpperInvariant() : t;
                    }
                }
            }
            else if (key == "←")
            {
                Type(null);
            }
            else
            {
                Type(shift ? key.ToUpperInvariant() : key);
            }
        }

        /// <summary>Replaces the selection of the target with <paramref name="s"/>, or deletes back one character when it is null.</summary>
        private void Type(string s)
        {
            if (target == null || target.IsDisposed || target.ReadOnly)
            {
                return;
            }
            string text = target.Text;
            int start = Math.Min(target.SelectionStart, text.Length);
            int length = Math.Min(target.SelectionLength, text.Length - start);
            if (s == null && length == 0)
            {
                if (start == 0)
                {
                    return;
                }
                start--;
                length = 1;
            }
            text = text.Remove(start, length);
            if (s != null)
            {
                if (target.MaxLength > 0 && text.Length >= target.MaxLength)
                {
                    return;
                }
                text = text.Insert(start, s);
                start += s.Length;
            }
            target.Text = text;
            target.SelectionStart = start;
            target.SelectionLength = 0;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            wasActive = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            wasActive = false;
            base.OnFormClosing(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (wasActive)
            {
                Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.SteelBlue, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
