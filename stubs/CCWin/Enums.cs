// Stand-in for the CCWin skin library, written for this project from how its forms use it.
// The enums the forms name, each in the namespace the forms take it from.

namespace CCWin.SkinClass
{
    /// <summary>Mouse state of a skinned control; picks which of its state images is shown.</summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }

    /// <summary>Which corners are rounded (look only here).</summary>
    public enum RoundStyle
    {
        None,
        All
    }
}

namespace CCWin.SkinControl
{
    /// <summary>Outline style of a label's text (look only here).</summary>
    public enum ArtTextStyle
    {
        None
    }

    /// <summary>How a skinned button is drawn: Img shows its state images without the button frame.</summary>
    public enum DrawStyle
    {
        None,
        Img
    }

    /// <summary>A state a control is held in regardless of the mouse; Normal means not held.</summary>
    public enum StopStates
    {
        Normal,
        Hover,
        Pressed
    }
}

namespace CCWin
{
    /// <summary>State of a caption button.</summary>
    public enum ControlBoxState
    {
        Normal,
        Hover,
        Pressed
    }

    /// <summary>Effect drawn behind the caption text (look only here).</summary>
    public enum TitleType
    {
        None,
        EffectTitle,
        GlowTitle,
        Horizontal
    }
}
