namespace Melrefen.Forms.Defintion
{
    partial class FrmService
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
            labelCode = new DevExpress.XtraEditors.LabelControl();
            txtCode = new DevExpress.XtraEditors.TextEdit();
            labelName = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            labelPurchasePrice = new DevExpress.XtraEditors.LabelControl();
            txtPurchasePrice = new DevExpress.XtraEditors.TextEdit();
            labelSalePrice = new DevExpress.XtraEditors.LabelControl();
            txtSalePrice = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelCode
            //
            labelCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelCode.Location = new System.Drawing.Point(658, 15);
            labelCode.Name = "labelCode";
            labelCode.Size = new System.Drawing.Size(110, 14);
            labelCode.Text = "کد:";
            //
            // txtCode
            //
            txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCode.Location = new System.Drawing.Point(442, 12);
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(210, 22);
            txtCode.TabIndex = 0;
            //
            // labelName
            //
            labelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelName.Location = new System.Drawing.Point(313, 15);
            labelName.Name = "labelName";
            labelName.Size = new System.Drawing.Size(110, 14);
            labelName.Text = "خدمت:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(97, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 1;
            //
            // labelPurchasePrice
            //
            labelPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPurchasePrice.Location = new System.Drawing.Point(658, 45);
            labelPurchasePrice.Name = "labelPurchasePrice";
            labelPurchasePrice.Size = new System.Drawing.Size(110, 14);
            labelPurchasePrice.Text = "قیمت خرید:";
            //
            // txtPurchasePrice
            //
            txtPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPurchasePrice.Location = new System.Drawing.Point(442, 42);
            txtPurchasePrice.Name = "txtPurchasePrice";
            txtPurchasePrice.Size = new System.Drawing.Size(210, 22);
            txtPurchasePrice.TabIndex = 2;
            txtPurchasePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtPurchasePrice.Properties.Mask.EditMask = "n0";
            //
            // labelSalePrice
            //
            labelSalePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelSalePrice.Location = new System.Drawing.Point(313, 45);
            labelSalePrice.Name = "labelSalePrice";
            labelSalePrice.Size = new System.Drawing.Size(110, 14);
            labelSalePrice.Text = "قیمت فروش:";
            //
            // txtSalePrice
            //
            txtSalePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSalePrice.Location = new System.Drawing.Point(97, 42);
            txtSalePrice.Name = "txtSalePrice";
            txtSalePrice.Size = new System.Drawing.Size(210, 22);
            txtSalePrice.TabIndex = 3;
            txtSalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtSalePrice.Properties.Mask.EditMask = "n0";
            //
            // labelDescription
            //
            labelDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDescription.Location = new System.Drawing.Point(658, 75);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new System.Drawing.Size(110, 14);
            labelDescription.Text = "توضیحات:";
            //
            // txtDescription
            //
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.Location = new System.Drawing.Point(442, 72);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(210, 22);
            txtDescription.TabIndex = 4;
            //
            // checkIsActive
            //
            checkIsActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkIsActive.Location = new System.Drawing.Point(97, 72);
            checkIsActive.Name = "checkIsActive";
            checkIsActive.Size = new System.Drawing.Size(326, 22);
            checkIsActive.TabIndex = 5;
            checkIsActive.Properties.Caption = "فعال";
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 106);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 6;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // btnNew
            //
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNew.Location = new System.Drawing.Point(576, 106);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(90, 26);
            btnNew.TabIndex = 7;
            btnNew.Text = "جدید";
            btnNew.Click += BtnNew_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(480, 106);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(90, 26);
            btnDelete.TabIndex = 8;
            btnDelete.Text = "حذف";
            btnDelete.Click += BtnDelete_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelCode);
            panelControlTop.Controls.Add(txtCode);
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelPurchasePrice);
            panelControlTop.Controls.Add(txtPurchasePrice);
            panelControlTop.Controls.Add(labelSalePrice);
            panelControlTop.Controls.Add(txtSalePrice);
            panelControlTop.Controls.Add(labelDescription);
            panelControlTop.Controls.Add(txtDescription);
            panelControlTop.Controls.Add(checkIsActive);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Controls.Add(btnNew);
            panelControlTop.Controls.Add(btnDelete);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 144);
            panelControlTop.TabIndex = 0;
            //
            // gridControlList
            //
            gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlList.Location = new System.Drawing.Point(0, 144);
            gridControlList.MainView = dgvList;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new System.Drawing.Size(780, 356);
            gridControlList.TabIndex = 1;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvList });
            gridControlList.DoubleClick += GridControlList_DoubleClick;
            //
            // dgvList
            //
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRowCode, colProductName, colPurchasePrice, colSalePrice, colRowDesc, colIsActive });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colRowCode
            //
            colRowCode.Caption = "کد";
            colRowCode.FieldName = "RowCode";
            colRowCode.Name = "colRowCode";
            colRowCode.Visible = true;
            colRowCode.VisibleIndex = 0;
            //
            // colProductName
            //
            colProductName.Caption = "خدمت";
            colProductName.FieldName = "ProductName";
            colProductName.Name = "colProductName";
            colProductName.Visible = true;
            colProductName.VisibleIndex = 1;
            //
            // colPurchasePrice
            //
            colPurchasePrice.Caption = "قیمت خرید";
            colPurchasePrice.FieldName = "PurchasePrice";
            colPurchasePrice.Name = "colPurchasePrice";
            colPurchasePrice.Visible = true;
            colPurchasePrice.VisibleIndex = 2;
            //
            // colSalePrice
            //
            colSalePrice.Caption = "قیمت فروش";
            colSalePrice.FieldName = "SalePrice";
            colSalePrice.Name = "colSalePrice";
            colSalePrice.Visible = true;
            colSalePrice.VisibleIndex = 3;
            //
            // colRowDesc
            //
            colRowDesc.Caption = "توضیحات";
            colRowDesc.FieldName = "RowDesc";
            colRowDesc.Name = "colRowDesc";
            colRowDesc.Visible = true;
            colRowDesc.VisibleIndex = 4;
            //
            // colIsActive
            //
            colIsActive.Caption = "فعال";
            colIsActive.FieldName = "IsActive";
            colIsActive.Name = "colIsActive";
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 5;
            //
            // FrmService
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmService";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "خدمات";
            Load += FrmService_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelPurchasePrice;
        private DevExpress.XtraEditors.TextEdit txtPurchasePrice;
        private DevExpress.XtraEditors.LabelControl labelSalePrice;
        private DevExpress.XtraEditors.TextEdit txtSalePrice;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
