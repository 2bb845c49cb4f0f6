// Stand-in for DevExpress WinForms (XtraEditors text editors), which is not served here; see the README.
// TextEdit is a WinForms TextBox: typing, focus, selection and key events are the TextBox's own. EditValue is the
// value behind the text: the text itself, or under a numeric mask a decimal (see RepositoryItemTextEdit). Setting
// Text or EditValue keeps the two in step and raises EditValueChanged when the value changes.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : TextBox, IEditValue
    {
        private readonly RepositoryItemTextEdit properties;
        private object editValue;
        private bool showingValue;

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        public TextEdit(RepositoryItemTextEdit properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
            OnPropertiesChanged();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// StyleController is only stored in this stub, whereas in DevExpress an assigned style
        /// controller gives the editor its appearance and look and feel.
        /// </summary>
        public StyleController StyleController { get; set; }
        /// <summary>
        /// MenuManager is only stored here, whereas DevExpress uses it to build the editor's
        /// context menu.
        /// </summary>
        public object MenuManager { get; set; }

        // True while the editor has the focus, that is while the user edits it.
        public bool IsEditorActive
        {
            get { return Focused; }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        // Keeps the value; showText puts its text in the box before EditValueChanged is raised.
        protected void SetEditValue(object value, bool showText)
        {
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (showText)
            {
                ShowEditValue();
            }
            if (changed)
            {
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        // The text that shows the current EditValue: the display format while the editor is not being edited.
        protected virtual string GetTextForValue(object value)
        {
            if (value is string)
            {
                return (string)value;
            }
            if (properties.IsNumericMask)
            {
                return properties.FormatNumber(value);
            }
            if (Focused && !properties.EditFormat.IsEmpty)
            {
                return properties.EditFormat.GetDisplayText(value);
            }
            return properties.GetDisplayText(value);
        }

        // The value that a text typed (or set through Text) stands for.
        protected virtual object GetValueForText(string text)
        {
            return properties.ParseEditText(text);
        }

        // Setting the text (ResetText too) gives an editor that has no value yet the value of that
        // text even when the text does not change, so a cleared editor's EditValue is "" (not null).
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (editValue == null && !showingValue)
                {
                    SetEditValue(GetValueForText(base.Text), false);
                }
            }
        }

        protected void ShowEditValue()
        {
            string text = GetTextForValue(editValue);
            if (text == base.Text)
            {
                return;
            }
            showingValue = true;
            try
            {
                base.Text = text;
            }
            finally
            {
                showingValue = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showingValue)
            {
                SetEditValue(GetValueForText(base.Text), false);
                if (properties.IsNumericMask && !Focused && GetTextForValue(editValue) != base.Text)
                {
                    // A number set from code shows in the mask's format; that nested change raises TextChanged.
                    ShowEditValue();
                    return;
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
            {
                return;
            }
            if (properties.IsNumericMask && !IsNumberKey(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private bool IsNumberKey(char c)
        {
            if (char.IsDigit(c))
            {
                return true;
            }
            if (c == '-')
            {
                return SelectionStart == 0 && !base.Text.Contains("-");
            }
            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return properties.AllowsFraction && (separator.IndexOf(c) >= 0 || c == '.') && !base.Text.Contains(separator);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Control container = Parent;
                while (container != null && !(container is ContainerControl))
                {
                    container = container.Parent;
                }
                (container ?? Parent)?.SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!properties.EditFormat.IsEmpty && !(editValue is string))
            {
                ShowEditValue();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!(editValue is string))
            {
                BeginInvokeShow();
            }
        }

        // After leaving, Focused is still true until the focus has moved; show the display text then.
        private void BeginInvokeShow()
        {
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    if (!IsDisposed)
                    {
                        ShowEditValue();
                    }
                }));
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            properties.Appearance.ApplyTo(this);
            if (properties.Appearance.Options.UseTextOptions)
            {
                HorzAlignment alignment = properties.Appearance.TextOptions.HAlignment;
                TextAlign = alignment == HorzAlignment.Center ? HorizontalAlignment.Center : alignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        public virtual void OnPropertiesChanged()
        {
            ReadOnly = properties.ReadOnly;
            AutoSize = properties.AutoHeight;
            // A MaxLength of 0, which in DevExpress means no limit on the text, caps the text at
            // 32767 characters in this stub.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            CharacterCasing = properties.CharacterCasing;
            PasswordChar = properties.PasswordChar;
            HideSelection = properties.HideSelection;
            if (properties.Appearance.Options.UseBackColor && !properties.Appearance.BackColor.IsEmpty)
            {
                BackColor = properties.Appearance.BackColor;
            }
            if (properties.Appearance.Options.UseForeColor && !properties.Appearance.ForeColor.IsEmpty)
            {
                ForeColor = properties.Appearance.ForeColor;
            }
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
            : this(new RepositoryItemMemoEdit())
        {
        }

        public MemoEdit(RepositoryItemMemoEdit properties)
            : base(properties)
        {
            Multiline = true;
            AcceptsReturn = true;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        public override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ScrollBars = Properties.ScrollBars;
            WordWrap = Properties.WordWrap;
        }
    }

    // A text editor with buttons at its side; a click on one raises ButtonClick.
    public partial class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        public ButtonEdit(RepositoryItemButtonEdit properties)
            : base(properties)
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = Padding.Empty, Padding = Padding.Empty, WrapContents = false, Cursor = Cursors.Default };
            Controls.Add(buttonPanel);
            CreateButtons();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        // The buttons to show: those of Properties, or the editor's default one.
        protected virtual EditorButton[] GetButtons()
        {
            var buttons = new EditorButton[Properties.Buttons.Count];
            Properties.Buttons.CopyTo(buttons, 0);
            // An empty Buttons collection still gets one ellipsis button in this stub, unlike
            // DevExpress, which then shows no buttons at all.
            return buttons.Length > 0 ? buttons : new[] { new EditorButton(ButtonPredefines.Ellipsis) };
        }

        private void CreateButtons()
        {
            if (buttonPanel == null)
            {
                return;
            }
            buttonPanel.Controls.Clear();
            foreach (EditorButton editorButton in GetButtons())
            {
                if (!editorButton.Visible)
                {
                    continue;
                }
                var button = new Button
                {
                    Text = editorButton.ImageOptions.Image == null ? editorButton.GetDisplayCaption() : "",
                    Image = editorButton.ImageOptions.Image,
                    Enabled = editorButton.Enabled,
                    Width = editorButton.Width > 0 ? editorButton.Width : 22,
                    Height = Math.Max(ClientSize.Height, 16),
                    Margin = Padding.Empty,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    Tag = editorButton
                };
                button.FlatAppearance.BorderSize = 0;
                if (editorButton.Kind == ButtonPredefines.Combo && button.Image == null)
                {
                    button.Text = "";
                    button.Paint += PaintDropDownArrow;
                }
                button.Click += (sender, e) => PerformButtonClick((EditorButton)((Button)sender).Tag);
                buttonPanel.Controls.Add(button);
            }
        }

        private static void PaintDropDownArrow(object sender, PaintEventArgs e)
        {
            var button = (Button)sender;
            int x = button.Width / 2;
            int y = button.Height / 2;
            e.Graphics.FillPolygon(button.Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 3) });
        }

        // What a click on one of the buttons does; a popup editor opens its popup.
        public virtual void PerformButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        // The buttons stand at the end where the text does not start: on the left in a right-to-left editor.
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            buttonPanel.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Left : DockStyle.Right;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            buttonPanel.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Left : DockStyle.Right;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (buttonPanel != null)
            {
                foreach (Control button in buttonPanel.Controls)
                {
                    button.Height = Math.Max(ClientSize.Height, 16);
                }
            }
        }

        public override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Both DisableTextEditor and HideTextEditor only make the text read-only here, whereas
            // DevExpress hides the text box altogether under HideTextEditor and leaves just the
            // buttons.
            if (Properties.TextEditStyle != TextEditStyles.Standard)
            {
                ReadOnly = true;
            }
            CreateButtons();
        }
    }
}
