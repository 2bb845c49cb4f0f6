// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Grid.GridView), which is not served here; see the README.
// The view shows its rows in a DataGridView in virtual mode: the cells ask the view for their values, an edit
// writes back through SetRowCellValue; a column with a ColumnEdit edits in the repository item's own editor.
// The focused row, the selection, the user's keys and double clicks reach the view's events. Beside the grid:
// a find panel (ShowFindPanel), a footer with the columns' summaries (OptionsView.ShowFooter), a column
// header menu with the localizer's texts, and a detail list for an expanded master row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView
    {
        /// <summary>
        /// GroupPanelText is only stored. No group panel is shown and rows are never grouped here,
        /// whereas the DevExpress view shows this text in its group panel above the column headers.
        /// </summary>
        public string GroupPanelText { get; set; }
        private Panel host;
        private ViewGrid grid;
        private TextBox findBox;
        private FlowLayoutPanel footer;
        private Control activeEditor;
        private GridColumn activeEditorColumn;
        private int activeEditorRow;
        private bool syncing;
        private bool layoutPending;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsFind = new ColumnViewOptionsFind();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            OptionsEditForm = new GridOptionsEditForm();
            OptionsFilter = new GridOptionsFilter();
            OptionsLayout = new GridOptionsLayout();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsScrollAnnotations = new GridOptionsScrollAnnotations();
            Appearance = new GridViewAppearances();
            FormatRules = new GridFormatRuleCollection();
            GroupSummary = new GridGroupSummaryItemCollection();
            IndicatorWidth = -1;
        }

        public GridView(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public GridOptionsView OptionsView { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public ColumnViewOptionsFind OptionsFind { get; }
        public GridOptionsCustomization OptionsCustomization { get; }
        public GridOptionsMenu OptionsMenu { get; }
        public GridOptionsEditForm OptionsEditForm { get; }
        public GridOptionsFilter OptionsFilter { get; }
        public GridOptionsLayout OptionsLayout { get; }
        public GridOptionsNavigation OptionsNavigation { get; }
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; }
        public GridViewAppearances Appearance { get; }
        public GridFormatRuleCollection FormatRules { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        /// <summary>
        /// FocusRectStyle, HorzScrollVisibility, ColumnPanelRowHeight, BorderStyle and
        /// CustomizationFormBounds are only stored and never read here, so setting them changes
        /// nothing on screen. In DevExpress they change how the view is drawn or where the
        /// customization form opens.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event EventHandler HiddenEditor;
        public event EventHandler ShowCustomizationForm;
        public event RowStyleEventHandler RowStyle;
        /// <summary>
        /// CustomDrawCell is never raised here, so handlers attached to it draw nothing. DevExpress
        /// raises it for each cell it paints.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        /// <summary>
        /// MasterRowGetRelationCount is never raised here, and the other master-row events are
        /// asked only about relation 0. DevExpress asks for the relation count and then for each
        /// relation.
        /// </summary>
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;

        public GridColumn FocusedColumn
        {
            get
            {
                if (grid == null || grid.CurrentCell == null)
                {
                    return VisibleColumns.FirstOrDefault();
                }
                return grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            }
            set
            {
                EnsureGrid();
                var gridColumn = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (gridColumn != null && IsValidRowHandle(FocusedRowHandle))
                {
                    Sync(() => grid.CurrentCell = grid[gridColumn.Index, FocusedRowHandle]);
                }
            }
        }

        protected override bool MultiSelectEnabled
        {
            get { return OptionsSelection.MultiSelect; }
        }

        protected override bool KeepsSelectionOnFocus
        {
            get { return OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        private bool CheckBoxSelector
        {
            get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        internal override Control ViewControl
        {
            get
            {
                EnsureGrid();
                return host;
            }
        }

        private void EnsureGrid()
        {
            if (host != null)
            {
                return;
            }
            host = new Panel();
            grid = new ViewGrid(this)
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BackgroundColor = SystemColors.Window,
                RowHeadersWidth = 40
            };
            findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 26, Visible = false, WrapContents = false, FlowDirection = FlowDirection.RightToLeft };
            host.Controls.Add(grid);
            host.Controls.Add(findBox);
            host.Controls.Add(footer);
            host.HandleCreated += (s, e) => RebuildColumns();
            host.VisibleChanged += (s, e) => { if (layoutPending) RebuildColumns(); };

            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellParsing += (s, e) => e.ParsingApplied = true;
            grid.CellBeginEdit += Grid_CellBeginEdit;
            grid.CellEndEdit += (s, e) => RaiseHiddenEditor();
            grid.EditingControlShowing += Grid_EditingControlShowing;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.SelectionChanged += Grid_SelectionChanged;
            grid.CellClick += Grid_CellClick;
            grid.CellContentClick += Grid_CellContentClick;
            grid.CellMouseDown += Grid_CellMouseDown;
            grid.RowPostPaint += Grid_RowPostPaint;
            grid.Scroll += (s, e) => CloseEditor();
            grid.Click += (s, e) => GridControlEvent(c => c.RaiseClick());
            grid.DoubleClick += Grid_DoubleClick;
            grid.MouseDoubleClick += (s, e) => GridControlEvent(c => c.RaiseMouseDoubleClick(e));
            findBox.TextChanged += (s, e) => SetFindText(findBox.Text);
        }

        private void GridControlEvent(Action<GridControl> raise)
        {
            if (GridControl != null)
            {
                raise(GridControl);
            }
        }

        private void Sync(Action action)
        {
            bool was = syncing;
            syncing = true;
            try
            {
                action();
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = was;
            }
        }

        protected internal override void OnLayoutChanged()
        {
            if (host == null)
            {
                return;
            }
            if (!host.IsHandleCreated)
            {
                layoutPending = true;
                return;
            }
            if (!layoutPending)
            {
                layoutPending = true;
                host.BeginInvoke(new Action(RebuildColumns));
            }
        }

        // Builds the DataGridView's columns from the view's visible columns and shows the rows.
        private void RebuildColumns()
        {
            layoutPending = false;
            if (grid == null)
            {
                return;
            }
            CloseEditor();
            Sync(() =>
            {
                grid.Rows.Clear();
                grid.Columns.Clear();
                grid.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxSelector;
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                if (IndicatorWidth > 0)
                {
                    grid.RowHeadersWidth = Math.Max(IndicatorWidth, 4);
                }
                grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (Appearance.Row.Font != Control.DefaultFont)
                {
                    grid.DefaultCellStyle.Font = Appearance.Row.Font;
                }
                grid.RowTemplate.Height = Math.Max(22, (grid.DefaultCellStyle.Font ?? grid.Font).Height + 8);
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                if (!Appearance.Empty.BackColor.IsEmpty)
                {
                    grid.BackgroundColor = Appearance.Empty.BackColor;
                }
                if (CheckBoxSelector)
                {
                    var selector = new DataGridViewCheckBoxColumn { HeaderText = "", Width = OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30, ReadOnly = true };
                    grid.Columns.Add(selector);
                }
                foreach (var column in VisibleColumns)
                {
                    grid.Columns.Add(CreateGridColumn(column));
                }
                grid.RowCount = RowCount;
            });
            ShowFocusAndSelection();
            UpdateFooter();
        }

        private DataGridViewColumn CreateGridColumn(GridColumn column)
        {
            DataGridViewColumn gridColumn;
            var buttonEdit = column.ColumnEdit as RepositoryItemButtonEdit;
            var fieldType = Nullable.GetUnderlyingType(GetFieldType(column.FieldName)) ?? GetFieldType(column.FieldName);
            if (column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && fieldType == typeof(bool)))
            {
                gridColumn = new DataGridViewCheckBoxColumn();
            }
            else if (buttonEdit != null && buttonEdit.TextEditStyle == TextEditStyles.HideTextEditor)
            {
                gridColumn = new DataGridViewButtonColumn();
            }
            else
            {
                gridColumn = new DataGridViewTextBoxColumn();
            }
            gridColumn.Tag = column;
            gridColumn.HeaderText = column.GetCaption();
            gridColumn.Name = column.Name ?? column.FieldName;
            // Columns here can't be sorted by clicking their headers, while a DevExpress view
            // sorts on a header click by default.
            gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            gridColumn.ReadOnly = !CanEdit(column);
            if (!OptionsView.ColumnAutoWidth || column.OptionsColumn.FixedWidth)
            {
                gridColumn.Width = Math.Max(column.Width, 20);
            }
            else
            {
                gridColumn.FillWeight = Math.Max(column.Width, 1);
            }
            if (column.AppearanceCell.Options.UseFont)
            {
                gridColumn.DefaultCellStyle.Font = column.AppearanceCell.Font;
            }
            if (column.AppearanceCell.Options.UseTextOptions || column.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default)
            {
                gridColumn.DefaultCellStyle.Alignment = ToCellAlignment(column.AppearanceCell.TextOptions.HAlignment);
            }
            if (column.AppearanceHeader.Options.UseFont || column.AppearanceHeader.Font != Control.DefaultFont)
            {
                gridColumn.HeaderCell.Style.Font = column.AppearanceHeader.Font;
            }
            else if (Appearance.HeaderPanel.Options.UseFont)
            {
                gridColumn.HeaderCell.Style.Font = Appearance.HeaderPanel.Font;
            }
            return gridColumn;
        }

        private static DataGridViewContentAlignment ToCellAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far:
                    return DataGridViewContentAlignment.MiddleRight;
                case HorzAlignment.Near:
                    return DataGridViewContentAlignment.MiddleLeft;
                default:
                    return DataGridViewContentAlignment.NotSet;
            }
        }

        private bool CanEdit(GridColumn column)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly
                && !IsFieldReadOnly(column.FieldName);
        }

        private GridColumn ColumnAt(int columnIndex)
        {
            return columnIndex < 0 || grid == null || columnIndex >= grid.Columns.Count ? null : grid.Columns[columnIndex].Tag as GridColumn;
        }

        protected override void OnDataChanged()
        {
            if (grid == null)
            {
                return;
            }
            if (layoutPending)
            {
                return;
            }
            if (grid.RowCount != RowCount)
            {
                DiscardEditor();
                Sync(() =>
                {
                    grid.Rows.Clear();
                    grid.RowCount = RowCount;
                });
            }
            grid.Invalidate();
            ShowFocusAndSelection();
            UpdateFooter();
        }

        protected override void OnFocusedRowShown()
        {
            ShowFocusAndSelection();
        }

        protected override void OnSelectionShown()
        {
            ShowFocusAndSelection();
        }

        // Shows the view's focused row and selection in the DataGridView.
        private void ShowFocusAndSelection()
        {
            if (grid == null || layoutPending || grid.Columns.Count == 0 || grid.RowCount != RowCount)
            {
                return;
            }
            Sync(() =>
            {
                int focused = FocusedRowHandle;
                if (IsValidRowHandle(focused))
                {
                    int column = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : FirstFocusableColumn();
                    if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != focused)
                    {
                        grid.CurrentCell = grid[Math.Max(column, 0), focused];
                    }
                }
                var selected = new HashSet<int>(MultiSelectEnabled ? GetSelectedRows() : new int[0]);
                if (!MultiSelectEnabled && IsValidRowHandle(focused))
                {
                    selected.Add(focused);
                }
                if (!CheckBoxSelector)
                {
                    foreach (var row in grid.SelectedRows.Cast<DataGridViewRow>().Where(r => !selected.Contains(r.Index)).ToList())
                    {
                        row.Selected = false;
                    }
                    foreach (int i in selected.Where(i => i < grid.RowCount && !grid.Rows[i].Selected))
                    {
                        grid.Rows[i].Selected = true;
                    }
                }
            });
            grid.Invalidate();
        }

        private int FirstFocusableColumn()
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Tag is GridColumn)
                {
                    return i;
                }
            }
            return 0;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                e.Value = CheckBoxSelector && IsRowSelected(e.RowIndex);
                return;
            }
            object value = GetRowCellValue(e.RowIndex, column);
            var check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null)
            {
                e.Value = check.IsChecked(value);
            }
            else if (grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                var button = ((RepositoryItemButtonEdit)column.ColumnEdit).Buttons.FirstOrDefault();
                e.Value = button == null ? "..." : (string.IsNullOrEmpty(button.Caption) ? button.Kind.ToString() : button.Caption);
            }
            else
            {
                e.Value = value;
            }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column != null && !(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                e.Value = column.GetDisplayText(GetRowCellValue(e.RowIndex, column));
                e.FormattingApplied = true;
            }
            ApplyRowAppearance(e.RowIndex, column, e.CellStyle);
        }

        // Row colours from the RowStyle handlers and the format rules.
        private void ApplyRowAppearance(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            var appearance = new AppearanceObject();
            foreach (var rule in FormatRules)
            {
                if (rule.Rule == null || rule.Column == null || (!rule.ApplyToRow && rule.ColumnApplyTo != column && (rule.ColumnApplyTo != null || rule.Column != column)))
                {
                    continue;
                }
                int handle = rowHandle;
                if (rule.Rule.IsFit(GetRowCellValue(handle, rule.Column), field => GetRowCellValue(handle, field)))
                {
                    Copy(rule.Rule.Appearance, appearance);
                }
            }
            if (RowStyle != null)
            {
                var args = new RowStyleEventArgs(rowHandle, appearance);
                RowStyle(this, args);
            }
            // Only the back and fore colours set by the format rules and the RowStyle handlers
            // reach the cell. Fonts and the other appearance settings they give are dropped, where
            // DevExpress applies the whole appearance.
            if (!appearance.BackColor.IsEmpty)
            {
                style.BackColor = appearance.BackColor;
            }
            if (!appearance.ForeColor.IsEmpty)
            {
                style.ForeColor = appearance.ForeColor;
            }
        }

        private static void Copy(AppearanceObject from, AppearanceObject to)
        {
            if (!from.BackColor.IsEmpty)
            {
                to.BackColor = from.BackColor;
            }
            if (!from.ForeColor.IsEmpty)
            {
                to.ForeColor = from.ForeColor;
            }
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                return;
            }
            object value = e.Value;
            var check = column.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null)
            {
                value = Convert.ToBoolean(value) ? check.ValueChecked : check.ValueUnchecked;
            }
            else if (value is string)
            {
                var textEdit = column.ColumnEdit as RepositoryItemTextEdit;
                if (textEdit != null)
                {
                    value = textEdit.ParseEditText((string)value);
                }
            }
            try
            {
                SetRowCellValue(e.RowIndex, column, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                grid.InvalidateRow(e.RowIndex);
            }
        }

        // Enter ends the cell's editing and writes the value, Escape drops it; the row stays focused.
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyDown -= EditingControl_KeyDown;
            e.Control.KeyDown += EditingControl_KeyDown;
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && grid.IsCurrentCellInEditMode)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Sync(() => grid.EndEdit());
            }
            else if (e.KeyCode == Keys.Escape && grid.IsCurrentCellInEditMode)
            {
                e.Handled = true;
                Sync(() => grid.CancelEdit());
                Sync(() => grid.EndEdit());
            }
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || !CanEdit(column))
            {
                e.Cancel = true;
                return;
            }
            if (column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemCheckEdit) && !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                e.Cancel = true;
                grid.BeginInvoke(new Action(() => ShowRepositoryEditor(e.RowIndex, e.ColumnIndex)));
            }
        }

        // Edits a cell in the editor that the column's repository item creates, laid over the cell.
        private void ShowRepositoryEditor(int rowIndex, int columnIndex)
        {
            var column = ColumnAt(columnIndex);
            if (column == null || rowIndex >= grid.RowCount)
            {
                return;
            }
            CloseEditor();
            var editor = column.ColumnEdit.CreateEditor();
            var editValue = editor as IEditValue;
            if (editValue != null)
            {
                editValue.EditValue = GetRowCellValue(rowIndex, column);
            }
            var bounds = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            editor.Bounds = bounds;
            editor.Font = grid.DefaultCellStyle.Font ?? grid.Font;
            activeEditor = editor;
            activeEditorColumn = column;
            activeEditorRow = rowIndex;
            grid.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            editor.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Escape)
                {
                    k.Handled = true;
                    HideEditor();
                    grid.Focus();
                }
                else if (k.KeyCode == Keys.Enter)
                {
                    k.Handled = true;
                    CloseEditor();
                    grid.Focus();
                }
            };
            editor.Leave += (s, a) => { if (editor == activeEditor && !editor.ContainsFocus) CloseEditor(); };
        }

        // Ends editing and writes the edited value to the row.
        internal void CloseEditor()
        {
            PostEditor();
            HideEditor();
        }

        internal bool PostEditor()
        {
            if (activeEditor != null)
            {
                var editValue = activeEditor as IEditValue;
                if (editValue != null && IsValidRowHandle(activeEditorRow))
                {
                    try
                    {
                        SetRowCellValue(activeEditorRow, activeEditorColumn, editValue.EditValue);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                    {
                    }
                }
                return true;
            }
            if (grid != null && grid.IsCurrentCellInEditMode)
            {
                Sync(() => grid.EndEdit());
            }
            return true;
        }

        internal void HideEditor()
        {
            if (activeEditor != null)
            {
                var editor = activeEditor;
                activeEditor = null;
                grid.Controls.Remove(editor);
                editor.Dispose();
                grid.InvalidateRow(activeEditorRow);
                RaiseHiddenEditor();
            }
            else if (grid != null && grid.IsCurrentCellInEditMode)
            {
                Sync(() => grid.CancelEdit());
                Sync(() => grid.EndEdit());
            }
        }

        // Drops the editor without writing its value (the rows it edited are gone).
        private void DiscardEditor()
        {
            if (activeEditor != null)
            {
                var editor = activeEditor;
                activeEditor = null;
                grid.Controls.Remove(editor);
                editor.Dispose();
            }
            else if (grid.IsCurrentCellInEditMode)
            {
                Sync(() => grid.CancelEdit());
                Sync(() => grid.EndEdit());
            }
        }

        /// <summary>
        /// UpdateCurrentRow always returns true here, since PostEditor does, and format or cast
        /// errors on the write are swallowed. The DevExpress method returns false when the row
        /// can't be updated.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            return PostEditor();
        }

        public void ShowEditor()
        {
            if (grid == null || grid.CurrentCell == null)
            {
                return;
            }
            var column = ColumnAt(grid.CurrentCell.ColumnIndex);
            if (column != null && column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemCheckEdit))
            {
                if (CanEdit(column))
                {
                    ShowRepositoryEditor(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex);
                }
                return;
            }
            grid.BeginEdit(true);
        }

        private void RaiseHiddenEditor()
        {
            if (HiddenEditor != null)
            {
                HiddenEditor(this, EventArgs.Empty);
            }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null)
            {
                return;
            }
            FocusRowByUser(grid.CurrentCell.RowIndex);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing || CheckBoxSelector || !OptionsSelection.MultiSelect)
            {
                return;
            }
            SetSelection(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (CheckBoxSelector && e.ColumnIndex == 0 && ColumnAt(0) == null)
            {
                SetSelected(e.RowIndex, !IsRowSelected(e.RowIndex));
                grid.InvalidateRow(e.RowIndex);
                return;
            }
            var column = ColumnAt(e.ColumnIndex);
            if (column != null && CanEdit(column) && OptionsBehavior.EditorShowMode != EditorShowMode.MouseDownFocused && !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                {
                    object current = GetRowCellValue(e.RowIndex, column);
                    var check = column.ColumnEdit as RepositoryItemCheckEdit;
                    bool isChecked = check != null ? check.IsChecked(current) : Convert.ToBoolean(current ?? false);
                    SetRowCellValue(e.RowIndex, column, check != null ? (isChecked ? check.ValueUnchecked : check.ValueChecked) : (object)!isChecked);
                    return;
                }
                ShowEditor();
            }
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            var buttonEdit = column == null ? null : column.ColumnEdit as RepositoryItemButtonEdit;
            if (e.RowIndex < 0 || buttonEdit == null || !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                return;
            }
            FocusRowByUser(e.RowIndex);
            var button = buttonEdit.Buttons.FirstOrDefault() ?? new EditorButton();
            buttonEdit.RaiseClick(this, EventArgs.Empty);
            buttonEdit.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right && ColumnAt(e.ColumnIndex) != null)
            {
                ShowColumnMenu(ColumnAt(e.ColumnIndex), grid.PointToClient(Control.MousePosition));
            }
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null)
            {
                DoubleClick(this, e);
            }
            GridControlEvent(c => c.RaiseDoubleClick());
        }

        // The user's keys reach the view's KeyDown (with the view as sender) and the grid control's.
        internal bool RaiseKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F && e.Control && OptionsFind.AllowFindPanel)
            {
                ShowFindPanel();
                return true;
            }
            if (KeyDown != null)
            {
                KeyDown(this, e);
            }
            if (!e.Handled && GridControl != null)
            {
                GridControl.RaiseKeyDown(e);
            }
            return e.Handled || e.SuppressKeyPress;
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!grid.RowHeadersVisible)
            {
                return;
            }
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            var info = new IndicatorObjectInfoArgs();
            if (CustomDrawRowIndicator != null)
            {
                var args = new RowIndicatorCustomDrawEventArgs(new GraphicsCache(e.Graphics), bounds, e.RowIndex, info);
                CustomDrawRowIndicator(this, args);
                if (args.Handled)
                {
                    return;
                }
            }
            if (!string.IsNullOrEmpty(info.DisplayText))
            {
                TextRenderer.DrawText(e.Graphics, info.DisplayText, info.Appearance.Options.UseFont ? info.Appearance.Font : grid.Font, bounds, grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        // The summaries are computed when read; this redraws the footer with them.
        public void UpdateTotalSummary()
        {
            UpdateFooter();
        }

        private void UpdateFooter()
        {
            if (footer == null)
            {
                return;
            }
            footer.Visible = OptionsView.ShowFooter;
            if (!OptionsView.ShowFooter)
            {
                return;
            }
            footer.SuspendLayout();
            footer.Controls.Clear();
            foreach (var column in VisibleColumns)
            {
                foreach (var item in column.Summary.Where(s => s.SummaryType != SummaryItemType.None))
                {
                    // Each summary is a caption-and-value label flowed right to left in one strip,
                    // not drawn under its own column as in the DevExpress footer.
                    footer.Controls.Add(new Label { AutoSize = true, Text = column.GetCaption() + ": " + item.GetDisplayText(), Margin = new Padding(8, 5, 8, 0), Font = Appearance.FooterPanel.Options.UseFont ? Appearance.FooterPanel.Font : footer.Font });
                }
            }
            footer.ResumeLayout();
        }

        /// <summary>
        /// The find panel here is a bare text box whose text goes to SetFindText at each keystroke.
        /// The DevExpress find panel has its own Find and Clear buttons and options.
        /// </summary>
        public void ShowFindPanel()
        {
            EnsureGrid();
            findBox.Visible = true;
            findBox.Focus();
        }

        /// <summary>
        /// The loading panel here is only a wait cursor on the view, while DevExpress draws a panel
        /// over the grid.
        /// </summary>
        public void ShowLoadingPanel()
        {
            if (host != null)
            {
                host.Cursor = Cursors.WaitCursor;
            }
        }

        public void HideLoadingPanel()
        {
            if (host != null)
            {
                host.Cursor = Cursors.Default;
            }
        }

        private void ShowColumnMenu(GridColumn column, Point location)
        {
            // This header menu offers only hide, the column chooser and the find panel, under the
            // filter editor's text. The DevExpress column menu also has sorting, grouping and
            // best-fit items.
            var localizer = GridLocalizer.Active;
            var menu = new ContextMenuStrip { RightToLeft = grid.RightToLeft };
            if (column.OptionsColumn.AllowShowHide && OptionsCustomization.AllowQuickHideColumns)
            {
                menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnHide), null, (s, e) => column.Visible = false);
            }
            menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnColumnCustomization), null, (s, e) => ShowCustomization());
            if (OptionsFind.AllowFindPanel)
            {
                menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnFilterEditor), null, (s, e) => ShowFindPanel());
            }
            menu.Show(grid, location);
        }

        // The column chooser: the user shows or hides the columns.
        public void ShowCustomization()
        {
            if (ShowCustomizationForm != null)
            {
                ShowCustomizationForm(this, EventArgs.Empty);
            }
            // The column chooser here is a modal dialog of checkboxes that set each column's
            // Visible. The DevExpress customization form is not modal, and columns are dragged
            // between it and the headers.
            var localizer = GridLocalizer.Active;
            using (var form = new Form { Text = localizer.GetLocalizedString(GridStringId.CustomizationFormText), StartPosition = FormStartPosition.CenterParent, Size = new Size(260, 360), FormBorderStyle = FormBorderStyle.SizableToolWindow })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                var columns = Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm && c.OptionsColumn.AllowShowHide).ToList();
                foreach (var column in columns)
                {
                    list.Items.Add(string.IsNullOrEmpty(column.CustomizationCaption) ? column.GetCaption() : column.CustomizationCaption, column.Visible);
                }
                list.ItemCheck += (s, e) => columns[e.Index].Visible = e.NewValue == CheckState.Checked;
                form.Controls.Add(list);
                form.ShowDialog(grid == null ? null : grid.FindForm());
            }
        }

        // Saves the columns' visibility, order and width.
        public void SaveLayoutToStream(Stream stream)
        {
            // Only each column's name, field name, visibility, position and width are saved, as
            // plain XML. A DevExpress layout also keeps sorting, grouping, filters and view
            // options.
            var layout = new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width))));
            var bytes = Encoding.UTF8.GetBytes(layout.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            XElement layout;
            try
            {
                layout = XElement.Load(stream);
            }
            catch (System.Xml.XmlException)
            {
                return;
            }
            foreach (var element in layout.Elements("Column"))
            {
                // A column is matched on both Name and FieldName; columns with no match keep their
                // settings, and a stream that is not well-formed XML is ignored.
                var column = Columns.FirstOrDefault(c => (c.Name ?? "") == (string)element.Attribute("Name") && c.FieldName == (string)element.Attribute("FieldName"));
                if (column != null)
                {
                    column.Width = (int)element.Attribute("Width");
                    column.VisibleIndex = (bool)element.Attribute("Visible") ? (int)element.Attribute("VisibleIndex") : -1;
                }
            }
        }

        // Writes the shown rows as a tab-separated table that a spreadsheet opens.
        public void ExportToXls(string filePath)
        {
            // Writes UTF-16 tab-separated text under whatever file name is given, not an Excel
            // workbook as the DevExpress export does.
            File.WriteAllText(filePath, ToText(), Encoding.Unicode);
        }

        // The column captions, then a line a shown row, tab-separated.
        private string ToText()
        {
            var columns = VisibleColumns;
            var text = new StringBuilder();
            text.AppendLine(string.Join("\t", columns.Select(c => c.GetCaption())));
            for (int i = 0; i < RowCount; i++)
            {
                int row = i;
                text.AppendLine(string.Join("\t", columns.Select(c => GetRowCellDisplayText(row, c).Replace('\t', ' ').Replace("\r", " ").Replace("\n", " "))));
            }
            return text.ToString();
        }

        // Prints the shown rows as a table on the default printer. Where no printer can be had, the
        // table goes to a file in the folder named by MELREFEN_PRINT_DIR (by default melrefen-print
        // under the temp folder), as the report stand-in's print does.
        public void Print()
        {
            // This draws a plain table, right to left, with a PrintDocument on the default
            // printer. DevExpress prints the view through its printing library with the grid's own
            // look.
            var columns = VisibleColumns;
            int next = 0;
            using (var document = new System.Drawing.Printing.PrintDocument())
            {
                if (!document.PrinterSettings.IsValid || System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                {
                    string folder = Environment.GetEnvironmentVariable("MELREFEN_PRINT_DIR");
                    if (string.IsNullOrEmpty(folder))
                    {
                        folder = Path.Combine(Path.GetTempPath(), "melrefen-print");
                    }
                    Directory.CreateDirectory(folder);
                    string file = Path.Combine(folder, (Name ?? "grid") + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
                    File.WriteAllText(file, ToText(), new UTF8Encoding(true));
                    return;
                }
                document.PrintPage += (s, e) =>
                {
                    var font = grid != null ? grid.Font : Control.DefaultFont;
                    float lineHeight = font.GetHeight(e.Graphics) + 4;
                    float width = e.MarginBounds.Width / (float)Math.Max(columns.Count, 1);
                    float y = e.MarginBounds.Top;
                    var format = new StringFormat { FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter };
                    for (int c = 0; c < columns.Count; c++)
                    {
                        e.Graphics.DrawString(columns[c].GetCaption(), new Font(font, FontStyle.Bold), Brushes.Black, new RectangleF(e.MarginBounds.Right - (c + 1) * width, y, width, lineHeight), format);
                    }
                    y += lineHeight;
                    while (next < RowCount && y + lineHeight <= e.MarginBounds.Bottom)
                    {
                        for (int c = 0; c < columns.Count; c++)
                        {
                            e.Graphics.DrawString(GetRowCellDisplayText(next, columns[c]), font, Brushes.Black, new RectangleF(e.MarginBounds.Right - (c + 1) * width, y, width, lineHeight), format);
                        }
                        y += lineHeight;
                        next++;
                    }
                    e.HasMorePages = next < RowCount;
                };
                document.Print();
            }
        }

        public bool IsMasterRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || MasterRowGetChildList == null)
            {
                return false;
            }
            var empty = new MasterRowEmptyEventArgs(rowHandle, 0);
            if (MasterRowEmpty != null)
            {
                MasterRowEmpty(this, empty);
            }
            return !empty.IsEmpty;
        }

        // Shows the detail list of a master row below the rows.
        public void ExpandMasterRow(int rowHandle)
        {
            // The detail list is handed to the grid control's ShowDetail under relation 0, not
            // opened as a detail view nested under the row as in DevExpress.
            if (!IsMasterRow(rowHandle) || GridControl == null)
            {
                return;
            }
            var childList = new MasterRowGetChildListEventArgs(rowHandle, 0);
            MasterRowGetChildList(this, childList);
            var name = new MasterRowGetRelationNameEventArgs(rowHandle, 0);
            if (MasterRowGetRelationName != null)
            {
                MasterRowGetRelationName(this, name);
            }
            GridControl.ShowDetail(name.RelationName, childList.ChildList);
        }

        // The DataGridView that shows the view: it hands the user's keys to the view first.
        private sealed class ViewGrid : DataGridView
        {
            private readonly GridView view;
            private Keys raisedKey;

            public ViewGrid(GridView view)
            {
                this.view = view;
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (e.KeyData == raisedKey)
                {
                    raisedKey = Keys.None;
                }
                else if (view.RaiseKeyDown(e))
                {
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode)
                {
                    // Enter opens the focused cell's editor and stays on the row.
                    e.Handled = true;
                    view.ShowEditor();
                    return;
                }
                base.OnKeyDown(e);
            }

            // Enter, Escape and Tab may come here instead of to OnKeyDown: the view sees them once.
            protected override bool ProcessDialogKey(Keys keyData)
            {
                var key = keyData & Keys.KeyCode;
                if ((key == Keys.Enter || key == Keys.Escape || key == Keys.Tab) && !IsCurrentCellInEditMode)
                {
                    raisedKey = keyData;
                    if (view.RaiseKeyDown(new KeyEventArgs(keyData)))
                    {
                        raisedKey = Keys.None;
                        return true;
                    }
                    if (key == Keys.Enter)
                    {
                        // Enter opens the focused cell's editor and stays on the row.
                        raisedKey = Keys.None;
                        view.ShowEditor();
                        return true;
                    }
                }
                bool processed = base.ProcessDialogKey(keyData);
                if (processed)
                {
                    raisedKey = Keys.None;
                }
                return processed;
            }
        }
    }
}
