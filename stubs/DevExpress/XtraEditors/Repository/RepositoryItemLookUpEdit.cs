// Stand-in for DevExpress WinForms (XtraEditors.Repository lookup and combo settings), which is not served here; see the README.
// A lookup lists the rows of DataSource (a list, a DataTable, a BindingSource ...): it shows each row's DisplayMember,
// and its EditValue is the ValueMember of the chosen row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            DropDownRows = 7;
            ShowHeader = true;
            ShowFooter = true;
        }

        public LookUpColumnInfoCollection Columns { get; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public int DropDownRows { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                OnPropertiesChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value ?? "";
                OnPropertiesChanged();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value ?? "";
                OnPropertiesChanged();
            }
        }

        // The rows of the data source.
        public IList GetRows()
        {
            return ListHelper.GetList(dataSource);
        }

        public object GetRowValue(object row)
        {
            return ListHelper.GetValue(row, valueMember);
        }

        public string GetRowDisplayText(object row)
        {
            return Convert.ToString(ListHelper.GetValue(row, displayMember.Length > 0 ? displayMember : valueMember));
        }

        public int GetIndexByKeyValue(object value)
        {
            IList rows = GetRows();
            if (rows == null || value == null || value is DBNull)
            {
                return -1;
            }
            for (int i = 0; i < rows.Count; i++)
            {
                if (ListHelper.ValuesEqual(GetRowValue(rows[i]), value))
                {
                    return i;
                }
            }
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object value)
        {
            int index = GetIndexByKeyValue(value);
            return index < 0 ? null : GetRows()[index];
        }

        // One column for each field of the data source's rows.
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource))
            {
                Columns.Add(new LookUpColumnInfo(property.Name, property.DisplayName));
            }
        }

        public override Control CreateEditor()
        {
            return new LookUpEdit(this);
        }

        public override string GetDisplayText(object value)
        {
            object row = GetDataSourceRowByKeyValue(value);
            return row == null ? (value == null || value is DBNull ? NullText : "") : GetRowDisplayText(row);
        }
    }

    public partial class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(System.Collections.ICollection items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            DropDownRows = 7;
        }

        public ComboBoxItemCollection Items { get; }
        public int DropDownRows { get; set; }

        public override Control CreateEditor()
        {
            return new ComboBoxEdit(this);
        }
    }

    // Reads the rows and their fields of any data source WinForms can bind to.
    internal static class ListHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null)
            {
                return null;
            }
            object list = ListBindingHelper.GetList(dataSource);
            var asList = list as IList;
            if (asList != null)
            {
                return asList;
            }
            var enumerable = list as IEnumerable;
            return enumerable == null ? null : enumerable.Cast<object>().ToList();
        }

        public static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        public static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull)
            {
                a = null;
            }
            if (b is DBNull)
            {
                b = null;
            }
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            if (a.Equals(b))
            {
                return true;
            }
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try
                {
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return Convert.ToString(a) == Convert.ToString(b);
        }
    }
}
