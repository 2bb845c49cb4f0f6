// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon), which is not served here; see the README.
// The ribbon shows a row of page tabs and, under it, the selected page's groups: each group's caption
// followed by its items (buttons, drop-downs for sub-menus, labels), wrapping as the width needs. A click
// on an item raises its ItemClick. Pages and groups hidden by the code (Visible = false) are left out.
// The status bar shows its item links in a status strip. Galleries and mini toolbars only style.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip pageStrip;
        private readonly ToolStrip itemStrip;
        private RibbonPage selectedPage;
        private bool rebuildPending;
        private bool initializing;

        public RibbonControl()
        {
            Items = new RibbonBarItems();
            Pages = new RibbonPageCollection(this);
            // The categories are kept but never drawn, because Rebuild reads only Pages.
            // DevExpress instead shows a category's pages as contextual tabs under a coloured
            // header.
            PageCategories = new RibbonPageCategoryCollection();
            PageHeaderItemLinks = new BarItemLinkCollection();
            RepositoryItems = new List<RepositoryItem>();
            MiniToolbars = new List<RibbonMiniToolbar>();
            OptionsStubGlyphs = new RibbonOptionsStubGlyphs();
            ExpandCollapseItem = new BarButtonItem();
            SearchEditItem = new BarEditItem();
            Dock = DockStyle.Top;
            itemStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow, AutoSize = true };
            pageStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, BackColor = SystemColors.ControlLight };
            Controls.Add(itemStrip);
            Controls.Add(pageStrip);
            itemStrip.SizeChanged += (s, e) => FitHeight();
        }

        public RibbonBarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public RibbonPageCategoryCollection PageCategories { get; }
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public List<RepositoryItem> RepositoryItems { get; }
        public List<RibbonMiniToolbar> MiniToolbars { get; }
        public RibbonOptionsStubGlyphs OptionsStubGlyphs { get; }
        public BarItem ExpandCollapseItem { get; }
        public BarItem SearchEditItem { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool AllowInplaceLinks { get; set; }
        /// <summary>
        /// RibbonStyle, ShowApplicationButton and ToolbarLocation are stored only. Unlike
        /// DevExpress, this stub never draws an application button or a Quick Access Toolbar.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                LayoutChanged();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            LayoutChanged();
        }

        // Shows the pages and groups again once the current changes are done.
        internal void LayoutChanged()
        {
            if (initializing || rebuildPending)
            {
                return;
            }
            if (IsHandleCreated)
            {
                rebuildPending = true;
                BeginInvoke(new Action(Rebuild));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void Rebuild()
        {
            rebuildPending = false;
            var pages = Pages.Where(p => p.Visible).ToList();
            if (selectedPage == null || !pages.Contains(selectedPage))
            {
                selectedPage = pages.FirstOrDefault();
            }
            pageStrip.SuspendLayout();
            itemStrip.SuspendLayout();
            DisposeItems(pageStrip);
            DisposeItems(itemStrip);
            foreach (var page in pages)
            {
                var tab = new ToolStripButton(page.Text) { Checked = page == selectedPage, Font = new Font(Font, page == selectedPage ? FontStyle.Bold : FontStyle.Regular) };
                var target = page;
                tab.Click += (s, e) => SelectedPage = target;
                pageStrip.Items.Add(tab);
            }
            PageHeaderItemLinks.Fill(pageStrip.Items, false);
            if (selectedPage != null)
            {
                foreach (var group in selectedPage.Groups.Where(g => g.Visible))
                {
                    if (itemStrip.Items.Count > 0)
                    {
                        itemStrip.Items.Add(new ToolStripSeparator());
                    }
                    itemStrip.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText });
                    // Items are placed one after another in the flowing strip, so RibbonItemStyles
                    // and a group's ItemsLayout have no effect here. DevExpress instead lays out
                    // large buttons and rows of smaller items.
                    group.ItemLinks.Fill(itemStrip.Items, false);
                }
            }
            pageStrip.ResumeLayout();
            itemStrip.ResumeLayout();
            FitHeight();
        }

        private static void DisposeItems(ToolStrip strip)
        {
            foreach (ToolStripItem item in strip.Items.Cast<ToolStripItem>().ToList())
            {
                item.Dispose();
            }
            strip.Items.Clear();
        }

        private void FitHeight()
        {
            int height = pageStrip.Height + itemStrip.GetPreferredSize(new Size(ClientSize.Width, 0)).Height;
            if (Height != height)
            {
                Height = height;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (itemStrip != null)
            {
                FitHeight();
            }
        }
    }

    public partial class RibbonOptionsStubGlyphs
    {
        public Font Font { get; set; }
        public bool UseFont { get; set; }
    }

    public partial class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    public partial class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        public RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (var page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = ribbon;
            base.InsertItem(index, item);
            ribbon.LayoutChanged();
        }
    }

    public partial class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        public void AddRange(RibbonPageCategory[] categories)
        {
            foreach (var category in categories)
            {
                Add(category);
            }
        }
    }

    public partial class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class RibbonPage : Component
    {
        private bool visible = true;
        private string text = "";

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text)
            : this()
        {
            Text = text;
        }

        internal RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                Changed();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Changed();
            }
        }

        internal void Changed()
        {
            if (Ribbon != null)
            {
                Ribbon.LayoutChanged();
            }
        }
    }

    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        public RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var group in groups)
            {
                Add(group);
            }
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = page;
            base.InsertItem(index, item);
            page.Changed();
        }
    }

    public partial class RibbonPageGroup : Component
    {
        private bool visible = true;
        private string text = "";

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => Changed();
        }

        public RibbonPageGroup(string text)
            : this()
        {
            Text = text;
        }

        internal RibbonPage Page { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        /// <summary>
        /// State, CaptionButtonVisible and AllowTextClipping are stored only. Here a group never
        /// collapses on a narrow ribbon and shows no caption button, while DevExpress collapses
        /// groups whose State is Auto to a single drop-down button.
        /// </summary>
        public RibbonPageGroupState State { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public bool AllowTextClipping { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                Changed();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Changed();
            }
        }

        private void Changed()
        {
            if (Page != null)
            {
                Page.Changed();
            }
        }
    }

    // The ribbon's status bar: its item links in a status strip at the bottom of the form.
    public partial class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => ShowLinks();
            Dock = DockStyle.Bottom;
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
        public bool ShowSizeGrip
        {
            get { return SizingGrip; }
            set { SizingGrip = value; }
        }

        private void ShowLinks()
        {
            foreach (ToolStripItem item in Items.Cast<ToolStripItem>().ToList())
            {
                item.Dispose();
            }
            Items.Clear();
            ItemLinks.Fill(Items, false);
        }
    }

    public partial class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar()
        {
        }

        public RibbonMiniToolbar(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Control ParentControl { get; set; }
    }

    public partial class GalleryDropDown : Component, ISupportInitialize
    {
        public GalleryDropDown()
        {
        }

        public GalleryDropDown(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // The gallery of a ribbon gallery item: skins and palettes, which only style.
    public partial class InRibbonGallery
    {
        public bool AllowHoverImages { get; set; }
        public bool AllowHtmlText { get; set; }
        public int ColumnCount { get; set; }
        public int MinimumColumnCount { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public Size ImageSize { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public SkinPaddingEdges ItemImagePadding { get; set; }
        public bool ShowItemImage { get; set; }
        public bool ShowItemText { get; set; }
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
    }

    public partial class GalleryItemGroup
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public partial class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public bool Checked { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
    }

    public enum RibbonControlStyle
    {
        Default,
        Office2007,
        Office2010,
        Office2013,
        Office2019
    }

    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4,
        All = 7
    }

    public enum RibbonPageGroupItemsLayout
    {
        Default,
        OneRow,
        TwoRows,
        ThreeRows
    }

    public enum RibbonPageGroupState
    {
        Auto,
        Expanded,
        Collapsed
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode
    {
        None,
        SingleCheck,
        SingleRadio,
        Multiple
    }
}
