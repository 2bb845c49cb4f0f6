// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Navigation tab pane), which is not served here; see the README.
// A tab pane is a WinForms tab control whose pages are its navigation pages.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Animation;

namespace DevExpress.XtraBars.Navigation
{
    public partial class TabPane : TabControl, ISupportInitialize
    {
        public TabPane()
        {
            Pages = new NavigationPageCollection(this);
            TransitionAnimationProperties = new TransitionAnimationProperties();
        }

        public NavigationPageCollection Pages { get; }
        public System.Drawing.Size RegularSize { get; set; }
        /// <summary>
        /// The transition settings are stored but never read, so switching pages is never animated
        /// here, unlike DevExpress, which plays the chosen transition.
        /// </summary>
        public Transitions TransitionType { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; }

        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event EventHandler SelectedPageIndexChanged;

        public NavigationPageBase SelectedPage
        {
            get { return SelectedTab as NavigationPageBase; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                {
                    TabPages.Add(value);
                }
                SelectedTab = value;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(SelectedPage));
            SelectedPageIndexChanged?.Invoke(this, e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly TabPane pane;

        public NavigationPageCollection(TabPane pane)
        {
            this.pane = pane;
        }

        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (var page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            if (!pane.TabPages.Contains(item))
            {
                pane.TabPages.Add(item);
            }
        }
    }

    public partial class NavigationPageBase : TabPage
    {
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public partial class TabNavigationPage : NavigationPageBase
    {
    }

    public partial class TransitionAnimationProperties
    {
        public int FrameInterval { get; set; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public partial class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase page)
        {
            Page = page;
        }

        public NavigationPageBase Page { get; }
    }
}
