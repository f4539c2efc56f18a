// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin.SkinClass;

    /// <summary>A button whose background image follows the mouse: NormlBack, MouseBack, DownBack.</summary>
    public class SkinButton : Button
    {
        private readonly StateBack back;
        private DrawStyle drawType = DrawStyle.None;

        public SkinButton()
        {
            back = new StateBack(this, null);
        }

        public Image NormlBack { get { return back.Normal; } set { back.Normal = value; back.Apply(); } }
        public Image MouseBack { get { return back.Mouse; } set { back.Mouse = value; back.Apply(); } }
        public Image DownBack { get { return back.Down; } set { back.Down = value; back.Apply(); } }
        public ControlState ControlState { get { return back.State; } set { back.State = value; } }

        /// <summary>Holds the button in a state whatever the mouse does, until set back to Normal.</summary>
        public StopStates StopState { get { return back.Stop; } set { back.Stop = value; back.Apply(); } }

        /// <summary>Img draws only the state images and text, without the usual button frame.</summary>
        public DrawStyle DrawType
        {
            get { return drawType; }
            set
            {
                drawType = value;
                FlatStyle = value == DrawStyle.Img ? FlatStyle.Flat : FlatStyle.Standard;
                FlatAppearance.BorderSize = value == DrawStyle.Img ? 0 : 1;
            }
        }

        /// <summary>The button's colour, painted where it has no background image.</summary>
        public Color BaseColor { get; set; }

        public override Color BackColor
        {
            get { return BackgroundImage == null && BaseColor.A > 0 ? BaseColor : base.BackColor; }
            set { base.BackColor = value; }
        }

        public bool FadeGlow { get; set; }
        public bool IsEnabledDraw { get; set; }
        public bool Palace { get; set; }
        public int Radius { get; set; }
    }
}
