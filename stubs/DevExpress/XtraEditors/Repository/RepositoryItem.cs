// Stand-in for DevExpress WinForms (XtraEditors.Repository.RepositoryItem), which is not served here; see the README.
//
// A repository item holds the settings and the events of one kind of editor. A standalone editor (TextEdit,
// LookUpEdit, CheckEdit ...) owns one as its Properties; a grid column shares one as its ColumnEdit.
// Contract with the grid (stubs/DevExpress/XtraGrid):
// - Control CreateEditor(): a new WinForms editor control working with this item as its Properties. The control
//   implements DevExpress.XtraEditors.IEditValue: the grid writes the cell value to EditValue before editing and
//   reads EditValue back when editing ends; EditValueChanged is raised as the user changes the value.
// - string GetDisplayText(object value): the text a cell shows for the value without an editor (display format or
//   numeric mask; a lookup shows the DisplayMember of the row whose ValueMember equals the value).
// - The events belong to the item (an editor's events of the same name add handlers here) and are raised with the
//   editor as sender. A grid that draws a button cell without an editor raises RaiseClick and RaiseButtonClick itself.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            AutoHeight = true;
            AllowFocused = true;
            AllowMouseWheel = true;
            Appearance = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            LookAndFeel = new UserLookAndFeel();
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowMouseWheel { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceFocused { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public AppearanceObject AppearanceReadOnly { get; }
        public FormatInfo DisplayFormat { get; }
        public FormatInfo EditFormat { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public string NullText { get; set; } = "";

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                OnPropertiesChanged();
            }
        }

        // The standalone editor that owns this item, or the editor last created for a grid cell.
        public Control OwnerEdit { get; set; }

        public event EventHandler EditValueChanged;
        public event EventHandler Click;

        public virtual Control CreateEditor()
        {
            var editor = new TextEdit(new RepositoryItemTextEdit());
            editor.Properties.ReadOnly = ReadOnly;
            return editor;
        }

        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }

        public void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        public void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        // Tells the owning editor that a setting changed, so it shows the new setting.
        protected void OnPropertiesChanged()
        {
            (OwnerEdit as IEditValue)?.OnPropertiesChanged();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }
    }
}
