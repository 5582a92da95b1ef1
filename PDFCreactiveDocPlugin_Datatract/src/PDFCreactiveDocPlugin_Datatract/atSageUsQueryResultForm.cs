namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// The picker for Sage US companies (the TestSageUS setting). Its callers use it through
    /// dynamic with the members of FormQueryResultList2 and set no currency filter, so every
    /// account is listed.
    /// </summary>
    public class atSageUsQueryResultForm : FormQueryResultList2
    {
        public atSageUsQueryResultForm(int rowIndex, acAccountingControlPanel controlPanel, string preselectAccountsFile, string companyName)
            : base(rowIndex, controlPanel, preselectAccountsFile, companyName)
        {
        }
    }
}
