namespace Melrefen
{
    partial class FrmOtherReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeOfSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stigood = new Stimulsoft.Report.StiReport();
            this.userControlUsers1 = new UserControlreport();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlReports = new DevExpress.XtraGrid.GridControl();
            this.dgvReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "IDGoodPrice";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SalePrice";
            dataGridViewCellStyle1.Format = "N0";
            this.SellPrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.Name = "SellPrice";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "IDSalePrice";
            this.ID.HeaderText = "Column1";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "توضیحات";
            this.Description.Name = "Description";
            // 
            // TypeOfSellPrice
            // 
            this.TypeOfSellPrice.DataPropertyName = "TypeOfSalePrice";
            this.TypeOfSellPrice.HeaderText = "نوع قیمت فروش";
            this.TypeOfSellPrice.Name = "TypeOfSellPrice";
            // 
            // stigood
            // 
            this.stigood.CookieContainer = null;
            this.stigood.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stigood.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stigood.ReportAlias = "Report";
            this.stigood.ReportGuid = "673e688ae26743ae9de7ba6e1b765861";
            this.stigood.ReportName = "Report";
            this.stigood.ReportSource = null;
            this.stigood.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stigood.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stigood.UseProgressInThread = false;
            // 
            // userControlUsers1
            // 
            this.userControlUsers1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlUsers1.Location = new System.Drawing.Point(2, 2);
            this.userControlUsers1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlUsers1.Name = "userControlUsers1";
            this.userControlUsers1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlUsers1.Size = new System.Drawing.Size(907, 33);
            this.userControlUsers1.TabIndex = 21;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.userControlUsers1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(911, 37);
            this.panelControl2.TabIndex = 0;
            // 
            // gridControlReports
            // 
            this.gridControlReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReports.Location = new System.Drawing.Point(0, 37);
            this.gridControlReports.MainView = this.dgvReport;
            this.gridControlReports.Name = "gridControlReports";
            this.gridControlReports.Size = new System.Drawing.Size(911, 536);
            this.gridControlReports.TabIndex = 26;
            this.gridControlReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvReport});
            this.gridControlReports.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridControlReports_MouseDoubleClick);
            // 
            // dgvReport
            // 
            this.dgvReport.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvReport.Appearance.Empty.Options.UseBackColor = true;
            this.dgvReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowId,
            this.RowName,
            this.RowDesc});
            this.dgvReport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvReport.GridControl = this.gridControlReports;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.OptionsFind.AllowFindPanel = false;
            this.dgvReport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvReport.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvReport.OptionsView.ShowGroupPanel = false;
            // 
            // RowId
            // 
            this.RowId.Caption = "gridColumn1";
            this.RowId.FieldName = "RowId";
            this.RowId.Name = "RowId";
            this.RowId.OptionsColumn.AllowShowHide = false;
            // 
            // RowName
            // 
            this.RowName.AppearanceCell.Options.UseTextOptions = true;
            this.RowName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RowName.AppearanceHeader.Options.UseFont = true;
            this.RowName.AppearanceHeader.Options.UseTextOptions = true;
            this.RowName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowName.Caption = "نام گزارش";
            this.RowName.FieldName = "RowName";
            this.RowName.Name = "RowName";
            this.RowName.OptionsColumn.AllowEdit = false;
            this.RowName.Visible = true;
            this.RowName.VisibleIndex = 0;
            // 
            // RowDesc
            // 
            this.RowDesc.AppearanceCell.Options.UseTextOptions = true;
            this.RowDesc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowDesc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RowDesc.AppearanceHeader.Options.UseFont = true;
            this.RowDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.RowDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowDesc.Caption = "توضیحات";
            this.RowDesc.FieldName = "RowDesc";
            this.RowDesc.Name = "RowDesc";
            this.RowDesc.OptionsColumn.AllowEdit = false;
            this.RowDesc.Visible = true;
            this.RowDesc.VisibleIndex = 1;
            // 
            // FrmOtherReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 573);
            this.Controls.Add(this.gridControlReports);
            this.Controls.Add(this.panelControl2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOtherReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارشات";
            this.Load += new System.EventHandler(this.FrmOtherReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frmotherreport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeOfSellPrice;
        private UserControlreport userControlUsers1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControlReports;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvReport;
        private DevExpress.XtraGrid.Columns.GridColumn RowId;
        private DevExpress.XtraGrid.Columns.GridColumn RowName;
        private DevExpress.XtraGrid.Columns.GridColumn RowDesc;
        private Stimulsoft.Report.StiReport stigood;
    }
}
