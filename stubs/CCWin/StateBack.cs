// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin.SkinClass;

    /// <summary>
    /// Shows one of a control's state images (normal, mouse over, pressed; and the Selected* ones
    /// while a check box is checked) as its BackgroundImage, following the mouse. While no image
    /// is set the control's own BackgroundImage is left alone, and it is put back when the state
    /// returns to one without an image.
    /// </summary>
    internal sealed class StateBack
    {
        private readonly Control owner;
        private readonly Func<bool> isChecked;
        private ControlState state = ControlState.Normal;
        private Image saved;
        private bool swapped;

        public Image Normal, Mouse, Down, SelectedNormal, SelectedMouse, SelectedDown;
        public StopStates Stop = StopStates.Normal;

        public StateBack(Control owner, Func<bool> isChecked)
        {
            this.owner = owner;
            this.isChecked = isChecked;
            Watch(owner);
        }

        public ControlState State
        {
            get { return state; }
            set { state = value; Apply(); }
        }

        /// <summary>Follows the mouse over <paramref name="c"/> (the owner, or a child covering it).</summary>
        public void Watch(Control c)
        {
            c.MouseEnter += delegate { State = ControlState.Hover; };
            c.MouseLeave += delegate { State = ControlState.Normal; };
            c.MouseDown += delegate (object s, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    State = ControlState.Pressed;
                }
            };
            c.MouseUp += delegate (object s, MouseEventArgs e)
            {
                State = c.ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
            };
        }

        public void Apply()
        {
            ControlState shown = state;
            if (Stop == StopStates.Hover)
            {
                shown = ControlState.Hover;
            }
            else if (Stop == StopStates.Pressed)
            {
                shown = ControlState.Pressed;
            }
            bool sel = isChecked != null && isChecked();
            Image normal = sel ? (SelectedNormal ?? Normal) : Normal;
            Image mouse = sel ? (SelectedMouse ?? Mouse) : Mouse;
            Image down = sel ? (SelectedDown ?? Down) : Down;
            Image img = shown == ControlState.Pressed ? (down ?? mouse) : shown == ControlState.Hover ? mouse : null;
            if (img == null)
            {
                img = normal;
            }
            if (img == null)
            {
                if (swapped)
                {
                    owner.BackgroundImage = saved;
                    swapped = false;
                }
                return;
            }
            if (!swapped && normal == null)
            {
                saved = owner.BackgroundImage;
                swapped = true;
            }
            if (owner.BackgroundImage != img)
            {
                owner.BackgroundImage = img;
            }
        }
    }
}
