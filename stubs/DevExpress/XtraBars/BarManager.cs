// Stand-in for DevExpress WinForms (DevExpress.XtraBars.BarManager and bars), which is not served here; see the README.
// A bar manager's bars show as tool strips in the bar dock control of their dock side (the top one by default);
// their links show the items, whose clicks raise ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public partial class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
            Bars = new BarCollection(this);
            DockControls = new List<BarDockControl>();
            Items = new BarManagerItems(this);
            RepositoryItems = new List<RepositoryItem>();
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public BarCollection Bars { get; }
        public List<BarDockControl> DockControls { get; }
        public BarManagerItems Items { get; }
        public List<RepositoryItem> RepositoryItems { get; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These options are stored, but nothing in this stub reads them. Unlike DevExpress,
        /// customization, MDI child buttons and saving the layout to the registry never take effect
        /// here.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool AllowMdiChildButtons { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AutoSaveInRegistry { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowBars();
        }

        // Puts each bar's tool strip into the dock control of its side.
        internal void ShowBars()
        {
            foreach (var dock in DockControls)
            {
                dock.ShowBars(Bars.Where(b => SideOf(b.DockStyle) == dock.Dock).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol));
            }
        }

        private static DockStyle SideOf(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Bottom:
                    return DockStyle.Bottom;
                case BarDockStyle.Left:
                    return DockStyle.Left;
                case BarDockStyle.Right:
                    return DockStyle.Right;
                default:
                    return DockStyle.Top;
            }
        }
    }

    public partial class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        public BarManagerItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public partial class BarCollection : Collection<Bar>
    {
        private readonly BarManager manager;

        public BarCollection(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars)
            {
                Add(bar);
            }
        }

        protected override void InsertItem(int index, Bar item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public partial class BarOptions
    {
        /// <summary>
        /// Every option here is stored but never read. The strip always hides its grip and never
        /// stretches across the row, unlike DevExpress, where DrawDragBorder and UseWholeRow change
        /// this.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public partial class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            ItemLinks = new BarItemLinkCollection();
            OptionsBar = new BarOptions();
            LinksPersistInfo.Changed += (s, e) =>
            {
                ItemLinks.Clear();
                foreach (var info in LinksPersistInfo)
                {
                    ItemLinks.Add(info.Item, info.BeginGroup);
                }
            };
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
        public BarOptions OptionsBar { get; }

        internal ToolStrip CreateToolStrip()
        {
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, Text = Text };
            ItemLinks.Fill(strip.Items, false);
            foreach (ToolStripItem view in strip.Items)
            {
                var item = view.Tag as BarItem;
                if (item != null && item.Alignment == BarItemLinkAlignment.Right)
                {
                    view.Alignment = ToolStripItemAlignment.Right;
                }
            }
            return strip;
        }
    }

    // The area at a side of the form that holds the manager's bars of that side.
    public partial class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Manager != null && Controls.Count == 0)
            {
                Manager.ShowBars();
            }
        }

        internal void ShowBars(IEnumerable<Bar> bars)
        {
            SuspendLayout();
            foreach (Control old in Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            int height = 0;
            foreach (var bar in bars.Reverse())
            {
                var strip = bar.CreateToolStrip();
                Controls.Add(strip);
                height += strip.Height;
            }
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
            {
                Height = height;
            }
            ResumeLayout();
        }
    }

    public partial class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }
        /// <summary>
        /// This menu is never shown by the stub, and its links are only kept. In DevExpress, a
        /// popup menu displays them as a context menu.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
