/*
 * Declares small enums (Direction, AnimationType, MouseState) and Rect, a holder for the image and
 * text rectangles that Tools.GetRectangles computes for a control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelvaTra
{
    internal enum Direction
    {
        In,
        Out,
        InOutIn,
        InOutOut,
        InOutRepeatingIn,
        InOutRepeatingOut
    }
    internal enum AnimationType
    {
        Linear,
        EaseInOut,
        EaseOut,
        CustomQuadratic
    }
    public enum MouseState
    {
        Hover,
        Down,
        Out
    }
    internal class Rect
    {
        public Rectangle Image { get; set; }
        public Rectangle Text { get; set; }
        public Rect()
        {
        }
    }
}
