namespace Melrefen
{
    partial class FrmEditGoodSellPrices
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
            this.gridControlPrices = new DevExpress.XtraGrid.GridControl();
            this.dgvPrices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeOfSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsumerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlPrices
            // 
            this.gridControlPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrices.MainView = this.dgvPrices;
            this.gridControlPrices.Name = "gridControlPrices";
            this.gridControlPrices.TabIndex = 0;
            this.gridControlPrices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPrices});
            // 
            // dgvPrices
            // 
            this.dgvPrices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeOfSalePrice,
            this.colSalePrice,
            this.colConsumerPrice});
            this.dgvPrices.GridControl = this.gridControlPrices;
            this.dgvPrices.Name = "dgvPrices";
            this.dgvPrices.OptionsView.ShowGroupPanel = false;
            // 
            // colTypeOfSalePrice
            // 
            this.colTypeOfSalePrice.Caption = "نوع قیمت فروش";
            this.colTypeOfSalePrice.FieldName = "TypeOfSalePrice";
            this.colTypeOfSalePrice.Name = "colTypeOfSalePrice";
            this.colTypeOfSalePrice.OptionsColumn.AllowEdit = false;
            this.colTypeOfSalePrice.Visible = true;
            this.colTypeOfSalePrice.VisibleIndex = 0;
            this.colTypeOfSalePrice.Width = 180;
            // 
            // colSalePrice
            // 
            this.colSalePrice.Caption = "قیمت فروش";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 1;
            this.colSalePrice.Width = 130;
            // 
            // colConsumerPrice
            // 
            this.colConsumerPrice.Caption = "قیمت مصرف کننده";
            this.colConsumerPrice.FieldName = "ConsumerPrice";
            this.colConsumerPrice.Name = "colConsumerPrice";
            this.colConsumerPrice.Visible = true;
            this.colConsumerPrice.VisibleIndex = 2;
            this.colConsumerPrice.Width = 130;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(480, 48);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(12, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(108, 36);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تایید F3";
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // FrmEditGoodSellPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.gridControlPrices);
            this.Controls.Add(this.panelControl2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditGoodSellPrices";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قیمت‌های فروش کالا";
            this.Load += new System.EventHandler(this.FrmEditGoodSellPrices_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditGoodSellPrices_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrices)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlPrices;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPrices;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeOfSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colConsumerPrice;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
