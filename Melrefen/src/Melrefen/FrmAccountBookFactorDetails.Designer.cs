namespace Melrefen
{
    partial class FrmAccountBookFactorDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountBookFactorDetails));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.dgvFactorDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WhDocHID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlAccountBook = new DevExpress.XtraGrid.GridControl();
            this.dgvAccountBook = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remainder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RemainderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocHTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.DefaultColorButton = new DevExpress.XtraEditors.SimpleButton();
            this.BlueButton = new DevExpress.XtraEditors.SimpleButton();
            this.YellowButton = new DevExpress.XtraEditors.SimpleButton();
            this.GreenButton = new DevExpress.XtraEditors.SimpleButton();
            this.RedButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.labelReamainder = new DevExpress.XtraEditors.LabelControl();
            this.dateTimePickerToDate = new Atf.UI.DateTimeSelector();
            this.dateTimePickerOfDate = new Atf.UI.DateTimeSelector();
            this.cbDocDescription = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labeltodate = new System.Windows.Forms.Label();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelofDate = new System.Windows.Forms.Label();
            this.lblRemainStatus = new System.Windows.Forms.Label();
            this.txtBetween1 = new DevExpress.XtraEditors.TextEdit();
            this.txtBetween2 = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.userControlSelectAllRecords1 = new Melrefen.UserControlSelectAllRecords();
            this.userControlTopMenu1 = new Melrefen.UserControlTopMenu();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDocDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFactorDetails
            // 
            this.dgvFactorDetails.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvFactorDetails.Appearance.Empty.Options.UseBackColor = true;
            this.dgvFactorDetails.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgvFactorDetails.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.dgvFactorDetails.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgvFactorDetails.Appearance.FocusedRow.Options.UseForeColor = true;
            this.dgvFactorDetails.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgvFactorDetails.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.dgvFactorDetails.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.dgvFactorDetails.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.dgvFactorDetails.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgvFactorDetails.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.dgvFactorDetails.Appearance.SelectedRow.Options.UseBackColor = true;
            this.dgvFactorDetails.Appearance.SelectedRow.Options.UseForeColor = true;
            this.dgvFactorDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WhDocHID,
            this.GoodName,
            this.Quantity,
            this.UnitPrice,
            this.TotalPrice});
            this.dgvFactorDetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvFactorDetails.GridControl = this.gridControlAccountBook;
            this.dgvFactorDetails.Name = "dgvFactorDetails";
            this.dgvFactorDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvFactorDetails.OptionsView.ShowGroupPanel = false;
            // 
            // WhDocHID
            // 
            this.WhDocHID.Caption = "gridColumn1";
            this.WhDocHID.FieldName = "WhDocHID";
            this.WhDocHID.Name = "WhDocHID";
            this.WhDocHID.OptionsColumn.AllowShowHide = false;
            // 
            // GoodName
            // 
            this.GoodName.AppearanceCell.Options.UseTextOptions = true;
            this.GoodName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodName.AppearanceHeader.Options.UseFont = true;
            this.GoodName.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.Caption = "نام کالا";
            this.GoodName.FieldName = "GoodName";
            this.GoodName.Name = "GoodName";
            this.GoodName.OptionsColumn.AllowEdit = false;
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 0;
            // 
            // Quantity
            // 
            this.Quantity.AppearanceCell.Options.UseTextOptions = true;
            this.Quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Quantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Quantity.AppearanceHeader.Options.UseFont = true;
            this.Quantity.AppearanceHeader.Options.UseTextOptions = true;
            this.Quantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Quantity.Caption = "مقدار";
            this.Quantity.FieldName = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.OptionsColumn.AllowEdit = false;
            this.Quantity.Visible = true;
            this.Quantity.VisibleIndex = 1;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AppearanceCell.Options.UseTextOptions = true;
            this.UnitPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.UnitPrice.AppearanceHeader.Options.UseFont = true;
            this.UnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.UnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPrice.Caption = "بهای واحد";
            this.UnitPrice.DisplayFormat.FormatString = "N0";
            this.UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitPrice.FieldName = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.OptionsColumn.AllowEdit = false;
            this.UnitPrice.Visible = true;
            this.UnitPrice.VisibleIndex = 2;
            // 
            // TotalPrice
            // 
            this.TotalPrice.AppearanceCell.Options.UseTextOptions = true;
            this.TotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotalPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TotalPrice.AppearanceHeader.Options.UseFont = true;
            this.TotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.TotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotalPrice.Caption = "جمع مبلغ";
            this.TotalPrice.DisplayFormat.FormatString = "N0";
            this.TotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalPrice.FieldName = "TotalPrice";
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.OptionsColumn.AllowEdit = false;
            this.TotalPrice.Visible = true;
            this.TotalPrice.VisibleIndex = 3;
            // 
            // gridControlAccountBook
            // 
            this.gridControlAccountBook.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.dgvFactorDetails;
            gridLevelNode2.RelationName = "اقلام فاکتور";
            this.gridControlAccountBook.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlAccountBook.Location = new System.Drawing.Point(2, 2);
            this.gridControlAccountBook.MainView = this.dgvAccountBook;
            this.gridControlAccountBook.Name = "gridControlAccountBook";
            this.gridControlAccountBook.Size = new System.Drawing.Size(800, 400);
            this.gridControlAccountBook.TabIndex = 77;
            this.gridControlAccountBook.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAccountBook,
            this.dgvFactorDetails});
            // 
            // dgvAccountBook
            // 
            this.dgvAccountBook.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvAccountBook.Appearance.Empty.Options.UseBackColor = true;
            this.dgvAccountBook.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.dgvAccountBook.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvAccountBook.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Date,
            this.Description,
            this.BedPrice,
            this.BesPrice,
            this.Remainder,
            this.RemainderType,
            this.DocDescription,
            this.DocHTypeID,
            this.DocID,
            this.DocColor});
            this.dgvAccountBook.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvAccountBook.GridControl = this.gridControlAccountBook;
            this.dgvAccountBook.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvAccountBook.Name = "dgvAccountBook";
            this.dgvAccountBook.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.dgvAccountBook.OptionsCustomization.AllowSort = false;
            this.dgvAccountBook.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvAccountBook.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvAccountBook.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvAccountBook.OptionsView.ColumnAutoWidth = false;
            this.dgvAccountBook.OptionsView.ShowFooter = true;
            this.dgvAccountBook.OptionsView.ShowGroupPanel = false;
            this.dgvAccountBook.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgvAccountBook_RowStyle);
            this.dgvAccountBook.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.DgvAccountBook_MasterRowEmpty);
            this.dgvAccountBook.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.DgvAccountBook_MasterRowGetChildList);
            this.dgvAccountBook.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.DgvAccountBook_MasterRowGetRelationName);
            this.dgvAccountBook.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.DgvAccountBook_MasterRowGetRelationCount);
            this.dgvAccountBook.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.DgvAccountBook_FocusedRowChanged);
            this.dgvAccountBook.DoubleClick += new System.EventHandler(this.DgvAccountBook_DoubleClick);
            // 
            // ID
            // 
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowShowHide = false;
            // 
            // Date
            // 
            this.Date.AppearanceCell.Options.UseTextOptions = true;
            this.Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Date.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Date.AppearanceHeader.Options.UseFont = true;
            this.Date.AppearanceHeader.Options.UseTextOptions = true;
            this.Date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Date.Caption = "تاریخ";
            this.Date.FieldName = "DocDate";
            this.Date.Name = "Date";
            this.Date.OptionsColumn.AllowEdit = false;
            this.Date.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Date.OptionsFilter.AllowFilter = false;
            this.Date.Visible = true;
            this.Date.VisibleIndex = 0;
            this.Date.Width = 112;
            // 
            // Description
            // 
            this.Description.AppearanceCell.Options.UseTextOptions = true;
            this.Description.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Description.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Description.AppearanceHeader.Options.UseFont = true;
            this.Description.AppearanceHeader.Options.UseTextOptions = true;
            this.Description.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Description.Caption = "شرح";
            this.Description.FieldName = "Description";
            this.Description.Name = "Description";
            this.Description.OptionsColumn.AllowEdit = false;
            this.Description.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Description.OptionsFilter.AllowFilter = false;
            this.Description.Visible = true;
            this.Description.VisibleIndex = 1;
            this.Description.Width = 300;
            // 
            // BedPrice
            // 
            this.BedPrice.AppearanceCell.Options.UseTextOptions = true;
            this.BedPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BedPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BedPrice.AppearanceHeader.Options.UseFont = true;
            this.BedPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.BedPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BedPrice.Caption = "مبلغ بدهکار";
            this.BedPrice.DisplayFormat.FormatString = "N0";
            this.BedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BedPrice.FieldName = "Debt";
            this.BedPrice.Name = "BedPrice";
            this.BedPrice.OptionsColumn.AllowEdit = false;
            this.BedPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BedPrice.OptionsFilter.AllowFilter = false;
            this.BedPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debt", "{0:N0} = ∑ ")});
            this.BedPrice.Visible = true;
            this.BedPrice.VisibleIndex = 2;
            this.BedPrice.Width = 140;
            // 
            // BesPrice
            // 
            this.BesPrice.AppearanceCell.Options.UseTextOptions = true;
            this.BesPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BesPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BesPrice.AppearanceHeader.Options.UseFont = true;
            this.BesPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.BesPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BesPrice.Caption = "مبلغ بستانکار";
            this.BesPrice.DisplayFormat.FormatString = "N0";
            this.BesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BesPrice.FieldName = "Credit";
            this.BesPrice.Name = "BesPrice";
            this.BesPrice.OptionsColumn.AllowEdit = false;
            this.BesPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.BesPrice.OptionsFilter.AllowFilter = false;
            this.BesPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N0} = ∑ ")});
            this.BesPrice.Visible = true;
            this.BesPrice.VisibleIndex = 3;
            this.BesPrice.Width = 140;
            // 
            // Remainder
            // 
            this.Remainder.AppearanceCell.Options.UseTextOptions = true;
            this.Remainder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Remainder.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Remainder.AppearanceHeader.Options.UseFont = true;
            this.Remainder.AppearanceHeader.Options.UseTextOptions = true;
            this.Remainder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Remainder.Caption = "مانده حساب";
            this.Remainder.DisplayFormat.FormatString = "N0";
            this.Remainder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Remainder.FieldName = "RemainderPrice";
            this.Remainder.Name = "Remainder";
            this.Remainder.OptionsColumn.AllowEdit = false;
            this.Remainder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Remainder.OptionsFilter.AllowFilter = false;
            this.Remainder.Visible = true;
            this.Remainder.VisibleIndex = 4;
            this.Remainder.Width = 140;
            // 
            // RemainderType
            // 
            this.RemainderType.AppearanceCell.Options.UseTextOptions = true;
            this.RemainderType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RemainderType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RemainderType.AppearanceHeader.Options.UseFont = true;
            this.RemainderType.AppearanceHeader.Options.UseTextOptions = true;
            this.RemainderType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RemainderType.Caption = "نوع مانده";
            this.RemainderType.FieldName = "RemainderType";
            this.RemainderType.Name = "RemainderType";
            this.RemainderType.OptionsColumn.AllowEdit = false;
            this.RemainderType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.RemainderType.OptionsFilter.AllowFilter = false;
            this.RemainderType.Visible = true;
            this.RemainderType.VisibleIndex = 5;
            this.RemainderType.Width = 130;
            // 
            // DocDescription
            // 
            this.DocDescription.AppearanceCell.Options.UseTextOptions = true;
            this.DocDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DocDescription.AppearanceHeader.Options.UseFont = true;
            this.DocDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.DocDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocDescription.Caption = "شرح سند مربوطه";
            this.DocDescription.FieldName = "DocDescription";
            this.DocDescription.Name = "DocDescription";
            this.DocDescription.OptionsColumn.AllowEdit = false;
            this.DocDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.DocDescription.OptionsFilter.AllowFilter = false;
            this.DocDescription.Visible = true;
            this.DocDescription.VisibleIndex = 6;
            this.DocDescription.Width = 200;
            // 
            // DocHTypeID
            // 
            this.DocHTypeID.Caption = "gridColumn1";
            this.DocHTypeID.FieldName = "DocHTypeID";
            this.DocHTypeID.Name = "DocHTypeID";
            this.DocHTypeID.OptionsColumn.AllowShowHide = false;
            // 
            // DocID
            // 
            this.DocID.Caption = "gridColumn1";
            this.DocID.FieldName = "DocID";
            this.DocID.Name = "DocID";
            this.DocID.OptionsColumn.AllowShowHide = false;
            // 
            // DocColor
            // 
            this.DocColor.Caption = "gridColumn1";
            this.DocColor.FieldName = "Color";
            this.DocColor.Name = "DocColor";
            this.DocColor.OptionsColumn.AllowShowHide = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.DefaultColorButton);
            this.panelControl2.Controls.Add(this.BlueButton);
            this.panelControl2.Controls.Add(this.YellowButton);
            this.panelControl2.Controls.Add(this.GreenButton);
            this.panelControl2.Controls.Add(this.RedButton);
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.labelReamainder);
            this.panelControl2.Controls.Add(this.dateTimePickerToDate);
            this.panelControl2.Controls.Add(this.dateTimePickerOfDate);
            this.panelControl2.Controls.Add(this.cbDocDescription);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.cboSearch);
            this.panelControl2.Controls.Add(this.labeltodate);
            this.panelControl2.Controls.Add(this.cboSearch2);
            this.panelControl2.Controls.Add(this.labelofDate);
            this.panelControl2.Controls.Add(this.lblRemainStatus);
            this.panelControl2.Controls.Add(this.txtBetween1);
            this.panelControl2.Controls.Add(this.txtBetween2);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Controls.Add(this.txtSearch);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 58);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(804, 99);
            this.panelControl2.TabIndex = 78;
            // 
            // DefaultColorButton
            // 
            this.DefaultColorButton.Appearance.BackColor = System.Drawing.Color.White;
            this.DefaultColorButton.Appearance.Options.UseBackColor = true;
            this.DefaultColorButton.Appearance.Options.UseForeColor = true;
            this.DefaultColorButton.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.DefaultColorButton.AppearanceHovered.Options.UseBackColor = true;
            this.DefaultColorButton.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.DefaultColorButton.AppearancePressed.Options.UseBackColor = true;
            this.DefaultColorButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DefaultColorButton.Location = new System.Drawing.Point(114, 28);
            this.DefaultColorButton.Name = "DefaultColorButton";
            this.DefaultColorButton.Size = new System.Drawing.Size(20, 20);
            this.DefaultColorButton.TabIndex = 201;
            this.DefaultColorButton.Text = "0";
            this.DefaultColorButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // BlueButton
            // 
            this.BlueButton.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.BlueButton.Appearance.Options.UseBackColor = true;
            this.BlueButton.Appearance.Options.UseForeColor = true;
            this.BlueButton.AppearanceHovered.BackColor = System.Drawing.Color.DodgerBlue;
            this.BlueButton.AppearanceHovered.Options.UseBackColor = true;
            this.BlueButton.AppearancePressed.BackColor = System.Drawing.Color.DodgerBlue;
            this.BlueButton.AppearancePressed.Options.UseBackColor = true;
            this.BlueButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BlueButton.Location = new System.Drawing.Point(88, 28);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new System.Drawing.Size(20, 20);
            this.BlueButton.TabIndex = 200;
            this.BlueButton.Text = "4";
            this.BlueButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // YellowButton
            // 
            this.YellowButton.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.YellowButton.Appearance.Options.UseBackColor = true;
            this.YellowButton.Appearance.Options.UseForeColor = true;
            this.YellowButton.AppearanceHovered.BackColor = System.Drawing.Color.Yellow;
            this.YellowButton.AppearanceHovered.Options.UseBackColor = true;
            this.YellowButton.AppearancePressed.BackColor = System.Drawing.Color.Yellow;
            this.YellowButton.AppearancePressed.Options.UseBackColor = true;
            this.YellowButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.YellowButton.Location = new System.Drawing.Point(62, 28);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new System.Drawing.Size(20, 20);
            this.YellowButton.TabIndex = 199;
            this.YellowButton.Text = "3";
            this.YellowButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // GreenButton
            // 
            this.GreenButton.Appearance.BackColor = System.Drawing.Color.Lime;
            this.GreenButton.Appearance.Options.UseBackColor = true;
            this.GreenButton.Appearance.Options.UseForeColor = true;
            this.GreenButton.AppearanceHovered.BackColor = System.Drawing.Color.Lime;
            this.GreenButton.AppearanceHovered.Options.UseBackColor = true;
            this.GreenButton.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.GreenButton.AppearancePressed.Options.UseBackColor = true;
            this.GreenButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GreenButton.Location = new System.Drawing.Point(36, 28);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new System.Drawing.Size(20, 20);
            this.GreenButton.TabIndex = 198;
            this.GreenButton.Text = "2";
            this.GreenButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // RedButton
            // 
            this.RedButton.Appearance.BackColor = System.Drawing.Color.Red;
            this.RedButton.Appearance.Options.UseBackColor = true;
            this.RedButton.Appearance.Options.UseForeColor = true;
            this.RedButton.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            this.RedButton.AppearanceHovered.Options.UseBackColor = true;
            this.RedButton.AppearancePressed.BackColor = System.Drawing.Color.Red;
            this.RedButton.AppearancePressed.Options.UseBackColor = true;
            this.RedButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RedButton.Location = new System.Drawing.Point(10, 28);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new System.Drawing.Size(20, 20);
            this.RedButton.TabIndex = 197;
            this.RedButton.Text = "1";
            this.RedButton.Click += new System.EventHandler(this.SetRowColor);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(173, 68);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 183;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // labelReamainder
            // 
            this.labelReamainder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReamainder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelReamainder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelReamainder.Location = new System.Drawing.Point(248, 26);
            this.labelReamainder.Name = "labelReamainder";
            this.labelReamainder.Size = new System.Drawing.Size(180, 22);
            this.labelReamainder.TabIndex = 182;
            // 
            // dateTimePickerToDate
            // 
            this.dateTimePickerToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerToDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerToDate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerToDate.Location = new System.Drawing.Point(432, 26);
            this.dateTimePickerToDate.Name = "dateTimePickerToDate";
            this.dateTimePickerToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerToDate.Size = new System.Drawing.Size(180, 22);
            this.dateTimePickerToDate.TabIndex = 138;
            this.dateTimePickerToDate.UsePersianFormat = true;
            // 
            // dateTimePickerOfDate
            // 
            this.dateTimePickerOfDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerOfDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerOfDate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerOfDate.Location = new System.Drawing.Point(616, 26);
            this.dateTimePickerOfDate.Name = "dateTimePickerOfDate";
            this.dateTimePickerOfDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerOfDate.Size = new System.Drawing.Size(180, 22);
            this.dateTimePickerOfDate.TabIndex = 137;
            this.dateTimePickerOfDate.UsePersianFormat = true;
            // 
            // cbDocDescription
            // 
            this.cbDocDescription.EditValue = true;
            this.cbDocDescription.Location = new System.Drawing.Point(3, 69);
            this.cbDocDescription.Name = "cbDocDescription";
            this.cbDocDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbDocDescription.Properties.Appearance.Options.UseFont = true;
            this.cbDocDescription.Properties.Caption = "نمایش شرح سند مربوطه";
            this.cbDocDescription.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.cbDocDescription.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbDocDescription.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbDocDescription.Size = new System.Drawing.Size(156, 22);
            this.cbDocDescription.TabIndex = 63;
            this.cbDocDescription.CheckedChanged += new System.EventHandler(this.CbDocDescription_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(334, 9);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "مانده نهایی حساب:";
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch.Location = new System.Drawing.Point(616, 70);
            this.cboSearch.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboSearch.Properties.Items.AddRange(new object[] {
            "نمایش همه ",
            "جستجو در همه ستون‌ها",
            "شرح",
            "مبلغ بدهکار",
            "مبلغ بستانکار",
            "مانده حساب",
            "نوع مانده",
            "شرح سند مربوطه"});
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Properties.PopupFormMinSize = new System.Drawing.Size(0, 130);
            this.cboSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSearch.Size = new System.Drawing.Size(180, 20);
            this.cboSearch.TabIndex = 14;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.CboSearch_SelectedIndexChanged);
            // 
            // labeltodate
            // 
            this.labeltodate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labeltodate.AutoSize = true;
            this.labeltodate.Location = new System.Drawing.Point(571, 9);
            this.labeltodate.Name = "labeltodate";
            this.labeltodate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labeltodate.Size = new System.Drawing.Size(41, 13);
            this.labeltodate.TabIndex = 21;
            this.labeltodate.Text = "تا تاریخ:";
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch2.Location = new System.Drawing.Point(432, 69);
            this.cboSearch2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSearch2.Size = new System.Drawing.Size(180, 20);
            this.cboSearch2.TabIndex = 13;
            this.cboSearch2.SelectedIndexChanged += new System.EventHandler(this.CboSearch2_SelectedIndexChanged);
            // 
            // labelofDate
            // 
            this.labelofDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelofDate.AutoSize = true;
            this.labelofDate.Location = new System.Drawing.Point(757, 9);
            this.labelofDate.Name = "labelofDate";
            this.labelofDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelofDate.Size = new System.Drawing.Size(42, 13);
            this.labelofDate.TabIndex = 21;
            this.labelofDate.Text = "از تاریخ:";
            // 
            // lblRemainStatus
            // 
            this.lblRemainStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemainStatus.Location = new System.Drawing.Point(248, 9);
            this.lblRemainStatus.Name = "lblRemainStatus";
            this.lblRemainStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRemainStatus.Size = new System.Drawing.Size(80, 14);
            this.lblRemainStatus.TabIndex = 21;
            this.lblRemainStatus.Text = "بدهکار";
            // 
            // txtBetween1
            // 
            this.txtBetween1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetween1.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtBetween1, true);
            this.txtBetween1.Location = new System.Drawing.Point(341, 68);
            this.txtBetween1.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween1.Name = "txtBetween1";
            this.txtBetween1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween1.Properties.Appearance.Options.UseFont = true;
            this.txtBetween1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween1.Size = new System.Drawing.Size(88, 20);
            this.txtBetween1.TabIndex = 17;
            this.txtBetween1.TextChanged += new System.EventHandler(this.SplitThreeDigit);
            // 
            // txtBetween2
            // 
            this.txtBetween2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtBetween2, true);
            this.txtBetween2.Location = new System.Drawing.Point(248, 68);
            this.txtBetween2.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween2.Name = "txtBetween2";
            this.txtBetween2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween2.Properties.Appearance.Options.UseFont = true;
            this.txtBetween2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween2.Size = new System.Drawing.Size(88, 20);
            this.txtBetween2.TabIndex = 18;
            this.txtBetween2.TextChanged += new System.EventHandler(this.SplitThreeDigit);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(712, 52);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "جستجو براساس:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtSearch, true);
            this.txtSearch.Location = new System.Drawing.Point(248, 68);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 18;
            this.txtSearch.TextChanged += new System.EventHandler(this.SplitThreeDigit);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.userControlSelectAllRecords1);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(808, 563);
            this.panelControl1.TabIndex = 80;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlAccountBook);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 157);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(804, 404);
            this.panelGrid.TabIndex = 79;
            // 
            // userControlSelectAllRecords1
            // 
            this.userControlSelectAllRecords1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlSelectAllRecords1.Location = new System.Drawing.Point(2, 33);
            this.userControlSelectAllRecords1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlSelectAllRecords1.Name = "userControlSelectAllRecords1";
            this.userControlSelectAllRecords1.Size = new System.Drawing.Size(804, 25);
            this.userControlSelectAllRecords1.TabIndex = 1;
            this.userControlSelectAllRecords1.Visible = false;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(804, 31);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // FrmAccountBookFactorDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 563);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmAccountBookFactorDetails";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "دفتر حساب - ریز فاکتورها";
            this.Load += new System.EventHandler(this.FrmAccountBookFactorDetails_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAccountBookFactorDetails_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDocDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit cbDocDescription;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private System.Windows.Forms.Label labeltodate;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private System.Windows.Forms.Label labelofDate;
        private System.Windows.Forms.Label lblRemainStatus;
        private DevExpress.XtraEditors.TextEdit txtBetween1;
        private DevExpress.XtraEditors.TextEdit txtBetween2;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private Melrefen.UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlAccountBook;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAccountBook;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Date;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn BedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn BesPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Remainder;
        private DevExpress.XtraGrid.Columns.GridColumn RemainderType;
        private DevExpress.XtraGrid.Columns.GridColumn DocDescription;
        private DevExpress.XtraGrid.Columns.GridColumn DocHTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn DocID;
        private Melrefen.UserControlSelectAllRecords userControlSelectAllRecords1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvFactorDetails;
        private DevExpress.XtraGrid.Columns.GridColumn WhDocHID;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn TotalPrice;
        private Atf.UI.DateTimeSelector dateTimePickerToDate;
        private Atf.UI.DateTimeSelector dateTimePickerOfDate;
        private DevExpress.XtraEditors.LabelControl labelReamainder;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.SimpleButton DefaultColorButton;
        private DevExpress.XtraEditors.SimpleButton BlueButton;
        private DevExpress.XtraEditors.SimpleButton YellowButton;
        private DevExpress.XtraEditors.SimpleButton GreenButton;
        private DevExpress.XtraEditors.SimpleButton RedButton;
        private DevExpress.XtraGrid.Columns.GridColumn DocColor;
    }
}
