/*
 * Defines the members that the Tools extension methods read to lay out, size and color a control:
 * enabled and disabled colors, the three optional images, margin and padding, font and text, and
 * how image and text are arranged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelvaTra.Controls
{
    public interface ICyritraControl
    {
        #region properties
        bool BackColorSameAsParent { get; set; }
        Color BackColorWhenDisabled { get; set; }
        Color BackColorWhenEnabled { get; set; }
        Rectangle ClientRectangle { get; }
        /// <summary>
        /// Pixels left between image and text; GetSize adds it only when an image exists, and
        /// GetRectangles only when both image and text are set.
        /// </summary>
        int DistanceBetweenImageAndText { get; set; }
        Font Font { get; set; }
        Color ForeColorWhenDisabled { get; set; }
        Color ForeColorWhenEnabled { get; set; }
        ContentAlignment ImageAlign { get; set; }
        Image ImageAsChecked { get; set; }
        Image ImageAsDefault { get; set; }
        Image ImageAsUnChecked { get; set; }
        Padding Margin { get; set; }
        Padding Padding { get; set; }
        string Text { get; set; }
        TextImageRelation TextImageRelation { get; set; }
        #endregion
    }
}
