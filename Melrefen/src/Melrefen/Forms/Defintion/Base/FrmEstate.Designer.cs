namespace Melrefen.Forms.Defintion
{
    partial class FrmEstate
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
            labelLookUpLocation = new DevExpress.XtraEditors.LabelControl();
            lookUpLocation = new DevExpress.XtraEditors.LookUpEdit();
            labelLookUpUnit = new DevExpress.XtraEditors.LabelControl();
            lookUpUnit = new DevExpress.XtraEditors.LookUpEdit();
            labelFirstStock = new DevExpress.XtraEditors.LabelControl();
            txtFirstStock = new DevExpress.XtraEditors.TextEdit();
            labelFirstStockValue = new DevExpress.XtraEditors.LabelControl();
            txtFirstStockValue = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirstStock = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirstStockValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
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
            labelName.Text = "نام:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(97, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 1;
            //
            // labelLookUpLocation
            //
            labelLookUpLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpLocation.Location = new System.Drawing.Point(658, 45);
            labelLookUpLocation.Name = "labelLookUpLocation";
            labelLookUpLocation.Size = new System.Drawing.Size(110, 14);
            labelLookUpLocation.Text = "محل نگهداری:";
            //
            // lookUpLocation
            //
            lookUpLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpLocation.Location = new System.Drawing.Point(442, 42);
            lookUpLocation.Name = "lookUpLocation";
            lookUpLocation.Size = new System.Drawing.Size(210, 22);
            lookUpLocation.TabIndex = 2;
            lookUpLocation.Properties.DisplayMember = "RowName";
            lookUpLocation.Properties.ValueMember = "RowID";
            lookUpLocation.Properties.NullText = "";
            //
            // labelLookUpUnit
            //
            labelLookUpUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpUnit.Location = new System.Drawing.Point(313, 45);
            labelLookUpUnit.Name = "labelLookUpUnit";
            labelLookUpUnit.Size = new System.Drawing.Size(110, 14);
            labelLookUpUnit.Text = "واحد:";
            //
            // lookUpUnit
            //
            lookUpUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpUnit.Location = new System.Drawing.Point(97, 42);
            lookUpUnit.Name = "lookUpUnit";
            lookUpUnit.Size = new System.Drawing.Size(210, 22);
            lookUpUnit.TabIndex = 3;
            lookUpUnit.Properties.DisplayMember = "MeasureUnitName";
            lookUpUnit.Properties.ValueMember = "MeasureUnitID";
            lookUpUnit.Properties.NullText = "";
            //
            // labelFirstStock
            //
            labelFirstStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelFirstStock.Location = new System.Drawing.Point(658, 75);
            labelFirstStock.Name = "labelFirstStock";
            labelFirstStock.Size = new System.Drawing.Size(110, 14);
            labelFirstStock.Text = "موجودی اول دوره:";
            //
            // txtFirstStock
            //
            txtFirstStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFirstStock.Location = new System.Drawing.Point(442, 72);
            txtFirstStock.Name = "txtFirstStock";
            txtFirstStock.Size = new System.Drawing.Size(210, 22);
            txtFirstStock.TabIndex = 4;
            txtFirstStock.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtFirstStock.Properties.Mask.EditMask = "n2";
            //
            // labelFirstStockValue
            //
            labelFirstStockValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelFirstStockValue.Location = new System.Drawing.Point(313, 75);
            labelFirstStockValue.Name = "labelFirstStockValue";
            labelFirstStockValue.Size = new System.Drawing.Size(110, 14);
            labelFirstStockValue.Text = "ارزش واحد:";
            //
            // txtFirstStockValue
            //
            txtFirstStockValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFirstStockValue.Location = new System.Drawing.Point(97, 72);
            txtFirstStockValue.Name = "txtFirstStockValue";
            txtFirstStockValue.Size = new System.Drawing.Size(210, 22);
            txtFirstStockValue.TabIndex = 5;
            txtFirstStockValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtFirstStockValue.Properties.Mask.EditMask = "n0";
            //
            // labelDescription
            //
            labelDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDescription.Location = new System.Drawing.Point(658, 105);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new System.Drawing.Size(110, 14);
            labelDescription.Text = "توضیحات:";
            //
            // txtDescription
            //
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.Location = new System.Drawing.Point(442, 102);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(210, 22);
            txtDescription.TabIndex = 6;
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 136);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 7;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // btnNew
            //
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNew.Location = new System.Drawing.Point(576, 136);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(90, 26);
            btnNew.TabIndex = 8;
            btnNew.Text = "جدید";
            btnNew.Click += BtnNew_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(480, 136);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(90, 26);
            btnDelete.TabIndex = 9;
            btnDelete.Text = "حذف";
            btnDelete.Click += BtnDelete_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelCode);
            panelControlTop.Controls.Add(txtCode);
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelLookUpLocation);
            panelControlTop.Controls.Add(lookUpLocation);
            panelControlTop.Controls.Add(labelLookUpUnit);
            panelControlTop.Controls.Add(lookUpUnit);
            panelControlTop.Controls.Add(labelFirstStock);
            panelControlTop.Controls.Add(txtFirstStock);
            panelControlTop.Controls.Add(labelFirstStockValue);
            panelControlTop.Controls.Add(txtFirstStockValue);
            panelControlTop.Controls.Add(labelDescription);
            panelControlTop.Controls.Add(txtDescription);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Controls.Add(btnNew);
            panelControlTop.Controls.Add(btnDelete);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 174);
            panelControlTop.TabIndex = 0;
            //
            // gridControlList
            //
            gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlList.Location = new System.Drawing.Point(0, 174);
            gridControlList.MainView = dgvList;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new System.Drawing.Size(780, 326);
            gridControlList.TabIndex = 1;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvList });
            gridControlList.DoubleClick += GridControlList_DoubleClick;
            //
            // dgvList
            //
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRowCode, colRowName, colFirstStock, colFirstStockValue, colRowDesc });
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
            // colRowName
            //
            colRowName.Caption = "نام";
            colRowName.FieldName = "RowName";
            colRowName.Name = "colRowName";
            colRowName.Visible = true;
            colRowName.VisibleIndex = 1;
            //
            // colFirstStock
            //
            colFirstStock.Caption = "موجودی اول دوره";
            colFirstStock.FieldName = "FirstStock";
            colFirstStock.Name = "colFirstStock";
            colFirstStock.Visible = true;
            colFirstStock.VisibleIndex = 2;
            //
            // colFirstStockValue
            //
            colFirstStockValue.Caption = "ارزش واحد";
            colFirstStockValue.FieldName = "FirstStockValue";
            colFirstStockValue.Name = "colFirstStockValue";
            colFirstStockValue.Visible = true;
            colFirstStockValue.VisibleIndex = 3;
            //
            // colRowDesc
            //
            colRowDesc.Caption = "توضیحات";
            colRowDesc.FieldName = "RowDesc";
            colRowDesc.Name = "colRowDesc";
            colRowDesc.Visible = true;
            colRowDesc.VisibleIndex = 4;
            //
            // FrmEstate
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmEstate";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "اموال";
            Load += FrmEstate_Load;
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
        private DevExpress.XtraEditors.LabelControl labelLookUpLocation;
        private DevExpress.XtraEditors.LookUpEdit lookUpLocation;
        private DevExpress.XtraEditors.LabelControl labelLookUpUnit;
        private DevExpress.XtraEditors.LookUpEdit lookUpUnit;
        private DevExpress.XtraEditors.LabelControl labelFirstStock;
        private DevExpress.XtraEditors.TextEdit txtFirstStock;
        private DevExpress.XtraEditors.LabelControl labelFirstStockValue;
        private DevExpress.XtraEditors.TextEdit txtFirstStockValue;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstStock;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstStockValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDesc;
    }
}
