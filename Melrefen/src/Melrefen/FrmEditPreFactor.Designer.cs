namespace Melrefen
{
    partial class FrmEditPreFactor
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.fromDate = new Atf.UI.DateTimeSelector();
            this.label2 = new System.Windows.Forms.Label();
            this.toDate = new Atf.UI.DateTimeSelector();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnConvert = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPreFactors = new DevExpress.XtraGrid.GridControl();
            this.dgvPreFactors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreFactors)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.fromDate);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.toDate);
            this.panelControl1.Controls.Add(this.btnGo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 44);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(820, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "از تاریخ";
            // 
            // fromDate
            // 
            this.fromDate.Location = new System.Drawing.Point(680, 8);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(130, 28);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(610, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "تا تاریخ";
            // 
            // toDate
            // 
            this.toDate.Location = new System.Drawing.Point(470, 8);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(130, 28);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(380, 8);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(80, 28);
            this.btnGo.Text = "جستجو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnEdit);
            this.panelControl2.Controls.Add(this.btnConvert);
            this.panelControl2.Controls.Add(this.btnDelete);
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(900, 48);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(760, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(120, 36);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(600, 6);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(150, 36);
            this.btnConvert.Text = "تبدیل به فاکتور";
            this.btnConvert.Click += new System.EventHandler(this.BtnConvert_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(470, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 36);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(12, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 36);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // gridControlPreFactors
            // 
            this.gridControlPreFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPreFactors.MainView = this.dgvPreFactors;
            this.gridControlPreFactors.Name = "gridControlPreFactors";
            this.gridControlPreFactors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPreFactors});
            this.gridControlPreFactors.DoubleClick += new System.EventHandler(this.BtnEdit_Click);
            // 
            // dgvPreFactors
            // 
            this.dgvPreFactors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DocNo,
            this.FDate,
            this.PersonCode,
            this.PersonName,
            this.TotalPrice,
            this.PayablePrice,
            this.Description});
            this.dgvPreFactors.GridControl = this.gridControlPreFactors;
            this.dgvPreFactors.Name = "dgvPreFactors";
            this.dgvPreFactors.OptionsBehavior.Editable = false;
            this.dgvPreFactors.OptionsView.ShowGroupPanel = false;
            // 
            // DocNo
            // 
            this.DocNo.Caption = "شماره";
            this.DocNo.FieldName = "DocNo";
            this.DocNo.Name = "DocNo";
            this.DocNo.Visible = true;
            this.DocNo.VisibleIndex = 0;
            // 
            // FDate
            // 
            this.FDate.Caption = "تاریخ";
            this.FDate.FieldName = "FDate";
            this.FDate.Name = "FDate";
            this.FDate.Visible = true;
            this.FDate.VisibleIndex = 1;
            // 
            // PersonCode
            // 
            this.PersonCode.Caption = "کد شخص";
            this.PersonCode.FieldName = "PersonCode";
            this.PersonCode.Name = "PersonCode";
            this.PersonCode.Visible = true;
            this.PersonCode.VisibleIndex = 2;
            // 
            // PersonName
            // 
            this.PersonName.Caption = "نام شخص";
            this.PersonName.FieldName = "PersonName";
            this.PersonName.Name = "PersonName";
            this.PersonName.Visible = true;
            this.PersonName.VisibleIndex = 3;
            // 
            // TotalPrice
            // 
            this.TotalPrice.Caption = "جمع مبالغ کالاها";
            this.TotalPrice.DisplayFormat.FormatString = "N0";
            this.TotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalPrice.FieldName = "TotalPrice";
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.Visible = true;
            this.TotalPrice.VisibleIndex = 4;
            // 
            // PayablePrice
            // 
            this.PayablePrice.Caption = "مبلغ قابل پرداخت";
            this.PayablePrice.DisplayFormat.FormatString = "N0";
            this.PayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PayablePrice.FieldName = "PayablePrice";
            this.PayablePrice.Name = "PayablePrice";
            this.PayablePrice.Visible = true;
            this.PayablePrice.VisibleIndex = 5;
            // 
            // Description
            // 
            this.Description.Caption = "توضیحات";
            this.Description.FieldName = "Description";
            this.Description.Name = "Description";
            this.Description.Visible = true;
            this.Description.VisibleIndex = 6;
            // 
            // FrmEditPreFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridControlPreFactors);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmEditPreFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ویرایش پیش فاکتورها";
            this.Load += new System.EventHandler(this.FrmEditPreFactor_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreFactors)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private Atf.UI.DateTimeSelector fromDate;
        private System.Windows.Forms.Label label2;
        private Atf.UI.DateTimeSelector toDate;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnConvert;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraGrid.GridControl gridControlPreFactors;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPreFactors;
        private DevExpress.XtraGrid.Columns.GridColumn DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn PersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn TotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn PayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
    }
}
