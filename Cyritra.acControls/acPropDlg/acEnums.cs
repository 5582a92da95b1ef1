namespace Cyritra.acPropDlg
{
    /// <summary>
    /// Attribute types: the values are the type codes of acAttribute.Type, the names those of the
    /// Type column of acAttributes.xml.
    /// </summary>
    public enum EAttributeTypes
    {
        ATTR_BYTES = 0,
        ATTR_STR = 1,
        ATTR_I2 = 2,
        ATTR_I4 = 3,
        ATTR_R4 = 4,
        ATTR_BOOL = 5,
        ATTR_DATE = 6,
        ATTR_BINARY = 7,
        ATTR_POINTER = 8,
        ATTR_ENUM = 9,
        ATTR_ENUM_R4 = 10,
        ATTR_ACSTRING = 11
    }

    /// <summary>
    /// Groups of attributes inside a category tab, shown in this order under a heading each; the
    /// names are those of the Group column of acAttributes.xml.
    /// </summary>
    public enum EAttributeGroups
    {
        None,
        General,
        Info,
        Shape,
        Position,
        Fill,
        Stroke,
        Text,
        Page
    }

    /// <summary>
    /// The editor shown for an attribute, named in the GuiEditor column of acAttributes.xml.
    /// </summary>
    public enum EGuiEditors
    {
        acCheckBox,
        acColorSelectButton,
        acComboBox,
        acFontSelector,
        acNumericUpDown,
        acSliderStd,
        acTextBox,
        acButtonsSelector
    }

    /// <summary>
    /// Button states whose images are embedded; the names are part of the resource names.
    /// </summary>
    public enum ImageType
    {
        UP,
        DOWN,
        HOVER
    }
}
