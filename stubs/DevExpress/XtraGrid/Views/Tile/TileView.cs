// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Tile), which is not served here; see the README.
// A tile view shows each row as a button (a tile) whose lines are the row's visible columns; pressing a tile
// focuses its row and raises ItemPress and ItemClick. ItemCustomize lets the code style each tile.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public partial class TileView : ColumnView
    {
        private FlowLayoutPanel panel;

        public TileView()
        {
            OptionsTiles = new TileViewOptionsTiles();
        }

        public TileView(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public TileViewOptionsTiles OptionsTiles { get; }

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemPress;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        internal override Control ViewControl
        {
            get
            {
                if (panel == null)
                {
                    panel = new FlowLayoutPanel { AutoScroll = true };
                }
                return panel;
            }
        }

        protected override void OnDataChanged()
        {
            ShowTiles();
        }

        protected internal override void OnLayoutChanged()
        {
            ShowTiles();
        }

        protected override void OnFocusedRowShown()
        {
            if (panel == null)
            {
                return;
            }
            foreach (Button tile in panel.Controls)
            {
                tile.FlatAppearance.BorderSize = (int)tile.Tag == FocusedRowHandle ? 3 : 1;
            }
        }

        /// <summary>
        /// Unlike DevExpress, which paints its tiles itself, this stub rebuilds the panel as one
        /// flat Button per row on each data or layout change and disposes the old ones. A tile
        /// shows its elements' texts as lines, uses only the first element's font and the item's
        /// fore and back colours, and marks the focused row with a thicker border.
        /// </summary>
        private void ShowTiles()
        {
            if (panel == null)
            {
                return;
            }
            panel.SuspendLayout();
            foreach (Control old in panel.Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            var columns = VisibleColumns;
            var size = OptionsTiles.ItemSize.IsEmpty ? new Size(160, 100) : OptionsTiles.ItemSize;
            for (int h = 0; h < RowCount; h++)
            {
                int rowHandle = h;
                var item = new TileViewItem();
                foreach (var column in columns)
                {
                    item.Elements.Add(new TileViewItemElement { Text = GetRowCellDisplayText(rowHandle, column) });
                }
                if (ItemCustomize != null)
                {
                    ItemCustomize(this, new TileViewItemCustomizeEventArgs(rowHandle, item));
                }
                var first = item.Elements.FirstOrDefault();
                var tile = new Button
                {
                    Tag = rowHandle,
                    Size = size,
                    FlatStyle = FlatStyle.Flat,
                    Text = string.Join(Environment.NewLine, item.Elements.Select(e => e.Text)),
                    Font = first != null && first.Appearance.Normal.Font != Control.DefaultFont ? first.Appearance.Normal.Font : panel.Font
                };
                if (!item.AppearanceItem.Normal.ForeColor.IsEmpty)
                {
                    tile.ForeColor = item.AppearanceItem.Normal.ForeColor;
                }
                if (!item.AppearanceItem.Normal.BackColor.IsEmpty)
                {
                    tile.BackColor = item.AppearanceItem.Normal.BackColor;
                }
                tile.FlatAppearance.BorderSize = rowHandle == FocusedRowHandle ? 3 : 1;
                tile.Click += (s, e) => PressTile(rowHandle, item);
                panel.Controls.Add(tile);
            }
            panel.ResumeLayout();
        }

        private void PressTile(int rowHandle, TileViewItem item)
        {
            FocusedRowHandle = rowHandle;
            var args = new TileViewItemClickEventArgs(rowHandle, item);
            if (ItemPress != null)
            {
                ItemPress(this, args);
            }
            if (ItemClick != null)
            {
                ItemClick(this, args);
            }
        }
    }

    public partial class TileViewOptionsTiles
    {
        public Size ItemSize { get; set; }
    }

    public partial class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public partial class TileViewItemElement
    {
        public string Text { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }

    public partial class TileViewItem
    {
        public System.Collections.Generic.List<TileViewItemElement> Elements { get; } = new System.Collections.Generic.List<TileViewItemElement>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
    }

    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public partial class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(int rowHandle, TileViewItem item)
        {
            RowHandle = rowHandle;
            Item = item;
        }

        public int RowHandle { get; }
        public TileViewItem Item { get; }
    }

    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public partial class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(int rowHandle, TileViewItem item)
        {
            RowHandle = rowHandle;
            Item = item;
        }

        public int RowHandle { get; }
        public TileViewItem Item { get; }
    }
}
