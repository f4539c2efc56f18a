// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin.SkinClass;

    /// <summary>
    /// A check box whose background image follows the mouse; the Selected* images are used
    /// instead while it is checked.
    /// </summary>
    public class SkinCheckBox : CheckBox
    {
        private readonly StateBack back;

        public SkinCheckBox()
        {
            back = new StateBack(this, () => Checked);
        }

        public Image NormlBack { get { return back.Normal; } set { back.Normal = value; back.Apply(); } }
        public Image MouseBack { get { return back.Mouse; } set { back.Mouse = value; back.Apply(); } }
        public Image DownBack { get { return back.Down; } set { back.Down = value; back.Apply(); } }
        public Image SelectedNormlBack { get { return back.SelectedNormal; } set { back.SelectedNormal = value; back.Apply(); } }
        public Image SelectedMouseBack { get { return back.SelectedMouse; } set { back.SelectedMouse = value; back.Apply(); } }
        public Image SelectedDownBack { get { return back.SelectedDown; } set { back.SelectedDown = value; back.Apply(); } }
        public ControlState ControlState { get { return back.State; } set { back.State = value; } }

        public bool LightEffect { get; set; }
        public Color LightEffectBack { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            back.Apply();
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// A radio button whose background image follows the mouse; the Selected* images are used
    /// instead while it is checked.
    /// </summary>
    public class SkinRadioButton : RadioButton
    {
        private readonly StateBack back;

        public SkinRadioButton()
        {
            back = new StateBack(this, () => Checked);
        }

        public Image NormlBack { get { return back.Normal; } set { back.Normal = value; back.Apply(); } }
        public Image MouseBack { get { return back.Mouse; } set { back.Mouse = value; back.Apply(); } }
        public Image DownBack { get { return back.Down; } set { back.Down = value; back.Apply(); } }
        public Image SelectedNormlBack { get { return back.SelectedNormal; } set { back.SelectedNormal = value; back.Apply(); } }
        public Image SelectedMouseBack { get { return back.SelectedMouse; } set { back.SelectedMouse = value; back.Apply(); } }
        public Image SelectedDownBack { get { return back.SelectedDown; } set { back.SelectedDown = value; back.Apply(); } }
        public ControlState ControlState { get { return back.State; } set { back.State = value; } }

        public Color BaseColor { get; set; }
        public bool LightEffect { get; set; }
        public int LightEffectWidth { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            back.Apply();
            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// As on Windows, a radio button that gets the focus without the mouse is clicked.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (MouseButtons == MouseButtons.None)
            {
                OnClick(e);
            }
            base.OnEnter(e);
        }
    }
}
