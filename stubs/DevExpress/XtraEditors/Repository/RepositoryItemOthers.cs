// Stand-in for DevExpress WinForms (the remaining XtraEditors.Repository settings), which is not served here; see the README.
// The memo and time settings work through their editors; the rest are only declared in designer files.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;

        public override Control CreateEditor()
        {
            return new MemoEdit(this);
        }
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override Control CreateEditor()
        {
            return new TimeEdit(this);
        }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>
        /// This class, like the other direct RepositoryItem subclasses here without a CreateEditor
        /// override, gets a plain TextEdit from the base CreateEditor; in DevExpress a picture item
        /// creates a PictureEdit.
        /// </summary>
        public Controls.PictureSizeMode SizeMode { get; set; }
        public Controls.CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean AllowZoom { get; set; }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public Controls.RadioGroupItemCollection Items { get; } = new Controls.RadioGroupItemCollection();
    }

    public partial class RepositoryItemRangeTrackBar : RepositoryItem
    {
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
    }

    public partial class RepositoryItemHypertextLabel : RepositoryItem
    {
    }

    public partial class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
    }

    public partial class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
    }

    public partial class RepositoryItemTokenEdit : RepositoryItem
    {
    }

    public partial class ClearButton : Controls.EditorButton
    {
        public ClearButton()
            : base(Controls.ButtonPredefines.Delete)
        {
        }
    }

    public partial class SearchButton : Controls.EditorButton
    {
        public SearchButton()
            : base(Controls.ButtonPredefines.Glyph)
        {
        }
    }
}
