// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Base), which is not served here; see the README.
// BaseView/ColumnView hold a view's data for real: the rows of the DataSource (any list, BindingList,
// DataTable, BindingSource or LINQ result), row handles (0..RowCount-1, in the filtered order), the focused
// row, the selection, cell values of bound and unbound columns, and the filter. A derived view shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
            }
        }

        // The control that shows this view inside its GridControl.
        internal abstract Control ViewControl { get; }

        internal abstract void SetDataSource(object dataSource, string dataMember);

        /// <summary>
        /// RefreshData does nothing at this level, while in DevExpress it reloads a view's data
        /// from its source; only ColumnView's override rebuilds the rows here.
        /// </summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>
        /// BeginInit and EndInit have empty bodies here, so nothing is deferred between them,
        /// whereas DevExpress uses this ISupportInitialize pair to hold off the view's
        /// initialization until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        public void Focus()
        {
            ViewControl.Focus();
        }
    }

    public abstract partial class ColumnView : BaseView
    {
        private IList list;
        private PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
        private readonly List<int> rows = new List<int>();
        private readonly Dictionary<object, Dictionary<string, object>> unboundValues = new Dictionary<object, Dictionary<string, object>>(ReferenceComparer.Instance);
        private readonly List<object> selection = new List<object>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private IBindingList boundList;
        private string findText = "";

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;

        public int RowCount
        {
            get { return rows.Count; }
        }

        /// <summary>
        /// DataRowCount is the same number as RowCount here, because this stub makes no group rows,
        /// whereas in DevExpress a grouped grid view counts its group rows in RowCount but not in
        /// DataRowCount.
        /// </summary>
        public int DataRowCount
        {
            get { return rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRow(value); }
        }

        internal bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        // The visible columns in their visible order.
        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList(); }
        }

        internal PropertyDescriptorCollection Properties
        {
            get { return properties; }
        }

        internal override void SetDataSource(object dataSource, string dataMember)
        {
            if (boundList != null)
            {
                boundList.ListChanged -= OnListChanged;
            }
            object source = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember);
            list = source as IList ?? ToList(source as IEnumerable);
            properties = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            boundList = list as IBindingList;
            if (boundList != null)
            {
                boundList.ListChanged += OnListChanged;
            }
            if (Columns.Count == 0 && list != null)
            {
                PopulateColumns();
            }
            unboundValues.Clear();
            selection.Clear();
            int previous = focusedRowHandle;
            BuildRows();
            focusedRowHandle = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            if (rows.Count > 0 && !KeepsSelectionOnFocus)
            {
                selection.Add(list[rows[0]]);
            }
            OnLayoutChanged();
            OnDataChanged();
            RaiseFocusedRowChanged(previous);
        }

        // A source that is only enumerable (a LINQ result) is read once into a list of its item type.
        private static IList ToList(IEnumerable source)
        {
            if (source == null)
            {
                return null;
            }
            Type enumerable = source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (enumerable == null)
            {
                return new ArrayList(source.Cast<object>().ToList());
            }
            return (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(enumerable.GetGenericArguments()), source);
        }

        internal void PopulateColumns()
        {
            int index = 0;
            foreach (PropertyDescriptor property in properties)
            {
                if (property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    continue;
                }
                var column = new GridColumn { FieldName = property.Name, Caption = property.DisplayName, Name = "col" + property.Name };
                Columns.Add(column);
                column.VisibleIndex = index++;
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                OnDataChanged();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                properties = ListBindingHelper.GetListItemProperties(list);
            }
            RefreshData();
        }

        // Rebuilds the row handles over the list: the rows that pass the filter and the find text, in list order.
        private void BuildRows()
        {
            rows.Clear();
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (PassesFilter(list[i]))
                {
                    rows.Add(i);
                }
            }
            selection.RemoveAll(r => !rows.Any(i => ReferenceEquals(list[i], r)));
        }

        private bool PassesFilter(object row)
        {
            Func<string, object> field = name => GetValue(row, name);
            if (!ActiveFilter.IsFit(field))
            {
                return false;
            }
            if (findText.Length == 0)
            {
                return true;
            }
            foreach (var column in VisibleColumns)
            {
                if (Convert.ToString(GetValue(row, column.FieldName), CultureInfo.CurrentCulture).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        internal void SetFindText(string text)
        {
            findText = text ?? "";
            RefreshData();
        }

        internal void OnFilterChanged()
        {
            RefreshData();
        }

        // Reads the list again (rows added or removed by the code) and shows it; the focused row stays where it can.
        public override void RefreshData()
        {
            int previous = focusedRowHandle;
            BuildRows();
            if (rows.Count == 0)
            {
                focusedRowHandle = GridControl.InvalidRowHandle;
            }
            else if (focusedRowHandle < 0)
            {
                focusedRowHandle = 0;
            }
            else if (focusedRowHandle >= rows.Count)
            {
                focusedRowHandle = rows.Count - 1;
            }
            OnDataChanged();
            RaiseFocusedRowChanged(previous);
        }

        // Called when the rows or their values changed: a derived view repaints.
        protected virtual void OnDataChanged()
        {
        }

        // Called when the columns changed: a derived view rebuilds its columns.
        protected internal virtual void OnLayoutChanged()
        {
        }

        protected virtual void OnFocusedRowShown()
        {
        }

        private void SetFocusedRow(int rowHandle)
        {
            if (rows.Count == 0)
            {
                rowHandle = GridControl.InvalidRowHandle;
            }
            else if (rowHandle < 0)
            {
                rowHandle = 0;
            }
            else if (rowHandle >= rows.Count)
            {
                rowHandle = rows.Count - 1;
            }
            if (rowHandle == focusedRowHandle)
            {
                return;
            }
            int previous = focusedRowHandle;
            focusedRowHandle = rowHandle;
            if (!KeepsSelectionOnFocus && IsValidRowHandle(rowHandle))
            {
                selection.Clear();
                selection.Add(GetRow(rowHandle));
                OnSelectionShown();
            }
            OnFocusedRowShown();
            RaiseFocusedRowChanged(previous);
        }

        // Moves the focus as the user's grid does (from a click or a key), without touching the selection.
        internal void FocusRowByUser(int rowHandle)
        {
            if (rowHandle == focusedRowHandle || !IsValidRowHandle(rowHandle))
            {
                return;
            }
            int previous = focusedRowHandle;
            focusedRowHandle = rowHandle;
            RaiseFocusedRowChanged(previous);
        }

        private void RaiseFocusedRowChanged(int previous)
        {
            if (previous != focusedRowHandle && FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
            }
        }

        public void MoveFirst()
        {
            FocusedRowHandle = 0;
        }

        public void MoveLast()
        {
            FocusedRowHandle = rows.Count - 1;
        }

        public void MoveNext()
        {
            FocusedRowHandle = focusedRowHandle + 1;
        }

        public void MovePrev()
        {
            FocusedRowHandle = focusedRowHandle - 1;
        }

        public void MoveBy(int delta)
        {
            FocusedRowHandle = focusedRowHandle + delta;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? list[rows[rowHandle]] : null;
        }

        // A cell's value: the bound field of the row, else the value the code stored in an unbound column.
        internal object GetValue(object row, string fieldName)
        {
            if (row == null || fieldName == null)
            {
                return null;
            }
            var property = properties.Find(fieldName, true);
            if (property != null)
            {
                return property.GetValue(row);
            }
            Dictionary<string, object> values;
            object value;
            return unboundValues.TryGetValue(row, out values) && values.TryGetValue(fieldName, out value) ? value : null;
        }

        internal bool IsFieldReadOnly(string fieldName)
        {
            var property = properties.Find(fieldName ?? "", true);
            return property != null && property.IsReadOnly;
        }

        internal Type GetFieldType(string fieldName)
        {
            var property = properties.Find(fieldName ?? "", true);
            return property == null ? typeof(object) : property.PropertyType;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(focusedRowHandle, column);
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : column.GetDisplayText(GetRowCellValue(rowHandle, column));
        }

        internal string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var column = Columns[fieldName];
            object value = GetRowCellValue(rowHandle, fieldName);
            return column != null ? column.GetDisplayText(value) : Convert.ToString(value);
        }

        public string GetFocusedRowCellDisplayText(string fieldName)
        {
            return GetRowCellDisplayText(focusedRowHandle, fieldName);
        }

        public string GetFocusedRowCellDisplayText(GridColumn column)
        {
            return GetRowCellDisplayText(focusedRowHandle, column);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || fieldName == null)
            {
                return;
            }
            var property = properties.Find(fieldName, true);
            if (property != null)
            {
                property.SetValue(row, ConvertTo(value, property.PropertyType, row is DataRowView));
                var editable = row as DataRowView;
                if (editable != null)
                {
                    editable.EndEdit();
                }
            }
            else
            {
                Dictionary<string, object> values;
                if (!unboundValues.TryGetValue(row, out values))
                {
                    values = new Dictionary<string, object>();
                    unboundValues[row] = values;
                }
                values[fieldName] = value;
            }
            OnDataChanged();
            OnCellValueChanged(rowHandle, Columns[fieldName], GetValue(row, fieldName));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null)
            {
                SetRowCellValue(rowHandle, column.FieldName, value);
            }
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(focusedRowHandle, fieldName, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(focusedRowHandle, column, value);
        }

        // Raised after a cell's value was set by the code or by the user's editor.
        protected virtual void OnCellValueChanged(int rowHandle, GridColumn column, object value)
        {
        }

        internal static object ConvertTo(object value, Type type, bool dataRow)
        {
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && type != typeof(string)))
            {
                if (dataRow)
                {
                    return DBNull.Value;
                }
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target), CultureInfo.CurrentCulture));
            }
            if (value is string && target != typeof(string) && typeof(IConvertible).IsAssignableFrom(target))
            {
                var text = ((string)value).Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "").Replace(",", "");
                return Convert.ChangeType(text, target, CultureInfo.CurrentCulture);
            }
            return value is IConvertible ? Convert.ChangeType(value, target, CultureInfo.CurrentCulture) : value;
        }

        internal void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle))
            {
                return;
            }
            var row = list[rows[rowHandle]];
            var view = row as DataRowView;
            if (view != null)
            {
                view.Delete();
            }
            else
            {
                list.RemoveAt(rows[rowHandle]);
            }
            unboundValues.Remove(row);
            RefreshData();
        }

        public void DeleteSelectedRows()
        {
            foreach (int rowHandle in GetSelectedRows().OrderByDescending(h => h))
            {
                DeleteRow(rowHandle);
            }
        }

        // Whether focusing a row by code leaves the selection as it is (a check-box selector keeps its checks).
        protected virtual bool KeepsSelectionOnFocus
        {
            get { return false; }
        }

        protected virtual bool MultiSelectEnabled
        {
            get { return false; }
        }

        // The selected row handles in ascending order; a view without multi-select has the focused row selected.
        public int[] GetSelectedRows()
        {
            if (!MultiSelectEnabled)
            {
                return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            }
            var handles = new List<int>();
            for (int h = 0; h < rows.Count; h++)
            {
                if (selection.Contains(list[rows[h]], ReferenceComparer.Instance))
                {
                    handles.Add(h);
                }
            }
            return handles.ToArray();
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public bool IsRowSelected(int rowHandle)
        {
            return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0;
        }

        public void SelectRow(int rowHandle)
        {
            SetSelected(rowHandle, true);
        }

        public void UnselectRow(int rowHandle)
        {
            SetSelected(rowHandle, false);
        }

        internal void SetSelected(int rowHandle, bool selected)
        {
            var row = GetRow(rowHandle);
            if (row == null || selection.Contains(row, ReferenceComparer.Instance) == selected)
            {
                return;
            }
            if (selected)
            {
                selection.Add(row);
            }
            else
            {
                selection.RemoveAll(r => ReferenceEquals(r, row));
            }
            OnSelectionShown();
            RaiseSelectionChanged();
        }

        // Replaces the selection with the given rows (the user's selection in the shown grid).
        internal void SetSelection(IEnumerable<int> rowHandles)
        {
            var rowsNow = rowHandles.Where(IsValidRowHandle).Select(GetRow).ToList();
            if (rowsNow.Count == selection.Count && rowsNow.All(r => selection.Contains(r, ReferenceComparer.Instance)))
            {
                return;
            }
            selection.Clear();
            selection.AddRange(rowsNow);
            RaiseSelectionChanged();
        }

        public void SelectAll()
        {
            selection.Clear();
            foreach (int index in rows)
            {
                selection.Add(list[index]);
            }
            OnSelectionShown();
            RaiseSelectionChanged();
        }

        public void ClearSelection()
        {
            if (selection.Count == 0)
            {
                return;
            }
            selection.Clear();
            OnSelectionShown();
            RaiseSelectionChanged();
        }

        // Called when the selection changed by code: a derived view shows it.
        protected virtual void OnSelectionShown()
        {
        }

        private void RaiseSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new SelectionChangedEventArgs());
            }
        }

        // Sums, counts, minimum, maximum or average of a field over the rows.
        internal object ComputeSummary(SummaryItemType type, string fieldName)
        {
            if (type == SummaryItemType.Count)
            {
                return rows.Count;
            }
            var values = rows.Select(i => GetValue(list[i], fieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (type)
            {
                case SummaryItemType.Sum:
                    return values.Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                case SummaryItemType.Average:
                    return values.Count == 0 ? 0m : values.Average(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                case SummaryItemType.Min:
                    return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max:
                    return values.Count == 0 ? null : values.Max();
                default:
                    return null;
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public enum ScrollVisibility
    {
        Never,
        Always,
        Auto
    }

    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowForFocusedCell,
        ShowOnlyInEditor
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}
