/*
 * Exercises the layout model on its own, with no window. A layout with one page, one field and a
 * two-column table is saved, loaded back and compared. The tests also check how applyTo picks
 * pages, that failing loads and saves are reported through the return value, and how a table's
 * orientation follows from where its columns sit.
 */
using System.IO;
using System.Text;
using fennoRel;
using Xunit;

namespace Tests
{
    public class FennoRelTests
    {
        private static atDatatractLayoutField Field(string name, int l, int t, int r, int b)
        {
            return new atDatatractLayoutField { name = name, type = "Text", l = l, t = t, r = r, b = b };
        }

        [Fact]
        public void LayoutSavedAndLoadedBackIsEqualWithTableBoundsFittedToColumns()
        {
            var layout = new atDatatractLayout();
            var page = new atDatatractLayoutPage { applyTo = "1" };
            page.fields.Add(Field("InvoiceNumber", 100, 200, 900, 300));
            // The table gets no bounds of its own; after the round trip its l, t, r and b are
            // expected to be the union of its columns' boxes.
            var table = new atDatatractLayoutTable { name = "Lines", keyColumnName = "Amount", rowHeight = 270 };
            table.fields.Add(Field("Label", 2000, 3500, 4000, 5500));
            table.fields.Add(Field("Amount", 4100, 3400, 6300, 5600));
            page.tables.Add(table);
            layout.pageLayouts.Add(page);

            // The plug-in saves the layout into its profile without the XML header.
            var stream = new MemoryStream();
            Assert.True(layout.save(stream, true));
            string xml = Encoding.UTF8.GetString(stream.ToArray());
            // A leading byte order mark is trimmed first, then the text must open directly with
            // the layout element and carry no namespace declaration.
            Assert.StartsWith("<layout", xml.TrimStart('\uFEFF'));
            Assert.DoesNotContain("xmlns", xml);

            string file = Path.Combine(Path.GetTempPath(), "fennoRel-layout-test.xml");
            // load takes a path here, so the bytes go to a temporary file that is deleted once
            // read.
            File.WriteAllBytes(file, stream.ToArray());
            atDatatractLayout loaded = atDatatractLayout.load(file);
            File.Delete(file);

            var loadedPage = (atDatatractLayoutPage)Assert.Single(loaded.pageLayouts);
            Assert.Equal("1", loadedPage.applyTo);
            var field = (atDatatractLayoutField)Assert.Single(loadedPage.fields);
            Assert.Equal(("InvoiceNumber", "Text", 100, 200, 900, 300), (field.name, field.type, field.l, field.t, field.r, field.b));
            var loadedTable = (atDatatractLayoutTable)Assert.Single(loadedPage.tables);
            Assert.Equal(("Lines", "Amount", 270), (loadedTable.name, loadedTable.keyColumnName, loadedTable.rowHeight));
            // Worked bounds: left 2000 and top 3400 are the smaller of the two columns' left and
            // top edges; right 6300 and bottom 5600 are the larger of their right and bottom
            // edges.
            Assert.Equal((2000, 3400, 6300, 5600), (loadedTable.l, loadedTable.t, loadedTable.r, loadedTable.b));
            // Column order survives the round trip, and each column keeps its own box rather than
            // the table's.
            Assert.Equal(new[] { "Label", "Amount" }, new[] { ((atDatatractLayoutField)loadedTable.fields[0]).name, ((atDatatractLayoutField)loadedTable.fields[1]).name });
            Assert.Equal(4100, ((atDatatractLayoutField)loadedTable.fields[1]).l);
            Assert.True(loaded.hasFieldsOrTableColumns());
            // The result names the requested field the layout lacks: InvoiceNumber is on the page
            // and Amount is a column, so only Total comes back.
            Assert.Equal("Total", loaded.areFieldsAndColumnsPresent(new[] { "InvoiceNumber", "Total" }, new[] { "Amount" }));
        }

        /// <summary>
        /// Worked cases: odd and even split on parity, a single number matches only itself, and an
        /// open range such as 3- reaches any later page, even 100.
        /// </summary>
        [Theory]
        [InlineData("all", new[] { 1, 2, 3 }, new int[0])]
        [InlineData("odd", new[] { 1, 3 }, new[] { 2, 4 })]
        [InlineData("even", new[] { 2, 4 }, new[] { 1, 3 })]
        [InlineData("2", new[] { 2 }, new[] { 1, 3 })]
        [InlineData("2-3", new[] { 2, 3 }, new[] { 1, 4 })]
        [InlineData("3-", new[] { 3, 4, 100 }, new[] { 1, 2 })]
        public void PageLayoutAppliesToThePagesItsApplyToNames(string applyTo, int[] pages, int[] otherPages)
        {
            var layout = new atDatatractLayout();
            var page = new atDatatractLayoutPage { applyTo = applyTo };
            layout.pageLayouts.Add(page);
            foreach (int n in pages)
                Assert.Same(page, layout.getPageLayoutForPageNumber(n));
            foreach (int n in otherPages)
                Assert.Null(layout.getPageLayoutForPageNumber(n));
        }

        [Fact]
        public void FirstMatchingPageLayoutWins()
        {
            var layout = new atDatatractLayout();
            var first = new atDatatractLayoutPage { applyTo = "1" };
            var rest = new atDatatractLayoutPage { applyTo = "all" };
            layout.pageLayouts.Add(first);
            layout.pageLayouts.Add(rest);
            // Page 1 matches both entries, so list order decides; page 2 matches only the all
            // entry.
            Assert.Same(first, layout.getPageLayoutForPageNumber(1));
            Assert.Same(rest, layout.getPageLayoutForPageNumber(2));
        }

        [Fact]
        public void MissingFileLoadsAsNullAndUnwritablePathSavesAsFalse()
        {
            string missing = Path.Combine(Path.GetTempPath(), "no-such-folder-fennoRel", "layout.xml");
            // A path inside a missing folder loads as null and saves as false, and XML whose root
            // is not a layout also loads as null, all without an exception.
            Assert.Null(atDatatractLayout.load(missing));
            Assert.False(new atDatatractLayout().save(missing));
            Assert.Null(atDatatractLayout.load(new MemoryStream(Encoding.UTF8.GetBytes("<notALayout/>"))));
        }

        [Fact]
        public void TableIsVerticalWhenItsColumnsStandSideBySide()
        {
            // Columns that each span the full height and split the width count as vertical;
            // columns that each span the full width and split the height do not.
            var sideBySide = new atDatatractLayoutTable { l = 0, t = 0, r = 3000, b = 2000 };
            sideBySide.fields.Add(Field("a", 0, 0, 1000, 2000));
            sideBySide.fields.Add(Field("b", 1000, 0, 3000, 2000));
            Assert.True(sideBySide.isVert);

            var stacked = new atDatatractLayoutTable { l = 0, t = 0, r = 3000, b = 2000 };
            stacked.fields.Add(Field("a", 0, 0, 3000, 1000));
            stacked.fields.Add(Field("b", 0, 1000, 3000, 2000));
            Assert.False(stacked.isVert);
        }
    }
}
