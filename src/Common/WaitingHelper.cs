/*
 * Shows a single borderless, topmost notice with the text plus "..." in the centre of the screen
 * until End closes it. Start closes any previous notice first, so at most one notice exists.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 等待提示：耗时操作期间在屏幕中央显示的小窗
    /// </summary>
    public static class WaitingHelper
    {
        private static Form waitForm;

        public static void Start(string text)
        {
            End();
            waitForm = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(220, 60), TopMost = true, ShowInTaskbar = false, BackColor = Color.FromArgb(0, 169, 255) };
            waitForm.Controls.Add(new Label { Text = text + "...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, Font = new Font("微软雅黑", 10.5F) });
            waitForm.Show();
            // Refresh paints the notice at once instead of waiting for the message loop, which a
            // long operation on the same thread would hold up.
            waitForm.Refresh();
        }

        public static void End()
        {
            if (waitForm != null)
            {
                waitForm.Close();
                waitForm = null;
            }
        }
    }
}
