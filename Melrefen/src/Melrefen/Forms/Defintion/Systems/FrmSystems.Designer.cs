namespace Melrefen.Forms.Defintion
{
    partial class FrmSystems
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
            labelLookUpBranch = new DevExpress.XtraEditors.LabelControl();
            lookUpBranch = new DevExpress.XtraEditors.LookUpEdit();
            labelIP = new DevExpress.XtraEditors.LabelControl();
            txtIP = new DevExpress.XtraEditors.TextEdit();
            labelMacAddress = new DevExpress.XtraEditors.LabelControl();
            txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            labelSerial = new DevExpress.XtraEditors.LabelControl();
            txtSerial = new DevExpress.XtraEditors.TextEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowIP = new DevExpress.XtraGrid.Columns.GridColumn();
            colMacAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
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
            labelName.Text = "سیستم:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(442, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 0;
            //
            // labelLookUpBranch
            //
            labelLookUpBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpBranch.Location = new System.Drawing.Point(313, 15);
            labelLookUpBranch.Name = "labelLookUpBranch";
            labelLookUpBranch.Size = new System.Drawing.Size(110, 14);
            labelLookUpBranch.Text = "شعبه:";
            //
            // lookUpBranch
            //
            lookUpBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpBranch.Location = new System.Drawing.Point(97, 12);
            lookUpBranch.Name = "lookUpBranch";
            lookUpBranch.Size = new System.Drawing.Size(210, 22);
            lookUpBranch.TabIndex = 1;
            lookUpBranch.Properties.DisplayMember = "RowName";
            lookUpBranch.Properties.ValueMember = "RowID";
            lookUpBranch.Properties.NullText = "";
            //
            // labelIP
            //
            labelIP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelIP.Location = new System.Drawing.Point(658, 45);
            labelIP.Name = "labelIP";
            labelIP.Size = new System.Drawing.Size(110, 14);
            labelIP.Text = "آدرس:";
            //
            // txtIP
            //
            txtIP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtIP.Location = new System.Drawing.Point(442, 42);
            txtIP.Name = "txtIP";
            txtIP.Size = new System.Drawing.Size(210, 22);
            txtIP.TabIndex = 2;
            //
            // labelMacAddress
            //
            labelMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelMacAddress.Location = new System.Drawing.Point(313, 45);
            labelMacAddress.Name = "labelMacAddress";
            labelMacAddress.Size = new System.Drawing.Size(110, 14);
            labelMacAddress.Text = "آدرس فیزیکی:";
            //
            // txtMacAddress
            //
            txtMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtMacAddress.Location = new System.Drawing.Point(97, 42);
            txtMacAddress.Name = "txtMacAddress";
            txtMacAddress.Size = new System.Drawing.Size(210, 22);
            txtMacAddress.TabIndex = 3;
            //
            // labelSerial
            //
            labelSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelSerial.Location = new System.Drawing.Point(658, 75);
            labelSerial.Name = "labelSerial";
            labelSerial.Size = new System.Drawing.Size(110, 14);
            labelSerial.Text = "سریال:";
            //
            // txtSerial
            //
            txtSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSerial.Location = new System.Drawing.Point(442, 72);
            txtSerial.Name = "txtSerial";
            txtSerial.Size = new System.Drawing.Size(210, 22);
            txtSerial.TabIndex = 4;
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
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelLookUpBranch);
            panelControlTop.Controls.Add(lookUpBranch);
            panelControlTop.Controls.Add(labelIP);
            panelControlTop.Controls.Add(txtIP);
            panelControlTop.Controls.Add(labelMacAddress);
            panelControlTop.Controls.Add(txtMacAddress);
            panelControlTop.Controls.Add(labelSerial);
            panelControlTop.Controls.Add(txtSerial);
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
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRowName, colRowIP, colMacAddress, colSerial, colIsActive });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colRowName
            //
            colRowName.Caption = "سیستم";
            colRowName.FieldName = "RowName";
            colRowName.Name = "colRowName";
            colRowName.Visible = true;
            colRowName.VisibleIndex = 0;
            //
            // colRowIP
            //
            colRowIP.Caption = "آدرس";
            colRowIP.FieldName = "RowIP";
            colRowIP.Name = "colRowIP";
            colRowIP.Visible = true;
            colRowIP.VisibleIndex = 1;
            //
            // colMacAddress
            //
            colMacAddress.Caption = "آدرس فیزیکی";
            colMacAddress.FieldName = "MacAddress";
            colMacAddress.Name = "colMacAddress";
            colMacAddress.Visible = true;
            colMacAddress.VisibleIndex = 2;
            //
            // colSerial
            //
            colSerial.Caption = "سریال";
            colSerial.FieldName = "Serial";
            colSerial.Name = "colSerial";
            colSerial.Visible = true;
            colSerial.VisibleIndex = 3;
            //
            // colIsActive
            //
            colIsActive.Caption = "فعال";
            colIsActive.FieldName = "IsActive";
            colIsActive.Name = "colIsActive";
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 4;
            //
            // FrmSystems
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmSystems";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "سیستم‌ها";
            Load += FrmSystems_Load;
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
        private DevExpress.XtraEditors.LabelControl labelLookUpBranch;
        private DevExpress.XtraEditors.LookUpEdit lookUpBranch;
        private DevExpress.XtraEditors.LabelControl labelIP;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.LabelControl labelMacAddress;
        private DevExpress.XtraEditors.TextEdit txtMacAddress;
        private DevExpress.XtraEditors.LabelControl labelSerial;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colRowIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMacAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
