// Stand-in for DevExpress WinForms (DevExpress.XtraGrid summaries and format rules), which is not served here; see the README.
// A summary item computes its value for real over the view's rows (Sum, Count, Min, Max, Average) each time
// it is read; the footer shows its DisplayFormat. A format rule paints the rows or cells its rule fits.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        private ColumnView view;

        internal ColumnView View
        {
            get { return view ?? (Column == null ? null : Column.View); }
            set { view = value; }
        }

        internal GridColumn Column { get; set; }

        public object SummaryValue
        {
            get
            {
                // A Custom summary always gives null in this stub, whereas DevExpress raises the
                // view's CustomSummaryCalculate event so that code can supply the value.
                if (View == null || SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom)
                {
                    return null;
                }
                string fieldName = string.IsNullOrEmpty(FieldName) && Column != null ? Column.FieldName : FieldName;
                return View.ComputeSummary(SummaryType, fieldName);
            }
        }

        public string GetDisplayText()
        {
            object value = SummaryValue;
            if (value == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(DisplayFormat))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            return DisplayFormat.Contains("{") ? string.Format(CultureInfo.CurrentCulture, DisplayFormat, value) : ((IFormattable)Convert.ToDecimal(value)).ToString(DisplayFormat, CultureInfo.CurrentCulture);
        }
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public partial class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        private readonly GridColumn column;

        public GridColumnSummaryItemCollection(GridColumn column)
        {
            this.column = column;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var item in items)
            {
                var columnItem = item as GridColumnSummaryItem ?? new GridColumnSummaryItem(item.SummaryType, item.FieldName, item.DisplayFormat);
                Add(columnItem);
            }
        }

        protected override void InsertItem(int index, GridColumnSummaryItem item)
        {
            item.Column = column;
            base.InsertItem(index, item);
        }
    }

    public partial class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    // A rule that paints a column's cells, or whole rows, whose values it fits.
    public partial class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
    }

    public partial class GridFormatRuleCollection : Collection<GridFormatRule>
    {
    }
}
