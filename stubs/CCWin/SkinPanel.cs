// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin.SkinClass;

    /// <summary>A panel whose background image follows the mouse: NormlBack, MouseBack, DownBack.</summary>
    public class SkinPanel : Panel
    {
        private readonly StateBack back;

        public SkinPanel()
        {
            back = new StateBack(this, null);
        }

        public Image NormlBack { get { return back.Normal; } set { back.Normal = value; back.Apply(); } }
        public Image MouseBack { get { return back.Mouse; } set { back.Mouse = value; back.Apply(); } }
        public Image DownBack { get { return back.Down; } set { back.Down = value; back.Apply(); } }
        public ControlState ControlState { get { return back.State; } set { back.State = value; } }
    }
}
