/*
 * Builds a tabbed property editor for one IacObject. Setting acObject, directly or from the
 * PDFCreactiveX selection, turns on the object's undo and calls DoSelectObject. BuildTabs groups
 * the object's attributes by translated category into fAttrByCategory and creates one tab per
 * category. BuildControls then creates an editor per attribute through GetControlForAttr and
 * stacks the editors under a splitter for each group. PropCtrl must be set first, because
 * DoSelectObject uses the tab control it supplies. fLastTabUsed keeps the user's tab across
 * rebuilds, and each editor's change event refreshes the object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.IO;

using Cyritra.acControls;
using ACPDFCREACTIVEX;
using System.Reflection;


namespace Cyritra.acPropDlg
{
    /// <summary>
    /// The strings acTools.GetEnumStrings returns for this enum are the keys of the tab image
    /// caches and the filter that GetTabImages applies to tab names.
    /// </summary>
    enum ECategories : int { Font, Colors, Stamp, Watermark, Drawing, Image, Paragraph, TableAndAnnot, PageNumbering, BannersAndTicks, Links, Bookmarks, Resources };

    /// <summary>
    /// Implements IComponent by hand: Site is only stored, and Dispose merely raises the Disposed
    /// event to its subscribers.
    /// </summary>
    public class acPropClass : System.ComponentModel.IComponent
    {
        /// <summary>
        /// Pixel offsets used by BuildControls when stacking splitters and editors down a tab page.
        /// </summary>
        const int cMarginToRightOnTabPages = 25;
        const int cMarginToTopOnTabPages = 2;
        const int cSeparationBetweenControls = 2;
        const int cSplitterTopMargin = 5;

        /// <summary>
        /// Copied once when this type initializes; Color is a struct, so later reassignment of
        /// acColorConstants fields does not reach these copies.
        /// </summary>
        static Color BACKGROUND_GRADIENT_COLOR1 = acColorConstants.BACKGROUND_GRADIENT_COLOR1;
        static Color BACKGROUND_GRADIENT_COLOR2 = acColorConstants.BACKGROUND_GRADIENT_COLOR2;
        static Color TABS_BACKCOLOR = acColorConstants.TABS_BACKCOLOR;
        /// <summary>
        /// Handed to font editors and read when the selection changes.
        /// </summary>
        private PDFCreactiveX fPDFCreactiveX;
        private IacObject fObject;
        /// <summary>
        /// Borrowed from the acPropCtrl assigned through PropCtrl and disposed when that property
        /// is replaced.
        /// </summary>
        acTabControl fTabControl;
        private acPropCtrl facPropCtrl;
        /// <summary>
        /// Maps a translated category name to its attributes. BuildTabs refills it, BuildControls
        /// reads it, and its keys are the same strings used as tab names.
        /// </summary>
        private Dictionary<String, List<acAttribute>> fAttrByCategory = new Dictionary<String, List<acAttribute>>();
        /// <summary>
        /// Category the user last selected, reselected after each rebuild if the new object still
        /// has it.
        /// </summary>
        String fLastTabUsed = "";
        /// <summary>
        /// True only while BuildTabs runs, so the selection changes caused by clearing and
        /// reinitializing tabs do not overwrite fLastTabUsed.
        /// </summary>
        bool fUpdatingTabControl = false;
        /// <summary>
        /// Shared by all instances and filled together, once, by CheckTabImages.
        /// </summary>
        private static Dictionary<String, Image> fTabImagesUp = null;
        private static Dictionary<String, Image> fTabImagesDown = null;
        private static Dictionary<String, Image> fTabImagesHover = null;

        /// <summary>
        /// Runs acAttributeData.Init before any instance or static member of this class is used.
        /// </summary>
        static acPropClass()
        {
            acAttributeData.Init();
        }

        private Image GetImage(String aTabName)
        {
            try
            {
                return acTools.GetResourceImage(aTabName);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Records the selected category only for selection changes made outside BuildTabs.
        /// </summary>
        private void fTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is acTabControl)
            {
                acTabControl lTabControl = (acTabControl)sender;
                if (!fUpdatingTabControl && lTabControl != null)
                {
                    fLastTabUsed = lTabControl.SelectedCategory;
                }
            }
        }

        /// <summary>
        /// When the tab control is disposed, disposes every control on each of its containers. Any
        /// exception is swallowed, so this handler never throws into the disposal.
        /// </summary>
        private void fTabControl_Disposed(object sender, EventArgs e)
        {
            try
            {
                foreach (Control lPanel in fTabControl.Containers)
                {
                    foreach (Control lControl in lPanel.Controls)
                    {
                        lPanel.Controls.Remove(lControl);
                        lControl.Dispose();
                    }
                }
                GC.Collect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Releases nothing itself; it only raises Disposed if someone subscribed.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            if (fDisposed != null)
                fDisposed(this, new EventArgs());
        }

        /// <summary>
        /// Routes the new selection through the acObject setter, so undo handling and the rebuild
        /// happen there. A selection that is not an IacObject throws InvalidCastException.
        /// </summary>
        private void fPDFCreactiveX_SelectedObjectChange()
        {
            acObject = (IacObject)fPDFCreactiveX.SelectedObject;
        }

        /// <summary>
        /// The tab control is hidden with layout suspended so editors are not drawn while they are
        /// added. BuildTabs must run before BuildControls, because BuildControls reads
        /// fAttrByCategory and the containers that BuildTabs creates. ObjectChanged fires once the
        /// controls exist, before the tab control is shown.
        /// </summary>
        private void DoSelectObject()
        {
            fTabControl.SuspendLayout();
            fTabControl.Visible = false;
            BuildTabs();
            BuildControls();
            if (ObjectChanged != null)
                ObjectChanged(fObject);
            fTabControl.ResumeLayout();
            fTabControl.Visible = true;
        }

        /// <summary>
        /// Hooked to each tab container in BuildTabs, it disposes the container's child controls
        /// when the container itself is disposed.
        /// </summary>
        private void acPropClass_Disposed(object sender, EventArgs e)
        {
            Control lPanel = (Control)sender;
            foreach (Control lControl in lPanel.Controls)
            {
                lControl.Dispose();
            }
        }

        /// <summary>
        /// Every editor shares this handler, so any attribute change refreshes the whole object,
        /// whichever attribute it was.
        /// </summary>
        void aPropEditor_ChangeAttributeValue(acAttribute aacAttribute)
        {
            if (fObject != null)
                fObject.Refresh();
        }

        /// <summary>
        /// Rebuilds the tabs from scratch for fObject. With no tab control nothing happens. With a
        /// null object the tabs are only cleared.
        /// </summary>
        private void BuildTabs()
        {
            try
            {
                // The finally block resets this even if building fails, so user tab changes are
                // recorded again afterwards.
                fUpdatingTabControl = true;
                if (fTabControl != null)
                {
                    fTabControl.Clear();
                    fAttrByCategory.Clear();

                    if (fObject != null)
                    {
                        List<String> lTabNames = new List<String>();

                        foreach (acAttribute lAttr in fObject)
                        {
                            try
                            {
                                acAttributeData.Init();
                                // Only attributes that have registered editor data get a tab; the
                                // rest are skipped silently.
                                if (acAttributeData.AttributeDataExist(lAttr.Name, (EAttributeTypes)lAttr.Type))
                                {
                                    // Category holds a character code. It becomes a one-character
                                    // string and is then translated, and the translated name
                                    // serves as both the dictionary key and the tab name.
                                    String lCategory = Convert.ToChar(lAttr.Category).ToString();
                                    lCategory = acTranslator.GetCategoryName(lCategory);
                                    // Tabs are created in the order each category first appears
                                    // while enumerating the object's attributes.
                                    if (!fAttrByCategory.ContainsKey(lCategory))
                                    {
                                        fAttrByCategory[lCategory] = new List<acAttribute>();
                                        lTabNames.Add(lCategory);
                                    }
                                    fAttrByCategory[lCategory].Add(lAttr);
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }

                        fTabControl.GradientColor1 = BACKGROUND_GRADIENT_COLOR1;
                        fTabControl.GradientColor2 = BACKGROUND_GRADIENT_COLOR2;
                        // The image arrays hold entries only for tab names that match an
                        // ECategories name. They line up index by index with lTabNames only when
                        // every translated category is such a name.
                        fTabControl.Initialize(lTabNames.ToArray(),
                                               GetTabImages(lTabNames, ImageType.UP), 
                                               GetTabImages(lTabNames, ImageType.DOWN), 
                                               GetTabImages(lTabNames, ImageType.HOVER), 
                                               new Padding(), new Padding(10, 0, 0, 0), 73, 23,
                                               TABS_BACKCOLOR, TabsPosition.Top, TabsAlign.Left);

                            // Each container disposes its children when it is disposed itself (see
                            // acPropClass_Disposed).
                            Control lControl;
                            foreach (String lTabName in lTabNames)
                            {
                                lControl = fTabControl.GetContainer(lTabName);
                                if (lControl != null)
                                    lControl.Disposed += new EventHandler(acPropClass_Disposed);
                            }

                            // If the remembered category is absent from the new object, the tab
                            // control keeps whatever selection Initialize left.
                            if (fTabControl.ContainsCategory(fLastTabUsed))
                                fTabControl.SelectCategory(fLastTabUsed);
                    }
                }
            }
            finally
            {
                fUpdatingTabControl = false;
            }
        }

        /// <summary>
        /// Returns the cached image of the requested state for each category that is an ECategories
        /// name, in aCategories order. Entries may be null when loading the resource failed.
        /// </summary>
        private Image[] GetTabImages(List<String> aCategories, ImageType aImageType)
        {
            CheckTabImages();

            List<Image> lList = new List<Image>();
            List<String> lCategoryNames = acTools.GetEnumStrings(typeof(ECategories));
            foreach (String cat in aCategories)
            {
                if (lCategoryNames.Contains(cat))
                {
                    if (aImageType == ImageType.DOWN)
                        lList.Add(fTabImagesDown[cat]);
                    else if (aImageType == ImageType.HOVER)
                        lList.Add(fTabImagesHover[cat]);
                    else
                        lList.Add(fTabImagesUp[cat]);
                }
            }

            return lList.ToArray();
        }

        /// <summary>
        /// Only fTabImagesUp is tested, because all three caches are created and filled together in
        /// this block.
        /// </summary>
        private void CheckTabImages()
        {
            if (fTabImagesUp == null)
            {
                List<String> lCategories = acTools.GetEnumStrings(typeof(ECategories));
                fTabImagesUp = new Dictionary<string, Image>();
                fTabImagesDown = new Dictionary<string, Image>();
                fTabImagesHover = new Dictionary<string, Image>();
                foreach (String cat in lCategories)
                {
                    fTabImagesUp.Add(cat, GetTabImage(cat, ImageType.UP));
                    fTabImagesDown.Add(cat, GetTabImage(cat, ImageType.DOWN));
                    fTabImagesHover.Add(cat, GetTabImage(cat, ImageType.HOVER));
                }
            }
        }

        /// <summary>
        /// The resource name depends only on aImageType, so every category gets the same bitmap for
        /// a given state. A missing resource makes GetManifestResourceStream return null, the
        /// Bitmap constructor then throws, and the method returns null.
        /// </summary>
        private static Image GetTabImage(String aCategory, ImageType aImageType)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                Stream lImageStream = assembly.GetManifestResourceStream("Cyritra.acControls.TabImages.TabButton_" + aImageType.ToString() + "_v5.5.bmp");
                Bitmap lImage = new Bitmap(lImageStream);
                // The image is copied so the stream can be closed; a Bitmap built directly on a
                // stream needs that stream to stay open for its lifetime.
                Bitmap lRet = new Bitmap(lImage);
                lImageStream.Close();
                return lRet;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lays out each tab from y = 10. For example, with a 20 px splitter and 25 px editors: the
        /// first splitter sits at 12 and its editor at 34; the next splitter goes to 61 + 5 = 66
        /// and its editor to 88.
        /// </summary>
        private void BuildControls()
        {
            foreach (String lCat in fAttrByCategory.Keys)
            {
                int lTop = 10;

                Control lPanel = fTabControl.GetContainer(lCat);
                if (lPanel != null)
                {
                    // Editors are bucketed by attribute group so each group gets one heading,
                    // whatever order the attributes came in.
                    Dictionary<EAttributeGroups, List<IacPropertyEditor>> lByGroup = new Dictionary<EAttributeGroups, List<IacPropertyEditor>>();
                    List<acAttribute> lAttrs = fAttrByCategory[lCat];
                    foreach (acAttribute lAttr in lAttrs)
                    {
                        try
                        {
                            IacPropertyEditor lControl = null;
                            EAttributeGroups lAttrGrp;

                            try
                            {
                                GetControlForAttr(lAttr, lPanel, out lControl, out lAttrGrp);

                                if (lControl != null)
                                {
                                    if (!lByGroup.ContainsKey(lAttrGrp))
                                    {
                                        lByGroup[lAttrGrp] = new List<IacPropertyEditor>();
                                    }
                                    lByGroup[lAttrGrp].Add(lControl);
                                }
                            }
                            catch (Exception)
                            {

                            }

                        }
                        catch (Exception)
                        {

                        }
                    }

                    // Groups are laid out in the order acTools.GetEnumValues returns them, not in
                    // attribute order, and groups with no editors get no splitter.
                    Array lEnumValArray = acTools.GetEnumValues(typeof(EAttributeGroups));
                    bool lFirst = true;
                    foreach (EAttributeGroups lAttrGroup in lEnumValArray)
                    {
                        if (lByGroup.ContainsKey(lAttrGroup))
                        {
                            acSplitter lSplitter = new acSplitter();
                            lSplitter.Text = acTranslator.GetGroupName(lAttrGroup.ToString());
                            lPanel.Controls.Add(lSplitter);
                            lSplitter.Parent = lPanel;
                            lSplitter.ForeColor = Color.White;
                            lSplitter.Width = 252;
                            if (lFirst)
                            {
                                //Remove the 5 pix desired top margin for the first group
                                lFirst = false;
                                lSplitter.Position = new Point(2, lTop + cMarginToTopOnTabPages);
                                lTop += lSplitter.Height + 4;
                            }
                            else
                            {
                                // Later groups add cSplitterTopMargin above the splitter and
                                // cSeparationBetweenControls below it.
                                lSplitter.Position = new Point(2, lTop + cSplitterTopMargin);
                                lTop += lSplitter.Height + cSplitterTopMargin + cSeparationBetweenControls;
                            }

                            List<IacPropertyEditor> lControls = lByGroup[lAttrGroup];

                            foreach (IacPropertyEditor lProp in lControls)
                            {
                                if (lProp != null)
                                {
                                    // Editors keep the width they were created with; only their
                                    // position is set, and lTop advances by each editor's own
                                    // height.
                                    lProp.Position = new Point(2, lTop);
                                    lTop += lProp.Height + cSeparationBetweenControls;
                                }
                            }
                        }
                    }

                    // A tab whose attributes all failed or were hidden has no controls and is
                    // hidden.
                    if (lPanel.Controls.Count == 0)
                    {
                        lPanel.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Creates, initializes and attaches the editor for one attribute. aPropEditor stays null
        /// when the attribute is hidden or has no editor data; the caller skips those.
        /// </summary>
        private void GetControlForAttr(acAttribute aacAttribute, Control aParent, out IacPropertyEditor aPropEditor, out EAttributeGroups aAttributeGroup)
        {
            aPropEditor = null;
            aAttributeGroup = EAttributeGroups.None;
            bool lHidden = false;
            try
            {
                // Bit 0x01 of Options marks the attribute as hidden. If reading Options throws,
                // the attribute is treated as visible.
                lHidden = (aacAttribute.Options & 0x01) == 1;
            }
            catch (Exception)
            {
                aAttributeGroup = EAttributeGroups.None;
                aPropEditor = null;
            }

            acAttributeData lData = acAttributeData.GetAttributeData(aacAttribute.Name, (EAttributeTypes)aacAttribute.Type);

            if (!lHidden && lData != null)
            {
                // Editor data selects the editor class; any unlisted editor kind falls back to a
                // text box.
                switch (lData.GuiEditor)
                {
                    case EGuiEditors.acCheckBox:
                        {
                            aPropEditor = new acCheckBox();
                        }
                        break;
                    case EGuiEditors.acColorSelectButton:
                        {
                            aPropEditor = new acColorSelector();
                        }
                        break;
                    case EGuiEditors.acComboBox:
                        {
                            aPropEditor = new acComboBox();
                        }
                        break;
                    case EGuiEditors.acFontSelector:
                        {
                            IacFontEditor lTempEditor = new acFontSelector();
                            // Font editors need the PDFCreactiveX reference, which the other
                            // editors do not receive.
                            lTempEditor.PDFCreactiveX = fPDFCreactiveX;    
                            aPropEditor = lTempEditor;
                        }
                        break;
                    case EGuiEditors.acNumericUpDown:
                        {
                            aPropEditor = new acNumericUpDown();
                        }
                        break;
                    case EGuiEditors.acSliderStd:
                        {
                            aPropEditor = new acSliderStd();
                        }
                        break;
                    case EGuiEditors.acTextBox:
                        {
                            aPropEditor = new acTextBox();
                        }
                        break;
                    case EGuiEditors.acButtonsSelector:
                        {
                            aPropEditor = new acButtonsSelector();
                        }
                        break;
                    default:
                        {
                            aPropEditor = new acTextBox();
                        }
                        break;
                }
                aAttributeGroup = lData.Group;
            }

            if (aPropEditor != null)
            {                
                aPropEditor.BackColor = Color.White;
                try
                {
                    // A failing Init is swallowed, and the editor is still labelled and added to
                    // the panel.
                    try
                    {
                        // Bit 0x02 of Options marks read-only. Editor data marked ReadOnly wins
                        // over it; otherwise the bit decides.
                        Boolean lIsReadOnly = (aacAttribute.Options & 0x02) == 0x02;
                        if (lData != null)
                        {
                            aPropEditor.Init(aacAttribute, lData.ReadOnly ? true : lIsReadOnly, lData.MinValue, lData.MaxValue);
                        }
                        else
                        {
                            aPropEditor.Init(aacAttribute, true, 0, 0);
                        }
                    }
                    catch (Exception)
                    {

                    }
                    
                    aPropEditor.Visible = true;
                    aPropEditor.Text = acTranslator.GetAttributeName(aacAttribute.Name);
                    // The editor becomes a child of the tab container here, so disposing the
                    // container disposes it through acPropClass_Disposed.
                    aPropEditor.Parent = aParent;
                    aParent.Controls.Add((Control)aPropEditor);
                    aPropEditor.ChangeAttributeValue += new OnChangeAttributeValue(aPropEditor_ChangeAttributeValue);                    
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Raised from DoSelectObject with the new object, after its editors are built.
        /// </summary>
        public event OnObjectChangedHandler ObjectChanged;

        /// <summary>
        /// Setting a non-null object restores the previous object's UndoEnabled value, saves the
        /// new object's value and forces it to 1 before rebuilding. For example, B with UndoEnabled
        /// 0 replacing A: A gets its saved value back, 0 is saved, and B is set to 1. Setting null
        /// stores null only; the previous object keeps undo at 1 and the old tabs stay.
        /// </summary>
        public IacObject acObject
        {
            get
            {
                return fObject;
            }
            set
            {
                if (value != null)
                {
                    if (fObject != null)
                    {
                        fObject.UndoEnabled = fPrevUndoEnabled; 
                    }
                    fObject = value;
                    fPrevUndoEnabled = fObject.UndoEnabled;
                    fObject.UndoEnabled = 1;
                    DoSelectObject();
                }
                else
                {
                    fObject = value;
                }
            }
        }

        /// <summary>
        /// A non-null value disposes the tab control held so far, adopts the new control's tab
        /// control, hooks its selection and disposal events, and clears it. A null value leaves
        /// fTabControl as it was.
        /// </summary>
        public acPropCtrl PropCtrl
        {
            get
            {
                return facPropCtrl;
            }
            set
            {
                facPropCtrl = value;
                if (facPropCtrl != null)
                {
                    if (fTabControl != null)
                        fTabControl.Dispose();
                    fTabControl = facPropCtrl.TabControl;
                    fTabControl.SelectedCategoryChanged += new EventHandler(fTabControl_SelectedIndexChanged);
                    fTabControl.Disposed += new EventHandler(fTabControl_Disposed);
                    fTabControl.Clear();
                }
            }
        }

        /// <summary>
        /// Backing delegate for the explicit IComponent.Disposed event; Dispose invokes it.
        /// </summary>
        private System.EventHandler fDisposed;

        event EventHandler System.ComponentModel.IComponent.Disposed
        {
            add
            {
                fDisposed += value;
            }
            remove
            {
                fDisposed -= value;
            }
        }

        protected System.ComponentModel.ISite fSite;
        /// <summary>
        /// UndoEnabled value the current object had before the setter forced it to 1; written back
        /// when another object replaces it.
        /// </summary>
        private int fPrevUndoEnabled;

        /// <summary>
        /// Stored only; nothing in this class reads it.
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
    }
}
