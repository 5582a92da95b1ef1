/*
 * Holds the settings of one image button (image and text placement, paddings, up and down images,
 * font, caption, size and a mouse-over background colour) as plain properties that store whatever
 * they are given, with no checks and no repaint. Implementing IComponent, with a Site and a
 * Disposed event, lets a designer container site instances, and DesignTimeVisible(false) marks the
 * class as not visible at design time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cyritra.acControls
{
    /// <summary>
    /// Image/text positioning: EitemAlign.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignTimeVisible(false)]
    public class acImageButtonData : System.ComponentModel.IComponent
    {
        protected EItemAlign fImagePosition;
        protected Padding fImagePadding;
        Image fImageUp;
        Image fImageDown;
        /// <summary>
        /// Every new instance starts with a 10-point regular generic sans-serif font, the caption
        /// "Action" and a 100 by 100 size; the Padding fields start at zero and both images at
        /// null.
        /// </summary>
        Font fFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);

        protected Padding fTextPadding;
        protected EItemAlign fTextPosition;
        string fText = "Action";
        Size fSize = new Size(100, 100);

        /// <summary>
        /// Both mouse-over settings are only stored; nothing in this class reacts to them.
        /// </summary>
        protected bool fChangeBackgroundOnMouseOver;
        Color fColorOnMouseOver;

        public EItemAlign ImagePosition
        {
            get
            {
                return fImagePosition;
            }

            set
            {
                fImagePosition = value;
            }
        }

        public Padding ImagePadding
        {
            get
            {
                return fImagePadding;
            }

            set
            {
                fImagePadding = value;
            }
        }

        /// <summary>
        /// ImageUp and ImageDown keep the references passed in; this class neither copies nor
        /// disposes them.
        /// </summary>
        public Image ImageUp
        {
            get
            {
                return fImageUp;
            }

            set
            {
                fImageUp = value;
            }
        }

        public Image ImageDown
        {
            get
            {
                return fImageDown;
            }

            set
            {
                fImageDown = value;
            }
        }

        public Font Font
        {
            get
            {
                return fFont;
            }

            set
            {
                fFont = value;
            }
        }

        public Padding TextPadding
        {
            get
            {
                return fTextPadding;
            }

            set
            {
                fTextPadding = value;
            }
        }

        public EItemAlign TextPosition
        {
            get
            {
                return fTextPosition;
            }

            set
            {
                fTextPosition = value;
            }
        }

        public string Text
        {
            get
            {
                return fText;
            }

            set
            {
                fText = value;
            }
        }

        public Size Size
        {
            get
            {
                return fSize;
            }
            set
            {
                fSize = value;
            }
        }

        public bool ChangeBackgroundOnMouseOver
        {
            get
            {
                return fChangeBackgroundOnMouseOver;
            }
            set
            {
                fChangeBackgroundOnMouseOver = value;
            }
        }

        public Color ColorOnMouseOver
        {
            get
            {
                return fColorOnMouseOver;
            }

            set
            {
                fColorOnMouseOver = value;
            }
        }
        #region Dispose
        /// <summary>
        /// Set by the container that sites this object; null until then.
        /// </summary>
        System.ComponentModel.ISite fSite;

        /// <summary>
        /// Add or remove a event handle from the Disposed event list.
        /// </summary>
        public event EventHandler Disposed;

        /// <summary>
        /// Gets and sets the site associated with the ImageButtonData.
        /// </summary>
        public System.ComponentModel.ISite Site
        {
            get
            {
                return fSite;
            }
            set
            {
                fSite = value;
            }
        }

        /// <summary>
        /// Call Dispose of this ImageButtonData
        /// </summary>
        public void Dispose()
        {
            // Dispose only notifies Disposed subscribers, with this object as sender; with no
            // handler attached it does nothing, and the font and images are left as they are.
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }
        #endregion
    }
}
