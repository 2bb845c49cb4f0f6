namespace Melrefen
{
    partial class FrmAddOpeningDocument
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
            this.gridControlDocument = new DevExpress.XtraGrid.GridControl();
            this.dgvDocument = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAcc1ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDebtorPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCreditorPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dtDate = new Atf.UI.DateTimeSelector();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lookUpFinancialYear = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRemainders = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheques = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.labelTotalDebtor = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelTotalCreditor = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelDifference = new System.Windows.Forms.Label();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocument)).BeginInit();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.SuspendLayout();
            this.highlighter1.ContainerControl = this;
            // 
            // gridControlDocument
            // 
            this.gridControlDocument.MainView = this.dgvDocument;
            this.gridControlDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvDocument });
            this.gridControlDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDocument.Name = "gridControlDocument";
            this.gridControlDocument.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(820, 110);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(720, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "شماره سند:";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(600, 10);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(110, 24);
            this.txtDocNo.TabIndex = 1;
            this.txtDocNo.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(520, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "تاریخ:";
            // 
            // dtDate
            // 
            this.dtDate.Location = new System.Drawing.Point(380, 10);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(135, 24);
            this.dtDate.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(720, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "شرح:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(380, 42);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(330, 24);
            this.txtDescription.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(720, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "مانده‌های سال:";
            // 
            // lookUpFinancialYear
            // 
            this.lookUpFinancialYear.Location = new System.Drawing.Point(560, 74);
            this.lookUpFinancialYear.Name = "lookUpFinancialYear";
            this.lookUpFinancialYear.Size = new System.Drawing.Size(150, 24);
            this.lookUpFinancialYear.TabIndex = 4;
            this.lookUpFinancialYear.Properties.DisplayMember = "RowName";
            this.lookUpFinancialYear.Properties.ValueMember = "RowID";
            this.lookUpFinancialYear.Properties.NullText = "";
            this.lookUpFinancialYear.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // btnRemainders
            // 
            this.btnRemainders.Location = new System.Drawing.Point(420, 72);
            this.btnRemainders.Name = "btnRemainders";
            this.btnRemainders.Size = new System.Drawing.Size(130, 28);
            this.btnRemainders.TabIndex = 5;
            this.btnRemainders.Text = "انتقال مانده‌ها";
            this.btnRemainders.Click += new System.EventHandler(this.BtnRemainders_Click);
            // 
            // btnCheques
            // 
            this.btnCheques.Location = new System.Drawing.Point(280, 72);
            this.btnCheques.Name = "btnCheques";
            this.btnCheques.Size = new System.Drawing.Size(130, 28);
            this.btnCheques.TabIndex = 6;
            this.btnCheques.Text = "چک‌های ردیف";
            this.btnCheques.Click += new System.EventHandler(this.BtnCheques_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(820, 80);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(720, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "جمع بدهکار:";
            // 
            // labelTotalDebtor
            // 
            this.labelTotalDebtor.Location = new System.Drawing.Point(590, 10);
            this.labelTotalDebtor.Name = "labelTotalDebtor";
            this.labelTotalDebtor.Size = new System.Drawing.Size(120, 20);
            this.labelTotalDebtor.Text = "0";
            this.labelTotalDebtor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(480, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.Text = "جمع بستانکار:";
            // 
            // labelTotalCreditor
            // 
            this.labelTotalCreditor.Location = new System.Drawing.Point(350, 10);
            this.labelTotalCreditor.Name = "labelTotalCreditor";
            this.labelTotalCreditor.Size = new System.Drawing.Size(120, 20);
            this.labelTotalCreditor.Text = "0";
            this.labelTotalCreditor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(720, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "مانده حسابها:";
            // 
            // labelDifference
            // 
            this.labelDifference.Location = new System.Drawing.Point(590, 40);
            this.labelDifference.Name = "labelDifference";
            this.labelDifference.Size = new System.Drawing.Size(120, 20);
            this.labelDifference.Text = "0";
            this.labelDifference.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(136, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 34);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "ثبت سند F2";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(16, 36);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 34);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtDocNo);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.dtDate);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.label4);
            this.panelControl1.Controls.Add(this.lookUpFinancialYear);
            this.panelControl1.Controls.Add(this.btnRemainders);
            this.panelControl1.Controls.Add(this.btnCheques);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.labelTotalDebtor);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.labelTotalCreditor);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Controls.Add(this.labelDifference);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnExit);
            // 
            // dgvDocument
            // 
            this.dgvDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAcc1ID, this.colAccountName, this.colTotalDebtorPrice, this.colTotalCreditorPrice });
            this.dgvDocument.GridControl = this.gridControlDocument;
            this.dgvDocument.Name = "dgvDocument";
            this.dgvDocument.OptionsBehavior.Editable = false;
            this.dgvDocument.OptionsView.ShowGroupPanel = false;
            // 
            // colAcc1ID
            // 
            this.colAcc1ID.Caption = "Acc1ID";
            this.colAcc1ID.FieldName = "Acc1ID";
            this.colAcc1ID.Name = "colAcc1ID";
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "حساب";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 1;
            // 
            // colTotalDebtorPrice
            // 
            this.colTotalDebtorPrice.Caption = "بدهکار";
            this.colTotalDebtorPrice.FieldName = "TotalDebtorPrice";
            this.colTotalDebtorPrice.Name = "colTotalDebtorPrice";
            this.colTotalDebtorPrice.Visible = true;
            this.colTotalDebtorPrice.VisibleIndex = 2;
            this.colTotalDebtorPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDebtorPrice.DisplayFormat.FormatString = "N0";
            // 
            // colTotalCreditorPrice
            // 
            this.colTotalCreditorPrice.Caption = "بستانکار";
            this.colTotalCreditorPrice.FieldName = "TotalCreditorPrice";
            this.colTotalCreditorPrice.Name = "colTotalCreditorPrice";
            this.colTotalCreditorPrice.Visible = true;
            this.colTotalCreditorPrice.VisibleIndex = 3;
            this.colTotalCreditorPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCreditorPrice.DisplayFormat.FormatString = "N0";
            // 
            // FrmAddOpeningDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.gridControlDocument);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);

            this.KeyPreview = true;
            this.Name = "FrmAddOpeningDocument";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "سند افتتاحیه";
            this.Load += new System.EventHandler(this.FrmAddOpeningDocument_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddOpeningDocument_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocument)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colAcc1ID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDebtorPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCreditorPrice;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label label2;
        private Atf.UI.DateTimeSelector dtDate;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit lookUpFinancialYear;
        private DevExpress.XtraEditors.SimpleButton btnRemainders;
        private DevExpress.XtraEditors.SimpleButton btnCheques;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTotalDebtor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelTotalCreditor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelDifference;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
    }
}
