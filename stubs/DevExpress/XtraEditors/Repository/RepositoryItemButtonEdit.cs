// Stand-in for DevExpress WinForms (XtraEditors.Repository button and popup edit settings), which is not served here; see the README.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (sender, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; }
        public BorderStyles ButtonsStyle { get; set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                OnPropertiesChanged();
            }
        }

        public event ButtonPressedEventHandler ButtonClick;

        public override Control CreateEditor()
        {
            return new ButtonEdit(this);
        }

        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase()
        {
            AppearanceDropDown = new AppearanceObject();
        }

        public AppearanceObject AppearanceDropDown { get; }
        public bool PopupSizeable { get; set; }
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public bool FocusPopupControl { get; set; } = true;
        public PopupWidthMode PopupWidthMode { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
    }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        public override Control CreateEditor()
        {
            return new PopupContainerEdit(this);
        }
    }
}
