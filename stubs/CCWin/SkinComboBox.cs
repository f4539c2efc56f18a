// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A combo box that shows WaterText as a grey hint while nothing is selected.</summary>
    public class SkinComboBox : ComboBox
    {
        private string waterText = "";

        public SkinComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public string WaterText
        {
            get { return waterText; }
            set { waterText = value ?? ""; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool hint = e.Index < 0;
            string text = hint ? waterText : GetItemText(Items[e.Index]);
            Color color = hint ? Color.DarkGray : (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
