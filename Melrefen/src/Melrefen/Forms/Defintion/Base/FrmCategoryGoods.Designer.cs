namespace Melrefen.Forms.Defintion
{
    partial class FrmCategoryGoods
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
            labelLookUpParent = new DevExpress.XtraEditors.LabelControl();
            lookUpParent = new DevExpress.XtraEditors.LookUpEdit();
            labelCode = new DevExpress.XtraEditors.LabelControl();
            txtCode = new DevExpress.XtraEditors.TextEdit();
            labelName = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            colFullRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colFullRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelLookUpParent
            //
            labelLookUpParent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpParent.Location = new System.Drawing.Point(658, 15);
            labelLookUpParent.Name = "labelLookUpParent";
            labelLookUpParent.Size = new System.Drawing.Size(110, 14);
            labelLookUpParent.Text = "طبقه بالاتر:";
            //
            // lookUpParent
            //
            lookUpParent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpParent.Location = new System.Drawing.Point(442, 12);
            lookUpParent.Name = "lookUpParent";
            lookUpParent.Size = new System.Drawing.Size(210, 22);
            lookUpParent.TabIndex = 0;
            lookUpParent.Properties.DisplayMember = "FullRowName";
            lookUpParent.Properties.ValueMember = "RowID";
            lookUpParent.Properties.NullText = "";
            lookUpParent.EditValueChanged += LookUpParent_EditValueChanged;
            //
            // labelCode
            //
            labelCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelCode.Location = new System.Drawing.Point(313, 15);
            labelCode.Name = "labelCode";
            labelCode.Size = new System.Drawing.Size(110, 14);
            labelCode.Text = "کد:";
            //
            // txtCode
            //
            txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCode.Location = new System.Drawing.Point(97, 12);
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(210, 22);
            txtCode.TabIndex = 1;
            //
            // labelName
            //
            labelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelName.Location = new System.Drawing.Point(658, 45);
            labelName.Name = "labelName";
            labelName.Size = new System.Drawing.Size(110, 14);
            labelName.Text = "طبقه:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(442, 42);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 2;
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
            // checkIsActive
            //
            checkIsActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkIsActive.Location = new System.Drawing.Point(442, 72);
            checkIsActive.Name = "checkIsActive";
            checkIsActive.Size = new System.Drawing.Size(326, 22);
            checkIsActive.TabIndex = 4;
            checkIsActive.Properties.Caption = "فعال";
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 106);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 5;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // btnNew
            //
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNew.Location = new System.Drawing.Point(576, 106);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(90, 26);
            btnNew.TabIndex = 6;
            btnNew.Text = "جدید";
            btnNew.Click += BtnNew_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(480, 106);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(90, 26);
            btnDelete.TabIndex = 7;
            btnDelete.Text = "حذف";
            btnDelete.Click += BtnDelete_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelLookUpParent);
            panelControlTop.Controls.Add(lookUpParent);
            panelControlTop.Controls.Add(labelCode);
            panelControlTop.Controls.Add(txtCode);
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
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
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRowCode, colRowName, colFullRowCode, colFullRowName, colRowDesc, colIsActive });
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
            colRowName.Caption = "طبقه";
            colRowName.FieldName = "RowName";
            colRowName.Name = "colRowName";
            colRowName.Visible = true;
            colRowName.VisibleIndex = 1;
            //
            // colFullRowCode
            //
            colFullRowCode.Caption = "کد کامل";
            colFullRowCode.FieldName = "FullRowCode";
            colFullRowCode.Name = "colFullRowCode";
            colFullRowCode.Visible = true;
            colFullRowCode.VisibleIndex = 2;
            //
            // colFullRowName
            //
            colFullRowName.Caption = "نام کامل";
            colFullRowName.FieldName = "FullRowName";
            colFullRowName.Name = "colFullRowName";
            colFullRowName.Visible = true;
            colFullRowName.VisibleIndex = 3;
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
            // FrmCategoryGoods
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmCategoryGoods";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "طبقه‌بندی کالاها";
            Load += FrmCategoryGoods_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelLookUpParent;
        private DevExpress.XtraEditors.LookUpEdit lookUpParent;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colFullRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFullRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
