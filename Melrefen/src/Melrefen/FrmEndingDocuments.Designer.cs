namespace Melrefen
{
    partial class FrmEndingDocuments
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
            this.gridControlEnding = new DevExpress.XtraGrid.GridControl();
            this.dgvEnding = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lookUpFinancialYear = new DevExpress.XtraEditors.LookUpEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTotalDebtor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelTotalCreditor = new System.Windows.Forms.Label();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnding)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlEnding
            // 
            this.gridControlEnding.MainView = this.dgvEnding;
            this.gridControlEnding.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvEnding });
            this.gridControlEnding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEnding.Name = "gridControlEnding";
            this.gridControlEnding.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(820, 44);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(720, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "سال مالی:";
            // 
            // lookUpFinancialYear
            // 
            this.lookUpFinancialYear.Location = new System.Drawing.Point(560, 10);
            this.lookUpFinancialYear.Name = "lookUpFinancialYear";
            this.lookUpFinancialYear.Size = new System.Drawing.Size(150, 24);
            this.lookUpFinancialYear.TabIndex = 1;
            this.lookUpFinancialYear.Properties.DisplayMember = "RowName";
            this.lookUpFinancialYear.Properties.ValueMember = "RowID";
            this.lookUpFinancialYear.Properties.NullText = "";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(460, 8);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(90, 28);
            this.btnGo.TabIndex = 2;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(820, 48);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(720, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "جمع بدهکار:";
            // 
            // labelTotalDebtor
            // 
            this.labelTotalDebtor.Location = new System.Drawing.Point(590, 14);
            this.labelTotalDebtor.Name = "labelTotalDebtor";
            this.labelTotalDebtor.Size = new System.Drawing.Size(120, 20);
            this.labelTotalDebtor.Text = "0";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(480, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "جمع بستانکار:";
            // 
            // labelTotalCreditor
            // 
            this.labelTotalCreditor.Location = new System.Drawing.Point(350, 14);
            this.labelTotalCreditor.Name = "labelTotalCreditor";
            this.labelTotalCreditor.Size = new System.Drawing.Size(120, 20);
            this.labelTotalCreditor.Text = "0";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(16, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 32);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.lookUpFinancialYear);
            this.panelControl1.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.labelTotalDebtor);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.labelTotalCreditor);
            this.panelControl2.Controls.Add(this.btnExit);
            // 
            // dgvEnding
            // 
            this.dgvEnding.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colAccountCode, this.colAccountName, this.colBedPrice, this.colBesPrice });
            this.dgvEnding.GridControl = this.gridControlEnding;
            this.dgvEnding.Name = "dgvEnding";
            this.dgvEnding.OptionsBehavior.Editable = false;
            this.dgvEnding.OptionsView.ShowGroupPanel = false;
            // 
            // colAccountCode
            // 
            this.colAccountCode.Caption = "کد";
            this.colAccountCode.FieldName = "AccountCode";
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.Visible = true;
            this.colAccountCode.VisibleIndex = 0;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "حساب";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 1;
            // 
            // colBedPrice
            // 
            this.colBedPrice.Caption = "بدهکار";
            this.colBedPrice.FieldName = "BedPrice";
            this.colBedPrice.Name = "colBedPrice";
            this.colBedPrice.Visible = true;
            this.colBedPrice.VisibleIndex = 2;
            this.colBedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedPrice.DisplayFormat.FormatString = "N0";
            // 
            // colBesPrice
            // 
            this.colBesPrice.Caption = "بستانکار";
            this.colBesPrice.FieldName = "BesPrice";
            this.colBesPrice.Name = "colBesPrice";
            this.colBesPrice.Visible = true;
            this.colBesPrice.VisibleIndex = 3;
            this.colBesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesPrice.DisplayFormat.FormatString = "N0";
            // 
            // FrmEndingDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.gridControlEnding);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);

            this.KeyPreview = true;
            this.Name = "FrmEndingDocuments";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "سند اختتامیه";
            this.Load += new System.EventHandler(this.FrmEndingDocuments_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEndingDocuments_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnding)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlEnding;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEnding;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBesPrice;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit lookUpFinancialYear;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTotalDebtor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelTotalCreditor;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
