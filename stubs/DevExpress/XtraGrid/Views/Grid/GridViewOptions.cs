// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Grid options, appearances and event arguments),
// which is not served here; see the README. Options that only style are plain properties; the view reads the
// ones that change behaviour (Editable, MultiSelect, ShowFooter, AllowFindPanel, ColumnAutoWidth ...).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView
    {
        /// <summary>
        /// Like the other options in this stub, these are plain properties that raise nothing when
        /// set, unlike DevExpress, whose option objects notify their view of each change so it can
        /// update.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
    }

    public partial class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
        public string CheckBoxSelectorField { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public partial class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public GridEditingMode EditingMode { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool KeepGroupExpandedOnSorting { get; set; }
    }

    public partial class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
    }

    public partial class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public partial class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public DefaultBoolean ShowSummaryItemMode { get; set; }
    }

    public partial class GridOptionsEditForm
    {
        public EditFormModifiedAction ActionOnModifiedRowChange { get; set; }
        public EditFormBindingMode BindingMode { get; set; }
        public DefaultBoolean ShowOnDoubleClick { get; set; }
    }

    public partial class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public partial class GridOptionsLayout
    {
        public bool StoreFormatRules { get; set; }
    }

    public partial class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public partial class GridOptionsScrollAnnotations
    {
        public DefaultBoolean ShowFocusedRow { get; set; }
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    public enum GridEditingMode
    {
        Default,
        Inplace,
        EditForm
    }

    public enum EditFormBindingMode
    {
        Default,
        Direct,
        Cached
    }

    public enum EditFormModifiedAction
    {
        Default,
        Save,
        Cancel,
        Nothing
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }

    public partial class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Fixed at true in this stub; in DevExpress it is false when the indicator cell being
        /// drawn does not belong to a row, such as the one beside the column headers.
        /// </summary>
        public bool IsRowIndicator
        {
            get { return true; }
        }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, IndicatorObjectInfoArgs info)
        {
            Cache = cache;
            Bounds = bounds;
            RowHandle = rowHandle;
            Info = info;
        }

        public GraphicsCache Cache { get; }
        public Graphics Graphics
        {
            get { return Cache.Graphics; }
        }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public AppearanceObject Appearance
        {
            get { return Info.Appearance; }
        }
        public bool Handled { get; set; }
    }

    public partial class MasterRowEventArgs : EventArgs
    {
        public MasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public partial class MasterRowEmptyEventArgs : MasterRowEventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex)
            : base(rowHandle, relationIndex)
        {
        }

        public bool IsEmpty { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public partial class MasterRowGetChildListEventArgs : MasterRowEventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex)
            : base(rowHandle, relationIndex)
        {
        }

        public System.Collections.IList ChildList { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public partial class MasterRowGetRelationCountEventArgs : MasterRowEventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle)
            : base(rowHandle, 0)
        {
        }

        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public partial class MasterRowGetRelationNameEventArgs : MasterRowEventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex)
            : base(rowHandle, relationIndex)
        {
        }

        public string RelationName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    // The grid never custom-draws cells (CustomDrawCell only styles), so these arguments are not raised.
    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            Cache = cache;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
}
