namespace Melrefen
{
    partial class FrmFilePerson
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnPerson;
        private DevExpress.XtraEditors.LabelControl labelPerson;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelRemainder;
        private DevExpress.XtraGrid.GridControl gridControlFactors;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFactors;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colPayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSettled;
        private DevExpress.XtraEditors.SimpleButton btnExit;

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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnPerson = new DevExpress.XtraEditors.SimpleButton();
            this.labelPerson = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRemainder = new DevExpress.XtraEditors.LabelControl();
            this.gridControlFactors = new DevExpress.XtraGrid.GridControl();
            this.dgvFactors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSettled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactors)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            this.panelTop.Name = "panelTop";
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(700, 40);
            // 
            // btnPerson
            this.btnPerson.Name = "btnPerson";
            // 
            this.btnPerson.Location = new System.Drawing.Point(650, 6);
            this.btnPerson.Size = new System.Drawing.Size(40, 28);
            this.btnPerson.Text = "...";
            this.btnPerson.Click += new System.EventHandler(this.BtnPerson_Click);
            // 
            // labelPerson
            this.labelPerson.Name = "labelPerson";
            // 
            this.labelPerson.Location = new System.Drawing.Point(380, 10);
            this.labelPerson.Size = new System.Drawing.Size(260, 22);
            this.labelPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label1
            this.label1.Name = "label1";
            // 
            this.label1.Location = new System.Drawing.Point(270, 10);
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.Text = "مانده حساب";
            // 
            // labelRemainder
            this.labelRemainder.Name = "labelRemainder";
            // 
            this.labelRemainder.Location = new System.Drawing.Point(20, 10);
            this.labelRemainder.Size = new System.Drawing.Size(240, 22);
            // 
            // btnExit
            this.btnExit.Name = "btnExit";
            // 
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnExit.Size = new System.Drawing.Size(700, 34);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // gridControlFactors
            this.gridControlFactors.Name = "gridControlFactors";
            // 
            this.gridControlFactors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFactors.MainView = this.dgvFactors;
            // 
            // dgvFactors
            this.dgvFactors.Name = "dgvFactors";
            // 
            this.dgvFactors.GridControl = this.gridControlFactors;
            this.dgvFactors.OptionsBehavior.Editable = false;
            this.dgvFactors.OptionsView.ShowGroupPanel = false;
            // 
            // colDocNo
            this.colDocNo.Name = "colDocNo";
            // 
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Caption = "شماره";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 0;
            // 
            // colFDate
            this.colFDate.Name = "colFDate";
            // 
            this.colFDate.FieldName = "FDate";
            this.colFDate.Caption = "تاریخ";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 1;
            // 
            // colType
            this.colType.Name = "colType";
            // 
            this.colType.FieldName = "Type";
            this.colType.Caption = "نوع فاکتور";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            // 
            // colPayablePrice
            this.colPayablePrice.Name = "colPayablePrice";
            // 
            this.colPayablePrice.FieldName = "PayablePrice";
            this.colPayablePrice.Caption = "مبلغ قابل پرداخت";
            this.colPayablePrice.Visible = true;
            this.colPayablePrice.VisibleIndex = 3;
            this.colPayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayablePrice.DisplayFormat.FormatString = "N0";
            // 
            // colIsSettled
            this.colIsSettled.Name = "colIsSettled";
            // 
            this.colIsSettled.FieldName = "IsSettled";
            this.colIsSettled.Caption = "تسویه شده";
            this.colIsSettled.Visible = true;
            this.colIsSettled.VisibleIndex = 4;
            this.panelTop.Controls.Add(this.labelRemainder);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.labelPerson);
            this.panelTop.Controls.Add(this.btnPerson);
            this.dgvFactors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNo,
            this.colFDate,
            this.colType,
            this.colPayablePrice,
            this.colIsSettled});
            // 
            // FrmFilePerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlFactors);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.panelTop);
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Name = "FrmFilePerson";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرونده شخص";
            this.Load += new System.EventHandler(this.FrmFilePerson_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactors)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
