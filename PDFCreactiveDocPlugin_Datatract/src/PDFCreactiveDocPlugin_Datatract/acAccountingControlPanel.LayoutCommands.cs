using System;
using System.Collections;
using System.Windows.Forms;

using ACPDFCREACTIVEX;

using fennoRel;
using PDFCreactiveDocPlugin_Datatract.Properties;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        #region Layout editor commands

        /// <summary>
        /// Runs a layout editor command on the selected tree node. A field, table or column is
        /// added in two calls: the first (from a button or menu) arms the frame tool; the frame the
        /// user then draws comes back through pdf_NewObjectEvent, which stores its bounds in
        /// newObjectLeft..Bottom and calls again.
        /// </summary>
        private void doLayoutCommand(layoutCommands command)
        {
            layoutsCurrentNodeInfo ni = getLayoutsCurrentNodeInfo();
            switch (command)
            {
                case layoutCommands.addPageLayout:
                    addPageLayout();
                    break;

                case layoutCommands.addField:
                case layoutCommands.addTable:
                case layoutCommands.addColumn:
                    // The bounds are cleared when the tool is armed and once they are used, so a
                    // second button click before a frame is drawn arms the tool again.
                    if (m_creatingFrameType == frameTypes.none || newObjectRight == newObjectLeft)
                    {
                        armFrameTool(command == layoutCommands.addTable ? frameTypes.table :
                                     command == layoutCommands.addColumn ? frameTypes.column : frameTypes.field);
                    }
                    else
                    {
                        addDrawnFrame(ni);
                    }
                    break;

                case layoutCommands.edit:
                    editLayoutNode(ni);
                    break;

                case layoutCommands.remove:
                    if (ni.tn == null)
                        break;
                    if (MessageBox.Show(Resources.DIA_CONFIRM_DELETE_OBJECTS, "Delete confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        break;
                    deleteTreeNode(ni.tn);
                    updateLayoutButtonsState(null);
                    break;

                case layoutCommands.showTextUnderSelectedFields:
                    showTextUnderSelectedFields();
                    break;

                case layoutCommands.copyNode:
                    // Page layouts are not copied; a field, column or table is cloned when pasted.
                    if (ni.isField || ni.isColumn || ni.isTable)
                        copiedNode = ni;
                    break;

                case layoutCommands.pasteNode:
                    if (copiedNode != null && ni.isSelected)
                        pasteNode(ni);
                    break;
            }
        }

        private void armFrameTool(frameTypes frameType)
        {
            m_creatingFrameType = frameType;
            newObjectLeft = newObjectTop = newObjectRight = newObjectBottom = 0;
            pdf.ActiveTool(ObjectTypeConstants.acObjectTypeFrame);
            lblLayoutEditorStatus.Text = string.Format("Draw the {0}'s frame on the page", frameType);
        }

        private FormField newFormField()
        {
            FormField f = new FormField(this, docType, pdf.CurrentPage);
            // Names already used on the page are marked done in the dialog.
            f.fieldNamesMap = fieldNamesMap;
            return f;
        }

        private string extractTextUnder(atDatatractLayoutField field)
        {
            string text = "";
            atExtractHelper.ExtractText(pdf.Document, field.l, field.t, field.r, field.b, ref text, field.extractOptions);
            return text;
        }

        /// <summary>
        /// A new page layout gets its settings in FormField; on OK it joins the layout and the tree
        /// and its page is shown.
        /// </summary>
        private void addPageLayout()
        {
            atDatatractLayoutPage pageLayout = new atDatatractLayoutPage();
            FormField f = newFormField();
            f.layoutPage = pageLayout;
            if (f.ShowDialog() != DialogResult.OK)
                return;

            datatractLayout.newPageLayout(pageLayout);
            TreeNode tn = treeViewLayout.Nodes.Add(pageLayout.ToString());
            tn.Tag = pageLayout;
            layoutNodeAdded(tn, pageLayout);
        }

        /// <summary>
        /// The drawn frame becomes a field of the selected page layout, a table of it, or a column
        /// of the selected table, once FormField is closed with OK. With Cancel the frame goes, as
        /// pdf_NewObjectEvent leaves it to the viewer to remove.
        /// </summary>
        private void addDrawnFrame(layoutsCurrentNodeInfo ni)
        {
            frameTypes frameType = m_creatingFrameType;
            int l = newObjectLeft, t = newObjectTop, r = newObjectRight, b = newObjectBottom;
            newObjectLeft = newObjectTop = newObjectRight = newObjectBottom = 0;
            lblLayoutEditorStatus.Text = "";

            atDatatractLayoutPage pageLayout = ni.getContainingPageLayout();
            atDatatractLayoutTable table = selectedTable(ni);
            if (frameType == frameTypes.column && table == null)
            {
                MessageBox.Show(Resources.DIA_ADD_FIELD_TO_TABLE_ERROR, "Layout editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (pageLayout == null)
                return;

            FormField f = newFormField();
            atDatatractLayoutTable newTable = null;
            atDatatractLayoutField newField = null;
            if (frameType == frameTypes.table)
            {
                newTable = new atDatatractLayoutTable { l = l, t = t, r = r, b = b };
                f.layoutTable = newTable;
            }
            else
            {
                newField = new atDatatractLayoutField { l = l, t = t, r = r, b = b };
                if (frameType == frameTypes.column)
                    f.layoutColumn = newField;
                else
                    f.layoutField = newField;
                f.extractedText = extractTextUnder(newField);
            }
            if (f.ShowDialog() != DialogResult.OK)
                return;

            if (newTable != null)
            {
                datatractLayout.newTable(pageLayout, newTable);
                layoutNodeAdded(addLayoutNode(pageLayout, newTable), pageLayout);
            }
            else if (frameType == frameTypes.column)
            {
                datatractLayout.newColumn(table, newField);
                table.keyColumnName = f.keyColumnName;
                layoutNodeAdded(addLayoutNode(table, newField), pageLayout);
            }
            else
            {
                datatractLayout.newField(pageLayout, newField);
                layoutNodeAdded(addLayoutNode(pageLayout, newField), pageLayout);
            }
        }

        /// <summary>
        /// The table of a selected table or column node, else null.
        /// </summary>
        private atDatatractLayoutTable selectedTable(layoutsCurrentNodeInfo ni)
        {
            if (ni.isTable)
                return ni.tn.Tag as atDatatractLayoutTable;
            if (ni.isColumn)
                return ni.tn.Parent.Tag as atDatatractLayoutTable;
            return null;
        }

        private TreeNode findLayoutNode(TreeNodeCollection nodes, object tag)
        {
            foreach (TreeNode tn in nodes)
            {
                if (tn.Tag == tag)
                    return tn;
                TreeNode found = findLayoutNode(tn.Nodes, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Adds the node of a field, column or table (with its columns) under the node of its
        /// page or table, and maps the field and column names to their nodes. Fields stand before
        /// the tables of a page, as loadFieldsTreeView orders them.
        /// </summary>
        private TreeNode addLayoutNode(object parentTag, object tag)
        {
            TreeNode parent = findLayoutNode(treeViewLayout.Nodes, parentTag);
            TreeNode tn = new TreeNode(tag.ToString());
            tn.Tag = tag;
            atDatatractLayoutPage pageLayout = parentTag as atDatatractLayoutPage;
            if (pageLayout != null && tag is atDatatractLayoutField)
                parent.Nodes.Insert(pageLayout.fields.IndexOf(tag), tn);
            else
                parent.Nodes.Add(tn);

            atDatatractLayoutField field = tag as atDatatractLayoutField;
            if (field != null)
            {
                fieldNamesMap[field.name] = tn;
            }
            else
            {
                foreach (atDatatractLayoutField column in ((atDatatractLayoutTable)tag).fields)
                    addLayoutNode(tag, column);
            }
            return tn;
        }

        /// <summary>
        /// Shows the page layout of a new or changed node and selects the node once its frames are
        /// drawn; the layout then needs saving.
        /// </summary>
        private void layoutNodeAdded(TreeNode tn, atDatatractLayoutPage pageLayout)
        {
            tn.Parent?.Expand();
            showPageLayout(pageLayout);
            treeViewLayout.SelectedNode = tn;
            setDirty(true);
            updateLayoutButtonsState(null);
        }

        /// <summary>
        /// As treeViewLayout_AfterSelect does, the first page the layout applies to becomes the
        /// current page, then the layout's frames are drawn.
        /// </summary>
        private void showPageLayout(atDatatractLayoutPage pageLayout)
        {
            if (datatractLayout.getPageLayoutForPageNumber(pdf.CurrentPage) != pageLayout)
            {
                for (int i = 1; i <= pdf.PageCount; i++)
                {
                    if (datatractLayout.getPageLayoutForPageNumber(i) == pageLayout)
                    {
                        internalRefresh = true;
                        pdf.CurrentPage = i;
                        internalRefresh = false;
                        break;
                    }
                }
            }
            drawPageLayout(pageLayout);
        }

        /// <summary>
        /// FormField on the selected page layout, table, field or column; on OK the node shows the
        /// new settings and the page is drawn again.
        /// </summary>
        private void editLayoutNode(layoutsCurrentNodeInfo ni)
        {
            if (!(ni.isField || ni.isColumn || ni.isTable || ni.isPageLayout))
                return;

            FormField f = newFormField();
            atDatatractLayoutField field = ni.tn.Tag as atDatatractLayoutField;
            if (ni.isField)
                f.layoutField = field;
            else if (ni.isColumn)
                f.layoutColumn = field;
            else if (ni.isTable)
                f.layoutTable = ni.tn.Tag as atDatatractLayoutTable;
            else
                f.layoutPage = ni.tn.Tag as atDatatractLayoutPage;
            string oldName = "";
            if (field != null)
            {
                oldName = field.name;
                f.extractedText = extractTextUnder(field);
            }
            if (f.ShowDialog() != DialogResult.OK)
                return;

            if (field != null)
            {
                fieldNamesMap.Remove(oldName);
                fieldNamesMap[field.name] = ni.tn;
            }
            ni.tn.Text = ni.tn.Tag.ToString();
            showPageLayout(ni.getContainingPageLayout());
            setDirty(true);
        }

        /// <summary>
        /// The text under each selected frame, read from the PDF with the field's extract options,
        /// one line a frame in the extracted-text box.
        /// </summary>
        private void showTextUnderSelectedFields()
        {
            listBoxExtracted.Items.Clear();
            foreach (acObject o in getSelectedObjects())
            {
                TreeNode tn = fieldNamesMap[o.Name] as TreeNode;
                atDatatractLayoutField field = tn == null ? null : tn.Tag as atDatatractLayoutField;
                if (field != null)
                {
                    listBoxExtracted.Items.Add(field.name + ": " + extractTextUnder(field));
                }
            }
            if (listBoxExtracted.Items.Count > 0)
            {
                gbExtractedText.Text = "Extracted text";
                listBoxExtracted.BringToFront();
            }
        }

        /// <summary>
        /// A copy gets its name unless the page already has an item of that name; then "_p" and
        /// a number are added, which FormField cuts off again to find the name's radio button.
        /// </summary>
        private string uniqueLayoutName(atDatatractLayoutPage pageLayout, string name)
        {
            ArrayList names = new ArrayList();
            foreach (atDatatractLayoutField field in pageLayout.fields)
                names.Add(field.name);
            foreach (atDatatractLayoutTable table in pageLayout.tables)
                foreach (atDatatractLayoutField column in table.fields)
                    names.Add(column.name);

            string newName = name;
            for (int n = 2; names.Contains(newName); n++)
                newName = name + "_p" + n;
            return newName;
        }

        /// <summary>
        /// Pastes a copy of the copied node where it fits: a field into the page of the selected
        /// page layout or field, a column into the selected table (or a column's table), a table
        /// into a page. A column pasted on a page becomes a field once the user agrees; a table
        /// or field pasted on a table, or a column into a table that has a column of its name, is
        /// refused.
        /// </summary>
        private void pasteNode(layoutsCurrentNodeInfo ni)
        {
            atDatatractLayoutPage pageLayout = ni.getContainingPageLayout();
            atDatatractLayoutTable table = selectedTable(ni);
            object copy = atDatatractLayout.clone(copiedNode.tn.Tag);

            if (copiedNode.isTable)
            {
                if (table != null)
                {
                    MessageBox.Show(Resources.DIA_COPY_TABLE_TO_LAYOUT_ERROR, "Paste", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                atDatatractLayoutTable newTable = (atDatatractLayoutTable)copy;
                foreach (atDatatractLayoutField column in newTable.fields)
                {
                    string name = uniqueLayoutName(pageLayout, column.name);
                    if (newTable.keyColumnName == column.name)
                        newTable.keyColumnName = name;
                    column.name = name;
                }
                datatractLayout.newTable(pageLayout, newTable);
                layoutNodeAdded(addLayoutNode(pageLayout, newTable), pageLayout);
                return;
            }

            atDatatractLayoutField newField = (atDatatractLayoutField)copy;
            if (copiedNode.isColumn && table != null)
            {
                foreach (atDatatractLayoutField column in table.fields)
                {
                    if (column.name == newField.name)
                    {
                        MessageBox.Show(Resources.DIA_COPY_COLUMN_TO_TABLE_ERROR, "Paste", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                newField.name = uniqueLayoutName(pageLayout, newField.name);
                datatractLayout.newColumn(table, newField);
                layoutNodeAdded(addLayoutNode(table, newField), pageLayout);
                return;
            }

            if (table != null)
            {
                MessageBox.Show(Resources.DIA_ADD_FIELD_TO_TABLE_ERROR, "Paste", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (copiedNode.isColumn && MessageBox.Show(string.Format(Resources.DIA_COPY_LAYOUT_TO_ROOT_LEVEL_ERROR, copiedNode.tn.Parent?.Text, newField.name, ""),
                    "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            newField.name = uniqueLayoutName(pageLayout, newField.name);
            datatractLayout.newField(pageLayout, newField);
            layoutNodeAdded(addLayoutNode(pageLayout, newField), pageLayout);
        }

        #endregion Layout editor commands
    }
}
