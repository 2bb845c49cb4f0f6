namespace Melrefen
{
    partial class FrmSelectMultipleSalePrice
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
            this.gridControlPrices = new DevExpress.XtraGrid.GridControl();
            this.dgvPrices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TypeOfSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridControlPrices
            // 
            this.gridControlPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrices.MainView = this.dgvPrices;
            this.gridControlPrices.Name = "gridControlPrices";
            this.gridControlPrices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvPrices });
            this.gridControlPrices.DoubleClick += new System.EventHandler(this.BtnSelect_Click);
            this.dgvPrices.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dgvPrices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.TypeOfSalePrice, this.Price });
            this.dgvPrices.GridControl = this.gridControlPrices;
            this.dgvPrices.Name = "dgvPrices";
            this.dgvPrices.OptionsBehavior.Editable = false;
            this.dgvPrices.OptionsView.ShowGroupPanel = false;
            this.TypeOfSalePrice.Caption = "نوع قیمت";
            this.TypeOfSalePrice.FieldName = "TypeOfSalePrice";
            this.TypeOfSalePrice.Name = "TypeOfSalePrice";
            this.TypeOfSalePrice.Visible = true;
            this.TypeOfSalePrice.VisibleIndex = 0;
            this.Price.Caption = "قیمت فروش";
            this.Price.DisplayFormat.FormatString = "N0";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "SalePrice";
            this.Price.Name = "Price";
            this.Price.Visible = true;
            this.Price.VisibleIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.ColumnCount = 2;
            this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelButtons.Controls.Add(this.btnSelect, 0, 0);
            this.panelButtons.Controls.Add(this.btnBack, 1, 0);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Height = 55;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.RowCount = 1;
            this.btnSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Name = "btnBack";
            this.btnBack.Text = "بازگشت";
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // FrmSelectMultipleSalePrice
            // 
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.gridControlPrices);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmSelectMultipleSalePrice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قیمت فروش";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlPrices;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPrices;
        private DevExpress.XtraGrid.Columns.GridColumn TypeOfSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private System.Windows.Forms.TableLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
