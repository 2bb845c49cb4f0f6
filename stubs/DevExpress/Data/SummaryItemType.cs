// Stand-in for DevExpress WinForms (DevExpress.Data), which is not served here; see the README.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }
}
