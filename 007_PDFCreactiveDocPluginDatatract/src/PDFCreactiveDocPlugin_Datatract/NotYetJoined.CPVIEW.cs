// Placeholder until issue [CPVIEW]: the control panel's designer (InitializeComponent creating and
// wiring its controls). Issue [CPVIEW] replaces this file.
using System;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        private void InitializeComponent()
        {
            throw new NotImplementedException("acAccountingControlPanel.InitializeComponent is not yet joined: issue [CPVIEW].");
        }
    }
}
