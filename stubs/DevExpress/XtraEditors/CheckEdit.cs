// Stand-in for DevExpress WinForms (XtraEditors.CheckEdit and RadioGroup), which is not served here; see the README.
// CheckEdit is a WinForms CheckBox whose caption is Properties.Caption; EditValue is ValueChecked or ValueUnchecked.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class CheckEdit : CheckBox, IEditValue
    {
        private readonly RepositoryItemCheckEdit properties;

        public CheckEdit()
            : this(new RepositoryItemCheckEdit())
        {
        }

        public CheckEdit(RepositoryItemCheckEdit properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
            OnPropertiesChanged();
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// Stored only, so pressing Enter does nothing special here. DevExpress moves the focus to
        /// the next control when this is true.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public StyleController StyleController { get; set; }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        public object EditValue
        {
            get { return Checked ? properties.ValueChecked : properties.ValueUnchecked; }
            set { Checked = properties.IsChecked(value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            properties.Appearance.ApplyTo(this);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        public void OnPropertiesChanged()
        {
            Text = properties.Caption;
            AutoCheck = !properties.ReadOnly;
        }
    }

    public partial class RadioGroup : Panel, IEditValue
    {
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> radios = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            properties.OwnerEdit = this;
            properties.Items.CollectionChanged += (sender, e) => OnPropertiesChanged();
        }

        public RepositoryItemRadioGroup Properties
        {
            get { return properties; }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex)
                {
                    return;
                }
                selectedIndex = value;
                for (int i = 0; i < radios.Count; i++)
                {
                    radios[i].Checked = i == value;
                }
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < properties.Items.Count ? properties.Items[selectedIndex].Value : null; }
            set
            {
                int index = -1;
                for (int i = 0; i < properties.Items.Count; i++)
                {
                    if (Equals(properties.Items[i].Value, value))
                    {
                        index = i;
                    }
                }
                SelectedIndex = index;
            }
        }

        public void OnPropertiesChanged()
        {
            Controls.Clear();
            radios.Clear();
            for (int i = 0; i < properties.Items.Count; i++)
            {
                int index = i;
                var radio = new RadioButton { Text = properties.Items[i].Description, Dock = DockStyle.Top, Checked = i == selectedIndex };
                radio.CheckedChanged += (sender, e) =>
                {
                    if (((RadioButton)sender).Checked)
                    {
                        SelectedIndex = index;
                    }
                };
                radios.Add(radio);
                Controls.Add(radio);
                radio.BringToFront();
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public partial class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Only inserting and clearing raise CollectionChanged. Removing or replacing a single item
        /// leaves the RadioGroup's buttons as they were, unlike DevExpress, which refreshes the
        /// group.
        /// </summary>
        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
