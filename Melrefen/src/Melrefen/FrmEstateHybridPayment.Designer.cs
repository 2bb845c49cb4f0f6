namespace Melrefen
{
    partial class FrmEstateHybridPayment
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labelPayablePrice = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelBankAccountTotalPrice = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelChequesTotalPrice = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelRemaining = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lookUpCoffer = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCashPrice = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lookUpBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBankPrice = new DevExpress.XtraEditors.TextEdit();
            this.btnAddBankAccount = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlBankAccount = new DevExpress.XtraGrid.GridControl();
            this.dgvBankAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBankAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSettlePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDeleteBankAccount = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCheque = new DevExpress.XtraGrid.GridControl();
            this.dgvCheque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChequeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChequeAccountDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChequePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPayCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).BeginInit();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.SuspendLayout();
            this.highlighter1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(640, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Text = "مبلغ قابل پرداخت:";
            // 
            // labelPayablePrice
            // 
            this.labelPayablePrice.Location = new System.Drawing.Point(520, 14);
            this.labelPayablePrice.Name = "labelPayablePrice";
            this.labelPayablePrice.Size = new System.Drawing.Size(120, 20);
            this.labelPayablePrice.Text = "0";
            this.labelPayablePrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(380, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "حساب‌ها و کارتخوان:";
            // 
            // labelBankAccountTotalPrice
            // 
            this.labelBankAccountTotalPrice.Location = new System.Drawing.Point(260, 14);
            this.labelBankAccountTotalPrice.Name = "labelBankAccountTotalPrice";
            this.labelBankAccountTotalPrice.Size = new System.Drawing.Size(120, 20);
            this.labelBankAccountTotalPrice.Text = "0";
            this.labelBankAccountTotalPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(640, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.Text = "چک‌ها:";
            // 
            // labelChequesTotalPrice
            // 
            this.labelChequesTotalPrice.Location = new System.Drawing.Point(520, 40);
            this.labelChequesTotalPrice.Name = "labelChequesTotalPrice";
            this.labelChequesTotalPrice.Size = new System.Drawing.Size(120, 20);
            this.labelChequesTotalPrice.Text = "0";
            this.labelChequesTotalPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(380, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.Text = "مانده:";
            // 
            // labelRemaining
            // 
            this.labelRemaining.Location = new System.Drawing.Point(260, 40);
            this.labelRemaining.Name = "labelRemaining";
            this.labelRemaining.Size = new System.Drawing.Size(120, 20);
            this.labelRemaining.Text = "0";
            this.labelRemaining.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(640, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.Text = "صندوق:";
            // 
            // lookUpCoffer
            // 
            this.lookUpCoffer.Location = new System.Drawing.Point(420, 74);
            this.lookUpCoffer.Name = "lookUpCoffer";
            this.lookUpCoffer.Size = new System.Drawing.Size(210, 24);
            this.lookUpCoffer.TabIndex = 0;
            this.lookUpCoffer.Properties.DisplayMember = "RowName";
            this.lookUpCoffer.Properties.ValueMember = "RowID";
            this.lookUpCoffer.Properties.NullText = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(300, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.Text = "مبلغ نقدی:";
            // 
            // txtCashPrice
            // 
            this.txtCashPrice.Location = new System.Drawing.Point(140, 74);
            this.txtCashPrice.Name = "txtCashPrice";
            this.txtCashPrice.Size = new System.Drawing.Size(150, 24);
            this.txtCashPrice.TabIndex = 1;
            this.txtCashPrice.EditValueChanged += new System.EventHandler(this.TxtCashPrice_EditValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(640, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.Text = "حساب بانکی:";
            // 
            // lookUpBankAccount
            // 
            this.lookUpBankAccount.Location = new System.Drawing.Point(420, 108);
            this.lookUpBankAccount.Name = "lookUpBankAccount";
            this.lookUpBankAccount.Size = new System.Drawing.Size(210, 24);
            this.lookUpBankAccount.TabIndex = 2;
            this.lookUpBankAccount.Properties.DisplayMember = "RowName";
            this.lookUpBankAccount.Properties.ValueMember = "RowID";
            this.lookUpBankAccount.Properties.NullText = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(300, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.Text = "مبلغ:";
            // 
            // txtBankPrice
            // 
            this.txtBankPrice.Location = new System.Drawing.Point(140, 108);
            this.txtBankPrice.Name = "txtBankPrice";
            this.txtBankPrice.Size = new System.Drawing.Size(150, 24);
            this.txtBankPrice.TabIndex = 3;
            // 
            // btnAddBankAccount
            // 
            this.btnAddBankAccount.Location = new System.Drawing.Point(16, 104);
            this.btnAddBankAccount.Name = "btnAddBankAccount";
            this.btnAddBankAccount.Size = new System.Drawing.Size(110, 30);
            this.btnAddBankAccount.TabIndex = 4;
            this.btnAddBankAccount.Text = "افزودن";
            this.btnAddBankAccount.Click += new System.EventHandler(this.BtnAddBankAccount_Click);
            // 
            // gridControlBankAccount
            // 
            this.gridControlBankAccount.MainView = this.dgvBankAccount;
            this.gridControlBankAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvBankAccount });
            this.gridControlBankAccount.Location = new System.Drawing.Point(140, 142);
            this.gridControlBankAccount.Name = "gridControlBankAccount";
            this.gridControlBankAccount.Size = new System.Drawing.Size(620, 130);
            this.gridControlBankAccount.TabIndex = 5;
            // 
            // btnDeleteBankAccount
            // 
            this.btnDeleteBankAccount.Location = new System.Drawing.Point(16, 142);
            this.btnDeleteBankAccount.Name = "btnDeleteBankAccount";
            this.btnDeleteBankAccount.Size = new System.Drawing.Size(110, 30);
            this.btnDeleteBankAccount.TabIndex = 6;
            this.btnDeleteBankAccount.Text = "حذف";
            this.btnDeleteBankAccount.Click += new System.EventHandler(this.BtnDeleteBankAccount_Click);
            // 
            // gridControlCheque
            // 
            this.gridControlCheque.MainView = this.dgvCheque;
            this.gridControlCheque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvCheque });
            this.gridControlCheque.Location = new System.Drawing.Point(140, 284);
            this.gridControlCheque.Name = "gridControlCheque";
            this.gridControlCheque.Size = new System.Drawing.Size(620, 150);
            this.gridControlCheque.TabIndex = 7;
            // 
            // btnPayCheque
            // 
            this.btnPayCheque.Location = new System.Drawing.Point(16, 284);
            this.btnPayCheque.Name = "btnPayCheque";
            this.btnPayCheque.Size = new System.Drawing.Size(110, 30);
            this.btnPayCheque.TabIndex = 8;
            this.btnPayCheque.Text = "پرداخت چک";
            this.btnPayCheque.Click += new System.EventHandler(this.BtnPayCheque_Click);
            // 
            // btnGetCheque
            // 
            this.btnGetCheque.Location = new System.Drawing.Point(16, 320);
            this.btnGetCheque.Name = "btnGetCheque";
            this.btnGetCheque.Size = new System.Drawing.Size(110, 30);
            this.btnGetCheque.TabIndex = 9;
            this.btnGetCheque.Text = "دریافت چک";
            this.btnGetCheque.Click += new System.EventHandler(this.BtnGetCheque_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(136, 446);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 34);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "ثبت تسویه F3";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(16, 446);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 34);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // dgvBankAccount
            // 
            this.dgvBankAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colBankAccountID, this.colBankAccountName, this.colBankAccountNumber, this.colSettlePrice });
            this.dgvBankAccount.GridControl = this.gridControlBankAccount;
            this.dgvBankAccount.Name = "dgvBankAccount";
            this.dgvBankAccount.OptionsBehavior.Editable = false;
            this.dgvBankAccount.OptionsView.ShowGroupPanel = false;
            // 
            // colBankAccountID
            // 
            this.colBankAccountID.Caption = "ID";
            this.colBankAccountID.FieldName = "ID";
            this.colBankAccountID.Name = "colBankAccountID";
            // 
            // colBankAccountName
            // 
            this.colBankAccountName.Caption = "حساب بانکی";
            this.colBankAccountName.FieldName = "BankAccountName";
            this.colBankAccountName.Name = "colBankAccountName";
            this.colBankAccountName.Visible = true;
            this.colBankAccountName.VisibleIndex = 1;
            // 
            // colBankAccountNumber
            // 
            this.colBankAccountNumber.Caption = "شماره حساب";
            this.colBankAccountNumber.FieldName = "BankAccountNumber";
            this.colBankAccountNumber.Name = "colBankAccountNumber";
            this.colBankAccountNumber.Visible = true;
            this.colBankAccountNumber.VisibleIndex = 2;
            // 
            // colSettlePrice
            // 
            this.colSettlePrice.Caption = "مبلغ";
            this.colSettlePrice.FieldName = "SettlePrice";
            this.colSettlePrice.Name = "colSettlePrice";
            this.colSettlePrice.Visible = true;
            this.colSettlePrice.VisibleIndex = 3;
            this.colSettlePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSettlePrice.DisplayFormat.FormatString = "N0";
            // 
            // dgvCheque
            // 
            this.dgvCheque.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colChequeNumber, this.colFDate2, this.colChequeAccountDetail, this.colChequePrice });
            this.dgvCheque.GridControl = this.gridControlCheque;
            this.dgvCheque.Name = "dgvCheque";
            this.dgvCheque.OptionsBehavior.Editable = false;
            this.dgvCheque.OptionsView.ShowGroupPanel = false;
            // 
            // colChequeNumber
            // 
            this.colChequeNumber.Caption = "شماره چک";
            this.colChequeNumber.FieldName = "ChequeNumber";
            this.colChequeNumber.Name = "colChequeNumber";
            this.colChequeNumber.Visible = true;
            this.colChequeNumber.VisibleIndex = 0;
            // 
            // colFDate2
            // 
            this.colFDate2.Caption = "سررسید";
            this.colFDate2.FieldName = "FDate2";
            this.colFDate2.Name = "colFDate2";
            this.colFDate2.Visible = true;
            this.colFDate2.VisibleIndex = 1;
            // 
            // colChequeAccountDetail
            // 
            this.colChequeAccountDetail.Caption = "حساب";
            this.colChequeAccountDetail.FieldName = "ChequeAccountDetail";
            this.colChequeAccountDetail.Name = "colChequeAccountDetail";
            this.colChequeAccountDetail.Visible = true;
            this.colChequeAccountDetail.VisibleIndex = 2;
            // 
            // colChequePrice
            // 
            this.colChequePrice.Caption = "مبلغ چک";
            this.colChequePrice.FieldName = "ChequePrice";
            this.colChequePrice.Name = "colChequePrice";
            this.colChequePrice.Visible = true;
            this.colChequePrice.VisibleIndex = 3;
            this.colChequePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChequePrice.DisplayFormat.FormatString = "N0";
            // 
            // FrmEstateHybridPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 492);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPayablePrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelBankAccountTotalPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelChequesTotalPrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelRemaining);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lookUpCoffer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCashPrice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lookUpBankAccount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtBankPrice);
            this.Controls.Add(this.btnAddBankAccount);
            this.Controls.Add(this.gridControlBankAccount);
            this.Controls.Add(this.btnDeleteBankAccount);
            this.Controls.Add(this.gridControlCheque);
            this.Controls.Add(this.btnPayCheque);
            this.Controls.Add(this.btnGetCheque);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Name = "FrmEstateHybridPayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تسویه سند اموال";
            this.Load += new System.EventHandler(this.FrmEstateHybridPayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEstateHybridPayment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPayablePrice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelBankAccountTotalPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelChequesTotalPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelRemaining;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LookUpEdit lookUpCoffer;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtCashPrice;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit lookUpBankAccount;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtBankPrice;
        private DevExpress.XtraEditors.SimpleButton btnAddBankAccount;
        private DevExpress.XtraGrid.GridControl gridControlBankAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSettlePrice;
        private DevExpress.XtraEditors.SimpleButton btnDeleteBankAccount;
        private DevExpress.XtraGrid.GridControl gridControlCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCheque;
        private DevExpress.XtraGrid.Columns.GridColumn colChequeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colChequeAccountDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colChequePrice;
        private DevExpress.XtraEditors.SimpleButton btnPayCheque;
        private DevExpress.XtraEditors.SimpleButton btnGetCheque;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
    }
}
