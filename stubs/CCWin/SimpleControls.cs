// Stand-in for the CCWin skin library, written for this project from how its forms use it.
// Controls the forms use with (almost) nothing beyond their Windows Forms base.

namespace CCWin.SkinControl
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A label; its text style and border are look-only settings here.</summary>
    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
        public int BorderSize { get; set; }
    }

    /// <summary>A picture box.</summary>
    public class SkinPictureBox : PictureBox
    {
    }

    /// <summary>A rich text box.</summary>
    public class RtfRichTextBox : RichTextBox
    {
    }

    /// <summary>A tab control.</summary>
    public class SkinTabControl : TabControl
    {
    }

    /// <summary>A tab page.</summary>
    public class SkinTabPage : TabPage
    {
    }
}
