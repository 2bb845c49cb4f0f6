// Stand-in for DevExpress WinForms (DevExpress.XtraTabbedMdi), which is not served here; see the README.
// The manager shows the MDI children of its MdiParent as tabs: a tab strip above the MDI area lists a page
// per child (its caption is the child's Text), the children fill the area, and choosing a tab activates its
// child. PageAdded and PageRemoved are raised as children open and close.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private TabControl tabs;
        private bool syncing;

        public XtraTabbedMdiManager()
        {
            Pages = new XtraMdiTabPageCollection();
        }

        public XtraTabbedMdiManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public XtraMdiTabPageCollection Pages { get; }
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public FloatPageDragMode FloatPageDragMode { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public PinPageButtonShowMode PinPageButtonShowMode { get; set; }
        public DefaultBoolean ShowFloatingDropHint { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }

        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate += OnMdiChildActivate;
                }
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return mdiParent == null ? null : Pages.FirstOrDefault(p => p.MdiChild == mdiParent.ActiveMdiChild); }
            set
            {
                if (value != null)
                {
                    value.MdiChild.Activate();
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void EnsureTabs()
        {
            if (tabs != null)
            {
                return;
            }
            tabs = new TabControl { Dock = DockStyle.Top, Height = 28, RightToLeftLayout = mdiParent.RightToLeftLayout, RightToLeft = mdiParent.RightToLeft };
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!syncing && tabs.SelectedIndex >= 0 && tabs.SelectedIndex < Pages.Count)
                {
                    Pages[tabs.SelectedIndex].MdiChild.Activate();
                }
            };
            mdiParent.Controls.Add(tabs);
            tabs.BringToFront();
            var client = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null)
            {
                client.BringToFront();
            }
        }

        // Adds a page for each new child, removes the pages of closed ones, and selects the active child's page.
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            foreach (var child in mdiParent.MdiChildren.Where(c => Pages[c] == null))
            {
                AddPage(child);
            }
            var active = mdiParent.ActiveMdiChild;
            int index = Pages.FindIndex(p => p.MdiChild == active);
            if (tabs != null && index >= 0 && tabs.SelectedIndex != index)
            {
                syncing = true;
                tabs.SelectedIndex = index;
                syncing = false;
            }
        }

        private void AddPage(Form child)
        {
            EnsureTabs();
            var page = new XtraMdiTabPage(child);
            var tab = new TabPage(child.Text);
            Pages.Add(page);
            syncing = true;
            tabs.TabPages.Add(tab);
            syncing = false;
            child.TextChanged += (s, e) => tab.Text = child.Text;
            child.FormClosed += (s, e) => RemovePage(page, tab);
            child.WindowState = FormWindowState.Maximized;
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        private void RemovePage(XtraMdiTabPage page, TabPage tab)
        {
            Pages.Remove(page);
            syncing = true;
            tabs.TabPages.Remove(tab);
            syncing = false;
            tab.Dispose();
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }
    }

    public partial class XtraMdiTabPage
    {
        public XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
        }

        public Form MdiChild { get; }

        public string Text
        {
            get { return MdiChild.Text; }
        }
    }

    public partial class XtraMdiTabPageCollection : List<XtraMdiTabPage>
    {
        // The page of an MDI child, or null.
        public XtraMdiTabPage this[Form mdiChild]
        {
            get { return Find(p => p.MdiChild == mdiChild); }
        }
    }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public partial class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page)
        {
            Page = page;
        }

        public XtraMdiTabPage Page { get; }
    }

    public enum FloatPageDragMode
    {
        Default,
        Preview,
        FullWindow
    }
}
