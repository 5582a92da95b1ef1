using System.Drawing;

namespace Cyritra.acControls
{
    /// <summary>
    /// A container that shows an image behind its children. Children copy the part of it that lies
    /// under them, so that they look transparent.
    /// </summary>
    public interface IHasImage
    {
        /// <summary>
        /// The container's background in its client coordinates, or null when it has none.
        /// </summary>
        Image Image { get; }
    }
}
