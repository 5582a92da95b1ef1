using System;
using System.Drawing;
using System.Windows.Forms;
using Cyritra.PDFValidatorLib;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        /// <summary>
        /// Applies the loaded profile's rules to the open PDF: the run-time extractor is built and
        /// added to the validation manager's assemblies, then the rules run. A rule or extractor
        /// that does not compile is written to the log with its lines and gives false.
        /// </summary>
        private bool ApplyRules()
        {
            bool result = false;
            try
            {
                buildDataExtractorLib(validationMgr.config);
                result = validationMgr.Run(pdf, rulesMgr);
                Helper.WriteLogForm(3, "DEBUG: Rules applied to " + this.sourceFile + ": " + result.ToString(), null, null, true, null);
            }
            catch (PDFValidatioMgrCompileException ex)
            {
                Helper.WriteLogForm(1, ex.Message, Color.Red, this.pnLog, true, null);
            }
            return result;
        }
    }
}
