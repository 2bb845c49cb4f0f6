namespace Melrefen.Forms.Defintion
{
    partial class FrmProducts_ProductionFormulation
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
            labelLookUpProduct = new DevExpress.XtraEditors.LabelControl();
            lookUpProduct = new DevExpress.XtraEditors.LookUpEdit();
            labelLookUpPrimaryGood = new DevExpress.XtraEditors.LabelControl();
            lookUpPrimaryGood = new DevExpress.XtraEditors.LookUpEdit();
            labelConsumeValue = new DevExpress.XtraEditors.LabelControl();
            txtConsumeValue = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnCosts = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPrimaryGoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrimaryGoodBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colConsumeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            colSumPurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelLookUpProduct
            //
            labelLookUpProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpProduct.Location = new System.Drawing.Point(658, 15);
            labelLookUpProduct.Name = "labelLookUpProduct";
            labelLookUpProduct.Size = new System.Drawing.Size(110, 14);
            labelLookUpProduct.Text = "محصول:";
            //
            // lookUpProduct
            //
            lookUpProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpProduct.Location = new System.Drawing.Point(442, 12);
            lookUpProduct.Name = "lookUpProduct";
            lookUpProduct.Size = new System.Drawing.Size(210, 22);
            lookUpProduct.TabIndex = 0;
            lookUpProduct.Properties.DisplayMember = "ProductName";
            lookUpProduct.Properties.ValueMember = "ID";
            lookUpProduct.Properties.NullText = "";
            lookUpProduct.EditValueChanged += LookUpProduct_EditValueChanged;
            //
            // labelLookUpPrimaryGood
            //
            labelLookUpPrimaryGood.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpPrimaryGood.Location = new System.Drawing.Point(313, 15);
            labelLookUpPrimaryGood.Name = "labelLookUpPrimaryGood";
            labelLookUpPrimaryGood.Size = new System.Drawing.Size(110, 14);
            labelLookUpPrimaryGood.Text = "ماده اولیه:";
            //
            // lookUpPrimaryGood
            //
            lookUpPrimaryGood.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpPrimaryGood.Location = new System.Drawing.Point(97, 12);
            lookUpPrimaryGood.Name = "lookUpPrimaryGood";
            lookUpPrimaryGood.Size = new System.Drawing.Size(210, 22);
            lookUpPrimaryGood.TabIndex = 1;
            lookUpPrimaryGood.Properties.DisplayMember = "ProductName";
            lookUpPrimaryGood.Properties.ValueMember = "ID";
            lookUpPrimaryGood.Properties.NullText = "";
            //
            // labelConsumeValue
            //
            labelConsumeValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelConsumeValue.Location = new System.Drawing.Point(658, 45);
            labelConsumeValue.Name = "labelConsumeValue";
            labelConsumeValue.Size = new System.Drawing.Size(110, 14);
            labelConsumeValue.Text = "مقدار مصرف:";
            //
            // txtConsumeValue
            //
            txtConsumeValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtConsumeValue.Location = new System.Drawing.Point(442, 42);
            txtConsumeValue.Name = "txtConsumeValue";
            txtConsumeValue.Size = new System.Drawing.Size(210, 22);
            txtConsumeValue.TabIndex = 2;
            txtConsumeValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtConsumeValue.Properties.Mask.EditMask = "n3";
            //
            // labelDescription
            //
            labelDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDescription.Location = new System.Drawing.Point(313, 45);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new System.Drawing.Size(110, 14);
            labelDescription.Text = "توضیحات:";
            //
            // txtDescription
            //
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.Location = new System.Drawing.Point(97, 42);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(210, 22);
            txtDescription.TabIndex = 3;
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 76);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 4;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // btnNew
            //
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNew.Location = new System.Drawing.Point(576, 76);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(90, 26);
            btnNew.TabIndex = 5;
            btnNew.Text = "جدید";
            btnNew.Click += BtnNew_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(480, 76);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(90, 26);
            btnDelete.TabIndex = 6;
            btnDelete.Text = "حذف";
            btnDelete.Click += BtnDelete_Click;
            //
            // btnCosts
            //
            btnCosts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCosts.Location = new System.Drawing.Point(384, 76);
            btnCosts.Name = "btnCosts";
            btnCosts.Size = new System.Drawing.Size(90, 26);
            btnCosts.TabIndex = 7;
            btnCosts.Text = "هزینه‌های تولید";
            btnCosts.Click += BtnCosts_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelLookUpProduct);
            panelControlTop.Controls.Add(lookUpProduct);
            panelControlTop.Controls.Add(labelLookUpPrimaryGood);
            panelControlTop.Controls.Add(lookUpPrimaryGood);
            panelControlTop.Controls.Add(labelConsumeValue);
            panelControlTop.Controls.Add(txtConsumeValue);
            panelControlTop.Controls.Add(labelDescription);
            panelControlTop.Controls.Add(txtDescription);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Controls.Add(btnNew);
            panelControlTop.Controls.Add(btnDelete);
            panelControlTop.Controls.Add(btnCosts);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 114);
            panelControlTop.TabIndex = 0;
            //
            // gridControlList
            //
            gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlList.Location = new System.Drawing.Point(0, 114);
            gridControlList.MainView = dgvList;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new System.Drawing.Size(780, 386);
            gridControlList.TabIndex = 1;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvList });
            gridControlList.DoubleClick += GridControlList_DoubleClick;
            //
            // dgvList
            //
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPrimaryGoodName, colPrimaryGoodBarcode, colConsumeValue, colMeasureUnit, colSumPurchasePrice, colDescription });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colPrimaryGoodName
            //
            colPrimaryGoodName.Caption = "ماده اولیه";
            colPrimaryGoodName.FieldName = "PrimaryGoodName";
            colPrimaryGoodName.Name = "colPrimaryGoodName";
            colPrimaryGoodName.Visible = true;
            colPrimaryGoodName.VisibleIndex = 0;
            //
            // colPrimaryGoodBarcode
            //
            colPrimaryGoodBarcode.Caption = "کد ماده اولیه";
            colPrimaryGoodBarcode.FieldName = "PrimaryGoodBarcode";
            colPrimaryGoodBarcode.Name = "colPrimaryGoodBarcode";
            colPrimaryGoodBarcode.Visible = true;
            colPrimaryGoodBarcode.VisibleIndex = 1;
            //
            // colConsumeValue
            //
            colConsumeValue.Caption = "مقدار مصرف";
            colConsumeValue.FieldName = "ConsumeValue";
            colConsumeValue.Name = "colConsumeValue";
            colConsumeValue.Visible = true;
            colConsumeValue.VisibleIndex = 2;
            //
            // colMeasureUnit
            //
            colMeasureUnit.Caption = "واحد";
            colMeasureUnit.FieldName = "MeasureUnit";
            colMeasureUnit.Name = "colMeasureUnit";
            colMeasureUnit.Visible = true;
            colMeasureUnit.VisibleIndex = 3;
            //
            // colSumPurchasePrice
            //
            colSumPurchasePrice.Caption = "بهای خرید";
            colSumPurchasePrice.FieldName = "SumPurchasePrice";
            colSumPurchasePrice.Name = "colSumPurchasePrice";
            colSumPurchasePrice.Visible = true;
            colSumPurchasePrice.VisibleIndex = 4;
            //
            // colDescription
            //
            colDescription.Caption = "توضیحات";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 5;
            //
            // FrmProducts_ProductionFormulation
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmProducts_ProductionFormulation";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "محصولات - فرمولاسیون تولید";
            Load += FrmProducts_ProductionFormulation_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelLookUpProduct;
        private DevExpress.XtraEditors.LookUpEdit lookUpProduct;
        private DevExpress.XtraEditors.LabelControl labelLookUpPrimaryGood;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrimaryGood;
        private DevExpress.XtraEditors.LabelControl labelConsumeValue;
        private DevExpress.XtraEditors.TextEdit txtConsumeValue;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnCosts;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryGoodName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryGoodBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colConsumeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSumPurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
