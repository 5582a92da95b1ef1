/*
 * Declares private helper types nested in the control panel: a shared settings reference, enums
 * naming idle actions, frame kinds and layout-tree commands, and a holder that captures one
 * TreeView node together with flags describing it. The holder's flags decide how
 * getContainingPageLayout walks up from the node to the page layout kept in an ancestor's Tag.
 */
using System.Windows.Forms;
using Cyritra.acControls;
using ACPDFCREACTIVEX;
using Cyritra;
using System.Windows.Forms.Design;
using System.Data.SqlTypes;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        /// <summary>
        /// A single static reference to the default settings object, so every panel instance reads
        /// and writes the same values.
        /// </summary>
        static PDFCreactiveDocPlugin_Datatract.Properties.Settings pluginSettings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;


        #region Helpers classes


        private enum onIdleActions
        {
            none,
            redraw
        }

        #region Helper internal classes

        private enum frameTypes { none, field, column, table }

        /// <summary>
        /// Temporary object to store the characteristics 
        /// of the current node (TreeView) as well as the TreeView
        /// </summary>
        private class layoutsCurrentNodeInfo
        {
            public TreeView tv;
            public TreeNode tn;
            public bool isSelected;
            public bool hasParent;
            public bool isField;
            public bool isColumn;
            public bool isPageLayout;
            public bool isTable;

            /// <summary>
            /// Columns sit two levels below their page and fields and tables one level below, so
            /// the walk climbs that many parents. With a null node or no flag set, the result is
            /// null, and a Tag of another type also gives null through the as cast.
            /// </summary>
            public fennoRel.atDatatractLayoutPage getContainingPageLayout()
            {
                fennoRel.atDatatractLayoutPage page = null;
                if (this.tn != null)
                {
                    if (this.isPageLayout)
                        page = this.tn.Tag as fennoRel.atDatatractLayoutPage;
                    else if (this.isField || this.isTable)
                        page = this.tn.Parent.Tag as fennoRel.atDatatractLayoutPage;
                    else if (this.isColumn)
                        page = this.tn.Parent.Parent.Tag as fennoRel.atDatatractLayoutPage;
                }
                return page;
            }
        }


        enum layoutCommands
        {
            addPageLayout,
            addField,
            addTable,
            addColumn,
            edit,
            remove,
            showTextUnderSelectedFields,
            copyNode,
            pasteNode
        }

        #endregion Helper internal classes

        #endregion Helpers classes

    }
}
