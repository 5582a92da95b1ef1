using System.Drawing;
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace Cyritra.acPropDlg
{
    /// <summary>
    /// Raised by an editor after it wrote a new value into its attribute.
    /// </summary>
    public delegate void OnChangeAttributeValue(acAttribute aacAttribute);

    /// <summary>
    /// Raised by acPropClass once the panel shows a new object.
    /// </summary>
    public delegate void OnObjectChangedHandler(IacObject aacObject);

    /// <summary>
    /// An editor of one attribute of a document object, placed by acPropClass on a category tab.
    /// Init binds it to the attribute, an edit writes the attribute's Value and raises
    /// ChangeAttributeValue, and CancelEdition puts back the value read by Init.
    /// </summary>
    public interface IacPropertyEditor
    {
        bool Visible { get; set; }
        Size Size { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        int Top { get; set; }
        int Left { get; set; }
        Control Parent { get; set; }
        Point Position { get; set; }
        Color BackColor { get; set; }
        /// <summary>
        /// The caption shown beside the value.
        /// </summary>
        string Text { get; set; }
        void Init(acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue);
        void CancelEdition();
        event OnChangeAttributeValue ChangeAttributeValue;
    }

    public interface IacTextEditor : IacPropertyEditor
    {
        string Value { get; set; }
    }

    /// <summary>
    /// Value is one of the numbers of the attribute's coded list of values.
    /// </summary>
    public interface IacEnumEditor : IacPropertyEditor
    {
        int Value { get; set; }
    }

    public interface IacBoolEditor : IacPropertyEditor
    {
        bool Value { get; set; }
    }

    public interface IacColorEditor : IacPropertyEditor
    {
        Color Value { get; set; }
    }

    public interface IacIntEditor : IacPropertyEditor
    {
        int Value { get; set; }
    }

    public interface IacFloatEditor : IacPropertyEditor
    {
        double Value { get; set; }
    }

    /// <summary>
    /// The document's control, which resolves a font name to the document font's base name.
    /// </summary>
    public interface IacFontEditor : IacPropertyEditor
    {
        PDFCreactiveX PDFCreactiveX { set; }
    }
}
