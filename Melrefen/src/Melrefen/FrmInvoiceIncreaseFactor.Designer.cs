namespace Melrefen
{
    partial class FrmInvoiceIncreaseFactor
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LookUpEdit lookUpType;
        private DevExpress.XtraEditors.ComboBoxEdit comboPercentOrPrice;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvItems;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentOrPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnOk;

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
            this.lookUpType = new DevExpress.XtraEditors.LookUpEdit();
            this.comboPercentOrPrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.dgvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentOrPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            this.panelTop.Name = "panelTop";
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(640, 44);
            // 
            // lookUpType
            this.lookUpType.Name = "lookUpType";
            // 
            this.lookUpType.Location = new System.Drawing.Point(470, 9);
            this.lookUpType.Size = new System.Drawing.Size(160, 26);
            // 
            // comboPercentOrPrice
            this.comboPercentOrPrice.Name = "comboPercentOrPrice";
            // 
            this.comboPercentOrPrice.Location = new System.Drawing.Point(380, 9);
            this.comboPercentOrPrice.Size = new System.Drawing.Size(80, 26);
            this.comboPercentOrPrice.Properties.Items.AddRange(new object[] { "درصد", "مبلغ" });
            // 
            // txtValue
            this.txtValue.Name = "txtValue";
            // 
            this.txtValue.Location = new System.Drawing.Point(270, 9);
            this.txtValue.Size = new System.Drawing.Size(100, 26);
            // 
            // txtDescription
            this.txtDescription.Name = "txtDescription";
            // 
            this.txtDescription.Location = new System.Drawing.Point(100, 9);
            this.txtDescription.Size = new System.Drawing.Size(160, 26);
            // 
            // btnAdd
            this.btnAdd.Name = "btnAdd";
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 7);
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.Text = "افزودن";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // panelButtons
            this.panelButtons.Name = "panelButtons";
            // 
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Size = new System.Drawing.Size(640, 46);
            // 
            // btnOk
            this.btnOk.Name = "btnOk";
            // 
            this.btnOk.Location = new System.Drawing.Point(510, 6);
            this.btnOk.Size = new System.Drawing.Size(110, 34);
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnRemove
            this.btnRemove.Name = "btnRemove";
            // 
            this.btnRemove.Location = new System.Drawing.Point(20, 6);
            this.btnRemove.Size = new System.Drawing.Size(110, 34);
            this.btnRemove.Text = "حذف";
            this.btnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // gridControlItems
            this.gridControlItems.Name = "gridControlItems";
            // 
            this.gridControlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItems.MainView = this.dgvItems;
            // 
            // dgvItems
            this.dgvItems.Name = "dgvItems";
            // 
            this.dgvItems.GridControl = this.gridControlItems;
            this.dgvItems.OptionsBehavior.Editable = false;
            this.dgvItems.OptionsView.ShowGroupPanel = false;
            // 
            // colType
            this.colType.Name = "colType";
            // 
            this.colType.FieldName = "InvoiceIncreaseType";
            this.colType.Caption = "نوع";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            // 
            // colPercentOrPrice
            this.colPercentOrPrice.Name = "colPercentOrPrice";
            // 
            this.colPercentOrPrice.FieldName = "PercentOrPrice";
            this.colPercentOrPrice.Caption = "درصد/مبلغ";
            this.colPercentOrPrice.Visible = true;
            this.colPercentOrPrice.VisibleIndex = 1;
            // 
            // colPercent
            this.colPercent.Name = "colPercent";
            // 
            this.colPercent.FieldName = "IncreasePercent";
            this.colPercent.Caption = "درصد";
            this.colPercent.Visible = true;
            this.colPercent.VisibleIndex = 2;
            // 
            // colPrice
            this.colPrice.Name = "colPrice";
            // 
            this.colPrice.FieldName = "IncreasePrice";
            this.colPrice.Caption = "مبلغ";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.DisplayFormat.FormatString = "N0";
            // 
            // colDescription
            this.colDescription.Name = "colDescription";
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "توضیحات";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.panelTop.Controls.Add(this.btnAdd);
            this.panelTop.Controls.Add(this.txtDescription);
            this.panelTop.Controls.Add(this.txtValue);
            this.panelTop.Controls.Add(this.comboPercentOrPrice);
            this.panelTop.Controls.Add(this.lookUpType);
            this.panelButtons.Controls.Add(this.btnRemove);
            this.panelButtons.Controls.Add(this.btnOk);
            this.dgvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colPercentOrPrice,
            this.colPercent,
            this.colPrice,
            this.colDescription});
            // 
            // FrmInvoiceIncreaseFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelTop);
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Name = "FrmInvoiceIncreaseFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اضافات فاکتور";
            this.Load += new System.EventHandler(this.FrmInvoiceIncreaseFactor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
