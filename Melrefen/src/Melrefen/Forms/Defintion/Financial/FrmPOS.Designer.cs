namespace Melrefen.Forms.Defintion
{
    partial class FrmPOS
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
            labelLookUpSystem = new DevExpress.XtraEditors.LabelControl();
            lookUpSystem = new DevExpress.XtraEditors.LookUpEdit();
            labelLookUpBankAccount = new DevExpress.XtraEditors.LabelControl();
            lookUpBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            labelLookUpCompany = new DevExpress.XtraEditors.LabelControl();
            lookUpCompany = new DevExpress.XtraEditors.LookUpEdit();
            labelIP = new DevExpress.XtraEditors.LabelControl();
            txtIP = new DevExpress.XtraEditors.TextEdit();
            labelPort = new DevExpress.XtraEditors.LabelControl();
            txtPort = new DevExpress.XtraEditors.TextEdit();
            labelTerminal = new DevExpress.XtraEditors.LabelControl();
            txtTerminal = new DevExpress.XtraEditors.TextEdit();
            labelSerial = new DevExpress.XtraEditors.LabelControl();
            txtSerial = new DevExpress.XtraEditors.TextEdit();
            labelAcceptorCode = new DevExpress.XtraEditors.LabelControl();
            txtAcceptorCode = new DevExpress.XtraEditors.TextEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            colIP = new DevExpress.XtraGrid.Columns.GridColumn();
            colPort = new DevExpress.XtraGrid.Columns.GridColumn();
            colTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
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
            labelName.Text = "کارتخوان:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(442, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 0;
            //
            // labelLookUpSystem
            //
            labelLookUpSystem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpSystem.Location = new System.Drawing.Point(313, 15);
            labelLookUpSystem.Name = "labelLookUpSystem";
            labelLookUpSystem.Size = new System.Drawing.Size(110, 14);
            labelLookUpSystem.Text = "سیستم:";
            //
            // lookUpSystem
            //
            lookUpSystem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpSystem.Location = new System.Drawing.Point(97, 12);
            lookUpSystem.Name = "lookUpSystem";
            lookUpSystem.Size = new System.Drawing.Size(210, 22);
            lookUpSystem.TabIndex = 1;
            lookUpSystem.Properties.DisplayMember = "RowName";
            lookUpSystem.Properties.ValueMember = "RowID";
            lookUpSystem.Properties.NullText = "";
            //
            // labelLookUpBankAccount
            //
            labelLookUpBankAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpBankAccount.Location = new System.Drawing.Point(658, 45);
            labelLookUpBankAccount.Name = "labelLookUpBankAccount";
            labelLookUpBankAccount.Size = new System.Drawing.Size(110, 14);
            labelLookUpBankAccount.Text = "حساب بانکی:";
            //
            // lookUpBankAccount
            //
            lookUpBankAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpBankAccount.Location = new System.Drawing.Point(442, 42);
            lookUpBankAccount.Name = "lookUpBankAccount";
            lookUpBankAccount.Size = new System.Drawing.Size(210, 22);
            lookUpBankAccount.TabIndex = 2;
            lookUpBankAccount.Properties.DisplayMember = "RowName";
            lookUpBankAccount.Properties.ValueMember = "RowID";
            lookUpBankAccount.Properties.NullText = "";
            //
            // labelLookUpCompany
            //
            labelLookUpCompany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpCompany.Location = new System.Drawing.Point(313, 45);
            labelLookUpCompany.Name = "labelLookUpCompany";
            labelLookUpCompany.Size = new System.Drawing.Size(110, 14);
            labelLookUpCompany.Text = "شرکت:";
            //
            // lookUpCompany
            //
            lookUpCompany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpCompany.Location = new System.Drawing.Point(97, 42);
            lookUpCompany.Name = "lookUpCompany";
            lookUpCompany.Size = new System.Drawing.Size(210, 22);
            lookUpCompany.TabIndex = 3;
            lookUpCompany.Properties.DisplayMember = "RowName";
            lookUpCompany.Properties.ValueMember = "RowID";
            lookUpCompany.Properties.NullText = "";
            //
            // labelIP
            //
            labelIP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelIP.Location = new System.Drawing.Point(658, 75);
            labelIP.Name = "labelIP";
            labelIP.Size = new System.Drawing.Size(110, 14);
            labelIP.Text = "آدرس:";
            //
            // txtIP
            //
            txtIP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtIP.Location = new System.Drawing.Point(442, 72);
            txtIP.Name = "txtIP";
            txtIP.Size = new System.Drawing.Size(210, 22);
            txtIP.TabIndex = 4;
            //
            // labelPort
            //
            labelPort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPort.Location = new System.Drawing.Point(313, 75);
            labelPort.Name = "labelPort";
            labelPort.Size = new System.Drawing.Size(110, 14);
            labelPort.Text = "پورت:";
            //
            // txtPort
            //
            txtPort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPort.Location = new System.Drawing.Point(97, 72);
            txtPort.Name = "txtPort";
            txtPort.Size = new System.Drawing.Size(210, 22);
            txtPort.TabIndex = 5;
            //
            // labelTerminal
            //
            labelTerminal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelTerminal.Location = new System.Drawing.Point(658, 105);
            labelTerminal.Name = "labelTerminal";
            labelTerminal.Size = new System.Drawing.Size(110, 14);
            labelTerminal.Text = "ترمینال:";
            //
            // txtTerminal
            //
            txtTerminal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTerminal.Location = new System.Drawing.Point(442, 102);
            txtTerminal.Name = "txtTerminal";
            txtTerminal.Size = new System.Drawing.Size(210, 22);
            txtTerminal.TabIndex = 6;
            //
            // labelSerial
            //
            labelSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelSerial.Location = new System.Drawing.Point(313, 105);
            labelSerial.Name = "labelSerial";
            labelSerial.Size = new System.Drawing.Size(110, 14);
            labelSerial.Text = "سریال:";
            //
            // txtSerial
            //
            txtSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSerial.Location = new System.Drawing.Point(97, 102);
            txtSerial.Name = "txtSerial";
            txtSerial.Size = new System.Drawing.Size(210, 22);
            txtSerial.TabIndex = 7;
            //
            // labelAcceptorCode
            //
            labelAcceptorCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelAcceptorCode.Location = new System.Drawing.Point(658, 135);
            labelAcceptorCode.Name = "labelAcceptorCode";
            labelAcceptorCode.Size = new System.Drawing.Size(110, 14);
            labelAcceptorCode.Text = "کد پذیرنده:";
            //
            // txtAcceptorCode
            //
            txtAcceptorCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtAcceptorCode.Location = new System.Drawing.Point(442, 132);
            txtAcceptorCode.Name = "txtAcceptorCode";
            txtAcceptorCode.Size = new System.Drawing.Size(210, 22);
            txtAcceptorCode.TabIndex = 8;
            //
            // checkIsActive
            //
            checkIsActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkIsActive.Location = new System.Drawing.Point(97, 132);
            checkIsActive.Name = "checkIsActive";
            checkIsActive.Size = new System.Drawing.Size(326, 22);
            checkIsActive.TabIndex = 9;
            checkIsActive.Properties.Caption = "فعال";
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 166);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 10;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // btnNew
            //
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNew.Location = new System.Drawing.Point(576, 166);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(90, 26);
            btnNew.TabIndex = 11;
            btnNew.Text = "جدید";
            btnNew.Click += BtnNew_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(480, 166);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(90, 26);
            btnDelete.TabIndex = 12;
            btnDelete.Text = "حذف";
            btnDelete.Click += BtnDelete_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelLookUpSystem);
            panelControlTop.Controls.Add(lookUpSystem);
            panelControlTop.Controls.Add(labelLookUpBankAccount);
            panelControlTop.Controls.Add(lookUpBankAccount);
            panelControlTop.Controls.Add(labelLookUpCompany);
            panelControlTop.Controls.Add(lookUpCompany);
            panelControlTop.Controls.Add(labelIP);
            panelControlTop.Controls.Add(txtIP);
            panelControlTop.Controls.Add(labelPort);
            panelControlTop.Controls.Add(txtPort);
            panelControlTop.Controls.Add(labelTerminal);
            panelControlTop.Controls.Add(txtTerminal);
            panelControlTop.Controls.Add(labelSerial);
            panelControlTop.Controls.Add(txtSerial);
            panelControlTop.Controls.Add(labelAcceptorCode);
            panelControlTop.Controls.Add(txtAcceptorCode);
            panelControlTop.Controls.Add(checkIsActive);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Controls.Add(btnNew);
            panelControlTop.Controls.Add(btnDelete);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 204);
            panelControlTop.TabIndex = 0;
            //
            // gridControlList
            //
            gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlList.Location = new System.Drawing.Point(0, 204);
            gridControlList.MainView = dgvList;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new System.Drawing.Size(780, 296);
            gridControlList.TabIndex = 1;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvList });
            gridControlList.DoubleClick += GridControlList_DoubleClick;
            //
            // dgvList
            //
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colSystem, colBankAccount, colCompany, colIP, colPort, colTerminal, colIsActive });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colName
            //
            colName.Caption = "کارتخوان";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            //
            // colSystem
            //
            colSystem.Caption = "سیستم";
            colSystem.FieldName = "System";
            colSystem.Name = "colSystem";
            colSystem.Visible = true;
            colSystem.VisibleIndex = 1;
            //
            // colBankAccount
            //
            colBankAccount.Caption = "حساب بانکی";
            colBankAccount.FieldName = "BankAccount";
            colBankAccount.Name = "colBankAccount";
            colBankAccount.Visible = true;
            colBankAccount.VisibleIndex = 2;
            //
            // colCompany
            //
            colCompany.Caption = "شرکت";
            colCompany.FieldName = "Company";
            colCompany.Name = "colCompany";
            colCompany.Visible = true;
            colCompany.VisibleIndex = 3;
            //
            // colIP
            //
            colIP.Caption = "آدرس";
            colIP.FieldName = "IP";
            colIP.Name = "colIP";
            colIP.Visible = true;
            colIP.VisibleIndex = 4;
            //
            // colPort
            //
            colPort.Caption = "پورت";
            colPort.FieldName = "Port";
            colPort.Name = "colPort";
            colPort.Visible = true;
            colPort.VisibleIndex = 5;
            //
            // colTerminal
            //
            colTerminal.Caption = "ترمینال";
            colTerminal.FieldName = "Terminal";
            colTerminal.Name = "colTerminal";
            colTerminal.Visible = true;
            colTerminal.VisibleIndex = 6;
            //
            // colIsActive
            //
            colIsActive.Caption = "فعال";
            colIsActive.FieldName = "IsActive";
            colIsActive.Name = "colIsActive";
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 7;
            //
            // FrmPOS
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmPOS";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "کارتخوان‌ها";
            Load += FrmPOS_Load;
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
        private DevExpress.XtraEditors.LabelControl labelLookUpSystem;
        private DevExpress.XtraEditors.LookUpEdit lookUpSystem;
        private DevExpress.XtraEditors.LabelControl labelLookUpBankAccount;
        private DevExpress.XtraEditors.LookUpEdit lookUpBankAccount;
        private DevExpress.XtraEditors.LabelControl labelLookUpCompany;
        private DevExpress.XtraEditors.LookUpEdit lookUpCompany;
        private DevExpress.XtraEditors.LabelControl labelIP;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.LabelControl labelPort;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.LabelControl labelTerminal;
        private DevExpress.XtraEditors.TextEdit txtTerminal;
        private DevExpress.XtraEditors.LabelControl labelSerial;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.LabelControl labelAcceptorCode;
        private DevExpress.XtraEditors.TextEdit txtAcceptorCode;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSystem;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPort;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
