/*
 * Adds two extension helpers for WinForms text controls: one appends colored text to a
 * RichTextBox, the other gives a TextBox or RichTextBox that has no context menu a Cut, Copy and
 * Paste menu with keyboard shortcuts.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PDFCreactiveDocPlugin_Datatract
{
    public static class RichTextBoxExtensions
    {
        /// var color = Color.Red; myBox.AppendText("This text is colored.", color);
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            if(box == null)
            {
                return;
            }

            // Collapsing the selection to the end makes the new text land after the existing
            // content and take the SelectionColor set next.
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = color;
            // This calls the built-in RichTextBox.AppendText(string), not this extension, because
            // an instance method wins over an extension method with the same name; restoring
            // ForeColor afterwards keeps later typing in the default color.
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
        }

        public static void AddContextMenu(this Control control)
        {
            var tb = control as TextBox;
            var rtb = control as RichTextBox;

            // A control that already has a ContextMenuStrip is left alone, so calling this twice
            // neither replaces nor duplicates the menu.
            if ((tb != null && tb.ContextMenuStrip == null)
                    || (rtb != null && rtb.ContextMenuStrip == null))
            {
                var contextMenu = new ContextMenuStrip()
                {
                    ShowImageMargin = false
                };

                var menuItemCut = new ToolStripMenuItem("Cut");
                menuItemCut.ShortcutKeys = Keys.X | Keys.Control;
                var menuItemCopy = new ToolStripMenuItem("Copy");
                menuItemCopy.ShortcutKeys = Keys.C | Keys.Control;
                var menuItemPaste = new ToolStripMenuItem("Paste");
                menuItemPaste.ShortcutKeys = Keys.V | Keys.Control;

                if (tb != null)
                {
                    menuItemCut.Click += (sender, e) => tb.Cut();
                    menuItemCopy.Click += (sender, e) => tb.Copy();
                    menuItemPaste.Click += (sender, e) => tb.Paste();


                    // Only a multiline TextBox gets Select All, and because it is added before
                    // Cut, Copy and Paste it appears at the top of the menu; a RichTextBox gets no
                    // Select All item.
                    if (tb.Multiline)
                    {
                        var menuItemSelectAll = new ToolStripMenuItem("SelectAll");
                        menuItemSelectAll.ShortcutKeys = Keys.A | Keys.Control;

                        menuItemSelectAll.Click += (sender, e) => tb.SelectAll();
                        contextMenu.Items.Add(menuItemSelectAll);
                    }

                    tb.ContextMenuStrip = contextMenu;
                }
                else if (rtb != null)
                {

                    menuItemCut.Click += (sender, e) => rtb.Cut();
                    menuItemCopy.Click += (sender, e) => rtb.Copy();
                    menuItemPaste.Click += (sender, e) => rtb.Paste();

                    rtb.ContextMenuStrip = contextMenu;
                }
                else
                {
                    return;
                }

                // Adding the items after assigning the menu still works, since the control holds
                // the same ContextMenuStrip object.
                contextMenu.Items.Add(menuItemCut);
                contextMenu.Items.Add(menuItemCopy);
                contextMenu.Items.Add(menuItemPaste);
            }
        }
    }
}
