// Stand-in for the CCWin skin library, written for this project from how its forms use it.

namespace CCWin.SkinControl
{
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin.SkinClass;

    /// <summary>A progress bar; its images, colours and radii are look-only settings here.</summary>
    public class SkinProgressBar : ProgressBar
    {
        /// <summary>How the value is written on the bar.</summary>
        public enum TxtFormat
        {
            None,
            Percentage
        }

        public SkinProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Back { get; set; }
        public Image BarBack { get; set; }
        public RoundStyle BarRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public TxtFormat TextFormat { get; set; }
        public Color TrackFore { get; set; }
    }
}
