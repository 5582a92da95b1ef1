using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;

namespace Cyritra.acPropDlg
{
    /// <summary>
    /// This class contains the attributes information. It's used to specify the properties of attributes provided as
    /// enpablment parameters
    /// </summary>
    public class acAttributeData
    {
        /// <summary>
        /// Const denoting the assembly resource name that contains the xml attributes file.
        /// </summary>
        protected const string cAttributesXml = "Cyritra.acControls.acAttributes.xml";
        /// <summary>
        /// Looks up each attribute data for each atribute name and atribute type
        /// </summary>
        private static Dictionary<string, Dictionary<EAttributeTypes, acAttributeData>> fCurrentData;

        /// <summary>
        /// Creates the default constructor.
        /// </summary>
        public acAttributeData ( ) { }

        /// <summary>
        /// Creates the attribute data based on the specified DataRow.
        /// </summary>
        /// <param name="aDataRow">DataRow that contains the data for ttribute specification.</param>
        public acAttributeData ( DataRow aDataRow )
        {
            // A column missing from the table makes the indexer throw, and LoadDataTable then
            // skips the whole row. A DBNull value is not null, so it passes this check.
            if ( aDataRow [ "Name" ] != null )
                fName = aDataRow [ "Name" ].ToString ( ).Trim ( );
            else
                throw ( new Exception ( "Error while reading attribute. Attribute name cannot be empty" ) );
            // The parse ignores case. A value that names no member, including an empty one, throws
            // and drops the row.
            if ( aDataRow [ "Type" ] != null )
                fType = ( EAttributeTypes ) Enum.Parse ( typeof ( EAttributeTypes ), aDataRow [ "Type" ].ToString ( ), true );
            else
                fType = EAttributeTypes.ATTR_ACSTRING;
            if ( aDataRow [ "Group" ] != null && aDataRow [ "Group" ].ToString ( ) != "" )
                fGroup = ( EAttributeGroups ) Enum.Parse ( typeof ( EAttributeGroups ), aDataRow [ "Group" ].ToString ( ), true );
            else fGroup = EAttributeGroups.None;
            if ( aDataRow [ "Multi" ] != null && aDataRow [ "Multi" ].ToString ( ) != "" )
                fMulti = bool.Parse ( aDataRow [ "Multi" ].ToString ( ) );
            else fMulti = false;
            // With no MaxValue the range is left open at int.MaxValue. With no MinValue below, the
            // minimum is 0.
            if ( aDataRow [ "MaxValue" ] != null && aDataRow [ "MaxValue" ].ToString ( ) != "" )
                fMaxValue = int.Parse ( aDataRow [ "MaxValue" ].ToString ( ) );
            else fMaxValue = int.MaxValue;
            if ( aDataRow [ "MinValue" ] != null && aDataRow [ "MinValue" ].ToString ( ) != "" )
                fMinValue = int.Parse ( aDataRow [ "MinValue" ].ToString ( ) );
            else fMinValue = 0;
            // There is no else branch, so a blank ReadOnly leaves the field at its default of
            // false.
            if ( aDataRow [ "ReadOnly" ] != null && aDataRow [ "ReadOnly" ].ToString ( ) != "" )
                fReadOnly = bool.Parse ( aDataRow [ "ReadOnly" ].ToString ( ) );
            // This column has no check for an empty value, so a blank GuiEditor makes Enum.Parse
            // throw and the row is dropped.
            if ( aDataRow [ "GuiEditor" ] != null )
                fGuiEditor = ( EGuiEditors ) Enum.Parse ( typeof ( EGuiEditors ), aDataRow [ "GuiEditor" ].ToString ( ), true );
        }

        /// <summary>
        /// Checks if there is existing attribute data basd on its attribute name and attribute type
        /// </summary>
        /// <param name="aAttributeName">Name of the attribute</param>
        /// <param name="aAttributeType">Type of the attribute</param>
        /// <returns></returns>
        public static bool AttributeDataExist ( string aAttributeName, EAttributeTypes aAttributeType )
        {
            Dictionary<EAttributeTypes, acAttributeData> lAttributeTypeData = null;
            // Keys are the trimmed names and the match is case-sensitive, so untrimmed or
            // differently cased names are not found. A null name throws ArgumentNullException.
            if ( fCurrentData.ContainsKey ( aAttributeName ) )
                lAttributeTypeData = fCurrentData [ aAttributeName ];
            return ( lAttributeTypeData != null && lAttributeTypeData.ContainsKey ( aAttributeType ) );
        }

        /// <summary>
        /// Returns the attribute data specified by attribute name and attribute type
        /// </summary>
        /// <param name="aAttributeName">Name of the attribute.</param>
        /// <param name="aAttributeType">Type of the attribute.</param>
        /// <returns></returns>
        public static acAttributeData GetAttributeData ( string aAttributeName, EAttributeTypes aAttributeType )
        {
            Dictionary<EAttributeTypes, acAttributeData> lAttributeTypeData = null;
            if ( fCurrentData.ContainsKey ( aAttributeName ) )
                lAttributeTypeData = fCurrentData [ aAttributeName ];
            if ( lAttributeTypeData != null && lAttributeTypeData.ContainsKey ( aAttributeType ) )
                return lAttributeTypeData [ aAttributeType ];
            else
                return null;
        }

        /// <summary>
        /// The static constructor reads acAttributes.xml file and parses the inner text to convert it to data table.
        /// </summary>
        /// <remarks>
        /// if the file not found then the data table will be set to an empty data table.
        /// </remarks>
        static acAttributeData ( )
        {
            // This is assigned before the try so that lookups find an empty dictionary, not null,
            // when the resource is absent or fails to parse.
            fCurrentData = new Dictionary<string, Dictionary<EAttributeTypes, acAttributeData>> ( );
            Assembly lAssembly = Assembly.GetExecutingAssembly ( );
            try
            {
                // The name must match the embedded resource name exactly. A null stream leaves the
                // lookup empty.
                Stream lStream = lAssembly.GetManifestResourceStream ( cAttributesXml );
                if ( lStream != null )
                {
                    //Reads from Stream
                    XmlSerializer lXmlSerializer = new XmlSerializer ( typeof ( DataTable ) );
                    // The resource must be in the form XmlSerializer reads for a DataTable. Any
                    // other content throws, is swallowed below, and leaves the lookup empty.
                    object lObject = lXmlSerializer.Deserialize ( lStream );
                    DataTable lDataTable = ( DataTable ) lObject;
                    // The field is replaced only after the whole table has loaded, so a failed
                    // parse never leaves a partial lookup.
                    fCurrentData = LoadDataTable ( lDataTable );
                }
            }
            catch ( Exception lException )
            {

            }
        }

        /// <summary>
        /// Loads the specified data table and looks up the attribute data based on attribte name and attribute type.
        /// </summary>
        /// <param name="aDataTable">DataTable to be loaded</param>
        /// <returns>Returns the attribute data</returns>
        protected static Dictionary<string, Dictionary<EAttributeTypes, acAttributeData>> LoadDataTable ( DataTable aDataTable )
        {
            Dictionary<string, Dictionary<EAttributeTypes, acAttributeData>> lCurrentData = new Dictionary<string, Dictionary<EAttributeTypes, acAttributeData>> ( );

            if ( aDataTable != null && aDataTable.Rows.Count > 0 )
            {
                foreach ( DataRow dr in aDataTable.Rows )
                {
                    // A row that fails to parse is skipped and the rows after it still load.
                    try
                    {
                        acAttributeData lData = new acAttributeData ( dr );
                        if ( lData.Name != null )
                        {
                            Dictionary<EAttributeTypes, acAttributeData> lTypeData;
                            if ( lCurrentData.ContainsKey ( lData.Name ) )
                                lTypeData = lCurrentData [ lData.Name ];
                            else
                            {
                                lTypeData = new Dictionary<EAttributeTypes, acAttributeData> ( );
                                lCurrentData [ lData.Name ] = lTypeData;
                            }
                            // Both branches assign, so a later row with the same name and type
                            // replaces an earlier one. The last row wins.
                            if ( lTypeData.ContainsKey ( lData.Type ) )
                                lTypeData [ lData.Type ] = lData;
                            else
                                lTypeData [ lData.Type ] = lData;
                        }
                    }
                    catch ( Exception eData )
                    {

                    }
                }
            }

            // The result is empty, never null, when the table is null or has no rows.
            return lCurrentData;
        }

        /// <summary>
        /// Automatically reads the current settings when the project is initialized
        /// </summary>
        public static void Init ( ) { }

        #region Properties

        private string fName;
        /// <summary>
        /// Returns or Sets the name of the attribute.
        /// </summary>
        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        private EAttributeTypes fType;
        /// <summary>
        /// Returns or Sets the type of the attribute
        /// </summary>
        public EAttributeTypes Type
        {
            get { return fType; }
            set { fType = value; }
        }

        private EAttributeGroups fGroup;
        /// <summary>
        /// Returns or Sets the attribute group of the attribute.
        /// </summary>
        public EAttributeGroups Group
        {
            get { return fGroup; }
            set { fGroup = value; }
        }

        private EGuiEditors fGuiEditor;
        /// <summary>
        /// Returns or Sets the GUI editor used by the attribute.
        /// </summary>
        public EGuiEditors GuiEditor
        {
            get { return fGuiEditor; }
            set { fGuiEditor = value; }
        }

        private bool fMulti;
        /// <summary>
        /// Returns or Sets the boolean value denoting if the attribute can handle multiple values or not.
        /// </summary>
        public bool Multi
        {
            get { return fMulti; }
            set { fMulti = value; }
        }

        private int fMinValue;
        /// <summary>
        /// Returns or Sets the minimum value for the attribute
        /// </summary>
        public int MinValue
        {
            get { return fMinValue; }
            set { fMinValue = value; }
        }

        private int fMaxValue;
        /// <summary>
        /// Returns or Sets the maximum value for the attribute.
        /// </summary>
        public int MaxValue
        {
            get { return fMaxValue; }
            set { fMaxValue = value; }
        }

        private bool fReadOnly;
        /// <summary>
        /// Returns or Sets the boolean value specifying if the attribute value is read only or not.
        /// </summary>
        public bool ReadOnly
        {
            get { return fReadOnly; }
            set { fReadOnly = value; }
        }
        #endregion
    }
}
