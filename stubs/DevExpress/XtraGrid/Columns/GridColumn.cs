// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Columns), which is not served here; see the README.
// A column names a field of the rows (FieldName), its header (Caption), whether and where it shows
// (Visible, VisibleIndex), its editor (ColumnEdit), display format and summaries; the view draws from it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn : Component
    {
        private string caption = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string fieldName = "";

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            OptionsEditForm = new OptionsColumnEditForm();
            ImageOptions = new GridColumnImageOptions();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public FormatInfo DisplayFormat { get; }
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; }
        public OptionsColumnEditForm OptionsEditForm { get; }
        public GridColumnImageOptions ImageOptions { get; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string CustomizationCaption { get; set; }
        public object Tag { get; set; }
        public GridColumnSummaryItemCollection Summary { get; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        // The header text: the caption, else the field name.
        internal string GetCaption()
        {
            return string.IsNullOrEmpty(caption) ? fieldName : caption;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value && visibleIndex < 0)
                {
                    visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible);
                }
                visible = value;
                if (!value)
                {
                    visibleIndex = -1;
                }
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                // Only this column's index is stored, so other columns keep theirs and two columns
                // can share an index, unlike DevExpress, which shifts the other visible columns to
                // make room.
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        private RepositoryItem columnEdit;

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        // The summary shown in the footer under this column (the first one, as the footer shows one).
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0)
                {
                    Summary.Add(new GridColumnSummaryItem { SummaryType = Data.SummaryItemType.None });
                }
                return Summary[0];
            }
        }

        // The text shown in a cell for a value: the editor's text, else the display format.
        public string GetDisplayText(object value)
        {
            if (columnEdit != null)
            {
                return columnEdit.GetDisplayText(value);
            }
            if (!DisplayFormat.IsEmpty)
            {
                return DisplayFormat.GetDisplayText(value);
            }
            if (value is IFormattable && !(value is DateTime))
            {
                return ((IFormattable)value).ToString(null, CultureInfo.CurrentCulture);
            }
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private void Changed()
        {
            if (View != null)
            {
                View.OnLayoutChanged();
            }
        }
    }

    public partial class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        // A column by its field name (as the view looks a field up), else by its name.
        public GridColumn this[string fieldName]
        {
            get
            {
                return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    ?? this.FirstOrDefault(c => c.Name == fieldName);
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.OnLayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnLayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (var column in this)
            {
                column.View = null;
            }
            base.ClearItems();
            view.OnLayoutChanged();
        }
    }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public DefaultBoolean ShowBlanksFilterItems { get; set; }
    }

    public partial class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; }
    }

    public partial class GridColumnImageOptions
    {
        public StringAlignment Alignment { get; set; }
    }

    // A filter on a column: a criteria string such as "Contains([ProductName], 'x') AND ...".
    public partial class ColumnFilterInfo
    {
        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString ?? "";
        }

        public string FilterString { get; }
    }

    public partial class TileViewColumn : GridColumn
    {
    }
}
