// Stand-in for DevExpress WinForms (DevExpress.XtraBars items), which is not served here; see the README.
// A bar item is a command with a caption: bars, the ribbon, its status bar and sub-menus show it as a
// WinForms tool strip or menu item (BarItemView), and a click there raises the item's ItemClick.
// Caption, Enabled and Visibility changed by the code show at once on every place the item is shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public partial class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public BarItemImageUri ImageUri { get; } = new BarItemImageUri();
    }

    public partial class BarItemImageUri
    {
        public string Uri { get; set; }
    }

    public partial class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public partial class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public BorderStyles Border { get; set; }
        public Size Size { get; set; }
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                foreach (var view in Views.ToList())
                {
                    view.Text = caption;
                }
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (var view in Views.ToList())
                {
                    view.Enabled = value;
                }
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                OnVisibleChanged();
            }
        }

        // Whether the item shows at run time.
        internal virtual bool IsShown
        {
            get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; }
        }

        internal void OnVisibleChanged()
        {
            foreach (var view in Views.ToList())
            {
                view.Available = IsShown;
            }
            foreach (var container in Containers.ToList())
            {
                container.OnVisibleChanged();
            }
        }

        // The containers (sub-menus) that list this item: an empty one may hide itself.
        internal readonly List<BarCustomContainerItem> Containers = new List<BarCustomContainerItem>();

        public void PerformClick()
        {
            OnClick(null);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (enabled && ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs(this, link));
            }
        }

        internal void OnDoubleClick(BarItemLink link)
        {
            if (enabled && ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new ItemClickEventArgs(this, link));
            }
        }

        // A new tool strip item that shows this item (in a bar, the ribbon or the status bar) or a menu item (in a sub-menu).
        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var view = CreateViewCore(link, inMenu);
            // Only the caption, enabled state, visibility and hint reach the view. The images in
            // ImageOptions are not shown, whereas DevExpress bars draw the item's glyph.
            view.Text = caption;
            view.Enabled = enabled;
            view.Available = IsShown;
            view.ToolTipText = Hint;
            view.Tag = this;
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            return view;
        }

        internal virtual ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            view.DoubleClickEnabled = true;
            view.DoubleClick += (s, e) => OnDoubleClick(link);
            return view;
        }
    }

    public partial class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
        }

        /// <summary>
        /// Neither ButtonStyle nor DropDownControl changes the view, which stays a plain button or
        /// menu item. DevExpress gives a DropDown-style button an arrow that opens its popup menu.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
    }

    public partial class BarLargeButtonItem : BarButtonItem
    {
    }

    public partial class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
            ItemAppearance = new BarItemAppearances();
            ItemInMenuAppearance = new BarItemAppearances();
        }

        public DefaultBoolean AllowFocus { get; set; }
        public bool AllowRightClickInMenu { get; set; }
        /// <summary>
        /// These appearances are stored but never applied to the label. DevExpress paints the
        /// static item with them.
        /// </summary>
        public BarItemAppearances ItemAppearance { get; }
        public BarItemAppearances ItemInMenuAppearance { get; }

        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            if (inMenu)
            {
                return base.CreateViewCore(link, true);
            }
            var label = new ToolStripLabel { DoubleClickEnabled = true };
            label.Click += (s, e) => OnClick(link);
            label.DoubleClick += (s, e) => OnDoubleClick(link);
            return label;
        }
    }

    public partial class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            return new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        }
    }

    // A check button: a click turns Checked over and raises CheckedChanged, then ItemClick.
    public partial class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                foreach (var view in Views.ToList())
                {
                    SetChecked(view, value);
                }
                if (CheckedChanged != null)
                {
                    CheckedChanged(this, new ItemClickEventArgs(this, null));
                }
            }
        }

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        private static void SetChecked(ToolStripItem view, bool value)
        {
            var button = view as ToolStripButton;
            if (button != null)
            {
                button.Checked = value;
            }
            var menuItem = view as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Checked = value;
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (Enabled)
            {
                Checked = !Checked;
            }
            base.OnClick(link);
        }

        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            var view = base.CreateViewCore(link, inMenu);
            SetChecked(view, isChecked);
            return view;
        }
    }

    public partial class BarToggleSwitchItem : BarCheckItem
    {
    }

    // An item that shows an editor of its repository item (Edit) beside its caption.
    public partial class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;

        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            if (Edit == null || inMenu)
            {
                return base.CreateViewCore(link, inMenu);
            }
            var editor = Edit.CreateEditor();
            editor.Width = EditWidth;
            return new ToolStripControlHost(editor) { AutoSize = false, Width = EditWidth };
        }
    }

    public partial class BarListItem : BarItem
    {
    }

    public partial class BarDockingMenuItem : BarItem
    {
    }

    public partial class BarWorkspaceMenuItem : BarItem
    {
        public WorkspaceManager WorkspaceManager { get; set; }
    }

    public partial class BarMdiChildrenListItem : BarItem
    {
    }

    public partial class BarToolbarsListItem : BarItem
    {
    }

    // Skin and palette choosers only style the program: they are not shown.
    public partial class SkinDropDownButtonItem : BarItem
    {
        internal override bool IsShown
        {
            get { return false; }
        }
    }

    public partial class SkinPaletteDropDownButtonItem : SkinDropDownButtonItem
    {
    }

    public partial class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem()
        {
            Gallery = new InRibbonGallery();
        }

        public InRibbonGallery Gallery { get; }

        /// <summary>
        /// The gallery is never shown in this stub, whatever Visibility says. DevExpress shows it
        /// in the ribbon.
        /// </summary>
        internal override bool IsShown
        {
            get { return false; }
        }
    }

    public partial class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
    }

    public partial class SkinPaletteRibbonGalleryBarItem : RibbonGalleryBarItem
    {
    }

    // A link of an item in a bar, a sub-menu, a ribbon group or the status bar.
    public partial class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get; set; }
    }

    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        /// <summary>
        /// The key tip arguments are dropped here, so the link gets no key tips. DevExpress assigns
        /// them to the new link.
        /// </summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool assignKeyTip)
        {
            return Add(item, beginGroup);
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // Fills a tool strip or a drop-down with views of the links, separators before group beginnings.
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (var link in this)
            {
                if (link.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }
                target.Add(link.Item.CreateView(link, inMenu));
            }
        }
    }

    // How the designer lists the links of a bar or a sub-menu.
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            PaintStyle = paintStyle;
        }

        /// <summary>
        /// Only the item, caption, beginGroup and paintStyle are kept. The visible flag, width, key
        /// tip and user defines are dropped, whereas DevExpress applies them to the link it
        /// creates.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            Caption = caption;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public string Caption { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links)
            {
                Add(link);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    // An item with links of its own: shown as a drop-down (or a sub-menu in a menu).
    public partial class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem()
        {
            LinksPersistInfo = new LinksInfo();
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo.Changed += (s, e) => LoadLinks();
            ItemLinks.Changed += (s, e) => WatchChildren();
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
        public bool HideWhenEmpty { get; set; }
        public DefaultBoolean ShowNavigationHeader { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public DefaultBoolean AllowSerializeChildren { get; set; }

        private void LoadLinks()
        {
            ItemLinks.Clear();
            foreach (var info in LinksPersistInfo)
            {
                // Each new link takes only the item and BeginGroup. The stored Caption and
                // PaintStyle stay on the persist info, while DevExpress passes them on to the
                // link.
                ItemLinks.Add(info.Item, info.BeginGroup);
            }
        }

        private void WatchChildren()
        {
            foreach (var link in ItemLinks)
            {
                if (!link.Item.Containers.Contains(this))
                {
                    link.Item.Containers.Add(this);
                }
            }
        }

        // An item hidden when empty shows only while one of its items shows.
        internal override bool IsShown
        {
            get { return base.IsShown && (!HideWhenEmpty || ItemLinks.Any(l => l.Item.IsShown)); }
        }

        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            // The drop-down is filled once, when the view is made. Links added or removed later
            // reach only views made after that, while a DevExpress sub-menu follows the current
            // ItemLinks.
            ItemLinks.Fill(view.DropDownItems, true);
            view.Click += (s, e) => OnClick(link);
            return view;
        }
    }

    public partial class BarSubItem : BarCustomContainerItem
    {
    }

    public partial class SkinBarSubItem : BarSubItem
    {
    }

    public partial class BarLinkContainerItem : BarCustomContainerItem
    {
    }

    public partial class BarButtonGroup : BarCustomContainerItem
    {
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown
    }

    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        Caption = 1,
        PaintStyle = 2
    }
}
