namespace Melrefen.Forms.Defintion
{
    partial class frmGood
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panelControlTop = new DevExpress.XtraEditors.PanelControl();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnEdit = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            colPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // btnAdd
            //
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.Location = new System.Drawing.Point(672, 16);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(90, 26);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "افزودن";
            btnAdd.Click += BtnAdd_Click;
            //
            // btnEdit
            //
            btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnEdit.Location = new System.Drawing.Point(576, 16);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(90, 26);
            btnEdit.TabIndex = 1;
            btnEdit.Text = "ویرایش";
            btnEdit.Click += BtnEdit_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(480, 16);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(90, 26);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "حذف";
            btnDelete.Click += BtnDelete_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(btnAdd);
            panelControlTop.Controls.Add(btnEdit);
            panelControlTop.Controls.Add(btnDelete);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 54);
            panelControlTop.TabIndex = 0;
            //
            // gridControlList
            //
            gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlList.Location = new System.Drawing.Point(0, 54);
            gridControlList.MainView = dgvList;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new System.Drawing.Size(780, 446);
            gridControlList.TabIndex = 1;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvList });
            gridControlList.DoubleClick += GridControlList_DoubleClick;
            //
            // dgvList
            //
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProductBarcode, colProductName, colCategoryName, colDefaultUnit, colPurchasePrice, colSalePrice, colIsActive });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colProductBarcode
            //
            colProductBarcode.Caption = "کد کالا";
            colProductBarcode.FieldName = "ProductBarcode";
            colProductBarcode.Name = "colProductBarcode";
            colProductBarcode.Visible = true;
            colProductBarcode.VisibleIndex = 0;
            //
            // colProductName
            //
            colProductName.Caption = "نام کالا";
            colProductName.FieldName = "ProductName";
            colProductName.Name = "colProductName";
            colProductName.Visible = true;
            colProductName.VisibleIndex = 1;
            //
            // colCategoryName
            //
            colCategoryName.Caption = "طبقه";
            colCategoryName.FieldName = "CategoryName";
            colCategoryName.Name = "colCategoryName";
            colCategoryName.Visible = true;
            colCategoryName.VisibleIndex = 2;
            //
            // colDefaultUnit
            //
            colDefaultUnit.Caption = "واحد";
            colDefaultUnit.FieldName = "DefaultUnit";
            colDefaultUnit.Name = "colDefaultUnit";
            colDefaultUnit.Visible = true;
            colDefaultUnit.VisibleIndex = 3;
            //
            // colPurchasePrice
            //
            colPurchasePrice.Caption = "قیمت خرید";
            colPurchasePrice.FieldName = "PurchasePrice";
            colPurchasePrice.Name = "colPurchasePrice";
            colPurchasePrice.Visible = true;
            colPurchasePrice.VisibleIndex = 4;
            //
            // colSalePrice
            //
            colSalePrice.Caption = "قیمت فروش";
            colSalePrice.FieldName = "SalePrice";
            colSalePrice.Name = "colSalePrice";
            colSalePrice.Visible = true;
            colSalePrice.VisibleIndex = 5;
            //
            // colIsActive
            //
            colIsActive.Caption = "فعال";
            colIsActive.FieldName = "IsActive";
            colIsActive.Name = "colIsActive";
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 6;
            //
            // frmGood
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "frmGood";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "کالاها";
            Load += frmGood_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
