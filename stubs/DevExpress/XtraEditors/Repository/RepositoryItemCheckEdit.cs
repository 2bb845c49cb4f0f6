// Stand-in for DevExpress WinForms (XtraEditors.Repository check edit settings), which is not served here; see the README.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public RepositoryItemCheckEdit()
        {
            CheckBoxOptions = new CheckBoxOptions();
            ValueChecked = true;
            ValueUnchecked = false;
        }

        public CheckBoxOptions CheckBoxOptions { get; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                OnPropertiesChanged();
            }
        }

        public bool IsChecked(object value)
        {
            return ListHelper.ValuesEqual(value, ValueChecked);
        }

        public override Control CreateEditor()
        {
            return new CheckEdit(this);
        }

        public override string GetDisplayText(object value)
        {
            return IsChecked(value) ? "\u2611" : "\u2610";
        }
    }
}
