// Stand-in for the PDF editing control (not in the repo, can't be had): the document object. It
// reads a PDF through the PdfPig package: each page's words become text objects (ObjectType 5)
// with their boxes in twips (1/1440 in), origin at the top-left of the page, y growing downwards.
using System;
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Tokens;

namespace ACPDFCREACTIVEX
{
    /// <summary>
    /// Load opens the file with PdfPig, copies its information and encryption values into the
    /// document's attributes, then per page calls NewPage and fills that page's object list,
    /// converting point boxes by flipping y against the page height (a 792 pt page is 15840 twips
    /// high, so a word top at 700 pt lands at 1840). Fonts are gathered across pages, keyed by
    /// BaseFont name. Pages and PageObjects grow together in NewPage, so index n - 1 of both
    /// belongs to page n. GetObjectsInRectangle and SelectedObject read only the list picked by
    /// ActivePage.
    /// </summary>
    public class PDFCreactiveX : acObject
    {
        private const int TwipsPerPoint = 20;

        /// <summary>Page objects "Pages[n]", n = index + 1.</summary>
        internal readonly List<acObject> Pages = new List<acObject>();
        /// <summary>The objects of each page (text objects first, then the ones the code creates).</summary>
        internal readonly List<List<acObject>> PageObjects = new List<List<acObject>>();
        internal readonly List<acObject> Fonts = new List<acObject>();
        /// <summary>The page GetObjectsInRectangle answers for (1-based); the control keeps it.</summary>
        internal int ActivePage = 1;

        internal PDFCreactiveX()
        {
            Add("Name", acAttribute.ATTR_STR, "Document");
            foreach (string info in new[] { "Title", "Subject", "Author", "Creator", "Keywords", "Producer" })
                Add(info, acAttribute.ATTR_STR, "", 'I');
            Add("Security", acAttribute.ATTR_I2, 0, 'S', 0, "/0 None/1 40 bit encryption/2 128 bit encryption");
            Add("OwnerPassword", acAttribute.ATTR_STR, "", 'S');
            Add("UserPassword", acAttribute.ATTR_STR, "", 'S');
            Add("Permissions", acAttribute.ATTR_I4, -1, 'S');
            Add("MeasurementUnit", acAttribute.ATTR_I2, 0, 'G', 0, "/0 mm/1 inches/2 twips");
            Add("Pages", acAttribute.ATTR_POINTER, new object[0], 'G', 1);
            Add("Fonts", acAttribute.ATTR_POINTER, new object[0], 'G', 1);
        }

        /// <summary>Reads the file; throws what PdfPig throws for a missing, broken or locked file.</summary>
        internal void Load(string file, string password)
        {
            ParsingOptions options = new ParsingOptions();
            if (!string.IsNullOrEmpty(password))
                options.Password = password;
            using (PdfDocument pdf = PdfDocument.Open(file, options))
            {
                DocumentInformation info = pdf.Information;
                Find("Title").SetSilently(info.Title ?? "");
                Find("Subject").SetSilently(info.Subject ?? "");
                Find("Author").SetSilently(info.Author ?? "");
                Find("Creator").SetSilently(info.Creator ?? "");
                Find("Keywords").SetSilently(info.Keywords ?? "");
                Find("Producer").SetSilently(info.Producer ?? "");
                ReadSecurity(pdf, password);

                Dictionary<string, acObject> fonts = new Dictionary<string, acObject>();
                int textNumber = 0;
                for (int n = 1; n <= pdf.NumberOfPages; n++)
                {
                    Page page = pdf.GetPage(n);
                    int height = Twips(page.Height);
                    acObject pageObject = NewPage(n, Twips(page.Width), height);
                    List<acObject> objects = PageObjects[n - 1];
                    foreach (Word word in page.GetWords())
                    {
                        if (string.IsNullOrWhiteSpace(word.Text))
                            continue;
                        acObject text = NewObject(ObjectTypeConstants.acObjectTypeText, "Text" + (++textNumber), n);
                        text.Add("Text", acAttribute.ATTR_STR, word.Text);
                        Letter first = word.Letters.FirstOrDefault();
                        text.Add("FontName", acAttribute.ATTR_STR, first != null ? first.FontName : "");
                        text.Add("FontSize", acAttribute.ATTR_R4, first != null ? first.PointSize : 0);
                        text.SetBox(Twips(word.BoundingBox.Left), height - Twips(word.BoundingBox.Top),
                            Twips(word.BoundingBox.Right), height - Twips(word.BoundingBox.Bottom));
                        text.Letters = word.Letters.Select(l => new TextLetter
                        {
                            Text = l.Value,
                            Left = Twips(l.GlyphRectangle.Left),
                            Top = height - Twips(l.GlyphRectangle.Top),
                            Right = Twips(l.GlyphRectangle.Right),
                            Bottom = height - Twips(l.GlyphRectangle.Bottom),
                        }).ToList();
                        objects.Add(text);
                    }
                    ReadFonts(pdf, page, fonts);
                }
                Fonts.AddRange(fonts.Values);
                Find("Fonts").SetSilently(Fonts.ToArray());
            }
        }

        internal acObject NewPage(int number, int width, int length)
        {
            acObject page = new acObject();
            page.PageNumber = number;
            page.Add("Name", acAttribute.ATTR_STR, "Pages[" + number + "]");
            page.Add("ObjectType", acAttribute.ATTR_I4, 1, 'G', 1);
            page.Add("Left", acAttribute.ATTR_I4, 0, 'P', 1);
            page.Add("Top", acAttribute.ATTR_I4, 0, 'P', 1);
            page.Add("Right", acAttribute.ATTR_I4, width, 'P', 1);
            page.Add("Bottom", acAttribute.ATTR_I4, length, 'P', 1);
            page.Add("PaperSize", acAttribute.ATTR_I4, 1, 'P');
            page.Add("Landscape", acAttribute.ATTR_BOOL, width > length, 'P');
            page.Add("Width", acAttribute.ATTR_I4, width, 'P');
            page.Add("Length", acAttribute.ATTR_I4, length, 'P');
            page.Add("PaperBin", acAttribute.ATTR_I4, 1, 'P');
            foreach (string margin in new[] { "TopMargin", "BottomMargin", "LeftMargin", "RightMargin" })
                page.Add(margin, acAttribute.ATTR_I4, 0, 'P');
            Pages.Add(page);
            PageObjects.Add(new List<acObject>());
            Find("Pages").SetSilently(Pages.ToArray());
            return page;
        }

        /// <summary>A new object of the type, with an empty box, not yet placed on a page.</summary>
        internal static acObject NewObject(ObjectTypeConstants type, string name, int page)
        {
            acObject o = new acObject();
            o.PageNumber = page;
            o.Add("Name", acAttribute.ATTR_STR, name);
            o.Add("ObjectType", acAttribute.ATTR_I4, (int)type, 'G', 2);
            if (type == ObjectTypeConstants.acObjectTypeFrame)
                o.Add("FrameType", acAttribute.ATTR_I4, 0, 'G', 0, "/0 Rectangle/1 Rounded rectangle/2 Ellipse");
            o.Add("Left", acAttribute.ATTR_I4, 0, 'P');
            o.Add("Top", acAttribute.ATTR_I4, 0, 'P');
            o.Add("Right", acAttribute.ATTR_I4, 0, 'P');
            o.Add("Bottom", acAttribute.ATTR_I4, 0, 'P');
            if (type == ObjectTypeConstants.acObjectTypeFrame)
            {
                o.Add("FillStyle", acAttribute.ATTR_I4, 0, 'A', 0, "/0 Transparent/1 Solid");
                o.Add("BackColor", acAttribute.ATTR_I4, 0xFFFFFF, 'A');
                o.Add("StrokeColor", acAttribute.ATTR_I4, 0, 'A');
                o.Add("StrokeWidth", acAttribute.ATTR_I4, 1, 'A');
                o.Add("SizingGripsOnEdgeCenters", acAttribute.ATTR_I4, 0, 'A');
            }
            return o;
        }

        private static int Twips(double points)
        {
            return (int)Math.Round(points * TwipsPerPoint);
        }

        private static IToken Resolve(PdfDocument pdf, IToken token)
        {
            IndirectReferenceToken reference = token as IndirectReferenceToken;
            return reference == null ? token : pdf.Structure.GetObject(reference.Data).Data;
        }

        private static DictionaryToken Dictionary(PdfDocument pdf, DictionaryToken owner, string key)
        {
            IToken token;
            if (owner == null || !owner.TryGet(NameToken.Create(key), out token))
                return null;
            token = Resolve(pdf, token);
            StreamToken stream = token as StreamToken;
            return stream != null ? stream.StreamDictionary : token as DictionaryToken;
        }

        private static string NameOf(PdfDocument pdf, DictionaryToken owner, string key)
        {
            IToken token;
            if (owner == null || !owner.TryGet(NameToken.Create(key), out token))
                return "";
            NameToken name = Resolve(pdf, token) as NameToken;
            return name != null ? name.Data : "";
        }

        private static int Number(PdfDocument pdf, DictionaryToken owner, string key, int otherwise)
        {
            IToken token;
            if (owner == null || !owner.TryGet(NameToken.Create(key), out token))
                return otherwise;
            NumericToken number = Resolve(pdf, token) as NumericToken;
            return number != null ? number.Int : otherwise;
        }

        /// <summary>Security 0 none, 1 40 bit (revision 2), 2 128 bit; Permissions the /P bits.</summary>
        private void ReadSecurity(PdfDocument pdf, string password)
        {
            IToken token = pdf.Structure.Trailer.EncryptionToken;
            DictionaryToken encrypt = token == null ? null : Resolve(pdf, token) as DictionaryToken;
            if (encrypt == null)
                return;
            Find("Security").SetSilently(Number(pdf, encrypt, "R", 2) <= 2 ? 1 : 2);
            Find("Permissions").SetSilently(Number(pdf, encrypt, "P", -1));
            Find("UserPassword").SetSilently(password ?? "");
        }

        /// <summary>
        /// One font object per font resource name: FontName as in the file, OriginalName and
        /// BaseName without a subset prefix, FontType the font's subtype, Embedding 0 none, 1 full,
        /// 2 subset.
        /// </summary>
        private static void ReadFonts(PdfDocument pdf, Page page, Dictionary<string, acObject> fonts)
        {
            DictionaryToken resources = Dictionary(pdf, page.Dictionary, "Resources");
            DictionaryToken fontResources = Dictionary(pdf, resources, "Font");
            if (fontResources == null)
                return;
            foreach (string key in fontResources.Data.Keys)
            {
                DictionaryToken font = Dictionary(pdf, fontResources, key);
                string name = NameOf(pdf, font, "BaseFont");
                if (font == null || fonts.ContainsKey(name))
                    continue;
                DictionaryToken descriptor = Dictionary(pdf, font, "FontDescriptor");
                ArrayToken descendants = null;
                IToken token;
                if (descriptor == null && font.TryGet(NameToken.Create("DescendantFonts"), out token))
                    descendants = Resolve(pdf, token) as ArrayToken;
                if (descendants != null && descendants.Data.Count > 0)
                    descriptor = Dictionary(pdf, Resolve(pdf, descendants.Data[0]) as DictionaryToken, "FontDescriptor");
                bool embedded = descriptor != null && (descriptor.ContainsKey(NameToken.Create("FontFile"))
                    || descriptor.ContainsKey(NameToken.Create("FontFile2")) || descriptor.ContainsKey(NameToken.Create("FontFile3")));
                int plus = name.IndexOf('+');
                string original = plus == 6 ? name.Substring(7) : name;
                acObject f = new acObject();
                f.Add("Name", acAttribute.ATTR_STR, name);
                f.Add("FontName", acAttribute.ATTR_STR, name);
                f.Add("OriginalName", acAttribute.ATTR_STR, original);
                f.Add("BaseName", acAttribute.ATTR_STR, original);
                f.Add("FontType", acAttribute.ATTR_STR, NameOf(pdf, font, "Subtype"));
                f.Add("Embedding", acAttribute.ATTR_I4, !embedded ? 0 : plus == 6 ? 2 : 1);
                fonts[name] = f;
            }
        }

        /// <summary>
        /// The objects of the active page that lie in the rectangle, in reading order (top to
        /// bottom, then left to right), as an Array of acObject. Without option bit 4 an object's
        /// centre must lie in the rectangle; with bit 4 any overlap is enough (the caller then
        /// clips its text with DelimitedText).
        /// </summary>
        public object GetObjectsInRectangle(int left, int top, int right, int bottom, int options)
        {
            List<acObject> found = new List<acObject>();
            if (ActivePage < 1 || ActivePage > PageObjects.Count)
                return found.ToArray();
            foreach (acObject o in PageObjects[ActivePage - 1])
            {
                int l, t, r, b;
                o.Coordinates(out l, out t, out r, out b);
                bool inside = (options & 4) != 0
                    ? l <= right && r >= left && t <= bottom && b >= top
                    : (l + r) / 2 >= left && (l + r) / 2 <= right && (t + b) / 2 >= top && (t + b) / 2 <= bottom;
                if (inside)
                    found.Add(o);
            }
            return ReadingOrder(found).ToArray();
        }

        /// <summary>Groups objects into lines (vertical overlap of more than half the lower height) and sorts each line by left.</summary>
        private static List<acObject> ReadingOrder(List<acObject> objects)
        {
            List<List<acObject>> lines = new List<List<acObject>>();
            foreach (acObject o in objects.OrderBy(x => x.Int("Top")))
            {
                List<acObject> line = lines.Count > 0 ? lines[lines.Count - 1] : null;
                if (line != null)
                {
                    acObject last = line[0];
                    int overlap = Math.Min(last.Int("Bottom"), o.Int("Bottom")) - Math.Max(last.Int("Top"), o.Int("Top"));
                    int height = Math.Min(last.Int("Bottom") - last.Int("Top"), o.Int("Bottom") - o.Int("Top"));
                    if (overlap * 2 <= height)
                        line = null;
                }
                if (line == null)
                    lines.Add(line = new List<acObject>());
                line.Add(o);
            }
            return lines.SelectMany(line => line.OrderBy(x => x.Int("Left"))).ToList();
        }

        /// <summary>The font object whose FontName, OriginalName or BaseName is the name, or null.</summary>
        public IacObject GetFontByName(string name)
        {
            foreach (acObject f in Fonts)
                if (name == (string)f["FontName"] || name == (string)f["OriginalName"] || name == (string)f["BaseName"])
                    return f;
            return null;
        }

        /// <summary>The first selected object of the active page, or null.</summary>
        public object SelectedObject
        {
            get
            {
                if (ActivePage < 1 || ActivePage > PageObjects.Count)
                    return null;
                return PageObjects[ActivePage - 1].FirstOrDefault(o => o.Selected != 0);
            }
        }
    }
}
