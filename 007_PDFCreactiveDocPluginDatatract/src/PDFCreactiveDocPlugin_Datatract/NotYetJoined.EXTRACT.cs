// Placeholder until issue [EXTRACT]: applying the loaded profile's rules to the open PDF.
// Issue [EXTRACT] replaces this file.
using System;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        private bool ApplyRules()
        {
            throw new NotImplementedException("acAccountingControlPanel.ApplyRules is not yet joined: issue [EXTRACT].");
        }
    }
}
