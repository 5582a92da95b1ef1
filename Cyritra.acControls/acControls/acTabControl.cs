/*
 * Shows one gradient panel at a time, picked by a strip of stay-pushed buttons with one button per
 * category name. Either Initialize overload stores the layout settings and the category list, then
 * AddCategories builds a button and a panel for each new category, keyed by name in facButtons and
 * fPanels. It then lays them out and selects the first category. SetButtonsLocations places the
 * buttons along the edge set by the tabs position, starting at GetButtonsStartPosition, while
 * CreatePanelRectangle and SetPanelsLocations put the panels in the remaining area; OnResize
 * repeats this layout. A button click goes through SelectCategory and then raises
 * SelectedCategoryChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;

using System.ComponentModel;
using System.Windows.Forms;


namespace Cyritra.acControls
{
    /// <summary>
    /// Control that represents groups of controls sorted by category.
    /// Each element of the contained categories will be represented by a standard button in the aTabsPosition position near the button
    /// Clicking on a button will show the controls associated with this category
    /// </summary>
    /// <remarks>
    /// This control is a usercontrol including the following child controls:
    /// <ul>
    /// <li>Standard Button </li>
    /// <li>GradientPanel</li>
    /// </ul>
    /// </remarks>
    public partial class acTabControl : UserControl
    {
        #region Fields
        /// <summary>
        /// Name of the last category passed to SelectCategory that had a button; it stays null
        /// until the first selection.
        /// </summary>
        private string fSelectedCategory;
        /// <summary>
        /// Button for each category name; its keys decide which categories exist, as
        /// ContainsCategory and SelectCategory check here.
        /// </summary>
        private Dictionary<string, acButton> facButtons;
        /// <summary>
        /// Reverse map from button to category, filled alongside facButtons; the click handler
        /// reads the button's Name instead.
        /// </summary>
        private Dictionary<acButton, string> facCategoriesByButtons;
        /// <summary>
        /// Content panel for each category, created together with its button, so its keys match
        /// those of facButtons.
        /// </summary>
        private Dictionary<string, acGradientPanel> fPanels;
        /// <summary>
        /// Categories in the order given to Initialize; buttons are laid out, and the first one
        /// selected, in this order.
        /// </summary>
        private List<string> fCategories;
        /// <summary>
        /// Per-category images for image buttons, built by the image Initialize overload from
        /// arrays indexed like the category array.
        /// </summary>
        private Dictionary<string, Image> fImageUpByCategory;
        private Dictionary<string, Image> fImageDownByCategory;
        private Dictionary<string, Image> fImageHoverByCategory;
        private Padding fTabsImagePadding;
        private Padding fTabsTextPadding;
        /// <summary>
        /// Size given to every button; CreatePanelRectangle also uses it as the thickness of the
        /// button strip.
        /// </summary>
        private int fTabButtonsWidth;
        private int fTabButtonsHeight;
        private TabsPosition fTabsPosition;
        /// <summary>
        /// Center until an Initialize overload sets it.
        /// </summary>
        private TabsAlign fTabsAlign = TabsAlign.Center;
        private Color fGradientColor1;
        private Color fGradientColor2;
        /// <summary>
        /// Picks which kind of button AddCategories builds; set by whichever Initialize overload
        /// was called last.
        /// </summary>
        private TabButtonType fButtonType;
        private Color fTabButtonPushedGradientColor1;
        private Color fTabButtonPushedGradientColor2;
        private Color fTabButtonNormalGradientColor1;
        private Color fTabButtonNormalGradientColor2;
        private GradientDirection fTabButtonsGradientDirection;
        /// <summary>
        /// Area left for the panels once the button strip is taken off, recomputed by
        /// CreatePanelRectangle.
        /// </summary>
        private Rectangle fPanelRectangle;
        #endregion // #region Fields

        #region Event
        /// <summary>Raised when a category button is selected
        /// </summary>
        public event EventHandler SelectedCategoryChanged;
        #endregion // #region Event

        #region Enum
        /// <summary>
        /// Kind of button used for every tab: image buttons with up, down and hover images, or
        /// two-color gradient buttons.
        /// </summary>
        enum TabButtonType
        {
            acImageButton,
            acGradientButton
        }
        #endregion // #region Enum

        #region Properties
        #region Private
        /// <summary>
        /// Read-only view of the alignment chosen in Initialize.
        /// </summary>
        private TabsAlign TabsAlign
        {
            get { return fTabsAlign; }
        }
        #endregion // #region Private

        #region Public
        /// <summary>Where the configurable button will be displayed
        /// </summary>
        public TabsPosition TabsPosition
        {
            // Set only through Initialize; no setter is exposed.
            get { return fTabsPosition; }
        }
        #endregion // #region Public
        #endregion // #region Properties

        #region Overriden methods

        /// <summary>Overriden event
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Background painting is routed to OnPaint, so the whole control is filled with
            // BackColor in a single pass.
            OnPaint(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Fills the full client area with BackColor; the image Initialize overload sets
            // BackColor to the tab area color.
            e.Graphics.FillRectangle(new SolidBrush(BackColor), 0, 0, Width, Height);
        }

        #endregion // #region Overriden methods

        #region Methods

        /// <summary>Constructor
        /// </summary>
        public acTabControl()
        {
            // The maps are created here, so Clear, layout and lookups work before any Initialize
            // call; fCategories and the image maps stay null until then.
            InitializeComponent();
            facButtons = new Dictionary<string, acButton>();
            fPanels = new Dictionary<string, acGradientPanel>();
            facCategoriesByButtons = new Dictionary<acButton, string>();
            Margin = new Padding(0);
            Padding = new Padding(0);
        }

        /// <summary>Initialize the control for sorting using gradient buttons
        /// </summary>
        /// <param name="aCategories">Array of the name of the controls category</param>
        /// <param name="aPushedGradientColor1">First color of the gradient of the pushed gradient button</param>
        /// <param name="aPushedGradientColor2">Second color of the gradient of the pushed gradient button</param>
        /// <param name="aNormalGradientColor1">First color of the gradient of the normal gradient button</param>
        /// <param name="aNormalGradientColor2">Second color of the gradient of the normal gradient button</param>
        /// <param name="aButtonsGradientDirection">Gradient direction of the buttons</param>
        /// <param name="aTabsWidth">Width of the buttons</param>
        /// <param name="aTabsHeight">Height of the buttons</param>
        /// <param name="aTabsPosition">Position where the pageslist of buttons are shown</param>
        /// <param name="aTabsAlign">Align of the buttons in the aTabsPosition area</param>
        public void Initialize(string[] aCategories, Color aPushedGradientColor1, Color aPushedGradientColor2, Color aNormalGradientColor1
                              , Color aNormalGradientColor2, GradientDirection aButtonsGradientDirection
                              , int aTabsWidth, int aTabsHeight, TabsPosition aTabsPosition, TabsAlign aTabsAlign)
        {
            // Gradient settings are stored before AddCategories reads them. This overload does not
            // call Clear, so buttons already present for a category name are kept as they are and
            // only new names get a button.
            fTabsPosition = aTabsPosition;
            fTabsAlign = aTabsAlign;
            fTabButtonPushedGradientColor1 = aPushedGradientColor1;
            fTabButtonPushedGradientColor2 = aPushedGradientColor2;
            fTabButtonNormalGradientColor1 = aNormalGradientColor1;
            fTabButtonNormalGradientColor2 = aNormalGradientColor2;
            fTabButtonsGradientDirection = aButtonsGradientDirection;
            // Copied into a new list, so later changes to the caller's array do not reach the
            // control. A repeated name gets a single button, since AddCategories skips names it
            // already has.
            fCategories = new List<string>(aCategories);
            fTabButtonsWidth = aTabsWidth;
            fTabButtonsHeight = aTabsHeight;
            fButtonType = TabButtonType.acGradientButton;
            AddCategories();
        }

        /// <summary>Initialize the control for sorting using image buttons
        /// </summary>
        /// <param name="aCategories">Array of the name of the controls category</param>
        /// <param name="aThumbImagesUp">Array of the normal images</param>
        /// <param name="aThumbImagesDown">Array of the pushed images</param>
        /// <param name="aThumbImagesHover">Array of the hover images</param>
        /// <param name="aTabsImagePadding">Padding of the image</param>
        /// <param name="aTabsTextPadding">Padding of the text</param>
        /// <param name="aTabsWidth">Width of the buttons</param>
        /// <param name="aTabsHeight">Height of the buttons</param>
        /// <param name="aTabsBackColor">Background color of buttons area</param>
        /// <param name="aTabsPosition">Position where the pageslist of buttons are shown</param>
        /// <param name="aTabsAlign">Align of the buttons in the aTabsPosition area</param>
        public void Initialize(string[] aCategories, Image[] aThumbImagesUp, Image[] aThumbImagesDown, Image[] aThumbImagesHover
                              , Padding aTabsImagePadding, Padding aTabsTextPadding
                              , int aTabsWidth, int aTabsHeight, Color aTabsBackColor
                              , TabsPosition aTabsPosition, TabsAlign aTabsAlign)
        {
            // Removes earlier buttons and panels first, so every category of this call gets new
            // controls.
            Clear();
            BackColor = aTabsBackColor;

            fTabsPosition = aTabsPosition;
            fTabsAlign = aTabsAlign;

            // Each image array is read at the same index as its category, so every array needs at
            // least as many entries as aCategories; a repeated category name makes Add throw
            // ArgumentException.
            fImageUpByCategory = new Dictionary<string, Image>();
            for (int i = 0; i < aCategories.Length; i++)
            {
                fImageUpByCategory.Add(aCategories[i], aThumbImagesUp[i]);
            }
            fImageDownByCategory = new Dictionary<string, Image>();
            for (int i = 0; i < aCategories.Length; i++)
            {
                fImageDownByCategory.Add(aCategories[i], aThumbImagesDown[i]);
            }
            fImageHoverByCategory = new Dictionary<string, Image>();
            for (int i = 0; i < aCategories.Length; i++)
            {
                fImageHoverByCategory.Add(aCategories[i], aThumbImagesHover[i]);
            }
            fTabsImagePadding = aTabsImagePadding;
            fTabsTextPadding = aTabsTextPadding;
            fCategories = new List<string>(aCategories);
            fTabButtonsWidth = aTabsWidth;
            fTabButtonsHeight = aTabsHeight;
            fButtonType = TabButtonType.acImageButton;
            // Reads the three image maps built above for every new category.
            AddCategories();
        }

        /// <summary>
        /// Offset along the tab edge of the first button, from the number of buttons already
        /// created and the alignment. Example: Width 400, button width 100, three buttons across
        /// the top: Left gives 0, Right gives 400 - 300 = 100, Center gives (400 - 300) / 2 = 50.
        /// For Left and Right positions the same rule uses Height and the button height. The result
        /// goes below zero when the buttons together are longer than the edge.
        /// </summary>
        private int GetButtonsStartPosition()
        {
            int lCount = facButtons.Values.Count;
            // Top and Button strips run horizontally, so the horizontal extent is used.
            if (fTabsPosition == TabsPosition.Button || fTabsPosition == TabsPosition.Top)
            {
                switch (fTabsAlign)
                {
                    case TabsAlign.Left:
                        {
                            return 0;
                        }
                    case TabsAlign.Right:
                        {
                            return Width - (fTabButtonsWidth * lCount);
                        }
                    case TabsAlign.Center:
                        {
                            return (Width - fTabButtonsWidth * lCount) / 2;
                        }
                }
            }
            else
            {
                switch (fTabsAlign)
                {
                    case TabsAlign.Left:
                        {
                            return 0;
                        }
                    case TabsAlign.Right:
                        {
                            return Height - (fTabButtonsHeight * lCount);
                        }
                    case TabsAlign.Center:
                        {
                            return (Height - fTabButtonsHeight * lCount) / 2;
                        }
                }

            }
            // Reached only when the alignment matches none of the cases.
            return 0;
        }

        /// <summary>
        /// Lays buttons end to end in category order from the start offset, advancing by each
        /// button's own width or height; categories without a button are skipped.
        /// </summary>
        private void SetButtonsLocations()
        {
            int lStartPosition = GetButtonsStartPosition();

            switch (fTabsPosition)
            {
                case TabsPosition.Top:
                    {
                        foreach (string lCategory in fCategories)
                        {
                            if (facButtons.ContainsKey(lCategory))
                            {
                                acButton lImageButton = facButtons[lCategory];
                                lImageButton.Top = 0;
                                lImageButton.Left = lStartPosition;
                                lStartPosition += lImageButton.Width;
                            }
                        }
                        break;

                    }
                case TabsPosition.Button:
                    {
                        foreach (string lCategory in fCategories)
                        {
                            if (facButtons.ContainsKey(lCategory))
                            {
                                acButton lImageButton = facButtons[lCategory];
                                // Button places the strip along the bottom edge.
                                lImageButton.Top = Height - fTabButtonsHeight;
                                lImageButton.Left = lStartPosition;
                                lStartPosition += lImageButton.Width;
                            }
                        }
                        break;

                    }
                case TabsPosition.Left:
                    {
                        foreach (string lCategory in fCategories)
                        {
                            if (facButtons.ContainsKey(lCategory))
                            {
                                acButton lImageButton = facButtons[lCategory];
                                lImageButton.Top = lStartPosition;
                                lImageButton.Left = 0;
                                lStartPosition += lImageButton.Height;
                            }
                        }
                        break;
                    }
                case TabsPosition.Right:
                    {
                        foreach (string lCategory in fCategories)
                        {
                            if (facButtons.ContainsKey(lCategory))
                            {
                                acButton lImageButton = facButtons[lCategory];
                                lImageButton.Top = lStartPosition;
                                // Right places the strip against the right edge.
                                lImageButton.Left = Width - fTabButtonsWidth;
                                lStartPosition += lImageButton.Height;
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Shared click handler of all tab buttons. AddCategories set each button's Name to its
        /// category, which is how the category is recovered here.
        /// </summary>
        private void _acImageButton_Click(object sender, EventArgs e)
        {
            acButton lImageButton = sender as acButton;
            string lCategory = lImageButton.Name;
            // Selection happens first, so SelectedCategory already holds the new category when
            // SelectedCategoryChanged handlers run; the event passes along the click's EventArgs.
            // Calling SelectCategory from code does not raise it.
            SelectCategory(lCategory);
            //raise event
            if (SelectedCategoryChanged != null)
                SelectedCategoryChanged(this, e);
        }

        /// <summary>
        /// Returns every button other than the given one to Normal, so only the selected tab looks
        /// pushed even though each button is in StayPushed mode.
        /// </summary>
        private void RaiseOthers(acButton aImageButton)
        {
            ICollection lButtons = facButtons.Values;
            foreach (acButton lButton in lButtons)
            {
                if (lButton != aImageButton)
                    lButton.ButtonState = ButtonState.Normal;
            }
        }

        /// <summary>
        /// Hides every panel except the given one, which keeps exactly one category's content
        /// visible.
        /// </summary>
        private void HideOtherPanels(acGradientPanel aPanel)
        {
            ICollection lPanels = fPanels.Values;
            foreach (acGradientPanel lPanel in lPanels)
            {
                if (lPanel != aPanel)
                    lPanel.Visible = false;
            }
        }

        /// <summary>Clear the buttons
        /// </summary>
        public void Clear()
        {
            // Buttons and panels are taken off the Controls collection, then the maps and the
            // category list are emptied, so a later AddCategories rebuilds everything.
            foreach (Control lButton in facButtons.Values)
            {
                Controls.Remove(lButton);
            }
            facButtons.Clear();
            foreach (Control lControl in fPanels.Values)
            {
                Controls.Remove(lControl);
            }
            if (fPanels != null)
                fPanels.Clear();
            if (facCategoriesByButtons != null)
                facCategoriesByButtons.Clear();
            if (fCategories != null)
                fCategories.Clear();
            if (fImageUpByCategory != null)
                fImageUpByCategory.Clear();
            if (fImageDownByCategory != null)
                fImageDownByCategory.Clear();
        }
        /// <summary>
        /// Builds a button and a panel for each category that has no button yet, then lays them out
        /// and selects the first category. With a null or empty list nothing happens, and the
        /// current layout and selection stay.
        /// </summary>
        private void AddCategories()
        {
            if (fCategories != null && fCategories.Count > 0)
            {
                foreach (string lCategory in fCategories)
                {
                    if (!facButtons.ContainsKey(lCategory))
                    {
                        acButton lButton = null;

                        // Image buttons look up their images by category, so those maps must hold
                        // every category name; a missing one throws KeyNotFoundException.
                        if (fButtonType == TabButtonType.acImageButton)
                        {
                            acImageButton lImageButton = new acImageButton();
                            lButton = lImageButton;
                            lImageButton.ImageUp = fImageUpByCategory[lCategory];
                            lImageButton.ImageDown = fImageDownByCategory[lCategory];
                            lImageButton.MouseHoverImage = fImageHoverByCategory[lCategory];
                            lImageButton.TextPadding = fTabsTextPadding;
                            lImageButton.ImagePadding = fTabsImagePadding;
                            lImageButton.ImagePosition = EItemAlign.Down;
                            lImageButton.TextPosition = EItemAlign.Left;

                            lImageButton.Text = lCategory;
                        }
                        else
                        {
                            acGradientButton lGradientButton = new acGradientButton();
                            lButton = lGradientButton;
                            lGradientButton.Text = lCategory;
                            lGradientButton.GradientDirection = fTabButtonsGradientDirection;
                            lGradientButton.PushedColor1 = fTabButtonPushedGradientColor1;
                            lGradientButton.PushedColor2 = fTabButtonPushedGradientColor2;
                            lGradientButton.NormalColor1 = fTabButtonNormalGradientColor1;
                            lGradientButton.NormalColor2 = fTabButtonNormalGradientColor2;
                        }

                        // Click leads to SelectCategory; Name carries the category back to the
                        // handler.
                        lButton.Click += new EventHandler(_acImageButton_Click);
                        lButton.PaintBorders = false;
                        lButton.Name = lCategory;
                        lButton.Width = fTabButtonsWidth;
                        lButton.Height = fTabButtonsHeight;
                        // Buttons stay pushed after a click; RaiseOthers releases the previous
                        // one.
                        lButton.ButtonMode = ButtonMode.StayPushed;
                        Controls.Add(lButton);
                        facButtons.Add(lCategory, lButton);
                        facCategoriesByButtons.Add(lButton, lCategory);

                        acGradientPanel lPanel = new acGradientPanel();
                        // Panels take the current GradientColor1 and GradientColor2; later changes
                        // reach them through those setters.
                        lPanel.Color1 = fGradientColor1;
                        lPanel.Color2 = fGradientColor2;
                        lPanel.Margin = new Padding(0);
                        lPanel.Padding = new Padding(6, 0, 6, 0);
                        // AutoSize with GrowOnly lets a panel grow with its content but never
                        // shrink below its minimum size; SetPanelsLocations then replaces this
                        // minimum with the panel area's width and a height of 10.
                        lPanel.MinimumSize = new Size(225, 80);
                        lPanel.AutoSize = true;
                        lPanel.AutoSizeMode = AutoSizeMode.GrowOnly;
                        fPanels.Add(lCategory, lPanel);
                        Controls.Add(lPanel);
                    }
                }

                // Layout runs once, after all controls exist, since the start offset depends on
                // the final button count.
                SetButtonsLocations();
                CreatePanelRectangle();
                SetPanelsLocations();

                // The first listed category is shown by default; this does not raise
                // SelectedCategoryChanged.
                if (facButtons.ContainsKey(fCategories[0]))
                {
                    SelectCategory(fCategories[0]);
                }
            }

        }

        /// <summary>
        /// Moves every panel to the top-left corner of the panel area and makes it at least as wide
        /// as that area; height is left to AutoSize.
        /// </summary>
        private void SetPanelsLocations()
        {

            if (fPanels != null && fPanels.Values != null)
            {
                foreach (acGradientPanel lPanel in fPanels.Values)
                {
                    lPanel.Top = fPanelRectangle.Top;
                    lPanel.Left = fPanelRectangle.Left;
                    lPanel.MinimumSize = new Size(fPanelRectangle.Width, 10);
                }
            }
        }

        /// <summary>
        /// Computes the area not covered by the button strip. Example: Width 400, Height 300,
        /// button height 30: tabs at Top give (0, 30, 400, 270) and at Button give (0, 0, 400,
        /// 270). With button width 80, Left gives (80, 0, 320, 300) and Right gives (0, 0, 320,
        /// 300).
        /// </summary>
        private void CreatePanelRectangle()
        {
            int lX = 0;
            int lY = 0;
            int lWidth = 0;
            int lHeight = 0;
            if (fTabsPosition == TabsPosition.Button || fTabsPosition == TabsPosition.Top)
            {
                lX = 0;
                if (fTabsPosition == TabsPosition.Button)
                    lY = 0;
                else
                    lY = fTabButtonsHeight;
                lWidth = Width ;
                lHeight = Height - fTabButtonsHeight;
            }
            else
            {
                lY = 0;
                if (fTabsPosition == TabsPosition.Right)
                    lX = 0;
                else
                    lX = fTabButtonsWidth;
                lWidth = Width - fTabButtonsWidth;
                lHeight = Height;
            }
            fPanelRectangle = new Rectangle(lX, lY, lWidth, lHeight);
            
        }
        /// <summary>Figure out if the control contains a specific category
        /// </summary>
        /// <param name="aCategory">Category to look for</param>        
        public bool ContainsCategory(string aCategory)
        {
            // Only categories that got a button count.
            return facButtons.ContainsKey(aCategory);
        }
        /// <summary>Select the category of controls to show
        /// </summary>
        /// <param name="aCategory">Category to look for</param>        
        public void SelectCategory(string aCategory)
        {
            // An unknown category is ignored and the current selection stays.
            if (facButtons.ContainsKey(aCategory))
            {
                acGradientPanel lPanel = fPanels[aCategory];
                lPanel.Visible = true;
                HideOtherPanels(lPanel);
                acButton lImageButton = facButtons[aCategory];
                lImageButton.ButtonState = ButtonState.Pushed;
                RaiseOthers(lImageButton);
                
                fSelectedCategory = aCategory;
            }
        }
        /// <summary>Gets the container contained in a tab
        /// </summary>
        /// <param name="aCategory">Container to look for</param>     
        public Control this[string aCategory]
        {
            get
            {
                // Same lookup as GetContainer: null for an unknown category.
                return GetContainer(aCategory);
            }
        }
        
        /// <summary>Gets the container contained in a tab
        /// </summary>
        /// <param name="aCategory">Container to look for</param>        
        public Control GetContainer(string aCategory)
        {
            // Returns the panel that holds the controls of that category, or null if the category
            // is unknown.
            if (fPanels.ContainsKey(aCategory))
                return fPanels[aCategory];
            return null;
        }
        /// <summary>List all the containers of the tabs
        /// </summary>
        public List<Control> Containers
        {
            get
            {
                // A new list on every call, so changing it does not change the control's panels.
                List<Control> lResult = new List<Control>();
                foreach (acGradientPanel lPanel in fPanels.Values)
                {
                    lResult.Add(lPanel);
                }
                return lResult;
            }
        }
        /// <summary>Selected category
        /// </summary>
        public string SelectedCategory
        {
            get { return fSelectedCategory; }
        }

        /// <summary>First color of the gradient of the categories panels
        /// </summary>
        public Color GradientColor1
        {
            get { return fGradientColor1; }
            set
            {
                fGradientColor1 = value;
                // Updates panels already created; panels created later read the field in
                // AddCategories.
                if (fPanels != null && fPanels.Values != null)
                {
                    foreach (acGradientPanel lPanel in fPanels.Values)
                    {
                        lPanel.Color1 = fGradientColor1;
                    }
                }
            }
        }

        /// <summary>Second color of the gradient of the categories panels
        /// </summary>
        public Color GradientColor2
        {
            get { return fGradientColor2; }
            set
            {
                fGradientColor2 = value;
                if (fPanels != null && fPanels.Values != null)
                {
                    foreach (acGradientPanel lPanel in fPanels.Values)
                    {
                        lPanel.Color2 = fGradientColor2;
                    }
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Buttons are placed only once a category list exists; the panel area is recomputed on
            // every resize, and moving panels over an empty map does nothing.
            base.OnResize(e);
            // The rectangle is recomputed here, and the buttons and panels are moved to match
            // the new size.
            if (fCategories != null)
                SetButtonsLocations();
            CreatePanelRectangle();
            SetPanelsLocations();
        }


      

        #endregion // #region Methods
    }
}
