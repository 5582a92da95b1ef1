/// <summary>
/// Two global enums: table repeat patterns and credit/debit transaction direction.
/// </summary>
public enum repeatTableType
{
    subsequentPages = 0,
    oddPages = 1,
    evenPages = 2,
    pagesRange = 3
}

public enum transactionType
{
    undefine = 0,
    credit = 1,
    debit = 2
}
