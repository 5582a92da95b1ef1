/*
 * Defines the integer-backed enumerations the plugin shares for document kinds, account
 * classification, currencies, taxes, payment methods, query kinds and the outcome codes used by
 * the accounting database interface. Every member has an explicit value, so the numbers stay fixed
 * even if members are reordered.
 */
namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// NotDefined is zero, so a default-initialized AccountGroup reads as NotDefined rather than a
    /// real group.
    /// </summary>
    public enum AccountGroup
    {
        NotDefined = 0,
        Asset = 1,
        Liability = 2,
        Equity = 3,
        Revenue = 4,
        Expense = 5
    }

    /// <summary>
    /// Canada is zero, so an unassigned Country field defaults to Canada.
    /// </summary>
    public enum Country
    {
        Canada = 0,
        US = 1,
        EU = 2
    }

    public enum DocumentType
    {
        BankStatement = 0,
        SaleInvoice = 1,
        PurchaseInvoice = 2,
        CreditCardStatement = 3,
        AccountingEntries = 4,
        Other = 5
    }

    public enum FieldType
    {
        String = 0,
        Double = 1,
        Integer = 2,
        Long = 3,
        Date = 4
    }

    /// <summary>
    /// Handed back through the ref parameter of queryCurrencyCodeFromAccNum; Unknown is the zero
    /// default.
    /// </summary>
    public enum IatDatabaseCurrencyId
    {
        Unknown = 0,
        Local = 1,
        Foreign = 2
    }

    /// <summary>
    /// Zero is success and one an already-reconciled entry; all remaining members are negative,
    /// each naming a reason reconciliation did not complete.
    /// </summary>
    public enum IatDatabaseReconciliationResult
    {
        Success = 0,
        JournalEntryAlreadyReconciled = 1,
        Failed = -1,
        AccountNotMarkedForReconciliation = -2,
        AccountStartBalanceDoesNotMatch = -3,
        AccountEndBalanceDoesNotMatch = -4,
        AccountReconciliationLocked = -5,
        JournalEntryNotFound = -6,
        JournalEntryNotReconciled = -7,
        UserCancelled = -8,
        StatementStartDateDoesNotMatch = -9,
        StatementEndDateDoesNotMatch = -10
    }

    /// <summary>
    /// Failed is -1 and the rest run 0 to 9, with the NotFound values 3 to 7 further split by what
    /// happened with related entries.
    /// </summary>
    public enum IatDatabaseRowDuplicationCheckResult
    {
        Failed = -1,
        FoundAndReconciled = 0,
        FoundAndNotReconciled = 1,
        FoundAndNotMarkForReconciliation = 2,
        NotFound = 3,
        NotFoundAndRelatedEntriesNotFound = 4,
        NotFoundAndRelatedEntriesFoundAndReconciled = 5,
        NotFoundAndRelatedEntriesFoundAndNotHandled = 6,
        NotFoundAndRelatedEntriesFoundAndMultipleCombinationFound = 7,
        OdbcConnectionError = 8,
        Undefined = 9
    }

    public enum InvoiceType
    {
        Purchase = 0,
        Sale = 1
    }

    public enum PaymentMethod
    {
        PayLater = 0,
        Cash = 1,
        Cheque = 2,
        DirectDeposit = 3,
        AMEX = 4,
        Mastercard = 5,
        Visa = 6
    }

    public enum QueryType
    {
        notDefined = 0,
        accountList = 1,
        inventoryList = 2,
        taxCode = 3,
        exchangeRate = 4
    }

    /// <summary>
    /// NotDefined is 18, the last value, unlike AccountGroup where it is zero, so a
    /// default-initialized field holds Cash.
    /// </summary>
    public enum SageUsAccountClass
    {
        Cash = 0,
        Receivable = 1,
        Inventory = 2,
        ReceivableRetainage = 3,
        OtherCurrentAsset = 4,
        FixedAsset = 5,
        AccumulatedDepreciation = 6,
        OtherAssets = 7,
        Payable = 8,
        PayableRetainage = 9,
        OtherCurrentLiability = 10,
        OtherLiability = 11,
        EquityNoClose = 12,
        RetainedEarnings = 13,
        EquityClose = 14,
        Income = 15,
        CostSales = 16,
        Expense = 17,
        NotDefined = 18
    }

    /// <summary>
    /// NoTax is 1 here but 0 in TaxQuebec, so values cannot be converted between the two enums by
    /// number.
    /// </summary>
    public enum TaxCanadian
    {
        EP = 0,
        NoTax = 1,
        GP = 2,
        E = 3,
        G = 4,
        G0 = 5
    }

    public enum TaxQuebec
    {
        NoTax = 0,
        GQ = 1,
        G = 2,
        Q = 3
    }

    /// <summary>
    /// CAD is zero and therefore the default for an unassigned field.
    /// </summary>
    public enum eCurrency
    {
        CAD = 0,
        EUR = 1,
        USD = 2,
        GBP = 3
    }
}
