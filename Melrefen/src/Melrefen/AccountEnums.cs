namespace Melrefen
{
    /// <summary>
    /// Fix_Acc1 ids of the opening-balance documents that PersonImport writes.
    /// </summary>
    public enum QeAcc1 : byte
    {
        /// <summary>
        /// Fix_Acc1 2: sales (فروش).
        /// </summary>
        خالص_فروش = 2,
        /// <summary>
        /// Fix_Acc1 3: persons, the line that names the person (Acc2RowID).
        /// </summary>
        بدهکاران = 3
    }

    /// <summary>
    /// Fix_Acc2Type ids: the kind of detail account a document line names.
    /// </summary>
    public enum Acc2Type : byte
    {
        /// <summary>
        /// No detail account.
        /// </summary>
        None = 0,
        حساب4 = 0,
        /// <summary>
        /// A person (Acc2RowID is the person's row).
        /// </summary>
        Personell = 1,
        حساب341 = 1
    }

    /// <summary>
    /// Fix_DocHType ids.
    /// </summary>
    public enum QeDocHType : byte
    {
        /// <summary>
        /// Fix_DocHType 15: the person's opening balance (مانده حساب اول دوره اشخاص), written by the system.
        /// </summary>
        سیستمی = 15
    }
}
