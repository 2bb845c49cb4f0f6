namespace DBAL
{
    /// <summary>
    /// Fix_WhDocType2 of the four invoice kinds the invoice list shows: purchase (1), sale (21),
    /// purchase return (22), sale return (2).
    /// </summary>
    public enum DocTypeEnum : byte
    {
        Cash = 1,
        Debtor = 21,
        Creditor = 22,
        ReturnOfPurchase = 2
    }

    /// <summary>
    /// Fix_DocHType of the accounting document of each of those invoice kinds: purchase invoice (1),
    /// sale invoice (2), purchase return (3), sale return (4).
    /// </summary>
    public enum DocumentHideTypeEnum : byte
    {
        Cash = 1,
        Debtor = 2,
        Creditor = 3,
        ReturnOfPurchase = 4
    }
}
