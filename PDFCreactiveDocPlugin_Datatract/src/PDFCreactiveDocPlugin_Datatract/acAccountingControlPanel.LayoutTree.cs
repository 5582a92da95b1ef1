/*
 * Builds and keeps in step three views of one extraction layout: the layout object model (page
 * layouts holding fields and tables, tables holding column fields), the layout tree view, and the
 * frames drawn on the PDF control. loadFieldsTreeView rebuilds the whole tree from the model, and
 * drawPageLayout redraws one page layout's frames and rebuilds fieldNamesMap for it. fieldNamesMap
 * links a frame's name to its tree node so that frame selections and deletions can find their
 * node. The map, lastDrawnPageLayout, m_creatingFrameType and the dirty flag are shared with the
 * rest of the control. The other handlers cover node menus, buttons, log file setup, profile
 * saving and app shutdown.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Xml.XPath;

using ACPDFCREACTIVEX;
using AxACPDFCREACTIVEX;
using TelvaTra.Controls;

using fennoRel;
using PDFCreactiveDocPlugin_Datatract.Properties;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        #region methods
        private void loadFieldsTreeView()
        {
            // Full rebuild: the old nodes and the whole name map are dropped before every page
            // layout is walked again.
            treeViewLayout.Nodes.Clear();

            gbExtractedText.Text = "Preview of extracted text";
            lbExtractedText.BringToFront();
            lbExtractedText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbExtractedText.Text = "Right-click a frame for a preview of extracted text";

            // The map is filled for every page here, but drawPageLayout later narrows it to the
            // drawn page only.
            fieldNamesMap.Clear();

            TreeNode tn;
            // Each node's Tag holds its model object, and the tree code later tells page, table
            // and field nodes apart by that Tag type alone.
            foreach (atDatatractLayoutPage pageLayout in datatractLayout.pageLayouts)
            {
                tn = treeViewLayout.Nodes.Add(pageLayout.ToString());
                tn.Tag = pageLayout;
                foreach (atDatatractLayoutField field in pageLayout.fields)
                {
                    TreeNode pf = tn.Nodes.Add(field.ToString());
                    pf.Tag = field;
                    // Keyed by field name, so when two fields share a name the node added later
                    // replaces the earlier entry.
                    fieldNamesMap[field.name] = pf;
                }
                foreach (atDatatractLayoutTable table in pageLayout.tables)
                {
                    TreeNode tf = tn.Nodes.Add(table.ToString());
                    tf.Tag = table;
                    foreach (atDatatractLayoutField field in table.fields)
                    {
                        // A column whose ToString() gives exactly "field" is shown as "column", so
                        // table children read as columns; any other text is kept unchanged.
                        TreeNode cf = tf.Nodes.Add(field.ToString() == "field" ? "column" : field.ToString());
                        cf.Tag = field;
                        fieldNamesMap[field.name] = cf;
                    }
                }
            }
            treeViewLayout.ExpandAll();
        }

        /// <summary>
        /// Rebuilds fieldNamesMap from the tree nodes of one page layout only, so after a redraw
        /// the map holds just the frames that are on the PDF page. Fields in other page layouts get
        /// no entry until their page is drawn.
        /// </summary>
        private void refreshFieldNamesMapForPageLayout(atDatatractLayoutPage pageLayout)
        {
            fieldNamesMap.Clear();

            atDatatractLayoutField field;
            atDatatractLayoutTable table;
            foreach (TreeNode tnPageLayout in treeViewLayout.Nodes)
            {
                // Page nodes are matched by reference to the model object, not by label.
                if ((tnPageLayout.Tag as atDatatractLayoutPage) == pageLayout)
                {
                    foreach (TreeNode tnFieldOrTable in tnPageLayout.Nodes)
                    {
                        field = tnFieldOrTable.Tag as atDatatractLayoutField;
                        if (field != null)
                        {
                            fieldNamesMap[field.name] = tnFieldOrTable;
                        }
                        else
                        {
                            table = tnFieldOrTable.Tag as atDatatractLayoutTable;
                            if (table != null)
                            {
                                foreach (TreeNode tnColumn in tnFieldOrTable.Nodes)
                                {
                                    field = tnColumn.Tag as atDatatractLayoutField;
                                    if (field != null)
                                    {
                                        fieldNamesMap[field.name] = tnColumn;
                                    }
                                }
                            }
                        }
                    }
                    // Only one page node can match, so the search ends at the first one.
                    break;
                }
            }
        }
        /// <summary>
        /// Clears page 0 of the PDF control and creates one frame per field and per table column of
        /// the given layout. It then records the layout as lastDrawnPageLayout and narrows
        /// fieldNamesMap to it. A null layout leaves the page empty.
        /// </summary>
        private void drawPageLayout(atDatatractLayoutPage pageLayout)
        {
            pdf.ClearPage(0);
            if (pageLayout == null)
            {
                pdf.Refresh();
                return;
            }

            //check if the drawing was initiated from the treeview, and select the correct page
            layoutsCurrentNodeInfo i;
            // Only when a different layout was already drawn: if a page node other than this
            // layout's is selected, the tree selection is moved to this layout's page node so tree
            // and drawing agree.
            if (lastDrawnPageLayout != null && pageLayout != lastDrawnPageLayout)
            {
                i = getLayoutsCurrentNodeInfo();
                if (i.tn != null && i.isPageLayout && (i.tn.Tag as atDatatractLayoutPage) != pageLayout)
                {
                    foreach (TreeNode tn in treeViewLayout.Nodes)
                    {
                        if ((tn.Tag as atDatatractLayoutPage) == pageLayout)
                        {
                            treeViewLayout.SelectedNode = tn;
                            break;
                        }
                    }
                }
            }

            string newName;
            acObject frame;
            // Frames are named after the fields, so later lookups by name (GetObjectByName,
            // DeleteObject, fieldNamesMap) depend on these names staying equal to field.name.
            foreach (atDatatractLayoutField field in pageLayout.fields)
            {
                newName = "";
                // The alternate license is switched on only for the object creation call and set
                // back to 0 right after it.
                pdf.UseAlternateLicense(1);
                frame = pdf.CreateObjectEx2(ObjectTypeConstants.acObjectTypeFrame, field.name, 0, 0, out newName);
                pdf.UseAlternateLicense(0);
                frame.set_Attribute("Left", field.l);
                frame.set_Attribute("Top", field.t);
                frame.set_Attribute("Right", field.r);
                frame.set_Attribute("Bottom", field.b);
                frame.set_Attribute("FillStyle", 1);
                frame.set_Attribute("StrokeColor", Constants.FRAMESTROKE_COLOR);
                frame.set_Attribute("BackColor", Constants.FRAME_BACKCOLOR);
                frame.set_Attribute("StrokeWidth", Constants.FRAMESTROKE_WIDTH);
                frame.set_Attribute("SizingGripsOnEdgeCenters", 1);
                // If the control gave the frame a different name than the one asked for, the frame
                // is renamed so its name matches the field again.
                if (newName != field.name)
                {
                    frame.set_Attribute("Name", field.name);
                }

            }

            foreach (atDatatractLayoutTable table in pageLayout.tables)
            {
                foreach (atDatatractLayoutField field in table.fields)
                {
                    newName = "";
                    pdf.UseAlternateLicense(1);
                    frame = pdf.CreateObjectEx2(ObjectTypeConstants.acObjectTypeFrame, field.name, 0, 0, out newName);
                    pdf.UseAlternateLicense(0);
                    frame.set_Attribute("Left", field.l);
                    frame.set_Attribute("Top", field.t);
                    frame.set_Attribute("Right", field.r);
                    frame.set_Attribute("Bottom", field.b);
                    frame.set_Attribute("FillStyle", 1);
                    frame.set_Attribute("StrokeColor", Constants.FRAMESTROKE_COLOR);
                    // The table's key column gets its own back colour; every other column uses the
                    // normal frame colour.
                    if (table.keyColumnName == field.name)
                    {
                        frame.set_Attribute("BackColor", Constants.FRAME_BACKCOLOR_KEYCOLUMN);
                    }
                    else
                    {
                        frame.set_Attribute("BackColor", Constants.FRAME_BACKCOLOR);
                    }
                    frame.set_Attribute("StrokeWidth", Constants.FRAMESTROKE_WIDTH);
                    frame.set_Attribute("SizingGripsOnEdgeCenters", 1);
                    if (newName != field.name)
                    {
                        frame.set_Attribute("Name", field.name);
                    }
                }
            }

            // Set only after all frames exist, so the tree and AfterSelect compare against the
            // layout that is really on screen.
            lastDrawnPageLayout = pageLayout;
            refreshFieldNamesMapForPageLayout(pageLayout);
            pdf.Refresh();
            // Drawing the layout's own frames should not count as a user change, so the modified
            // flag is reset after the refresh.
            pdf.Modified = 0;
        }

        /// <summary>
        /// All menu and button handlers pass a command to doLayoutCommand, which does the work.
        /// </summary>
        private void layoutsMenuItemEdit_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.edit);
        }

        private void layoutsMenuItemNewPage_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.addPageLayout);
        }

        private void layoutsMenuItemNewField_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.addField);
        }

        private void layoutsMenuItemNewTable_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.addTable);
        }

        private void layoutsMenuItemNewColumn_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.addColumn);
        }

        private void layoutsMenuItemCopyNode_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.copyNode);
        }

        private void layoutsMenuItemPasteNode_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.pasteNode);
        }

        /// <summary>
        /// Removes a node and its model object. A field or column is removed from the tree, from
        /// its parent's list, from the PDF page and from fieldNamesMap. A table or page first
        /// removes each child through this same method, then itself. Each removal marks the profile
        /// dirty.
        /// </summary>
        private void deleteTreeNode(TreeNode tn)
        {
            atDatatractLayoutPage pageLayout = tn.Tag as atDatatractLayoutPage;
            atDatatractLayoutTable tableLayout = tn.Tag as atDatatractLayoutTable;
            atDatatractLayoutField fieldLayout = tn.Tag as atDatatractLayoutField;
            if (fieldLayout != null)
            {
                // A field's parent is either a page layout or a table, so only one of these two
                // casts succeeds.
                pageLayout = tn.Parent.Tag as atDatatractLayoutPage;
                tableLayout = tn.Parent.Tag as atDatatractLayoutTable;
                tn.Remove();
                if (pageLayout != null)
                {
                    pageLayout.fields.Remove(fieldLayout);
                }
                else if (tableLayout != null)
                {
                    tableLayout.fields.Remove(fieldLayout);
                }
                pdf.UseAlternateLicense(1);
                try
                {
                    // The frame may not be on the page, for example when it belongs to a page
                    // layout that is not drawn; the error is ignored so the model and tree are
                    // still cleaned up.
                    pdf.DeleteObject(fieldLayout.name, 0);
                }
                catch
                {
                }
                pdf.UseAlternateLicense(0);
                fieldNamesMap.Remove(fieldLayout.name);
                setDirty(true);
            }
            else if (tableLayout != null)
            {
                pageLayout = tn.Parent.Tag as atDatatractLayoutPage;
                // Always takes Nodes[0] because each recursive call removes that child and the
                // collection shrinks; enumerating with foreach would change the collection during
                // the loop.
                while (tn.Nodes.Count > 0)
                {
                    deleteTreeNode(tn.Nodes[0]);
                }
                tn.Remove();
                pageLayout.tables.Remove(tableLayout);
                setDirty(true);
            }
            else if (pageLayout != null)
            {
                // A page's children are fields and tables, and each table in turn deletes its
                // columns the same way, so the whole subtree is removed.
                while (tn.Nodes.Count > 0)
                {
                    deleteTreeNode(tn.Nodes[0]);
                }
                tn.Remove();
                datatractLayout.pageLayouts.Remove(pageLayout);
                setDirty(true);
            }
        }

        private void layoutsMenuItemRemove_Click(object sender, System.EventArgs e)
        {
            doLayoutCommand(layoutCommands.remove);
        }

        private void layoutsMenuItemExpand_Click(object sender, EventArgs e)
        {
            if (treeViewLayout.SelectedNode != null)
            {
                treeViewLayout.SelectedNode.ExpandAll();
            }
        }

        private void layoutsMenuItemCollapse_Click(object sender, EventArgs e)
        {
            if (treeViewLayout.SelectedNode != null)
            {
                treeViewLayout.SelectedNode.Collapse();
            }
        }

        private void layoutsMenuItemExpandAll_Click(object sender, System.EventArgs e)
        {
            treeViewLayout.ExpandAll();
        }

        private void layoutsMenuItemCollapseAll_Click(object sender, System.EventArgs e)
        {
            treeViewLayout.CollapseAll();
        }

        /// <summary>
        /// Describes the selected node through flags based on its Tag type and its parent's Tag
        /// type. A field and a column are the same model type and differ only by parent: a page
        /// layout for a field, a table for a column. isPageLayout does not need a parent. With
        /// nothing selected, every flag is false and tn is null.
        /// </summary>
        private layoutsCurrentNodeInfo getLayoutsCurrentNodeInfo()
        {
            layoutsCurrentNodeInfo r = new layoutsCurrentNodeInfo();
            TreeView tv = treeViewLayout;

            TreeNode tn = tv.SelectedNode;

            r.isSelected = (tn != null);
            r.hasParent = (r.isSelected && tn.Parent != null && tn.Parent.Tag != null);
            r.isField = (r.hasParent && tn.Tag != null && (tn.Tag is atDatatractLayoutField) && tn.Parent.Tag is atDatatractLayoutPage);
            r.isColumn = (r.hasParent && tn.Tag != null && (tn.Tag is atDatatractLayoutField) && tn.Parent.Tag is atDatatractLayoutTable);
            r.isPageLayout = (r.isSelected && tn.Tag != null && tn.Tag is atDatatractLayoutPage);
            r.isTable = (r.hasParent && tn.Tag != null && (tn.Tag is atDatatractLayoutTable) && tn.Parent.Tag is atDatatractLayoutPage);
            r.tv = tv;
            r.tn = tn;

            return r;
        }


        /// <summary>
        /// Opening the menu cancels any frame being created and switches the PDF control back to
        /// the select tool before the menu items are enabled for the selected node type.
        /// </summary>
        private void contextMenuTreeViewLayouts_Opening(object sender, CancelEventArgs e)
        {
            m_creatingFrameType = frameTypes.none;
            pdf.DoCommandTool(CommandToolConstants.acCommandToolSelectObject);
            lblLayoutEditorStatus.Text = "";
            layoutsCurrentNodeInfo ni = getLayoutsCurrentNodeInfo();
            layoutsMenuItemEdit.Enabled = ni.isField || ni.isColumn || ni.isPageLayout || ni.isTable;
            // New fields are offered from a page node or a sibling field, and new columns from a
            // table or a sibling column, so doLayoutCommand can resolve the parent from either.
            layoutsMenuItemNewField.Enabled = ni.isPageLayout || ni.isField;
            layoutsMenuItemNewTable.Enabled = ni.isPageLayout;
            layoutsMenuItemNewColumn.Enabled = ni.isTable || ni.isColumn;
            layoutsMenuItemNewPage.Enabled = true;
            layoutsMenuItemRemove.Enabled = ni.isSelected;
            layoutsMenuItemCopyNode.Enabled = ni.isSelected;
            // Paste needs both something copied and a target node.
            layoutsMenuItemPasteNode.Enabled = copiedNode != null && ni.isSelected;
        }

        private void expandResultsMenuItem_Click(object sender, System.EventArgs e)
        {
            if (treeViewResult.SelectedNode != null) treeViewResult.SelectedNode.ExpandAll();
        }

        private void collapseResultsMenuItem_Click(object sender, System.EventArgs e)
        {
            if (treeViewResult.SelectedNode != null) treeViewResult.SelectedNode.Collapse();
        }

        private void expandAllResultsMenuItem_Click(object sender, System.EventArgs e)
        {
            treeViewResult.ExpandAll();
        }

        private void collapseAllResultsMenuItem_Click(object sender, System.EventArgs e)
        {
            treeViewResult.CollapseAll();
        }

        /// <summary>
        /// Node types other than these four are ignored; BeforeExpand and BeforeCollapse keep the
        /// double-click from also toggling the node.
        /// </summary>
        private void treeViewLayout_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            layoutsCurrentNodeInfo ni = getLayoutsCurrentNodeInfo();
            if (ni.isField || ni.isColumn || ni.isTable || ni.isPageLayout) doLayoutCommand(layoutCommands.edit);
        }

        /// <summary>
        /// A null argument means the node info is read again from the current selection.
        /// </summary>
        private void updateLayoutButtonsState(layoutsCurrentNodeInfo nc)
        {
            if (nc == null)
            {
                nc = getLayoutsCurrentNodeInfo();
            }
            btNewField.Enabled = nc.isPageLayout || nc.isField;
            btNewTable.Enabled = nc.isPageLayout;
            btNewColumn.Enabled = nc.isTable || nc.isColumn;
            btNewPageLayout.Enabled = true;
            // Remove is also enabled when frames are selected on the PDF page with no tree
            // selection, since btRemove_Click can delete selected frames.
            btRemove.Enabled = (nc.tn != null || pdf.SelectedObjectCount > 0);
        }

        private void treeViewLayout_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections made by code, such as the one drawPageLayout makes while the tree lacks
            // focus, are ignored, which keeps this handler from running again from inside its own
            // drawing.
            if (!treeViewLayout.Focused) return;

            layoutsCurrentNodeInfo ni = getLayoutsCurrentNodeInfo();

            atDatatractLayoutPage pageLayout = ni.getContainingPageLayout();
            if (pageLayout != null && pageLayout != lastDrawnPageLayout)
            {
                // If the current PDF page does not use the node's page layout, the first page
                // number that does is searched and shown. internalRefresh is set around the page
                // change so other handlers can tell it came from here. If no page matches, the
                // layout is still drawn on the current page.
                atDatatractLayoutPage currentPagelayout = datatractLayout.getPageLayoutForPageNumber(pdf.CurrentPage);
                if (pageLayout != currentPagelayout)
                {
                    for (int i = 1; i <= pdf.PageCount; i++)
                    {
                        currentPagelayout = datatractLayout.getPageLayoutForPageNumber(i);
                        if (pageLayout == currentPagelayout)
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

            m_creatingFrameType = frameTypes.none;
            pdf.DoCommandTool(CommandToolConstants.acCommandToolSelectObject);
            // Clears the frame selection so that only the frame of the selected field or column
            // ends up selected.
            pdf.SelectAllObjects(0);
            lblLayoutEditorStatus.Text = "";

            if (ni.isField || ni.isColumn)
            {
                try
                {
                    // A node whose frame cannot be found on the page is taken as stale: it is
                    // deleted from tree and model, and the buttons are updated for the new
                    // selection.
                    acObject frame = pdf.GetObjectByName((ni.tn.Tag as atDatatractLayoutField).name);
                    frame.Selected = 1;
                }
                catch
                {
                    deleteTreeNode(ni.tn);
                    updateLayoutButtonsState(null);
                    return;
                }
            }
            updateLayoutButtonsState(ni);
        }

        /// <summary>
        /// Deletes the frames selected on the PDF page after a Yes/No prompt whose default is No.
        /// With no frames selected, the selected tree node is removed instead. The button is
        /// disabled first and is enabled again by the next selection update.
        /// </summary>
        private void btRemove_Click(object sender, EventArgs e)
        {
            btRemove.Enabled = false;
            var frames = getSelectedObjects();
            if (frames.Count > 0)
            {
                if (MessageBox.Show(Properties.Resources.DIA_CONFIRM_DELETE_OBJECTS, "Delete confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                try
                {
                    TreeNode tn;
                    foreach (acObject o in frames)
                    {
                        // Frames are matched to tree nodes by name through fieldNamesMap; frames
                        // without an entry are skipped.
                        tn = fieldNamesMap[o.Name] as TreeNode;
                        if (tn != null)
                        {
                            deleteTreeNode(tn);
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                doLayoutCommand(layoutCommands.remove);
            }
        }
        /// <summary>
        /// One handler shared by the four "new" buttons; the sender decides the command.
        /// </summary>
        private void btActionButtonsLayout_Click(object sender, EventArgs e)
        {
            if (sender == btNewPageLayout)
            {
                doLayoutCommand(layoutCommands.addPageLayout);
            }
            else
                if (sender == btNewField)
            {
                doLayoutCommand(layoutCommands.addField);
            }
            else
                      if (sender == btNewTable)
            {
                doLayoutCommand(layoutCommands.addTable);
            }
            else if (sender == btNewColumn)
            {
                doLayoutCommand(layoutCommands.addColumn);
            }
        }

        /// <summary>
        /// The list of nodes to highlight is kept in the tree view's Tag; a node in that list is
        /// painted aqua, and all others use the tree's back colour.
        /// </summary>
        private void treeViewLayout_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Color backColor = treeViewLayout.BackColor;
            if (treeViewLayout.Tag != null)
            {
                List<TreeNode> highlightedNodes = treeViewLayout.Tag as List<TreeNode>;
                if (highlightedNodes.Exists(x => x == e.Node))
                {
                    backColor = Color.Aqua;
                }
            }
            // Mono repaints the tree on every BackColor assignment, even of the same colour, so
            // assigning it unchanged here would repaint without end.
            if (e.Node.BackColor != backColor)
                e.Node.BackColor = backColor;
            // Only the node colour is set here; the text and lines are drawn by the default
            // drawing.
            e.DrawDefault = true;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Works out the log path, moves any earlier log into a BackupLogs subfolder and starts a
        /// new log with a header. A relative LogFile setting is placed under PathOutput; if
        /// PathOutput is empty, it becomes a folder under the user's application data folder,
        /// created when missing.
        /// </summary>
        private void InitializeLogFile()
        {
            logFile = Settings.Default.LogFile;
            if (!Path.IsPathRooted(logFile))
            {
                if (PathOutput == "")
                {
                    try
                    {
                        PathOutput = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Sample Vendor", "DataTract");
                        if (!Directory.Exists(PathOutput))
                        {
                            Directory.CreateDirectory(PathOutput);
                        }
                    }
                    catch (Exception e)
                    {
                        // If the folder cannot be made, the error is logged and the log path is
                        // still combined with the path that was set.
                        Helper.WriteLogForm(1, "Error create output folder " + PathOutput + "\r\n" + e.Message, Color.Red, null, true);
                    }
                }
                logFile = Path.Combine(PathOutput, logFile);
            }
            pluginSettings.CurrentLogFile = logFile;
            if (File.Exists(logFile))
            {
                //copy the previous log to BackupLogs\...
                try
                {
                    DateTime lastAccessDate = File.GetLastAccessTime(logFile);
                    // The backup name is the base name plus the file's last access time as
                    // "_yyyyMMdd_HHmmss", always with a ".txt" extension whatever the log's own
                    // extension is.
                    string newFileName = Path.GetFileNameWithoutExtension(logFile) + lastAccessDate.ToString("_yyyyMMdd_HHmmss") + ".txt";
                    string destinationFolder = Path.Combine(Path.GetDirectoryName(logFile), "BackupLogs");
                    if (!Directory.Exists(destinationFolder))
                    {
                        Directory.CreateDirectory(destinationFolder);
                    }
                    // Copy with overwrite and then delete the original, so the new log starts
                    // empty; if either step fails, the old log stays and new lines are added to
                    // it.
                    File.Copy(logFile, Path.Combine(destinationFolder, newFileName), true);
                    //... and then delete it
                    File.Delete(logFile);
                }
                catch (Exception e)
                {
                    Helper.WriteLogForm(1, "DEBUG: Error backing up the old log files." + CR + e.Message, Color.Red, pnLog, true);
                }
            }

            Helper.Log("DATATRACT log" + CR + "===============", false);
            Helper.Log("Plugin loaded", true);
            Helper.Log(String.Format("System culture info: {0}", CultureInfo.CurrentCulture.Name), true);
        }
        
        private Boolean verifyCompatibilityWithProfile(string profile_assemblyName, string profile_assemblyVersion, string profile_assemblyFileVersion)
        {
            bool isCompatible = false;
            string this_assemblyName = plugin.getAssemblyName();
            string this_assemblyVersion = plugin.getAssemblyVersion();
            string this_assemblyFileVersion = plugin.getAssemblyFileVersion();
            isCompatible = true;
            if (!isCompatible)
            {
                Helper.WriteLogForm(1, String.Format(Resources.MSG_PROFILE_NOT_COMPATIBLE, this_assemblyName), Color.Red, pnLog, true);
            }
            return isCompatible;
        }

        private void btSaveProfile_LayoutEditor_Click(object sender, EventArgs e)
        {
            if (SaveProfile())
            {
                // Only after a successful save does the view go back to the control panel; a
                // failed save leaves the layout editor open.
                scControlPanel.BringToFront();
                pnAllControls.BringToFront();

                Helper.AddLogSeparator(true);
                Helper.WriteLogForm(1, @"Profile saved successfully", Color.Green, null, true);

                ResetImageOnCheckStatementButton();
                btCheckStatement.Enabled = false;
            }
        }

        private void btCheckStatement_Click(object sender, EventArgs e)
        {
            btCheckStatement.ResetImage();

            // The display handler is called directly so the final-data view setting is applied
            // before the check runs.
            displayPanel.chkbShowFinalData_CheckedChanged(sender, e);
            Helper.AddLogSeparator(true);
            displayPanel.CheckStatement();
        }

        private void scControlPanel_Resize(object sender, EventArgs e)
        {
            // The splitter is set to 350 on every resize, so any change the user makes by dragging
            // is undone by the next resize.
            scControlPanel.SplitterDistance = 350;
        }

        private void btCloseDB_Click(object sender, EventArgs e)
        {
            CloseAccountingDatabase();
            displayPanel.ClearCurrentAccountList();
        }

        /// <summary>
        /// Checks if the document is saved is a profile was loaded or created
        /// </summary>
        /// <returns>true if saved or no profile loaded; false otherwise</returns>
        public bool NotifyAppClosingPre()
        {
            // The database is closed first, and there is a half-second pause before the rest of
            // the shutdown.
            if (this.m_databaseOpened)
            {
                CloseAccountingDatabase();
                Thread.Sleep(500);
            }

            // Stored passwords are cleared before the save prompt, so they are gone even if the
            // user then cancels closing.
            if (!pluginSettings.RememberOdbcPwd)
            {
                pluginSettings.OdbcPwd = "";
                pluginSettings.Save();
            }

            pluginSettings.SageDatabasePwd = "";

            if (pluginSettings.DeleteDataOnExit)
            {
                if (File.Exists(OutputDataFileName))
                {
                    try
                    {
                        // Deleted permanently rather than sent to the recycle bin; only error
                        // dialogs are shown, and a failure is logged without stopping shutdown.
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(OutputDataFileName,
                                                    Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs,
                                                    Microsoft.VisualBasic.FileIO.RecycleOption.DeletePermanently);
                    }
                    catch (Exception e)
                    {
                        Helper.WriteLogForm(1, "Error deleting output data file " + OutputDataFileName + "\r\n" + e.Message, Color.Red, null, true);
                    }
                }
                if (File.Exists(validationReportFilePath))
                {
                    try
                    {
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(validationReportFilePath,
                                                    Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs,
                                                    Microsoft.VisualBasic.FileIO.RecycleOption.DeletePermanently);
                    }
                    catch (Exception e)
                    {
                        Helper.WriteLogForm(1, "Error deleting output data file " + validationReportFilePath + "\r\n" + e.Message, Color.Red, null, true);
                    }
                }
            }

            // Closing is refused only when the profile has unsaved changes and
            // ConfirmProfileSaving returns false; the database close and file deletions above have
            // already happened by then.
            if (dirty && !ConfirmProfileSaving())
            {
                return false;
            }

            return true;
        }


        private void treeViewLayout_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // doubleClickFlag is set by MouseDown; while it is true, user expand or collapse
            // actions are cancelled so a double-click opens the editor without folding the node.
            if (doubleClickFlag && e.Action == TreeViewAction.Collapse)
                e.Cancel = true;
        }

        private void treeViewLayout_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (doubleClickFlag && e.Action == TreeViewAction.Expand)
                e.Cancel = true;
        }

        private void btOpenPdf_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDlg = new OpenFileDialog();

            FileDlg.InitialDirectory = PathPdf;
            FileDlg.Filter = "PDF, XPS or OXPS files (*.pdf;*.xps;*.oxps)|*.pdf;*xps;*.oxps|All files (*.*)|*.*";

            if (FileDlg.ShowDialog() != DialogResult.OK) return;

            // The plugin is told a document is about to open before the PDF control loads it, and
            // SourceFile is set only after the load call returns.
            plugin.NotifyOpenDocPre();

            pdf.Open(FileDlg.FileName, "");
            SourceFile = FileDlg.FileName;
        }

        private void treeViewLayout_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse-down with more than one click marks a double-click; any single click clears
            // the flag so later expand and collapse work again.
            if (e.Clicks > 1)
                doubleClickFlag = true;
            else
                doubleClickFlag = false;
        }

        #endregion

        /// <summary>
        /// Designer-created components are disposed only on an explicit dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
