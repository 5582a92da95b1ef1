// Stand-in for the PDF editing control (not in the repo, can't be had): a plain managed control in
// place of its ActiveX wrapper. It opens PDF files through PdfPig (see PDFCreactiveX), keeps the
// objects the code creates, draws the current page plainly (text at its place, frames as
// rectangles) and raises the wrapper's events for mouse and keyboard. Not a renderer. It holds no
// licence: GetLicenseKey reports none.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace AxACPDFCREACTIVEX
{
    /// <summary>
    /// Wraps a PDFCreactiveX document whose per-page object lists are shown one page at a time:
    /// setting CurrentPage clamps the number, resizes the scroll area and raises RefreshEvent, and
    /// a flag keeps that event from nesting. Object coordinates are in twips; Scale (96/1440, or
    /// fitted to the client width under acScaleHorizontal), PageMargin and the scroll position map
    /// them to client pixels, and ToTwips maps back. Objects with Letters come from the file and
    /// are drawn as text: SelectAllObjects leaves them unselected, FrameAt never returns them, and
    /// ClearPage and the Delete key keep them, while created frames can be selected, dragged and
    /// deleted. A left press, the moves after it and the release share the fLeftDown, fDrawing,
    /// fMoved and fDownObject state: with the frame tool the drag draws a rubber band that becomes
    /// a new frame, and otherwise it selects and moves frames.
    /// </summary>
    public class AxPDFCreactiveX : ScrollableControl
    {
        private const int PageMargin = 10;
        private const int GripSize = 5;

        private PDFCreactiveX fDocument = new PDFCreactiveX();
        private int fCurrentPage;
        private ObjectTypeConstants fActiveTool = ObjectTypeConstants.acArrowTool;
        private int fFrameNumber;
        private bool fRaisingRefresh;
        private string fLicenseCompany = "", fLicenseCode = "";
        private int fUseAlternateLicense;

        // Mouse state: where the left button went down (client pixels), the frame being drawn or
        // the frame under the button, and whether the selection was dragged.
        private Point fDownPoint;
        private bool fLeftDown, fDrawing, fMoved;
        private acObject fDownObject;
        private Rectangle fRubberBand;

        public AxPDFCreactiveX()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            AutoRefresh = 1;
            fDocument.Owner = this;
        }

        #region Events
        public event EventHandler RefreshEvent;
        public event EventHandler SelectedObjectChange;
        public event _IPDFCreactiveXEvents_NewObjectEventHandler NewObject;
        public event _IPDFCreactiveXEvents_ActivateObjectEventHandler ActivateObjectEvent;
        public event _IPDFCreactiveXEvents_MouseRightButtonDownEventHandler MouseRightButtonDown;
        public event _IPDFCreactiveXEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
        public event _IPDFCreactiveXEvents_ContextSensitiveMenu2EventHandler ContextSensitiveMenu2;
        public event _IPDFCreactiveXEvents_BeforeDeleteEventHandler BeforeDelete;

        /// <summary>The reasons of the RefreshEvent being raised (a bit mask, 0 for a plain redraw); 0 outside it.</summary>
        public RefreshEventReasonConstants RefreshEventReason { get; private set; }

        private void RaiseRefreshEvent(RefreshEventReasonConstants reason)
        {
            if (fRaisingRefresh)
                return;
            fRaisingRefresh = true;
            RefreshEventReason = reason;
            try
            {
                if (RefreshEvent != null)
                    RefreshEvent(this, EventArgs.Empty);
            }
            finally
            {
                RefreshEventReason = 0;
                fRaisingRefresh = false;
            }
        }

        internal void SelectionChanged()
        {
            Invalidate();
            if (SelectedObjectChange != null)
                SelectedObjectChange(this, EventArgs.Empty);
        }

        internal void ObjectChanged(acObject o)
        {
            Modified = 1;
            if (AutoRefresh != 0)
                Invalidate();
        }
        #endregion

        #region Document and pages
        /// <summary>Reads a PDF file; the first page becomes current. Throws when the file can't be read.</summary>
        public void Open(string file, string password)
        {
            PDFCreactiveX document = new PDFCreactiveX();
            document.Load(file, password);
            fDocument = document;
            foreach (acObject o in Objects().Concat(document.Pages).Concat(document.Fonts))
                o.Owner = this;
            document.Owner = this;
            fCurrentPage = 0;
            Modified = 0;
            CurrentPage = 1;
            UpdateScrollSize();
            Invalidate();
        }

        public PDFCreactiveX Document
        {
            get { return fDocument; }
        }

        public int PageCount
        {
            get { return fDocument.Pages.Count; }
        }

        /// <summary>1-based; kept within 1..PageCount (0 without pages). A change raises RefreshEvent with acNewPage.</summary>
        public int CurrentPage
        {
            get { return fCurrentPage; }
            set
            {
                int page = Math.Max(Math.Min(value, PageCount), Math.Min(1, PageCount));
                if (page == fCurrentPage)
                    return;
                fCurrentPage = page;
                fDocument.ActivePage = page;
                UpdateScrollSize();
                Invalidate();
                RaiseRefreshEvent(RefreshEventReasonConstants.acNewPage);
            }
        }

        private List<acObject> PageObjects(int page)
        {
            return page >= 1 && page <= fDocument.PageObjects.Count ? fDocument.PageObjects[page - 1] : new List<acObject>();
        }

        private IEnumerable<acObject> Objects()
        {
            return fDocument.PageObjects.SelectMany(objects => objects);
        }

        /// <summary>"Document", "Pages[n]" (n 1-based, 0 the current page) or an object's Name; null when there is none.</summary>
        public acObject GetObjectByName(string name)
        {
            if (name == "Document")
                return fDocument;
            if (name != null && name.StartsWith("Pages[") && name.EndsWith("]"))
            {
                int n;
                if (!int.TryParse(name.Substring(6, name.Length - 7), out n))
                    return null;
                if (n == 0)
                    n = fCurrentPage;
                return n >= 1 && n <= PageCount ? fDocument.Pages[n - 1] : null;
            }
            return PageObjects(fCurrentPage).FirstOrDefault(o => o.Name == name) ?? Objects().FirstOrDefault(o => o.Name == name);
        }

        /// <summary>A page becomes the current page; another object's page becomes current and the object is selected.</summary>
        public void ActivateObject(string name)
        {
            acObject o = GetObjectByName(name);
            if (o == null || o.PageNumber == 0)
                return;
            CurrentPage = o.PageNumber;
            if (!fDocument.Pages.Contains(o))
                o.Selected = 1;
        }

        /// <summary>The value of an attribute of a named object; "Objects" of a page is an Array of its objects.</summary>
        public object this[string objectName, string attribute]
        {
            get
            {
                acObject o = GetObjectByName(objectName);
                if (o == null)
                    return null;
                if (attribute == "Objects" && fDocument.Pages.Contains(o))
                    return PageObjects(o.PageNumber).ToArray();
                return o[attribute];
            }
        }

        public void ObjectAttributeLong(string objectName, string attribute, int value)
        {
            acObject o = GetObjectByName(objectName);
            if (o != null)
                o.set_Attribute(attribute, value);
        }

        public void ObjectAttributeStr(string objectName, string attribute, string value)
        {
            acObject o = GetObjectByName(objectName);
            if (o != null)
                o.set_Attribute(attribute, value);
        }

        /// <summary>
        /// A new object on the current page. newName is the name it got: the requested one, or the
        /// requested one with a number added when another object has it already.
        /// </summary>
        public acObject CreateObjectEx2(ObjectTypeConstants type, string name, int flags, int reserved, out string newName)
        {
            newName = string.IsNullOrEmpty(name) ? "Frame" + (++fFrameNumber) : name;
            string requested = newName;
            for (int i = 1; GetObjectByName(newName) != null; i++)
                newName = requested + i;
            acObject o = PDFCreactiveX.NewObject(type, newName, fCurrentPage);
            o.Owner = this;
            PageObjects(fCurrentPage).Add(o);
            ObjectChanged(o);
            return o;
        }

        /// <summary>Removes the named object; the second argument is accepted and not used.</summary>
        public void DeleteObject(string name, int flags = 0)
        {
            acObject o = GetObjectByName(name);
            if (o == null || !RemoveObject(o))
                return;
            if (o.Selected != 0)
                SelectionChanged();
        }

        private bool RemoveObject(acObject o)
        {
            if (o.PageNumber < 1 || !PageObjects(o.PageNumber).Remove(o))
                return false;
            o.Owner = null;
            Modified = 1;
            if (AutoRefresh != 0)
                Invalidate();
            return true;
        }

        /// <summary>Removes the objects the code created (not the file's text) from page n, or from every page for 0.</summary>
        public void ClearPage(int page)
        {
            for (int n = 1; n <= PageCount; n++)
                if (page == 0 || page == n)
                    foreach (acObject o in PageObjects(n).Where(o => o.Letters == null).ToList())
                        RemoveObject(o);
        }

        /// <summary>1 selects every frame of the current page, 0 deselects every object.</summary>
        public void SelectAllObjects(int select)
        {
            bool changed = false;
            foreach (acObject o in PageObjects(fCurrentPage))
            {
                int v = select != 0 && o.Letters == null ? 1 : 0;
                changed |= o.Selected != v;
                o.SetSelectedSilently(v);
            }
            if (changed)
                SelectionChanged();
        }

        public int SelectedObjectCount
        {
            get { return PageObjects(fCurrentPage).Count(o => o.Selected != 0); }
        }

        /// <summary>Sets the document's security attributes (40 bit); ("", "", 0) removes security.</summary>
        public void Encrypt(string ownerPassword, string userPassword, int permissions)
        {
            SetSecurity(ownerPassword == "" && userPassword == "" && permissions == 0 ? 0 : 1, ownerPassword, userPassword, permissions);
        }

        /// <summary>Sets the document's security attributes (128 bit).</summary>
        public void Encrypt128(string ownerPassword, string userPassword, int permissions)
        {
            SetSecurity(2, ownerPassword, userPassword, permissions);
        }

        private void SetSecurity(int security, string ownerPassword, string userPassword, int permissions)
        {
            fDocument.set_Attribute("Security", security);
            fDocument.set_Attribute("OwnerPassword", ownerPassword);
            fDocument.set_Attribute("UserPassword", userPassword);
            fDocument.set_Attribute("Permissions", security == 0 ? -1 : permissions);
            Modified = 1;
        }
        #endregion

        #region Modes and settings
        /// <summary>1: changes to objects redraw the view at once; 0: only Refresh does.</summary>
        public int AutoRefresh { get; set; }
        public int Modified { get; set; }
        public ReportStateConstants ReportState { get; set; }
        public int TemplateMode { get; set; }

        private acScaleConstants fScaleToWindow;
        public acScaleConstants ScaleToWindow
        {
            get { return fScaleToWindow; }
            set
            {
                fScaleToWindow = value;
                UpdateScrollSize();
                Invalidate();
            }
        }

        /// <summary>The select and edit tools both end any drawing tool.</summary>
        public void DoCommandTool(CommandToolConstants tool)
        {
            fActiveTool = ObjectTypeConstants.acArrowTool;
        }

        public ObjectTypeConstants ActiveTool()
        {
            return fActiveTool;
        }

        /// <summary>Chooses the drawing tool: with acObjectTypeFrame a drag of the left button draws a frame.</summary>
        public void ActiveTool(ObjectTypeConstants tool)
        {
            fActiveTool = tool;
        }

        /// <summary>Raises RefreshEvent (no reason) after the redraw.</summary>
        public override void Refresh()
        {
            base.Refresh();
            RaiseRefreshEvent(0);
        }
        #endregion

        #region Licence (the stand-in holds none)
        public void UseAlternateLicense(int use)
        {
            fUseAlternateLicense = use;
        }

        public void SetLicenseKeyAlternate(string company, string code)
        {
            fLicenseCompany = company;
            fLicenseCode = code;
        }

        public void GetLicenseKey(out string userName, out string key)
        {
            userName = "";
            key = "";
        }
        #endregion

        #region Drawing
        private double Scale
        {
            get
            {
                int width = fCurrentPage > 0 ? fDocument.Pages[fCurrentPage - 1].Int("Width") : 0;
                if (fScaleToWindow == acScaleConstants.acScaleHorizontal && width > 0)
                    return Math.Max(ClientSize.Width - 2 * PageMargin, 50) / (double)width;
                return 96.0 / 1440;
            }
        }

        private void UpdateScrollSize()
        {
            if (fCurrentPage < 1)
            {
                AutoScrollMinSize = Size.Empty;
                return;
            }
            acObject page = fDocument.Pages[fCurrentPage - 1];
            AutoScrollMinSize = new Size(fScaleToWindow == acScaleConstants.acScaleHorizontal ? 0 : (int)(page.Int("Width") * Scale) + 2 * PageMargin,
                (int)(page.Int("Length") * Scale) + 2 * PageMargin);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollSize();
        }

        private Rectangle ToClient(int left, int top, int right, int bottom)
        {
            double s = Scale;
            Point origin = new Point(PageMargin + AutoScrollPosition.X, PageMargin + AutoScrollPosition.Y);
            return Rectangle.FromLTRB(origin.X + (int)(left * s), origin.Y + (int)(top * s), origin.X + (int)(right * s), origin.Y + (int)(bottom * s));
        }

        private Point ToTwips(Point client)
        {
            double s = Scale;
            return new Point((int)((client.X - PageMargin - AutoScrollPosition.X) / s), (int)((client.Y - PageMargin - AutoScrollPosition.Y) / s));
        }

        private static Rectangle Box(acObject o)
        {
            int l, t, r, b;
            o.Coordinates(out l, out t, out r, out b);
            return Rectangle.FromLTRB(Math.Min(l, r), Math.Min(t, b), Math.Max(l, r), Math.Max(t, b));
        }

        /// <summary>A colour attribute: 0xAABBGGRR, alpha 0 meaning opaque.</summary>
        private static Color ColorOf(acObject o, string attribute)
        {
            int v = o.Int(attribute);
            int alpha = (v >> 24) & 0xFF;
            return Color.FromArgb(alpha == 0 ? 255 : alpha, v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (fCurrentPage < 1)
                return;
            Graphics g = e.Graphics;
            acObject page = fDocument.Pages[fCurrentPage - 1];
            g.FillRectangle(Brushes.White, ToClient(0, 0, page.Int("Width"), page.Int("Length")));
            foreach (acObject o in PageObjects(fCurrentPage))
            {
                Rectangle r = ToClient(Box(o).Left, Box(o).Top, Box(o).Right, Box(o).Bottom);
                if (o.Letters != null)
                {
                    float size = Math.Max(r.Height * 0.75f, 1f);
                    using (Font font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
                        g.DrawString((string)o["Text"], font, Brushes.Black, r.Left, r.Top, StringFormat.GenericTypographic);
                    continue;
                }
                if (o.Int("FillStyle") == 1)
                    using (Brush fill = new SolidBrush(ColorOf(o, "BackColor")))
                        g.FillRectangle(fill, r);
                using (Pen pen = new Pen(ColorOf(o, "StrokeColor"), Math.Max(o.Int("StrokeWidth"), 1)))
                    g.DrawRectangle(pen, r);
                if (o.Selected != 0)
                    DrawGrips(g, o, r);
            }
            if (fDrawing)
                using (Pen pen = new Pen(Color.Black) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, fRubberBand);
        }

        private static void DrawGrips(Graphics g, acObject o, Rectangle r)
        {
            List<Point> points = new List<Point> { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom) };
            if (o.Int("SizingGripsOnEdgeCenters") != 0)
            {
                int x = (r.Left + r.Right) / 2, y = (r.Top + r.Bottom) / 2;
                points.AddRange(new[] { new Point(x, r.Top), new Point(x, r.Bottom), new Point(r.Left, y), new Point(r.Right, y) });
            }
            foreach (Point p in points)
            {
                Rectangle grip = new Rectangle(p.X - GripSize / 2, p.Y - GripSize / 2, GripSize, GripSize);
                g.FillRectangle(Brushes.White, grip);
                g.DrawRectangle(Pens.Black, grip);
            }
        }
        #endregion

        #region Mouse and keyboard
        /// <summary>The topmost frame (any object the code created) under the point, or null.</summary>
        private acObject FrameAt(Point client)
        {
            Point p = ToTwips(client);
            return PageObjects(fCurrentPage).LastOrDefault(o => o.Letters == null && Box(o).Contains(p));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (fCurrentPage < 1)
                return;
            if (e.Button == MouseButtons.Right)
            {
                _IPDFCreactiveXEvents_MouseRightButtonDownEvent down = new _IPDFCreactiveXEvents_MouseRightButtonDownEvent(FrameAt(e.Location), 1);
                if (MouseRightButtonDown != null)
                    MouseRightButtonDown(this, down);
                if (down.@continue != 0 && ContextSensitiveMenu != null)
                    ContextSensitiveMenu(this, new _IPDFCreactiveXEvents_ContextSensitiveMenuEvent(1));
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            fLeftDown = true;
            fMoved = false;
            fDownPoint = e.Location;
            fDownObject = null;
            if (fActiveTool == ObjectTypeConstants.acObjectTypeFrame)
            {
                fDrawing = true;
                fRubberBand = new Rectangle(e.Location, Size.Empty);
                return;
            }
            fDownObject = FrameAt(e.Location);
            bool control = (ModifierKeys & Keys.Control) != 0;
            if (fDownObject == null)
            {
                if (!control)
                    SelectAllObjects(0);
            }
            else if (control)
            {
                fDownObject.Selected = fDownObject.Selected != 0 ? 0 : 1;
            }
            else if (fDownObject.Selected == 0)
            {
                foreach (acObject o in PageObjects(fCurrentPage))
                    o.SetSelectedSilently(o == fDownObject ? 1 : 0);
                SelectionChanged();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!fLeftDown)
                return;
            if (fDrawing)
            {
                fRubberBand = Rectangle.FromLTRB(Math.Min(fDownPoint.X, e.X), Math.Min(fDownPoint.Y, e.Y), Math.Max(fDownPoint.X, e.X), Math.Max(fDownPoint.Y, e.Y));
                Invalidate();
                return;
            }
            if (fDownObject == null || fDownObject.Selected == 0)
                return;
            Point from = ToTwips(fDownPoint), to = ToTwips(e.Location);
            int dx = to.X - from.X, dy = to.Y - from.Y;
            if (dx == 0 && dy == 0)
                return;
            foreach (acObject o in PageObjects(fCurrentPage).Where(o => o.Selected != 0 && o.Letters == null))
            {
                Rectangle b = Box(o);
                o.SetBox(b.Left + dx, b.Top + dy, b.Right + dx, b.Bottom + dy);
            }
            fDownPoint = e.Location;
            fMoved = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!fLeftDown || e.Button != MouseButtons.Left)
                return;
            fLeftDown = false;
            if (fDrawing)
            {
                fDrawing = false;
                Invalidate();
                if (fRubberBand.Width > 2 && fRubberBand.Height > 2)
                    NewFrame(ToTwips(fRubberBand.Location), ToTwips(new Point(fRubberBand.Right, fRubberBand.Bottom)));
                fActiveTool = ObjectTypeConstants.acArrowTool;
                RaiseRefreshEvent(RefreshEventReasonConstants.acToolReset);
                return;
            }
            if (fMoved)
            {
                Modified = 1;
                RaiseRefreshEvent(RefreshEventReasonConstants.acSelectionMoved);
            }
            else if (fDownObject != null && ActivateObjectEvent != null)
            {
                ActivateObjectEvent(this, new _IPDFCreactiveXEvents_ActivateObjectEvent(fDownObject, 1));
            }
        }

        private void NewFrame(Point topLeft, Point bottomRight)
        {
            string name;
            acObject frame = CreateObjectEx2(ObjectTypeConstants.acObjectTypeFrame, "", 0, 0, out name);
            frame.SetBox(topLeft.X, topLeft.Y, bottomRight.X, bottomRight.Y);
            _IPDFCreactiveXEvents_NewObjectEvent e = new _IPDFCreactiveXEvents_NewObjectEvent(frame, 1);
            if (NewObject != null)
                NewObject(this, e);
            if (e.@continue == 0)
                RemoveObject(frame);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && SelectedObjectCount > 0)
            {
                _IPDFCreactiveXEvents_BeforeDeleteEvent before = new _IPDFCreactiveXEvents_BeforeDeleteEvent(1);
                if (BeforeDelete != null)
                    BeforeDelete(this, before);
                if (before.@continue == 0)
                    return;
                foreach (acObject o in PageObjects(fCurrentPage).Where(o => o.Selected != 0 && o.Letters == null).ToList())
                    RemoveObject(o);
                SelectionChanged();
            }
            else if (e.KeyCode == Keys.Apps || e.KeyCode == Keys.F10 && e.Shift)
            {
                if (ContextSensitiveMenu2 != null)
                    ContextSensitiveMenu2(this, new _IPDFCreactiveXEvents_ContextSensitiveMenu2Event(1));
            }
        }
        #endregion
    }
}
