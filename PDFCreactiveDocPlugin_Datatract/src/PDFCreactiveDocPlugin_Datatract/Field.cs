/*
 * Describes a rectangle on one PDF page, given as left, top, right and bottom integers plus a page
 * number, with a name, a type and the PdfRule attached to that region.
 */
using Cyritra.PDFValidatorLib;

namespace PDFCreactiveDocPlugin_Datatract
{
    public class Field
    {
        public string name { get; set; }
        public string type { get; set; }
        public bool lineSeparatorTable { get; set; }
        public int fLeft;
        public int fTop;
        public int fRight;
        public int fBottom;
        public int pageNum;
        public PdfRule rule { get; set; }

        public Field(int l, int t, int r, int b, int pageNo)
        {
            this.fLeft = l;
            this.fTop = t;
            this.fRight = r;
            this.fBottom = b;
            this.pageNum = pageNo;
            this.name = string.Empty;
            this.type = string.Empty;
            rule = new PdfRule("defaultName", "defaultType", "defaultCode");
        }

        /// <summary>
        /// Copies the rectangle and page and builds a separate PdfRule from the source rule's Name,
        /// Method and Code, so changing the clone's rule leaves the original's rule object
        /// untouched; name, type and lineSeparatorTable are not copied and come back as empty
        /// strings and false.
        /// </summary>
        public Field Clone ()
        {
            var f = new Field(this.fLeft, this.fTop, this.fRight, this.fBottom,this.pageNum)
            {
                rule = new PdfRule(this.rule.Name, this.rule.Method, this.rule.Code)
            };
            return f;
        }
    }    
}
