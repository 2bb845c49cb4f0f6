namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class FrmEditDocumentTransferGoodsBetweenStore
    {
        private System.ComponentModel.IContainer components = null;
        private UserControlTopMenu userControlTopMenu1;
        private UserControlEditDocumentTransferGoodsBetweenStore userControlEditDocumentTransferGoodsBetweenStore1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label labelofDate;
        private System.Windows.Forms.Label labeltodate;
        private Atf.UI.DateTimeSelector fromdate;
        private Atf.UI.DateTimeSelector todate;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlGoodsTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoodsTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn SourceWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn GoalWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn SumPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn InsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn FDateInsert;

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
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.userControlEditDocumentTransferGoodsBetweenStore1 = new UserControlEditDocumentTransferGoodsBetweenStore();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelofDate = new System.Windows.Forms.Label();
            this.labeltodate = new System.Windows.Forms.Label();
            this.fromdate = new Atf.UI.DateTimeSelector();
            this.todate = new Atf.UI.DateTimeSelector();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridControlGoodsTransfer = new DevExpress.XtraGrid.GridControl();
            this.dgvGoodsTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SourceWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoalWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDateInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoodsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsTransfer)).BeginInit();
            this.SuspendLayout();
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1000, 31);
            // 
            // userControlEditDocumentTransferGoodsBetweenStore1
            // 
            this.userControlEditDocumentTransferGoodsBetweenStore1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlEditDocumentTransferGoodsBetweenStore1.Name = "userControlEditDocumentTransferGoodsBetweenStore1";
            this.userControlEditDocumentTransferGoodsBetweenStore1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlEditDocumentTransferGoodsBetweenStore1.Size = new System.Drawing.Size(1000, 30);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelofDate);
            this.panelControl2.Controls.Add(this.fromdate);
            this.panelControl2.Controls.Add(this.labeltodate);
            this.panelControl2.Controls.Add(this.todate);
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 40);
            // 
            // labelofDate
            // 
            this.labelofDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelofDate.AutoSize = true;
            this.labelofDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelofDate.Location = new System.Drawing.Point(950, 12);
            this.labelofDate.Name = "labelofDate";
            this.labelofDate.Text = "از تاریخ:";
            // 
            // fromdate
            // 
            this.fromdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.fromdate.Location = new System.Drawing.Point(800, 9);
            this.fromdate.Name = "fromdate";
            this.fromdate.Size = new System.Drawing.Size(140, 22);
            this.fromdate.UsePersianFormat = true;
            // 
            // labeltodate
            // 
            this.labeltodate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labeltodate.AutoSize = true;
            this.labeltodate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labeltodate.Location = new System.Drawing.Point(740, 12);
            this.labeltodate.Name = "labeltodate";
            this.labeltodate.Text = "تا تاریخ:";
            // 
            // todate
            // 
            this.todate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.todate.Location = new System.Drawing.Point(590, 9);
            this.todate.Name = "todate";
            this.todate.Size = new System.Drawing.Size(140, 22);
            this.todate.UsePersianFormat = true;
            // 
            // btnGo
            // 
            this.btnGo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGo.Location = new System.Drawing.Point(510, 9);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.Text = "نمایش";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlGoodsTransfer);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Name = "panelGrid";
            // 
            // gridControlGoodsTransfer
            // 
            this.gridControlGoodsTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoodsTransfer.MainView = this.dgvGoodsTransfer;
            this.gridControlGoodsTransfer.Name = "gridControlGoodsTransfer";
            this.gridControlGoodsTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoodsTransfer});
            // 
            // dgvGoodsTransfer
            // 
            this.dgvGoodsTransfer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.DocNo,
            this.FDate,
            this.SourceWarehouse,
            this.GoalWarehouse,
            this.SumPrice,
            this.Description,
            this.InsertBy,
            this.FDateInsert});
            this.dgvGoodsTransfer.GridControl = this.gridControlGoodsTransfer;
            this.dgvGoodsTransfer.Name = "dgvGoodsTransfer";
            this.dgvGoodsTransfer.OptionsBehavior.Editable = false;
            this.dgvGoodsTransfer.OptionsSelection.MultiSelect = true;
            this.dgvGoodsTransfer.OptionsView.ShowGroupPanel = false;
            this.dgvGoodsTransfer.DoubleClick += new System.EventHandler(this.dgvGoodsTransfer_DoubleClick);
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // DocNo
            // 
            this.DocNo.Caption = "شماره سند";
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
            // SourceWarehouse
            // 
            this.SourceWarehouse.Caption = "انبار مبدأ";
            this.SourceWarehouse.FieldName = "SourceWarehouse";
            this.SourceWarehouse.Name = "SourceWarehouse";
            this.SourceWarehouse.Visible = true;
            this.SourceWarehouse.VisibleIndex = 2;
            // 
            // GoalWarehouse
            // 
            this.GoalWarehouse.Caption = "انبار مقصد";
            this.GoalWarehouse.FieldName = "GoalWarehouse";
            this.GoalWarehouse.Name = "GoalWarehouse";
            this.GoalWarehouse.Visible = true;
            this.GoalWarehouse.VisibleIndex = 3;
            // 
            // SumPrice
            // 
            this.SumPrice.Caption = "مبلغ";
            this.SumPrice.FieldName = "SumPrice";
            this.SumPrice.Name = "SumPrice";
            this.SumPrice.Visible = true;
            this.SumPrice.VisibleIndex = 4;
            // 
            // Description
            // 
            this.Description.Caption = "توضیحات";
            this.Description.FieldName = "Description";
            this.Description.Name = "Description";
            this.Description.Visible = true;
            this.Description.VisibleIndex = 5;
            // 
            // InsertBy
            // 
            this.InsertBy.Caption = "کاربر ثبت کننده";
            this.InsertBy.FieldName = "InsertBy";
            this.InsertBy.Name = "InsertBy";
            this.InsertBy.Visible = true;
            this.InsertBy.VisibleIndex = 6;
            // 
            // FDateInsert
            // 
            this.FDateInsert.Caption = "تاریخ ثبت";
            this.FDateInsert.FieldName = "FDateInsert";
            this.FDateInsert.Name = "FDateInsert";
            this.FDateInsert.Visible = true;
            this.FDateInsert.VisibleIndex = 7;
            // 
            // FrmEditDocumentTransferGoodsBetweenStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.userControlEditDocumentTransferGoodsBetweenStore1);
            this.Controls.Add(this.userControlTopMenu1);
            this.Name = "FrmEditDocumentTransferGoodsBetweenStore";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ویرایش اسناد انتقال کالا بین انبارها";
            this.Load += new System.EventHandler(this.FrmEditDocumentTransferGoodsBetweenStore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoodsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsTransfer)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
