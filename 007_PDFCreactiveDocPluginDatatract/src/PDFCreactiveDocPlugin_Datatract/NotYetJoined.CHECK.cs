// Placeholder until issue [CHECK]: checking the extracted statement against the accounting
// database. Issue [CHECK] replaces this file.
using System;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        public void CheckStatement()
        {
            throw new NotImplementedException("acAccountingDisplayPanel.CheckStatement is not yet joined: issue [CHECK].");
        }
    }
}
