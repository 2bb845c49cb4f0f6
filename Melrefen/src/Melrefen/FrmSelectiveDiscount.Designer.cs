namespace Melrefen
{
    partial class FrmSelectiveDiscount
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
            this.gridControlDiscounts = new DevExpress.XtraGrid.GridControl();
            this.dgvDiscounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridControlDiscounts
            // 
            this.gridControlDiscounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDiscounts.MainView = this.dgvDiscounts;
            this.gridControlDiscounts.Name = "gridControlDiscounts";
            this.gridControlDiscounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvDiscounts });
            this.gridControlDiscounts.DoubleClick += new System.EventHandler(this.BtnSelect_Click);
            this.dgvDiscounts.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dgvDiscounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Price });
            this.dgvDiscounts.GridControl = this.gridControlDiscounts;
            this.dgvDiscounts.Name = "dgvDiscounts";
            this.dgvDiscounts.OptionsBehavior.Editable = false;
            this.dgvDiscounts.OptionsView.ShowGroupPanel = false;
            this.Price.Caption = "مبلغ تخفیف";
            this.Price.DisplayFormat.FormatString = "N0";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.Visible = true;
            this.Price.VisibleIndex = 0;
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
            // FrmSelectiveDiscount
            // 
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.gridControlDiscounts);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmSelectiveDiscount";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تخفیف";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlDiscounts;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private System.Windows.Forms.TableLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
