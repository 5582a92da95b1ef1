// Placeholder until issue [LAYOUT]: the layout editor's commands (pages, fields, tables, columns).
// Issue [LAYOUT] replaces this file.
using System;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        private void doLayoutCommand(layoutCommands command)
        {
            throw new NotImplementedException("acAccountingControlPanel.doLayoutCommand is not yet joined: issue [LAYOUT].");
        }
    }
}
