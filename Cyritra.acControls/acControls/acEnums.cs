using System.Windows.Forms;

namespace Cyritra.acControls
{
    /// <summary>
    /// Where an image, a text or an arrow is placed in a control; Hidden does not draw it.
    /// </summary>
    public enum EItemAlign
    {
        Up,
        Down,
        Left,
        Right,
        Center,
        Hidden
    }

    /// <summary>
    /// Normal goes back up on release, Switch toggles on each click and StayPushed stays down
    /// until its state is set back.
    /// </summary>
    public enum ButtonMode
    {
        Normal = 0,
        Switch,
        StayPushed
    }

    /// <summary>
    /// Raised by acButton with the state the button has after a release.
    /// </summary>
    public delegate void OnButtonStateChanged(ButtonState aButtonState);

    public enum GradientDirection
    {
        Vertical,
        Horizontal
    }

    /// <summary>
    /// Side of acTabControl where the category buttons stand; Button is the bottom side.
    /// </summary>
    public enum TabsPosition
    {
        Top,
        Button,
        Left,
        Right
    }

    /// <summary>
    /// Alignment of the category buttons along their side of acTabControl.
    /// </summary>
    public enum TabsAlign
    {
        Left,
        Right,
        Center
    }

    /// <summary>
    /// How acTrackBar maps its positions onto its width.
    /// </summary>
    public enum ScaleType
    {
        Linear
    }
}
