// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.GridControl), which is not served here; see the README.
// The grid control hosts the control of its MainView (a DataGridView for a GridView, tiles for a TileView)
// and hands the view its DataSource; a level node's template view shows the detail list of an expanded row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private BaseView mainView;
        private Panel detailPanel;
        private Label detailCaption;

        public GridControl()
        {
            ViewCollection = new List<BaseView>();
            RepositoryItems = new List<RepositoryItem>();
            LevelTree = new GridLevelTree();
        }

        public List<BaseView> ViewCollection { get; }
        public List<RepositoryItem> RepositoryItems { get; }
        public GridLevelTree LevelTree { get; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                {
                    return;
                }
                if (mainView != null && mainView.ViewControl.Parent == this)
                {
                    Controls.Remove(mainView.ViewControl);
                }
                mainView = value;
                if (mainView != null)
                {
                    mainView.GridControl = this;
                    mainView.ViewControl.Dock = DockStyle.Fill;
                    Controls.Add(mainView.ViewControl);
                    mainView.ViewControl.BringToFront();
                    // A click focuses the view's control, also when it is already its form's active control: Mono's
                    // mouse down then leaves the focus where it was (nowhere, once a dialog opened from the grid closed).
                    foreach (Control control in mainView.ViewControl.Controls)
                    {
                        control.MouseDown += (s, e) => ((Control)s).Focus();
                    }
                    mainView.SetDataSource(dataSource, "");
                }
            }
        }

        // The view that has the focus: the main view (the detail view is shown beside it).
        public BaseView FocusedView
        {
            get { return mainView; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null)
                {
                    mainView.SetDataSource(dataSource, "");
                }
            }
        }

        public new bool Focused
        {
            get { return ContainsFocus; }
        }

        // The view's control hands the user's clicks and keys on, as if they happened on the grid control.
        internal void RaiseClick()
        {
            OnClick(EventArgs.Empty);
        }

        internal void RaiseDoubleClick()
        {
            OnDoubleClick(EventArgs.Empty);
        }

        internal void RaiseMouseDoubleClick(MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // The view takes its rows as soon as the data source is set, so nothing is left to initialize.
        public void ForceInitialize()
        {
        }

        // Shows the child list of an expanded master row in the template view of the first level node.
        internal void ShowDetail(string caption, object childList)
        {
            if (LevelTree.Nodes.Count == 0 || LevelTree.Nodes[0].LevelTemplate == null)
            {
                return;
            }
            BaseView template = LevelTree.Nodes[0].LevelTemplate;
            if (detailPanel == null)
            {
                detailPanel = new Panel { Dock = DockStyle.Bottom, Height = Math.Max(120, Height * 2 / 5) };
                detailCaption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.ControlLight };
                template.GridControl = this;
                template.ViewControl.Dock = DockStyle.Fill;
                detailPanel.Controls.Add(template.ViewControl);
                detailPanel.Controls.Add(detailCaption);
                Controls.Add(detailPanel);
                detailPanel.SendToBack();
            }
            detailCaption.Text = caption ?? LevelTree.Nodes[0].RelationName;
            template.SetDataSource(childList, "");
            detailPanel.Visible = true;
        }
    }

    public partial class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public partial class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }
}
