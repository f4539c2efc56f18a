/*
 * Every 200 ms this checks the attached form. If the form touches or passes the top of the screen
 * and the cursor is outside it, the form slides up and leaves only a thin strip visible. Hovering
 * over that strip sets Top back to 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 窗体停靠：dockForm被拖到屏幕顶端后，鼠标离开即缩成顶端的一条细边，鼠标移到细边上再展开
    /// </summary>
    public class AutoDocker : Component
    {
        /// <summary>
        /// 停靠的窗体
        /// </summary>
        public Form dockForm;

        private readonly Timer dockTimer = new Timer { Interval = 200 };

        public AutoDocker(IContainer container)
        {
            container.Add(this);
            dockTimer.Tick += new EventHandler(dockTimer_Tick);
            dockTimer.Start();
        }

        private void dockTimer_Tick(object sender, EventArgs e)
        {
            // Skipped while any mouse button is held, so a drag in progress is not fought, and
            // while the form is hidden, minimized or maximized.
            if (dockForm == null || !dockForm.Visible || dockForm.WindowState != FormWindowState.Normal || Control.MouseButtons != MouseButtons.None)
            {
                return;
            }
            bool isMouseOver = dockForm.Bounds.Contains(Cursor.Position);
            if (dockForm.Top <= 0 && !isMouseOver)
            {
                // Example: a form 400 pixels high gets Top = -397.
                dockForm.Top = 3 - dockForm.Height;//只留3像素的细边
            }
            else if (dockForm.Top < 0 && isMouseOver)
            {
                dockForm.Top = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dockTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
