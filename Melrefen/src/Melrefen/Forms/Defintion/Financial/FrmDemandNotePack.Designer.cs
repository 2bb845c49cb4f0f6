namespace Melrefen.Forms.Defintion
{
    partial class FrmDemandNotePack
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
            labelLookUpBankAccount = new DevExpress.XtraEditors.LabelControl();
            lookUpBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            labelFirstSerial = new DevExpress.XtraEditors.LabelControl();
            txtFirstSerial = new DevExpress.XtraEditors.TextEdit();
            labelPagesCount = new DevExpress.XtraEditors.LabelControl();
            txtPagesCount = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colChequeBookDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colBankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            colBankAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirstPageSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            colPagesCount = new DevExpress.XtraGrid.Columns.GridColumn();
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
            labelName.Text = "دسته چک:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(442, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 0;
            //
            // labelLookUpBankAccount
            //
            labelLookUpBankAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpBankAccount.Location = new System.Drawing.Point(313, 15);
            labelLookUpBankAccount.Name = "labelLookUpBankAccount";
            labelLookUpBankAccount.Size = new System.Drawing.Size(110, 14);
            labelLookUpBankAccount.Text = "حساب بانکی:";
            //
            // lookUpBankAccount
            //
            lookUpBankAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpBankAccount.Location = new System.Drawing.Point(97, 12);
            lookUpBankAccount.Name = "lookUpBankAccount";
            lookUpBankAccount.Size = new System.Drawing.Size(210, 22);
            lookUpBankAccount.TabIndex = 1;
            lookUpBankAccount.Properties.DisplayMember = "RowName";
            lookUpBankAccount.Properties.ValueMember = "RowID";
            lookUpBankAccount.Properties.NullText = "";
            //
            // labelFirstSerial
            //
            labelFirstSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelFirstSerial.Location = new System.Drawing.Point(658, 45);
            labelFirstSerial.Name = "labelFirstSerial";
            labelFirstSerial.Size = new System.Drawing.Size(110, 14);
            labelFirstSerial.Text = "سریال برگه اول:";
            //
            // txtFirstSerial
            //
            txtFirstSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFirstSerial.Location = new System.Drawing.Point(442, 42);
            txtFirstSerial.Name = "txtFirstSerial";
            txtFirstSerial.Size = new System.Drawing.Size(210, 22);
            txtFirstSerial.TabIndex = 2;
            txtFirstSerial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtFirstSerial.Properties.Mask.EditMask = "f0";
            //
            // labelPagesCount
            //
            labelPagesCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPagesCount.Location = new System.Drawing.Point(313, 45);
            labelPagesCount.Name = "labelPagesCount";
            labelPagesCount.Size = new System.Drawing.Size(110, 14);
            labelPagesCount.Text = "تعداد برگه:";
            //
            // txtPagesCount
            //
            txtPagesCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPagesCount.Location = new System.Drawing.Point(97, 42);
            txtPagesCount.Name = "txtPagesCount";
            txtPagesCount.Size = new System.Drawing.Size(210, 22);
            txtPagesCount.TabIndex = 3;
            txtPagesCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtPagesCount.Properties.Mask.EditMask = "n0";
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
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelLookUpBankAccount);
            panelControlTop.Controls.Add(lookUpBankAccount);
            panelControlTop.Controls.Add(labelFirstSerial);
            panelControlTop.Controls.Add(txtFirstSerial);
            panelControlTop.Controls.Add(labelPagesCount);
            panelControlTop.Controls.Add(txtPagesCount);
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
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colChequeBookDescription, colBankAccountName, colBankAccountNumber, colFirstPageSerial, colPagesCount, colIsActive });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colChequeBookDescription
            //
            colChequeBookDescription.Caption = "دسته چک";
            colChequeBookDescription.FieldName = "ChequeBookDescription";
            colChequeBookDescription.Name = "colChequeBookDescription";
            colChequeBookDescription.Visible = true;
            colChequeBookDescription.VisibleIndex = 0;
            //
            // colBankAccountName
            //
            colBankAccountName.Caption = "حساب بانکی";
            colBankAccountName.FieldName = "BankAccountName";
            colBankAccountName.Name = "colBankAccountName";
            colBankAccountName.Visible = true;
            colBankAccountName.VisibleIndex = 1;
            //
            // colBankAccountNumber
            //
            colBankAccountNumber.Caption = "شماره حساب";
            colBankAccountNumber.FieldName = "BankAccountNumber";
            colBankAccountNumber.Name = "colBankAccountNumber";
            colBankAccountNumber.Visible = true;
            colBankAccountNumber.VisibleIndex = 2;
            //
            // colFirstPageSerial
            //
            colFirstPageSerial.Caption = "سریال برگه اول";
            colFirstPageSerial.FieldName = "FirstPageSerial";
            colFirstPageSerial.Name = "colFirstPageSerial";
            colFirstPageSerial.Visible = true;
            colFirstPageSerial.VisibleIndex = 3;
            //
            // colPagesCount
            //
            colPagesCount.Caption = "تعداد برگه";
            colPagesCount.FieldName = "PagesCount";
            colPagesCount.Name = "colPagesCount";
            colPagesCount.Visible = true;
            colPagesCount.VisibleIndex = 4;
            //
            // colIsActive
            //
            colIsActive.Caption = "فعال";
            colIsActive.FieldName = "IsActive";
            colIsActive.Name = "colIsActive";
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 5;
            //
            // FrmDemandNotePack
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmDemandNotePack";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "دسته چک‌ها";
            Load += FrmDemandNotePack_Load;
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
        private DevExpress.XtraEditors.LabelControl labelLookUpBankAccount;
        private DevExpress.XtraEditors.LookUpEdit lookUpBankAccount;
        private DevExpress.XtraEditors.LabelControl labelFirstSerial;
        private DevExpress.XtraEditors.TextEdit txtFirstSerial;
        private DevExpress.XtraEditors.LabelControl labelPagesCount;
        private DevExpress.XtraEditors.TextEdit txtPagesCount;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colChequeBookDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstPageSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colPagesCount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
