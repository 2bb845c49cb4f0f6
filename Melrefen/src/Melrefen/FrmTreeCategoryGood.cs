using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// The goods categories as a tree, each under its parent category. Opened with mode 2 it is a
    /// picker: a pick closes with DialogResult.Yes and the category in CategoryId and CategoryName.
    /// Any other mode shows the tree only (the main window's item).
    /// </summary>
    public partial class FrmTreeCategoryGood : DevExpress.XtraEditors.XtraForm
    {
        private readonly int Mode;

        public int? CategoryId { get; private set; }
        public string CategoryName { get; private set; }

        public FrmTreeCategoryGood(int mode)
        {
            InitializeComponent();
            Mode = mode;
            btnSelect.Visible = mode == 2;
        }

        private void FrmTreeCategoryGood_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                var categories = unitOfWork.GoodCategoryRepository.Get(x => x.IsActive).ToList();
                AddChildren(treeCategories.Nodes, categories, null);
            }
            treeCategories.ExpandAll();
        }

        private void AddChildren(TreeNodeCollection nodes, List<GoodCategory> categories, int? parentId)
        {
            foreach (var category in categories.Where(x => x.GoodCategory_ID == parentId).OrderBy(x => x.RowCode))
            {
                TreeNode node = nodes.Add(category.RowName);
                node.Tag = category.RowID;
                AddChildren(node.Nodes, categories, category.RowID);
            }
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            if (Mode != 2 || treeCategories.SelectedNode == null)
                return;
            CategoryId = (int)treeCategories.SelectedNode.Tag;
            CategoryName = treeCategories.SelectedNode.Text;
            DialogResult = DialogResult.Yes;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmTreeCategoryGood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
                BtnSelect_Click(sender, e);
        }
    }
}
