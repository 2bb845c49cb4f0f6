// Stand-in for DevExpress WinForms (XtraEditors popup editors), which is not served here; see the README.
// A popup editor opens its popup from its drop-down button, F4 or Alt+Down. LookUpEdit and ComboBoxEdit list their
// rows or items in a drop-down list; the row clicked (or chosen with Enter) becomes the EditValue. PopupContainerEdit
// shows its PopupContainerControl under itself, on its own form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode
    {
        Default,
        UseEditorWidth,
        ContentWidth
    }

    public partial class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit(RepositoryItemPopupBase properties)
            : base(properties)
        {
        }

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        public virtual bool IsPopupOpen
        {
            get { return false; }
        }

        public virtual void ShowPopup()
        {
        }

        public virtual void ClosePopup()
        {
        }

        /// <summary>
        /// An empty Buttons collection still gets a drop-down button here, while in DevExpress that
        /// button lives in the collection, so clearing the collection leaves the editor with none.
        /// </summary>
        protected override EditorButton[] GetButtons()
        {
            return Properties.Buttons.Count > 0 ? base.GetButtons() : new[] { new EditorButton(ButtonPredefines.Combo) };
        }

        public override void PerformButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo && !Properties.ReadOnly)
            {
                if (IsPopupOpen)
                {
                    ClosePopup();
                }
                else
                {
                    Focus();
                    ShowPopup();
                }
            }
            base.PerformButtonClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly)
            {
                return;
            }
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                ShowPopup();
            }
            else if (e.KeyCode == Keys.Escape && IsPopupOpen)
            {
                e.Handled = true;
                ClosePopup();
            }
        }
    }

    // An editor whose value is one of a list of entries: a lookup's rows or a combo box's items.
    // Its popup is a list shown on the editor's own form, under the editor (above it where there is no room below);
    // the keys stay with the editor, which moves through the list (see OnKeyDown).
    public abstract partial class ListPopupEdit : PopupBaseEdit
    {
        private ListBox list;
        private string searchText = "";
        private DateTime lastSearchKey;

        protected ListPopupEdit(RepositoryItemPopupBase properties)
            : base(properties)
        {
        }

        protected abstract int EntryCount { get; }

        protected abstract string GetEntryText(int index);

        protected abstract int SelectedEntry { get; }

        protected abstract void SelectEntry(int index);

        protected abstract int DropDownRows { get; }

        // Typing chooses entries rather than free text unless the text editor is a standard one.
        protected virtual bool AllowsFreeText
        {
            get { return false; }
        }

        public override bool IsPopupOpen
        {
            get { return list != null; }
        }

        public override void ShowPopup()
        {
            Form form = FindForm();
            if (EntryCount == 0 || IsPopupOpen || form == null)
            {
                return;
            }
            // The list is a plain ListBox added to the editor's own form, so it is clipped to that
            // form's client area, while DevExpress shows its drop-down in a separate popup window
            // that can extend past the form.
            list = new ListBox { IntegralHeight = false, RightToLeft = RightToLeft, Font = Font, TabStop = false, BackColor = SystemColors.Window };
            for (int i = 0; i < EntryCount; i++)
            {
                list.Items.Add(GetEntryText(i));
            }
            list.SelectedIndex = Math.Min(SelectedEntry, EntryCount - 1);
            list.Size = new Size(Math.Max(Width, 120), list.ItemHeight * Math.Min(EntryCount, Math.Max(DropDownRows, 1)) + 6);
            list.MouseClick += (sender, e) => ChooseFromList();
            Point below = form.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            if (below.Y + list.Height > form.ClientSize.Height && below.Y - Height - list.Height >= 0)
            {
                below.Y -= Height + list.Height;
            }
            list.Location = below;
            form.Controls.Add(list);
            list.BringToFront();
        }

        public override void ClosePopup()
        {
            if (list != null)
            {
                list.Parent?.Controls.Remove(list);
                list.Dispose();
                list = null;
            }
        }

        private void ChooseFromList()
        {
            int index = list.SelectedIndex;
            ClosePopup();
            if (index >= 0)
            {
                SelectEntry(index);
            }
            Focus();
        }

        // The popup closes once the focus is neither in the editor nor in its list.
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    if (list != null && !IsDisposed && !Focused && !list.Focused)
                    {
                        ClosePopup();
                    }
                }));
            }
        }

        // While the list is open it takes the arrows and Enter before anyone else.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && !e.Alt)
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    int next = list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                    list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, next));
                    return;
                }
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    ChooseFromList();
                    return;
                }
            }
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || e.Alt || EntryCount == 0 || AllowsFreeText || IsPopupOpen)
            {
                return;
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                int index = SelectedEntry + (e.KeyCode == Keys.Down ? 1 : -1);
                SelectEntry(Math.Max(0, Math.Min(EntryCount - 1, index)));
            }
        }

        // Without a standard text editor, typed letters choose the first entry that starts with them.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || AllowsFreeText || char.IsControl(e.KeyChar) || Properties.ReadOnly)
            {
                return;
            }
            e.Handled = true;
            searchText = (DateTime.Now - lastSearchKey).TotalSeconds > 1 ? e.KeyChar.ToString() : searchText + e.KeyChar;
            lastSearchKey = DateTime.Now;
            for (int i = 0; i < EntryCount; i++)
            {
                if ((GetEntryText(i) ?? "").StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectEntry(i);
                    break;
                }
            }
        }

        public override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ReadOnly = !AllowsFreeText || Properties.ReadOnly;
            BackColor = SystemColors.Window;
        }
    }

    public partial class LookUpEdit : ListPopupEdit
    {
        public LookUpEdit()
            : this(new RepositoryItemLookUpEdit())
        {
        }

        public LookUpEdit(RepositoryItemLookUpEdit properties)
            : base(properties)
        {
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        // The position of the chosen row in the data source; -1 when none is chosen.
        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set
            {
                IList rows = Properties.GetRows();
                EditValue = rows != null && value >= 0 && value < rows.Count ? Properties.GetRowValue(rows[value]) : null;
            }
        }

        public object GetSelectedDataRow()
        {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        protected override int EntryCount
        {
            get
            {
                IList rows = Properties.GetRows();
                return rows == null ? 0 : rows.Count;
            }
        }

        protected override string GetEntryText(int index)
        {
            return Properties.GetRowDisplayText(Properties.GetRows()[index]);
        }

        protected override int SelectedEntry
        {
            get { return ItemIndex; }
        }

        protected override void SelectEntry(int index)
        {
            ItemIndex = index;
        }

        protected override int DropDownRows
        {
            get { return Properties.DropDownRows; }
        }

        protected override string GetTextForValue(object value)
        {
            return Properties.GetDisplayText(value);
        }

        // A text set from code chooses the row that shows it.
        protected override object GetValueForText(string text)
        {
            IList rows = Properties.GetRows();
            if (rows != null && !string.IsNullOrEmpty(text))
            {
                foreach (object row in rows)
                {
                    if (Properties.GetRowDisplayText(row) == text)
                    {
                        return Properties.GetRowValue(row);
                    }
                }
            }
            return null;
        }

        public override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ShowEditValue();
        }
    }

    public partial class ComboBoxEdit : ListPopupEdit
    {
        private int selectedIndex = -1;

        public ComboBoxEdit()
            : this(new RepositoryItemComboBox())
        {
        }

        public ComboBoxEdit(RepositoryItemComboBox properties)
            : base(properties)
        {
            properties.Items.CollectionChanged += (sender, e) => UpdateSelectedIndex();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex] : null; }
            set { EditValue = value; }
        }

        protected override bool AllowsFreeText
        {
            get { return Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        protected override int EntryCount
        {
            get { return Properties.Items.Count; }
        }

        protected override string GetEntryText(int index)
        {
            return Convert.ToString(Properties.Items[index]);
        }

        protected override int SelectedEntry
        {
            get { return selectedIndex; }
        }

        protected override void SelectEntry(int index)
        {
            SelectedIndex = index;
        }

        protected override int DropDownRows
        {
            get { return Properties.DropDownRows; }
        }

        protected override string GetTextForValue(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        // A typed text is the item that shows it, or the text itself.
        protected override object GetValueForText(string text)
        {
            foreach (object item in Properties.Items)
            {
                if (Convert.ToString(item) == text)
                {
                    return item;
                }
            }
            return string.IsNullOrEmpty(text) ? null : text;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            UpdateSelectedIndex();
        }

        private void UpdateSelectedIndex()
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                if (Equals(Properties.Items[i], EditValue))
                {
                    index = i;
                    break;
                }
            }
            if (index != selectedIndex)
            {
                selectedIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    // The panel that a PopupContainerEdit shows as its popup; it stays hidden until then.
    public partial class PopupContainerControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public PopupContainerControl()
        {
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
        }

        // The designers wrap their setup in BeginInit/EndInit; nothing waits for it.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public partial class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit()
            : this(new RepositoryItemPopupContainerEdit())
        {
        }

        public PopupContainerEdit(RepositoryItemPopupContainerEdit properties)
            : base(properties)
        {
        }

        public new RepositoryItemPopupContainerEdit Properties
        {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }

        public override bool IsPopupOpen
        {
            get { return Properties.PopupControl != null && Properties.PopupControl.Visible; }
        }

        // Shows the popup control on this editor's form, right under the editor, above the other controls.
        public override void ShowPopup()
        {
            PopupContainerControl popup = Properties.PopupControl;
            Form form = FindForm();
            if (popup == null || form == null)
            {
                return;
            }
            // The popup control becomes a child of the host form here, so it is clipped to that
            // form, while DevExpress shows it in a separate popup window.
            if (popup.Parent != form)
            {
                form.Controls.Add(popup);
            }
            popup.OwnerEdit = this;
            Point location = form.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            if (RightToLeft == RightToLeft.Yes)
            {
                location.X = Math.Max(0, location.X + Width - popup.Width);
            }
            popup.Location = location;
            popup.BringToFront();
            popup.Visible = true;
            popup.Leave -= PopupLeave;
            popup.Leave += PopupLeave;
        }

        public override void ClosePopup()
        {
            if (Properties.PopupControl != null)
            {
                Properties.PopupControl.Visible = false;
            }
        }

        // The popup closes once the focus is neither in the editor nor in the popup.
        private void PopupLeave(object sender, EventArgs e)
        {
            CloseIfFocusLeft();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            CloseIfFocusLeft();
        }

        private void CloseIfFocusLeft()
        {
            if (!IsHandleCreated)
            {
                return;
            }
            BeginInvoke((MethodInvoker)(() =>
            {
                PopupContainerControl popup = Properties.PopupControl;
                if (popup != null && !IsDisposed && !Focused && !popup.ContainsFocus)
                {
                    ClosePopup();
                }
            }));
        }

        protected override string GetTextForValue(object value)
        {
            return Convert.ToString(value);
        }

        protected override object GetValueForText(string text)
        {
            return text;
        }
    }

    // A time editor: EditValue is a DateTime or a TimeSpan, Time the DateTime that it stands for.
    public partial class TimeEdit : ButtonEdit
    {
        public TimeEdit()
            : this(new RepositoryItemTimeEdit())
        {
        }

        public TimeEdit(RepositoryItemTimeEdit properties)
            : base(properties)
        {
        }

        public new RepositoryItemTimeEdit Properties
        {
            get { return (RepositoryItemTimeEdit)base.Properties; }
        }

        public DateTime Time
        {
            get
            {
                object value = EditValue;
                if (value is DateTime)
                {
                    return (DateTime)value;
                }
                if (value is TimeSpan)
                {
                    return DateTime.Today + (TimeSpan)value;
                }
                return DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        /// <summary>
        /// This stub's TimeEdit shows no buttons at all, while the DevExpress TimeEdit shows spin
        /// buttons.
        /// </summary>
        protected override EditorButton[] GetButtons()
        {
            return new EditorButton[0];
        }

        protected override string GetTextForValue(object value)
        {
            if (value is DateTime)
            {
                // The format here is always HH:mm:ss, whatever the properties set, while
                // DevExpress formats the time by the editor's display format and mask.
                return ((DateTime)value).ToString("HH:mm:ss");
            }
            if (value is TimeSpan)
            {
                return ((TimeSpan)value).ToString(@"hh\:mm\:ss");
            }
            return Convert.ToString(value);
        }

        protected override object GetValueForText(string text)
        {
            TimeSpan time;
            if (TimeSpan.TryParse(text, out time))
            {
                return DateTime.Today + time;
            }
            return EditValue;
        }
    }
}
