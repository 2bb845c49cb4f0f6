namespace Melrefen
{
    partial class FrmEditEstateOperation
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
            this.gridControlEhDocH = new DevExpress.XtraGrid.GridControl();
            this.dgvEhDocH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSettled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFrom = new Atf.UI.DateTimeSelector();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new Atf.UI.DateTimeSelector();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEhDocH)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlEhDocH
            // 
            this.gridControlEhDocH.MainView = this.dgvEhDocH;
            this.gridControlEhDocH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvEhDocH });
            this.gridControlEhDocH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEhDocH.Name = "gridControlEhDocH";
            this.gridControlEhDocH.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 44);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(820, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "از تاریخ:";
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(680, 10);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(135, 24);
            this.dtFrom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(600, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "تا تاریخ:";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(460, 10);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(135, 24);
            this.dtTo.TabIndex = 2;
            // 
            // cboType
            // 
            this.cboType.Location = new System.Drawing.Point(300, 10);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(150, 24);
            this.cboType.TabIndex = 3;
            this.cboType.Properties.Items.AddRange(new object[] { "خرید اموال", "فروش اموال" });
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(200, 8);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(90, 28);
            this.btnGo.TabIndex = 4;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(900, 48);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(136, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 32);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "ویرایش F3";
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(16, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 32);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.dtFrom);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.dtTo);
            this.panelControl1.Controls.Add(this.cboType);
            this.panelControl1.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.btnEdit);
            this.panelControl2.Controls.Add(this.btnExit);
            // 
            // dgvEhDocH
            // 
            this.dgvEhDocH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colRowID, this.colDocNo, this.colFDate, this.colPersonCode, this.colPersonName, this.colPayablePrice, this.colIsSettled });
            this.dgvEhDocH.GridControl = this.gridControlEhDocH;
            this.dgvEhDocH.Name = "dgvEhDocH";
            this.dgvEhDocH.OptionsBehavior.Editable = false;
            this.dgvEhDocH.OptionsView.ShowGroupPanel = false;
            // 
            // colRowID
            // 
            this.colRowID.Caption = "ID";
            this.colRowID.FieldName = "RowID";
            this.colRowID.Name = "colRowID";
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 1;
            // 
            // colFDate
            // 
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 2;
            // 
            // colPersonCode
            // 
            this.colPersonCode.Caption = "کد طرف حساب";
            this.colPersonCode.FieldName = "PersonCode";
            this.colPersonCode.Name = "colPersonCode";
            this.colPersonCode.Visible = true;
            this.colPersonCode.VisibleIndex = 3;
            // 
            // colPersonName
            // 
            this.colPersonName.Caption = "طرف حساب";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 4;
            // 
            // colPayablePrice
            // 
            this.colPayablePrice.Caption = "مبلغ قابل پرداخت";
            this.colPayablePrice.FieldName = "PayablePrice";
            this.colPayablePrice.Name = "colPayablePrice";
            this.colPayablePrice.Visible = true;
            this.colPayablePrice.VisibleIndex = 5;
            this.colPayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayablePrice.DisplayFormat.FormatString = "N0";
            // 
            // colIsSettled
            // 
            this.colIsSettled.Caption = "تسویه شده";
            this.colIsSettled.FieldName = "IsSettled";
            this.colIsSettled.Name = "colIsSettled";
            this.colIsSettled.Visible = true;
            this.colIsSettled.VisibleIndex = 6;
            // 
            // FrmEditEstateOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridControlEhDocH);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);

            this.KeyPreview = true;
            this.Name = "FrmEditEstateOperation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ویرایش عملیات اموال";
            this.Load += new System.EventHandler(this.FrmEditEstateOperation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditEstateOperation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEhDocH)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlEhDocH;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvEhDocH;
        private DevExpress.XtraGrid.Columns.GridColumn colRowID;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSettled;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private Atf.UI.DateTimeSelector dtFrom;
        private System.Windows.Forms.Label label2;
        private Atf.UI.DateTimeSelector dtTo;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
