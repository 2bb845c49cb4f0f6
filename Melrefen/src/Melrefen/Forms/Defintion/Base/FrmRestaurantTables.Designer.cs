namespace Melrefen.Forms.Defintion
{
    partial class FrmRestaurantTables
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
            labelName = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            labelLookUpLocation = new DevExpress.XtraEditors.LabelControl();
            lookUpLocation = new DevExpress.XtraEditors.LookUpEdit();
            labelCapacity = new DevExpress.XtraEditors.LabelControl();
            txtCapacity = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            colLocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            colTableCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelName
            //
            labelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelName.Location = new System.Drawing.Point(658, 15);
            labelName.Name = "labelName";
            labelName.Size = new System.Drawing.Size(110, 14);
            labelName.Text = "میز:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(442, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 0;
            //
            // labelLookUpLocation
            //
            labelLookUpLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpLocation.Location = new System.Drawing.Point(313, 15);
            labelLookUpLocation.Name = "labelLookUpLocation";
            labelLookUpLocation.Size = new System.Drawing.Size(110, 14);
            labelLookUpLocation.Text = "مکان:";
            //
            // lookUpLocation
            //
            lookUpLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpLocation.Location = new System.Drawing.Point(97, 12);
            lookUpLocation.Name = "lookUpLocation";
            lookUpLocation.Size = new System.Drawing.Size(210, 22);
            lookUpLocation.TabIndex = 1;
            lookUpLocation.Properties.DisplayMember = "RowName";
            lookUpLocation.Properties.ValueMember = "RowID";
            lookUpLocation.Properties.NullText = "";
            //
            // labelCapacity
            //
            labelCapacity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelCapacity.Location = new System.Drawing.Point(658, 45);
            labelCapacity.Name = "labelCapacity";
            labelCapacity.Size = new System.Drawing.Size(110, 14);
            labelCapacity.Text = "ظرفیت:";
            //
            // txtCapacity
            //
            txtCapacity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCapacity.Location = new System.Drawing.Point(442, 42);
            txtCapacity.Name = "txtCapacity";
            txtCapacity.Size = new System.Drawing.Size(210, 22);
            txtCapacity.TabIndex = 2;
            txtCapacity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtCapacity.Properties.Mask.EditMask = "n0";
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
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelLookUpLocation);
            panelControlTop.Controls.Add(lookUpLocation);
            panelControlTop.Controls.Add(labelCapacity);
            panelControlTop.Controls.Add(txtCapacity);
            panelControlTop.Controls.Add(labelDescription);
            panelControlTop.Controls.Add(txtDescription);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Controls.Add(btnNew);
            panelControlTop.Controls.Add(btnDelete);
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
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRowName, colLocationName, colTableCapacity, colRowDesc });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colRowName
            //
            colRowName.Caption = "میز";
            colRowName.FieldName = "RowName";
            colRowName.Name = "colRowName";
            colRowName.Visible = true;
            colRowName.VisibleIndex = 0;
            //
            // colLocationName
            //
            colLocationName.Caption = "مکان";
            colLocationName.FieldName = "LocationName";
            colLocationName.Name = "colLocationName";
            colLocationName.Visible = true;
            colLocationName.VisibleIndex = 1;
            //
            // colTableCapacity
            //
            colTableCapacity.Caption = "ظرفیت";
            colTableCapacity.FieldName = "TableCapacity";
            colTableCapacity.Name = "colTableCapacity";
            colTableCapacity.Visible = true;
            colTableCapacity.VisibleIndex = 2;
            //
            // colRowDesc
            //
            colRowDesc.Caption = "توضیحات";
            colRowDesc.FieldName = "RowDesc";
            colRowDesc.Name = "colRowDesc";
            colRowDesc.Visible = true;
            colRowDesc.VisibleIndex = 3;
            //
            // FrmRestaurantTables
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmRestaurantTables";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "میزها";
            Load += FrmRestaurantTables_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelLookUpLocation;
        private DevExpress.XtraEditors.LookUpEdit lookUpLocation;
        private DevExpress.XtraEditors.LabelControl labelCapacity;
        private DevExpress.XtraEditors.TextEdit txtCapacity;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTableCapacity;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDesc;
    }
}
