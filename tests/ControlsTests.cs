/*
 * Exercises the custom WinForms controls and the property panel against an AxPDFCreactiveX
 * control. Each UI test hosts its control on a shown form, fires protected mouse handlers by
 * reflection in place of real mouse input, and pumps the message queue before asserting. The
 * property tests select an acObject through acPropClass and find editors on a category tab by
 * caption. They check that setting an editor writes the object's attribute at once, and that
 * CancelEdition puts back the value the object had when selected.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using AxACPDFCREACTIVEX;
using Cyritra.acControls;
using Cyritra.acPropDlg;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// A left click the way WinForms delivers it: MouseDown, Click, MouseUp.
        /// </summary>
        private static void ClickOn(Control aControl)
        {
            MouseEventArgs lArgs = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
            Invoke(aControl, "OnMouseDown", lArgs);
            Invoke(aControl, "OnClick", lArgs);
            Invoke(aControl, "OnMouseUp", lArgs);
            // DoEvents lets messages raised by the handlers, such as a shown menu, be processed
            // before the test asserts.
            Application.DoEvents();
        }

        private static void Invoke(Control aControl, string aMethod, EventArgs aArgs)
        {
            // The handler is looked up by its parameter type: OnClick takes EventArgs and the
            // mouse handlers take MouseEventArgs, so one MouseEventArgs object serves all three
            // calls. NonPublic reaches the protected handlers.
            aControl.GetType().GetMethod(aMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { aArgs is MouseEventArgs && aMethod != "OnClick" ? typeof(MouseEventArgs) : typeof(EventArgs) }, null)
                .Invoke(aControl, new object[] { aArgs });
        }

        private static Form Show(Control aControl)
        {
            Form lForm = new Form { ClientSize = new Size(400, 400) };
            lForm.Controls.Add(aControl);
            // Showing the form and pumping messages creates the control's handle and lays it out
            // before it is used.
            lForm.Show();
            Application.DoEvents();
            return lForm;
        }

        private static T Editor<T>(Control aTab, string aCaption) where T : IacPropertyEditor
        {
            // Single fails the test when no editor on the tab, or more than one, has that caption.
            return aTab.Controls.OfType<T>().Single(e => e.Text == aCaption);
        }

        private static acObject NewFrame(AxPDFCreactiveX aPdf)
        {
            string lName;
            // A frame named Box at the origin; these are the values CancelEdition restores below.
            return aPdf.CreateObjectEx2(ObjectTypeConstants.acObjectTypeFrame, "Box", 0, 0, out lName);
        }

        [Fact]
        public void PropertyPanelEditsTheAttributesOfAFrameAndCancelRestoresThem()
        {
            AxPDFCreactiveX lPdf = new AxPDFCreactiveX();
            acObject lFrame = NewFrame(lPdf);
            acPropCtrl lPropCtrl = new acPropCtrl();
            acPropClass lPanel = new acPropClass { PropCtrl = lPropCtrl };
            IacObject lShown = null;
            // ObjectChanged reports the object the panel now shows.
            lPanel.ObjectChanged += o => lShown = o;
            using (Form lForm = Show(lPropCtrl))
            {
                lPanel.acObject = lFrame;
                Application.DoEvents();

                Assert.Same(lFrame, lShown);
                acTabControl lTabs = lPropCtrl.TabControl;
                Assert.True(lTabs.ContainsCategory("Drawing"));
                Assert.True(lTabs.ContainsCategory("Colors"));
                Control lDrawing = lTabs.GetContainer("Drawing");

                acTextBox lNameEditor = Editor<acTextBox>(lDrawing, "Name");
                ((IacTextEditor)lNameEditor).Value = "Frame A";
                // The editor writes the attribute at once, with no confirm step.
                Assert.Equal("Frame A", lFrame["Name"]);

                acNumericUpDown lLeftEditor = Editor<acNumericUpDown>(lDrawing, "Left");
                ((IacIntEditor)lLeftEditor).Value = 720;
                Assert.Equal(720, lFrame["Left"]);

                // Cancel puts back the name and position the frame had when it was selected.
                lNameEditor.CancelEdition();
                lLeftEditor.CancelEdition();
                Assert.Equal("Box", lFrame["Name"]);
                Assert.Equal(0, lFrame["Left"]);

                // Frames carry no bool attribute: the page's Landscape is one.
                string lFile = Path.Combine(Path.GetTempPath(), "ControlsTests.pdf");
                // PdfPig builds a one-page A4 document for the control to open, so that a page
                // object with a Landscape attribute exists.
                PdfDocumentBuilder lBuilder = new PdfDocumentBuilder();
                lBuilder.AddPage(PageSize.A4);
                File.WriteAllBytes(lFile, lBuilder.Build());
                lPdf.Open(lFile, "");
                acObject lPage = lPdf.GetObjectByName("Pages[1]");
                lPanel.acObject = lPage;
                acCheckBox lLandscape = Editor<acCheckBox>(lTabs.GetContainer("Drawing"), "Landscape");
                ((IacBoolEditor)lLandscape).Value = true;
                Assert.Equal(true, lPage["Landscape"]);
                lLandscape.CancelEdition();
                Assert.Equal(false, lPage["Landscape"]);
            }
        }

        [Fact]
        public void EnumColourAndSliderEditorsWriteTheFrameAttributes()
        {
            AxPDFCreactiveX lPdf = new AxPDFCreactiveX();
            acObject lFrame = NewFrame(lPdf);
            acPropCtrl lPropCtrl = new acPropCtrl();
            acPropClass lPanel = new acPropClass { PropCtrl = lPropCtrl };
            using (Form lForm = Show(lPropCtrl))
            {
                lPanel.acObject = lFrame;
                Control lDrawing = lPropCtrl.TabControl.GetContainer("Drawing");
                Control lColors = lPropCtrl.TabControl.GetContainer("Colors");

                ((IacEnumEditor)Editor<acComboBox>(lDrawing, "Frame Type")).Value = 2;
                Assert.Equal(2, lFrame["FrameType"]);

                acButtonsSelector lFillStyle = Editor<acButtonsSelector>(lColors, "Fill Style");
                // The selector's options are image buttons told apart by hint text, written here
                // with its leading space; Solid stores FillStyle 1.
                ClickOn(lFillStyle.Controls.OfType<acImageButton>().Single(b => b.HintText == " Solid"));
                Assert.Equal(1, lFrame["FillStyle"]);

                ((IacColorEditor)Editor<acColorSelector>(lColors, "Back Color")).Value = Color.Red;
                // Colours are stored as Win32 COLORREF values, as ColorTranslator.ToWin32 yields
                // them, so red is stored as 255.
                Assert.Equal(ColorTranslator.ToWin32(Color.Red), lFrame["BackColor"]);

                acSliderStd lStrokeWidth = Editor<acSliderStd>(lColors, "Stroke Width");
                ((IacIntEditor)lStrokeWidth).Value = 5;
                Assert.Equal(5, lFrame["StrokeWidth"]);
                lStrokeWidth.CancelEdition();
                // 1 is the stroke width a new frame starts with.
                Assert.Equal(1, lFrame["StrokeWidth"]);
            }
        }

        [Fact]
        public void SwitchButtonTogglesOnTwoClicksAndToolbarButtonOpensItsMenu()
        {
            acImageButton lSwitch = new acImageButton { ButtonMode = ButtonMode.Switch, Size = new Size(40, 20) };
            // Top 30 keeps the toolbar button clear of the 20-high switch.
            acToolbarButton lToolbar = new acToolbarButton { Size = new Size(40, 20), Top = 30 };
            ContextMenuStrip lMenu = new ContextMenuStrip();
            lMenu.Items.Add("Item");
            lToolbar.ContextMenuStrip = lMenu;
            Panel lHolder = new Panel { Size = new Size(100, 100) };
            lHolder.Controls.Add(lSwitch);
            lHolder.Controls.Add(lToolbar);
            using (Form lForm = Show(lHolder))
            {
                ButtonState? lRaised = null;
                int lClicks = 0;
                lSwitch.ButtonStateChanged += s => lRaised = s;
                lSwitch.Click += (s, e) => lClicks++;

                ClickOn(lSwitch);
                // A switch stays pushed after one click and returns to normal on the next, raising
                // ButtonStateChanged with each new state.
                Assert.Equal(ButtonState.Pushed, lSwitch.ButtonState);
                Assert.Equal(ButtonState.Pushed, lRaised);
                ClickOn(lSwitch);
                Assert.Equal(ButtonState.Normal, lSwitch.ButtonState);
                Assert.Equal(ButtonState.Normal, lRaised);
                // Click is raised on both clicks as well.
                Assert.Equal(2, lClicks);

                ClickOn(lToolbar);
                // Clicking the toolbar button opens its ContextMenuStrip; Close keeps the menu
                // from outliving the test.
                Assert.True(lMenu.Visible);
                lMenu.Close();
            }
        }

        [Fact]
        public void TabControlShowsTheClickedCategorysPanel()
        {
            acTabControl lTabs = new acTabControl { Size = new Size(300, 200) };
            using (Form lForm = Show(lTabs))
            {
                lTabs.Initialize(new[] { "One", "Two" }, Color.Blue, Color.Navy, Color.Gray, Color.Black,
                                 GradientDirection.Vertical, 80, 24, TabsPosition.Top, TabsAlign.Left);
                int lChanges = 0;
                // Subscribed after Initialize, so the first category's initial selection is not
                // counted.
                lTabs.SelectedCategoryChanged += (s, e) => lChanges++;
                Assert.Equal("One", lTabs.SelectedCategory);

                // Each tab's control is named after its category.
                ClickOn(lTabs.Controls["Two"]);

                Assert.Equal("Two", lTabs.SelectedCategory);
                Assert.Equal(1, lChanges);
                Assert.True(lTabs.GetContainer("Two").Visible);
                Assert.False(lTabs.GetContainer("One").Visible);
            }
        }

        [Fact]
        public void ThumbnailsPluginFillsTheVerticalPanel()
        {
            IacPDFCreactiveDocPlugin lPlugin = new acThumbnailsPlugin();
            acPDFCreactiveDocPanel lHorizontal = new acPDFCreactiveDocPanel();
            acPDFCreactiveDocPanel lVertical = new acPDFCreactiveDocPanel();

            // The plugin asks only for the vertical panel, so SetPanels fills that one and leaves
            // the horizontal panel empty.
            Assert.Equal(acPDFCreactiveDocPanelType.Vertical, lPlugin.PanelsNeeded);
            lPlugin.SetPanels(lHorizontal, lVertical);

            acThumbnailHostControl lHost = Assert.IsType<acThumbnailHostControl>(Assert.Single(lVertical.Controls.Cast<Control>()));
            Assert.Equal("ThumbnailCtrl", lHost.Controls[0].Name);
            Assert.Empty(lHorizontal.Controls);
        }
    }
}
