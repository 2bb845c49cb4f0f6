namespace Melrefen
{
    partial class FrmReturnGoods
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReturnGoods));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.DefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransformRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityInBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MainUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecreaseAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncreaseAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuantity = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertReturnGood = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.txtPayablePrice = new DevExpress.XtraEditors.TextEdit();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1010, 658);
            this.panelControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.45129F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.54871F));
            this.tableLayoutPanel1.Controls.Add(this.gridControlGoods, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1006, 654);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.Location = new System.Drawing.Point(0, 0);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDelete,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControlGoods.Size = new System.Drawing.Size(590, 654);
            this.gridControlGoods.TabIndex = 2;
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoods.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dgvGoods.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvGoods.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dgvGoods.Appearance.Row.Options.UseFont = true;
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.ProductName1,
            this.Amount,
            this.DefaultUnit,
            this.UnitPrice,
            this.SumTotalPrice,
            this.TransformRatio,
            this.TaxAmount,
            this.DiscountAmount,
            this.Discount,
            this.QuantityInBox,
            this.DefaultUnitID,
            this.MainUnitID,
            this.DiscountPercent,
            this.PurchasePrice,
            this.TaxPercent});
            this.dgvGoods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsScrollAnnotations.ShowFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.dgvGoods.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.dgvGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoods.OptionsSelection.MultiSelect = true;
            this.dgvGoods.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvGoods.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvGoods.OptionsView.RowAutoHeight = true;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.DgvGoods_RowStyle);
            this.dgvGoods.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.DgvGoods_SelectionChanged);
            // 
            // ID
            // 
            this.ID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20F);
            this.ID.AppearanceCell.Options.UseFont = true;
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowShowHide = false;
            // 
            // ProductName1
            // 
            this.ProductName1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.ProductName1.AppearanceCell.Options.UseFont = true;
            this.ProductName1.AppearanceCell.Options.UseTextOptions = true;
            this.ProductName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductName1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ProductName1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ProductName1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ProductName1.AppearanceHeader.Options.UseFont = true;
            this.ProductName1.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductName1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductName1.Caption = "نام کالا";
            this.ProductName1.ColumnEdit = this.repositoryItemMemoEdit2;
            this.ProductName1.FieldName = "ProductName";
            this.ProductName1.Name = "ProductName1";
            this.ProductName1.OptionsColumn.AllowEdit = false;
            this.ProductName1.OptionsColumn.AllowSize = false;
            this.ProductName1.OptionsFilter.AllowFilter = false;
            this.ProductName1.Visible = true;
            this.ProductName1.VisibleIndex = 1;
            this.ProductName1.Width = 225;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // Amount
            // 
            this.Amount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Amount.AppearanceCell.Options.UseFont = true;
            this.Amount.AppearanceCell.Options.UseTextOptions = true;
            this.Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Amount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Amount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Amount.AppearanceHeader.Options.UseFont = true;
            this.Amount.AppearanceHeader.Options.UseTextOptions = true;
            this.Amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Amount.Caption = "تعداد";
            this.Amount.ColumnEdit = this.repositoryItemTextEdit1;
            this.Amount.FieldName = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.AllowEdit = false;
            this.Amount.OptionsColumn.AllowSize = false;
            this.Amount.OptionsFilter.AllowFilter = false;
            this.Amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "SUM={0:0.##}")});
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 2;
            this.Amount.Width = 85;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // DefaultUnit
            // 
            this.DefaultUnit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.DefaultUnit.AppearanceCell.Options.UseFont = true;
            this.DefaultUnit.AppearanceCell.Options.UseTextOptions = true;
            this.DefaultUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.DefaultUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.DefaultUnit.AppearanceHeader.Options.UseFont = true;
            this.DefaultUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.DefaultUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultUnit.Caption = "واحد";
            this.DefaultUnit.FieldName = "DefaultUnit";
            this.DefaultUnit.Name = "DefaultUnit";
            this.DefaultUnit.OptionsColumn.AllowEdit = false;
            this.DefaultUnit.OptionsColumn.AllowSize = false;
            this.DefaultUnit.OptionsFilter.AllowFilter = false;
            this.DefaultUnit.Visible = true;
            this.DefaultUnit.VisibleIndex = 3;
            this.DefaultUnit.Width = 88;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.UnitPrice.AppearanceCell.Options.UseFont = true;
            this.UnitPrice.AppearanceCell.Options.UseTextOptions = true;
            this.UnitPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UnitPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.UnitPrice.AppearanceHeader.Options.UseFont = true;
            this.UnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.UnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPrice.Caption = "قیمت فروش";
            this.UnitPrice.ColumnEdit = this.repositoryItemMemoEdit2;
            this.UnitPrice.DisplayFormat.FormatString = "N0";
            this.UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitPrice.FieldName = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.OptionsColumn.AllowEdit = false;
            this.UnitPrice.OptionsColumn.AllowSize = false;
            this.UnitPrice.OptionsFilter.AllowFilter = false;
            this.UnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitPrice", "SUM={0:N0}")});
            this.UnitPrice.Visible = true;
            this.UnitPrice.VisibleIndex = 4;
            this.UnitPrice.Width = 132;
            // 
            // SumTotalPrice
            // 
            this.SumTotalPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.SumTotalPrice.AppearanceCell.Options.UseFont = true;
            this.SumTotalPrice.AppearanceCell.Options.UseTextOptions = true;
            this.SumTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumTotalPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SumTotalPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SumTotalPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.SumTotalPrice.AppearanceHeader.Options.UseFont = true;
            this.SumTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SumTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumTotalPrice.Caption = "مجموع";
            this.SumTotalPrice.ColumnEdit = this.repositoryItemMemoEdit2;
            this.SumTotalPrice.DisplayFormat.FormatString = "N0";
            this.SumTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumTotalPrice.FieldName = "SumTotalPrice";
            this.SumTotalPrice.Name = "SumTotalPrice";
            this.SumTotalPrice.OptionsColumn.AllowEdit = false;
            this.SumTotalPrice.OptionsColumn.AllowSize = false;
            this.SumTotalPrice.OptionsFilter.AllowFilter = false;
            this.SumTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumTotalPrice", "SUM={0:N0}")});
            this.SumTotalPrice.Visible = true;
            this.SumTotalPrice.VisibleIndex = 5;
            this.SumTotalPrice.Width = 177;
            // 
            // TransformRatio
            // 
            this.TransformRatio.Caption = "نسبت تبدیل";
            this.TransformRatio.FieldName = "TransformRatio";
            this.TransformRatio.Name = "TransformRatio";
            this.TransformRatio.OptionsColumn.AllowShowHide = false;
            // 
            // TaxAmount
            // 
            this.TaxAmount.Caption = "مبلغ مالیات";
            this.TaxAmount.FieldName = "TaxAmount";
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.OptionsColumn.AllowShowHide = false;
            // 
            // DiscountAmount
            // 
            this.DiscountAmount.Caption = "مبلغ تخفیف";
            this.DiscountAmount.FieldName = "DiscountAmount";
            this.DiscountAmount.Name = "DiscountAmount";
            this.DiscountAmount.OptionsColumn.AllowShowHide = false;
            // 
            // Discount
            // 
            this.Discount.Caption = "gridColumn3";
            this.Discount.FieldName = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.OptionsColumn.AllowShowHide = false;
            // 
            // QuantityInBox
            // 
            this.QuantityInBox.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.QuantityInBox.AppearanceCell.Options.UseFont = true;
            this.QuantityInBox.AppearanceCell.Options.UseTextOptions = true;
            this.QuantityInBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QuantityInBox.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.QuantityInBox.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.QuantityInBox.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.QuantityInBox.AppearanceHeader.Options.UseFont = true;
            this.QuantityInBox.AppearanceHeader.Options.UseTextOptions = true;
            this.QuantityInBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QuantityInBox.Caption = "تعداد در کارتن";
            this.QuantityInBox.FieldName = "QuantityInBox";
            this.QuantityInBox.Name = "QuantityInBox";
            this.QuantityInBox.OptionsColumn.AllowShowHide = false;
            // 
            // DefaultUnitID
            // 
            this.DefaultUnitID.Caption = "gridColumn1";
            this.DefaultUnitID.FieldName = "DefaultUnitID";
            this.DefaultUnitID.Name = "DefaultUnitID";
            this.DefaultUnitID.OptionsColumn.AllowShowHide = false;
            // 
            // MainUnitID
            // 
            this.MainUnitID.Caption = "gridColumn1";
            this.MainUnitID.FieldName = "MainUnitID";
            this.MainUnitID.Name = "MainUnitID";
            this.MainUnitID.OptionsColumn.AllowShowHide = false;
            // 
            // DiscountPercent
            // 
            this.DiscountPercent.Caption = "gridColumn1";
            this.DiscountPercent.FieldName = "DiscountPercent";
            this.DiscountPercent.Name = "DiscountPercent";
            this.DiscountPercent.OptionsColumn.AllowShowHide = false;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.Caption = "gridColumn1";
            this.PurchasePrice.FieldName = "PurchasePrice";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.OptionsColumn.AllowShowHide = false;
            // 
            // TaxPercent
            // 
            this.TaxPercent.Caption = "gridColumn1";
            this.TaxPercent.FieldName = "TaxPercent";
            this.TaxPercent.Name = "TaxPercent";
            this.TaxPercent.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemButtonDelete
            // 
            this.repositoryItemButtonDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.repositoryItemButtonDelete.Appearance.Options.UseForeColor = true;
            this.repositoryItemButtonDelete.AutoHeight = false;
            this.repositoryItemButtonDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(39, 39);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            serializableAppearanceObject3.Options.UseBackColor = true;
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 61, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            this.repositoryItemButtonDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnConfirm);
            this.panelControl2.Controls.Add(this.simpleButton34);
            this.panelControl2.Controls.Add(this.simpleButton33);
            this.panelControl2.Controls.Add(this.simpleButton29);
            this.panelControl2.Controls.Add(this.simpleButton27);
            this.panelControl2.Controls.Add(this.simpleButton26);
            this.panelControl2.Controls.Add(this.simpleButton25);
            this.panelControl2.Controls.Add(this.simpleButton22);
            this.panelControl2.Controls.Add(this.simpleButton21);
            this.panelControl2.Controls.Add(this.simpleButton20);
            this.panelControl2.Controls.Add(this.btnDecreaseAmount);
            this.panelControl2.Controls.Add(this.btnIncreaseAmount);
            this.panelControl2.Controls.Add(this.btnQuantity);
            this.panelControl2.Controls.Add(this.btnSelectAll);
            this.panelControl2.Controls.Add(this.btnInsertReturnGood);
            this.panelControl2.Controls.Add(this.btnBack);
            this.panelControl2.Controls.Add(this.btnDown);
            this.panelControl2.Controls.Add(this.btnUp);
            this.panelControl2.Controls.Add(this.simpleButton30);
            this.panelControl2.Controls.Add(this.simpleButton31);
            this.panelControl2.Controls.Add(this.txtPayablePrice);
            this.panelControl2.Controls.Add(this.txtQuantity);
            this.panelControl2.Controls.Add(this.btnUndo);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.txtDocNo);
            this.panelControl2.Controls.Add(this.label10);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(590, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(416, 654);
            this.panelControl2.TabIndex = 0;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnConfirm.AppearanceDisabled.Options.UseFont = true;
            this.btnConfirm.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearanceHovered.Options.UseFont = true;
            this.btnConfirm.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearancePressed.Options.UseFont = true;
            this.btnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnConfirm.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnConfirm.Location = new System.Drawing.Point(215, 547);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(1);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(185, 60);
            this.btnConfirm.TabIndex = 142;
            this.btnConfirm.TabStop = false;
            this.btnConfirm.Text = "تایید";
            this.btnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            // 
            // simpleButton34
            // 
            this.simpleButton34.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.Appearance.Options.UseFont = true;
            this.simpleButton34.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton34.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton34.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearanceHovered.Options.UseFont = true;
            this.simpleButton34.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearancePressed.Options.UseFont = true;
            this.simpleButton34.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton34.Location = new System.Drawing.Point(116, 547);
            this.simpleButton34.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.Size = new System.Drawing.Size(88, 60);
            this.simpleButton34.TabIndex = 141;
            this.simpleButton34.TabStop = false;
            this.simpleButton34.Text = ".";
            this.simpleButton34.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton33
            // 
            this.simpleButton33.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.Appearance.Options.UseFont = true;
            this.simpleButton33.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton33.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton33.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearanceHovered.Options.UseFont = true;
            this.simpleButton33.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearancePressed.Options.UseFont = true;
            this.simpleButton33.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton33.Location = new System.Drawing.Point(19, 547);
            this.simpleButton33.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.Size = new System.Drawing.Size(88, 60);
            this.simpleButton33.TabIndex = 140;
            this.simpleButton33.TabStop = false;
            this.simpleButton33.Text = "0";
            this.simpleButton33.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton29
            // 
            this.simpleButton29.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.Appearance.Options.UseFont = true;
            this.simpleButton29.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton29.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton29.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearanceHovered.Options.UseFont = true;
            this.simpleButton29.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearancePressed.Options.UseFont = true;
            this.simpleButton29.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton29.Location = new System.Drawing.Point(216, 475);
            this.simpleButton29.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.Size = new System.Drawing.Size(88, 60);
            this.simpleButton29.TabIndex = 139;
            this.simpleButton29.TabStop = false;
            this.simpleButton29.Text = "3";
            this.simpleButton29.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton27
            // 
            this.simpleButton27.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.Appearance.Options.UseFont = true;
            this.simpleButton27.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton27.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton27.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearanceHovered.Options.UseFont = true;
            this.simpleButton27.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearancePressed.Options.UseFont = true;
            this.simpleButton27.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton27.Location = new System.Drawing.Point(313, 475);
            this.simpleButton27.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(88, 60);
            this.simpleButton27.TabIndex = 138;
            this.simpleButton27.TabStop = false;
            this.simpleButton27.Text = "4";
            this.simpleButton27.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton26
            // 
            this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.Appearance.Options.UseFont = true;
            this.simpleButton26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton26.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton26.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearanceHovered.Options.UseFont = true;
            this.simpleButton26.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearancePressed.Options.UseFont = true;
            this.simpleButton26.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton26.Location = new System.Drawing.Point(19, 407);
            this.simpleButton26.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(88, 60);
            this.simpleButton26.TabIndex = 137;
            this.simpleButton26.TabStop = false;
            this.simpleButton26.Text = "5";
            this.simpleButton26.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton25
            // 
            this.simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.Appearance.Options.UseFont = true;
            this.simpleButton25.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton25.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton25.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearanceHovered.Options.UseFont = true;
            this.simpleButton25.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearancePressed.Options.UseFont = true;
            this.simpleButton25.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton25.Location = new System.Drawing.Point(116, 407);
            this.simpleButton25.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(88, 60);
            this.simpleButton25.TabIndex = 136;
            this.simpleButton25.TabStop = false;
            this.simpleButton25.Text = "6";
            this.simpleButton25.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton22
            // 
            this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.Appearance.Options.UseFont = true;
            this.simpleButton22.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton22.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton22.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearanceHovered.Options.UseFont = true;
            this.simpleButton22.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearancePressed.Options.UseFont = true;
            this.simpleButton22.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton22.Location = new System.Drawing.Point(216, 407);
            this.simpleButton22.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new System.Drawing.Size(88, 60);
            this.simpleButton22.TabIndex = 135;
            this.simpleButton22.TabStop = false;
            this.simpleButton22.Text = "7";
            this.simpleButton22.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton21
            // 
            this.simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.Appearance.Options.UseFont = true;
            this.simpleButton21.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton21.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton21.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearanceHovered.Options.UseFont = true;
            this.simpleButton21.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearancePressed.Options.UseFont = true;
            this.simpleButton21.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton21.Location = new System.Drawing.Point(313, 407);
            this.simpleButton21.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(88, 60);
            this.simpleButton21.TabIndex = 134;
            this.simpleButton21.TabStop = false;
            this.simpleButton21.Text = "8";
            this.simpleButton21.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton20
            // 
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton20.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton20.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearanceHovered.Options.UseFont = true;
            this.simpleButton20.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearancePressed.Options.UseFont = true;
            this.simpleButton20.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton20.Location = new System.Drawing.Point(19, 338);
            this.simpleButton20.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(88, 60);
            this.simpleButton20.TabIndex = 133;
            this.simpleButton20.TabStop = false;
            this.simpleButton20.Text = "9";
            this.simpleButton20.Click += new System.EventHandler(this.Numbers);
            // 
            // btnDecreaseAmount
            // 
            this.btnDecreaseAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnDecreaseAmount.Appearance.Options.UseFont = true;
            this.btnDecreaseAmount.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDecreaseAmount.AppearanceDisabled.Options.UseFont = true;
            this.btnDecreaseAmount.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnDecreaseAmount.AppearanceHovered.Options.UseFont = true;
            this.btnDecreaseAmount.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnDecreaseAmount.AppearancePressed.Options.UseFont = true;
            this.btnDecreaseAmount.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnDecreaseAmount.Location = new System.Drawing.Point(116, 338);
            this.btnDecreaseAmount.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.btnDecreaseAmount.Name = "btnDecreaseAmount";
            this.btnDecreaseAmount.Size = new System.Drawing.Size(88, 60);
            this.btnDecreaseAmount.TabIndex = 132;
            this.btnDecreaseAmount.TabStop = false;
            this.btnDecreaseAmount.Text = "--";
            this.btnDecreaseAmount.Click += new System.EventHandler(this.BtnDecreaseAmount_Click);
            // 
            // btnIncreaseAmount
            // 
            this.btnIncreaseAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnIncreaseAmount.Appearance.Options.UseFont = true;
            this.btnIncreaseAmount.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnIncreaseAmount.AppearanceDisabled.Options.UseFont = true;
            this.btnIncreaseAmount.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(11)));
            this.btnIncreaseAmount.AppearanceHovered.Options.UseFont = true;
            this.btnIncreaseAmount.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnIncreaseAmount.AppearancePressed.Options.UseFont = true;
            this.btnIncreaseAmount.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnIncreaseAmount.Location = new System.Drawing.Point(216, 338);
            this.btnIncreaseAmount.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.btnIncreaseAmount.Name = "btnIncreaseAmount";
            this.btnIncreaseAmount.Size = new System.Drawing.Size(88, 60);
            this.btnIncreaseAmount.TabIndex = 131;
            this.btnIncreaseAmount.TabStop = false;
            this.btnIncreaseAmount.Text = "++";
            this.btnIncreaseAmount.Click += new System.EventHandler(this.BtnIncreaseAmount_Click);
            // 
            // btnQuantity
            // 
            this.btnQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnQuantity.Appearance.Options.UseFont = true;
            this.btnQuantity.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnQuantity.AppearanceDisabled.Options.UseFont = true;
            this.btnQuantity.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnQuantity.AppearanceHovered.Options.UseFont = true;
            this.btnQuantity.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnQuantity.AppearancePressed.Options.UseFont = true;
            this.btnQuantity.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnQuantity.Location = new System.Drawing.Point(313, 338);
            this.btnQuantity.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.btnQuantity.Name = "btnQuantity";
            this.btnQuantity.Size = new System.Drawing.Size(88, 60);
            this.btnQuantity.TabIndex = 130;
            this.btnQuantity.TabStop = false;
            this.btnQuantity.Text = "مقدار/F9";
            this.btnQuantity.Click += new System.EventHandler(this.BtnQuantity_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelectAll.Appearance.Options.UseFont = true;
            this.btnSelectAll.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSelectAll.AppearanceDisabled.Options.UseFont = true;
            this.btnSelectAll.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelectAll.AppearanceHovered.Options.UseFont = true;
            this.btnSelectAll.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSelectAll.AppearancePressed.Options.UseFont = true;
            this.btnSelectAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnSelectAll.Location = new System.Drawing.Point(18, 271);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(1);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(185, 60);
            this.btnSelectAll.TabIndex = 129;
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.Text = "انتخاب همه";
            this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // btnInsertReturnGood
            // 
            this.btnInsertReturnGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertReturnGood.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnInsertReturnGood.Appearance.Options.UseFont = true;
            this.btnInsertReturnGood.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsertReturnGood.AppearanceDisabled.Options.UseFont = true;
            this.btnInsertReturnGood.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnInsertReturnGood.AppearanceHovered.Options.UseFont = true;
            this.btnInsertReturnGood.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnInsertReturnGood.AppearancePressed.Options.UseFont = true;
            this.btnInsertReturnGood.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnInsertReturnGood.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnInsertReturnGood.Location = new System.Drawing.Point(215, 271);
            this.btnInsertReturnGood.Margin = new System.Windows.Forms.Padding(1);
            this.btnInsertReturnGood.Name = "btnInsertReturnGood";
            this.btnInsertReturnGood.Size = new System.Drawing.Size(185, 60);
            this.btnInsertReturnGood.TabIndex = 128;
            this.btnInsertReturnGood.TabStop = false;
            this.btnInsertReturnGood.Text = "ثبت برگشت کالا (F3)";
            this.btnInsertReturnGood.Click += new System.EventHandler(this.BtnInsertReturnGood_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBack.AppearanceDisabled.Options.UseFont = true;
            this.btnBack.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnBack.AppearanceHovered.Options.UseFont = true;
            this.btnBack.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnBack.AppearancePressed.Options.UseFont = true;
            this.btnBack.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnBack.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnBack.Location = new System.Drawing.Point(215, 202);
            this.btnBack.Margin = new System.Windows.Forms.Padding(1);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(185, 60);
            this.btnBack.TabIndex = 127;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "بازگشت (Esc)";
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // btnDown
            // 
            this.btnDown.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnDown.Appearance.Options.UseFont = true;
            this.btnDown.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDown.AppearanceDisabled.Options.UseFont = true;
            this.btnDown.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnDown.AppearanceHovered.Options.UseFont = true;
            this.btnDown.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnDown.AppearancePressed.Options.UseFont = true;
            this.btnDown.AutoWidthInLayoutControl = true;
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDown.ImageOptions.SvgImage")));
            this.btnDown.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnDown.Location = new System.Drawing.Point(19, 202);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 1, 2, 5);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(88, 60);
            this.btnDown.TabIndex = 126;
            this.btnDown.TabStop = false;
            this.btnDown.Text = "پایین ";
            this.btnDown.Click += new System.EventHandler(this.BtnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnUp.Appearance.Options.UseFont = true;
            this.btnUp.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUp.AppearanceDisabled.Options.UseFont = true;
            this.btnUp.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnUp.AppearanceHovered.Options.UseFont = true;
            this.btnUp.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnUp.AppearancePressed.Options.UseFont = true;
            this.btnUp.AutoWidthInLayoutControl = true;
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUp.ImageOptions.SvgImage")));
            this.btnUp.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnUp.Location = new System.Drawing.Point(116, 202);
            this.btnUp.Margin = new System.Windows.Forms.Padding(4, 1, 1, 5);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(88, 60);
            this.btnUp.TabIndex = 125;
            this.btnUp.TabStop = false;
            this.btnUp.Text = "بالا ";
            this.btnUp.Click += new System.EventHandler(this.BtnUp_Click);
            // 
            // simpleButton30
            // 
            this.simpleButton30.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.Appearance.Options.UseFont = true;
            this.simpleButton30.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton30.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton30.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearanceHovered.Options.UseFont = true;
            this.simpleButton30.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearancePressed.Options.UseFont = true;
            this.simpleButton30.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton30.Location = new System.Drawing.Point(116, 475);
            this.simpleButton30.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.Size = new System.Drawing.Size(88, 60);
            this.simpleButton30.TabIndex = 124;
            this.simpleButton30.TabStop = false;
            this.simpleButton30.Text = "2";
            this.simpleButton30.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton31
            // 
            this.simpleButton31.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.Appearance.Options.UseFont = true;
            this.simpleButton31.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton31.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton31.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearanceHovered.Options.UseFont = true;
            this.simpleButton31.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearancePressed.Options.UseFont = true;
            this.simpleButton31.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton31.Location = new System.Drawing.Point(19, 475);
            this.simpleButton31.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new System.Drawing.Size(88, 60);
            this.simpleButton31.TabIndex = 123;
            this.simpleButton31.TabStop = false;
            this.simpleButton31.Text = "1";
            this.simpleButton31.Click += new System.EventHandler(this.Numbers);
            // 
            // txtPayablePrice
            // 
            this.txtPayablePrice.Location = new System.Drawing.Point(19, 149);
            this.txtPayablePrice.Margin = new System.Windows.Forms.Padding(3, 3, 267, 3);
            this.txtPayablePrice.Name = "txtPayablePrice";
            this.txtPayablePrice.Properties.AllowFocused = false;
            this.txtPayablePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPayablePrice.Properties.Appearance.Options.UseFont = true;
            this.txtPayablePrice.Properties.AutoHeight = false;
            this.txtPayablePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPayablePrice.Properties.ReadOnly = true;
            this.txtPayablePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPayablePrice.Size = new System.Drawing.Size(382, 40);
            this.txtPayablePrice.TabIndex = 2;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtQuantity, true);
            this.txtQuantity.Location = new System.Drawing.Point(19, 71);
            this.txtQuantity.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtQuantity.Properties.AutoHeight = false;
            this.txtQuantity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtQuantity.Size = new System.Drawing.Size(175, 40);
            this.txtQuantity.TabIndex = 1;
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtQuantity_KeyDown);
            // 
            // btnUndo
            // 
            this.btnUndo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.Appearance.Options.UseFont = true;
            this.btnUndo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceDisabled.Options.UseFont = true;
            this.btnUndo.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceHovered.Options.UseFont = true;
            this.btnUndo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearancePressed.Options.UseFont = true;
            this.btnUndo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUndo.ImageOptions.SvgImage")));
            this.btnUndo.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.btnUndo.Location = new System.Drawing.Point(200, 71);
            this.btnUndo.Margin = new System.Windows.Forms.Padding(5, 3, 1, 3);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(48, 40);
            this.btnUndo.TabIndex = 120;
            this.btnUndo.TabStop = false;
            this.btnUndo.Click += new System.EventHandler(this.BtnUndo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label1.Location = new System.Drawing.Point(252, 79);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 22);
            this.label1.TabIndex = 93;
            this.label1.Text = "مقدار (F8):";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtDocNo, true);
            this.txtDocNo.Location = new System.Drawing.Point(19, 21);
            this.txtDocNo.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtDocNo.Properties.Appearance.Options.UseFont = true;
            this.txtDocNo.Properties.AutoHeight = false;
            this.txtDocNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDocNo.Size = new System.Drawing.Size(229, 40);
            this.txtDocNo.TabIndex = 0;
            this.txtDocNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtDocNo_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label10.Location = new System.Drawing.Point(251, 29);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 22);
            this.label10.TabIndex = 91;
            this.label10.Text = "شناسه فاکتور (F7):";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // FrmReturnGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 658);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmReturnGoods.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReturnGoods";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "برگشت کالا";
            this.Load += new System.EventHandler(this.FrmReturnGoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReturnGoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnit;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn SumTotalPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDelete;
        private DevExpress.XtraGrid.Columns.GridColumn TransformRatio;
        private DevExpress.XtraGrid.Columns.GridColumn TaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityInBox;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.SimpleButton btnUndo;
        private DevExpress.XtraEditors.TextEdit txtPayablePrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnInsertReturnGood;
        private DevExpress.XtraEditors.SimpleButton btnQuantity;
        private DevExpress.XtraEditors.SimpleButton btnIncreaseAmount;
        private DevExpress.XtraEditors.SimpleButton btnDecreaseAmount;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn MainUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn TaxPercent;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
    }
}
