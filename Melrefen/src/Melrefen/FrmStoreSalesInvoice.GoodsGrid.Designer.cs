namespace Melrefen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using BLL;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class FrmStoreSalesInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoreSalesInvoice));
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.Location = new System.Drawing.Point(270, 0);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 4;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(270, 274);
            this.tableLayoutPanel23.TabIndex = 1;
            // 
            // btnReturnSale
            // 
            this.btnReturnSale.AllowFocus = false;
            this.btnReturnSale.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnReturnSale.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.btnReturnSale.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnReturnSale.Appearance.Options.UseFont = true;
            this.btnReturnSale.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnReturnSale.AppearanceDisabled.Options.UseFont = true;
            this.btnReturnSale.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReturnSale.AppearanceHovered.Options.UseFont = true;
            this.btnReturnSale.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReturnSale.AppearancePressed.Options.UseFont = true;
            this.btnReturnSale.AutoWidthInLayoutControl = true;
            this.btnReturnSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReturnSale.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnReturnSale.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnReturnSale.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnReturnSale.Location = new System.Drawing.Point(1, 218);
            this.btnReturnSale.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnReturnSale.Margin = new System.Windows.Forms.Padding(4, 1, 1, 4);
            this.btnReturnSale.Name = "btnReturnSale";
            this.btnReturnSale.Size = new System.Drawing.Size(265, 52);
            this.btnReturnSale.TabIndex = 115;
            this.btnReturnSale.TabStop = false;
            this.btnReturnSale.Text = @"برگشت از فروش  (F11)";
            this.btnReturnSale.Click += new System.EventHandler(this.BtnReturnSale_Click);
            // 
            // btnShow10LatestFactor
            // 
            this.btnShow10LatestFactor.AllowFocus = false;
            this.btnShow10LatestFactor.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnShow10LatestFactor.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.btnShow10LatestFactor.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnShow10LatestFactor.Appearance.Options.UseFont = true;
            this.btnShow10LatestFactor.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnShow10LatestFactor.AppearanceDisabled.Options.UseFont = true;
            this.btnShow10LatestFactor.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnShow10LatestFactor.AppearanceHovered.Options.UseFont = true;
            this.btnShow10LatestFactor.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnShow10LatestFactor.AppearancePressed.Options.UseFont = true;
            this.btnShow10LatestFactor.AutoWidthInLayoutControl = true;
            this.btnShow10LatestFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShow10LatestFactor.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnShow10LatestFactor.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnShow10LatestFactor.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnShow10LatestFactor.Location = new System.Drawing.Point(1, 164);
            this.btnShow10LatestFactor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnShow10LatestFactor.Margin = new System.Windows.Forms.Padding(4, 1, 1, 4);
            this.btnShow10LatestFactor.Name = "btnShow10LatestFactor";
            this.btnShow10LatestFactor.Size = new System.Drawing.Size(265, 49);
            this.btnShow10LatestFactor.TabIndex = 114;
            this.btnShow10LatestFactor.TabStop = false;
            this.btnShow10LatestFactor.Text = @"مشاهده 10 فاکتور آخر (F10)";
            this.btnShow10LatestFactor.Click += new System.EventHandler(this.BtnShow10LatestFactor_Click);
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 2;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Controls.Add(this.btnSendFactor, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.btnReceiveFactor, 1, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(0, 109);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(270, 54);
            this.tableLayoutPanel24.TabIndex = 113;
            // 
            // btnSendFactor
            // 
            this.btnSendFactor.AllowFocus = false;
            this.btnSendFactor.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnSendFactor.Appearance.Options.UseFont = true;
            this.btnSendFactor.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSendFactor.AppearanceDisabled.Options.UseFont = true;
            this.btnSendFactor.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSendFactor.AppearanceHovered.Options.UseFont = true;
            this.btnSendFactor.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSendFactor.AppearancePressed.Options.UseFont = true;
            this.btnSendFactor.AutoWidthInLayoutControl = true;
            this.btnSendFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSendFactor.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSendFactor.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnSendFactor.Location = new System.Drawing.Point(136, 1);
            this.btnSendFactor.Margin = new System.Windows.Forms.Padding(4, 1, 1, 4);
            this.btnSendFactor.Name = "btnSendFactor";
            this.btnSendFactor.Size = new System.Drawing.Size(130, 49);
            this.btnSendFactor.TabIndex = 122;
            this.btnSendFactor.TabStop = false;
            this.btnSendFactor.Text = "ارسال فاکتور";
            this.btnSendFactor.Click += new System.EventHandler(this.BtnSendFactor_Click);
            // 
            // btnReceiveFactor
            // 
            this.btnReceiveFactor.AllowFocus = false;
            this.btnReceiveFactor.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnReceiveFactor.Appearance.Options.UseFont = true;
            this.btnReceiveFactor.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiveFactor.AppearanceDisabled.Options.UseFont = true;
            this.btnReceiveFactor.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiveFactor.AppearanceHovered.Options.UseFont = true;
            this.btnReceiveFactor.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiveFactor.AppearancePressed.Options.UseFont = true;
            this.btnReceiveFactor.AutoWidthInLayoutControl = true;
            this.btnReceiveFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReceiveFactor.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnReceiveFactor.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnReceiveFactor.Location = new System.Drawing.Point(1, 1);
            this.btnReceiveFactor.Margin = new System.Windows.Forms.Padding(5, 1, 1, 4);
            this.btnReceiveFactor.Name = "btnReceiveFactor";
            this.btnReceiveFactor.Size = new System.Drawing.Size(129, 49);
            this.btnReceiveFactor.TabIndex = 121;
            this.btnReceiveFactor.TabStop = false;
            this.btnReceiveFactor.Text = "دریافت فاکتور";
            this.btnReceiveFactor.Click += new System.EventHandler(this.BtnReceiveFactor_Click);
            // 
            // btnPrintAndBuy
            // 
            this.btnPrintAndBuy.AllowFocus = false;
            this.btnPrintAndBuy.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.btnPrintAndBuy.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.btnPrintAndBuy.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnPrintAndBuy.Appearance.Options.UseFont = true;
            this.btnPrintAndBuy.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPrintAndBuy.AppearanceDisabled.Options.UseFont = true;
            this.btnPrintAndBuy.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnPrintAndBuy.AppearanceHovered.Options.UseFont = true;
            this.btnPrintAndBuy.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnPrintAndBuy.AppearancePressed.Options.UseFont = true;
            this.btnPrintAndBuy.AutoWidthInLayoutControl = true;
            this.btnPrintAndBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintAndBuy.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnPrintAndBuy.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnPrintAndBuy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintAndBuy.ImageOptions.SvgImage")));
            this.btnPrintAndBuy.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnPrintAndBuy.Location = new System.Drawing.Point(1, 1);
            this.btnPrintAndBuy.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnPrintAndBuy.Margin = new System.Windows.Forms.Padding(4, 1, 1, 4);
            this.btnPrintAndBuy.Name = "btnPrintAndBuy";
            this.btnPrintAndBuy.Size = new System.Drawing.Size(265, 104);
            this.btnPrintAndBuy.TabIndex = 112;
            this.btnPrintAndBuy.TabStop = false;
            this.btnPrintAndBuy.Text = @"چاپ رسید و خرید (F2)";
            this.btnPrintAndBuy.Click += new System.EventHandler(this.BtnPrintAndBuy_Click);
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 2;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.Controls.Add(this.txtSumItems, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtNumericPayablePrice, 0, 0);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.Location = new System.Drawing.Point(0, 496);
            this.tableLayoutPanel28.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(540, 36);
            this.tableLayoutPanel28.TabIndex = 120;
            // 
            // txtSumItems
            // 
            this.txtSumItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlighter1.SetHighlightOnFocus(this.txtSumItems, true);
            this.txtSumItems.Location = new System.Drawing.Point(3, 3);
            this.txtSumItems.Name = "txtSumItems";
            this.txtSumItems.Properties.AllowFocused = false;
            this.txtSumItems.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtSumItems.Properties.Appearance.Options.UseFont = true;
            this.txtSumItems.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSumItems.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSumItems.Properties.AutoHeight = false;
            this.txtSumItems.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSumItems.Properties.ReadOnly = true;
            this.txtSumItems.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSumItems.Size = new System.Drawing.Size(264, 30);
            this.txtSumItems.TabIndex = 115;
            // 
            // txtNumericPayablePrice
            // 
            this.txtNumericPayablePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlighter1.SetHighlightOnFocus(this.txtNumericPayablePrice, true);
            this.txtNumericPayablePrice.Location = new System.Drawing.Point(273, 3);
            this.txtNumericPayablePrice.Name = "txtNumericPayablePrice";
            this.txtNumericPayablePrice.Properties.AllowFocused = false;
            this.txtNumericPayablePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtNumericPayablePrice.Properties.Appearance.Options.UseFont = true;
            this.txtNumericPayablePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNumericPayablePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNumericPayablePrice.Properties.AutoHeight = false;
            this.txtNumericPayablePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtNumericPayablePrice.Properties.ReadOnly = true;
            this.txtNumericPayablePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumericPayablePrice.Size = new System.Drawing.Size(264, 30);
            this.txtNumericPayablePrice.TabIndex = 116;
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 2;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel29.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel29.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Location = new System.Drawing.Point(0, 472);
            this.tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(540, 24);
            this.tableLayoutPanel29.TabIndex = 121;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(264, 24);
            this.label4.TabIndex = 114;
            this.label4.Text = @"جمع اقلام:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label1.Location = new System.Drawing.Point(273, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 23);
            this.label1.TabIndex = 113;
            this.label1.Text = @"قیمت کل (به عدد):";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 1;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Controls.Add(this.gridControlGoods, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel26, 0, 2);
            this.tableLayoutPanel25.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 3;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(812, 600);
            this.tableLayoutPanel25.TabIndex = 3;
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.AllowDrop = true;
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.Location = new System.Drawing.Point(3, 3);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDelete,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControlGoods.Size = new System.Drawing.Size(806, 534);
            this.gridControlGoods.TabIndex = 2;
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 23F);
            this.dgvGoods.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoods.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 16F);
            this.dgvGoods.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvGoods.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 18F);
            this.dgvGoods.Appearance.Row.Options.UseFont = true;
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ProductName1,
            this.Amount,
            this.DefaultUnit,
            this.ConsumerPrice,
            this.UnitPrice,
            this.UnitPriceForSell,
            this.SumTotalPrice,
            this.Remove,
            this.Index,
            this.TransformRatio,
            this.TaxAmount,
            this.DiscountAmount,
            this.Discount,
            this.QuantityInBox,
            this.DefaultUnitID,
            this.ProductBarcode,
            this.DiscountPercent,
            this.TaxPercent,
            this.gridColumn3,
            this.gridColumn4,
            this.Fix_GoodType_id,
            this.gridColumn5});
            this.dgvGoods.CustomizationFormBounds = new System.Drawing.Rectangle(611, 45, 252, 396);
            this.dgvGoods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.IndicatorWidth = 65;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsCustomization.AllowQuickHideColumns = false;
            this.dgvGoods.OptionsCustomization.AllowRowSizing = true;
            this.dgvGoods.OptionsCustomization.AllowSort = false;
            this.dgvGoods.OptionsFilter.AllowFilterEditor = false;
            this.dgvGoods.OptionsFind.AllowFindPanel = false;
            this.dgvGoods.OptionsMenu.EnableGroupPanelMenu = false;
            this.dgvGoods.OptionsMenu.ShowAutoFilterRowItem = false;
            this.dgvGoods.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.dgvGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoods.OptionsView.AllowHtmlDrawHeaders = true;
            this.dgvGoods.OptionsView.RowAutoHeight = true;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DgvGoods_CustomDrawRowIndicator);
            this.dgvGoods.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.DgvGoods_CustomDrawCell);
            this.dgvGoods.ShowCustomizationForm += new System.EventHandler(this.DgvGoods_ShowCustomizationForm);
            this.dgvGoods.DoubleClick += new System.EventHandler(this.DgvGoods_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            // 
            // ProductName1
            // 
            this.ProductName1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.ProductName1.AppearanceCell.Options.UseFont = true;
            this.ProductName1.AppearanceCell.Options.UseTextOptions = true;
            this.ProductName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductName1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ProductName1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ProductName1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ProductName1.AppearanceHeader.Options.UseFont = true;
            this.ProductName1.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductName1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductName1.Caption = @"نام کالا";
            this.ProductName1.ColumnEdit = this.repositoryItemMemoEdit2;
            this.ProductName1.FieldName = "ProductName";
            this.ProductName1.Name = "ProductName1";
            this.ProductName1.OptionsColumn.AllowEdit = false;
            this.ProductName1.OptionsColumn.AllowIncrementalSearch = false;
            this.ProductName1.OptionsFilter.AllowFilter = false;
            this.ProductName1.Visible = true;
            this.ProductName1.VisibleIndex = 0;
            this.ProductName1.Width = 201;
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
            this.Amount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Amount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Amount.AppearanceHeader.Options.UseFont = true;
            this.Amount.AppearanceHeader.Options.UseTextOptions = true;
            this.Amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Amount.Caption = @"تعداد";
            this.Amount.ColumnEdit = this.repositoryItemTextEdit1;
            this.Amount.FieldName = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.OptionsColumn.AllowEdit = false;
            this.Amount.OptionsColumn.AllowIncrementalSearch = false;
            this.Amount.OptionsFilter.AllowFilter = false;
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 1;
            this.Amount.Width = 60;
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
            this.DefaultUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DefaultUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.DefaultUnit.AppearanceHeader.Options.UseFont = true;
            this.DefaultUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.DefaultUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultUnit.Caption = @"واحد";
            this.DefaultUnit.FieldName = "DefaultUnit";
            this.DefaultUnit.Name = "DefaultUnit";
            this.DefaultUnit.OptionsColumn.AllowEdit = false;
            this.DefaultUnit.OptionsColumn.AllowIncrementalSearch = false;
            this.DefaultUnit.OptionsFilter.AllowFilter = false;
            this.DefaultUnit.Visible = true;
            this.DefaultUnit.VisibleIndex = 2;
            // 
            // ConsumerPrice
            // 
            this.ConsumerPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.ConsumerPrice.AppearanceCell.Options.UseFont = true;
            this.ConsumerPrice.AppearanceCell.Options.UseTextOptions = true;
            this.ConsumerPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConsumerPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ConsumerPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ConsumerPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ConsumerPrice.AppearanceHeader.Options.UseFont = true;
            this.ConsumerPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ConsumerPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConsumerPrice.Caption = @"قیمت روی جلد";
            this.ConsumerPrice.ColumnEdit = this.repositoryItemMemoEdit2;
            this.ConsumerPrice.DisplayFormat.FormatString = "N0";
            this.ConsumerPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ConsumerPrice.FieldName = "ConsumerPrice";
            this.ConsumerPrice.Name = "ConsumerPrice";
            this.ConsumerPrice.OptionsColumn.AllowEdit = false;
            this.ConsumerPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.ConsumerPrice.OptionsFilter.AllowFilter = false;
            this.ConsumerPrice.Visible = true;
            this.ConsumerPrice.VisibleIndex = 3;
            this.ConsumerPrice.Width = 120;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.UnitPrice.AppearanceCell.Options.UseFont = true;
            this.UnitPrice.AppearanceCell.Options.UseTextOptions = true;
            this.UnitPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UnitPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.UnitPrice.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitPrice.AppearanceHeader.Options.UseFont = true;
            this.UnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.UnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPrice.Caption = @"قیمت فروش";
            this.UnitPrice.ColumnEdit = this.repositoryItemMemoEdit2;
            this.UnitPrice.DisplayFormat.FormatString = "N0";
            this.UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitPrice.FieldName = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.OptionsColumn.AllowEdit = false;
            this.UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.UnitPrice.OptionsColumn.AllowShowHide = false;
            this.UnitPrice.OptionsColumn.FixedWidth = true;
            this.UnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitPrice", "SUM={0:N0}")});
            this.UnitPrice.Width = 107;
            // 
            // UnitPriceForSell
            // 
            this.UnitPriceForSell.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.UnitPriceForSell.AppearanceCell.Options.UseFont = true;
            this.UnitPriceForSell.AppearanceCell.Options.UseTextOptions = true;
            this.UnitPriceForSell.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPriceForSell.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UnitPriceForSell.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.UnitPriceForSell.AppearanceHeader.Options.UseFont = true;
            this.UnitPriceForSell.AppearanceHeader.Options.UseTextOptions = true;
            this.UnitPriceForSell.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UnitPriceForSell.Caption = @"قیمت فروش";
            this.UnitPriceForSell.ColumnEdit = this.repositoryItemMemoEdit2;
            this.UnitPriceForSell.DisplayFormat.FormatString = "N0";
            this.UnitPriceForSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitPriceForSell.FieldName = "UnitPriceForSell";
            this.UnitPriceForSell.Name = "UnitPriceForSell";
            this.UnitPriceForSell.OptionsColumn.AllowEdit = false;
            this.UnitPriceForSell.OptionsColumn.AllowIncrementalSearch = false;
            this.UnitPriceForSell.OptionsFilter.AllowFilter = false;
            this.UnitPriceForSell.Visible = true;
            this.UnitPriceForSell.VisibleIndex = 4;
            this.UnitPriceForSell.Width = 109;
            // 
            // SumTotalPrice
            // 
            this.SumTotalPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.SumTotalPrice.AppearanceCell.Options.UseFont = true;
            this.SumTotalPrice.AppearanceCell.Options.UseTextOptions = true;
            this.SumTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumTotalPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SumTotalPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.SumTotalPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.SumTotalPrice.AppearanceHeader.Options.UseFont = true;
            this.SumTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SumTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumTotalPrice.Caption = @"مجموع";
            this.SumTotalPrice.ColumnEdit = this.repositoryItemMemoEdit2;
            this.SumTotalPrice.DisplayFormat.FormatString = "N0";
            this.SumTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumTotalPrice.FieldName = "SumTotalPrice";
            this.SumTotalPrice.Name = "SumTotalPrice";
            this.SumTotalPrice.OptionsColumn.AllowEdit = false;
            this.SumTotalPrice.OptionsColumn.AllowIncrementalSearch = false;
            this.SumTotalPrice.OptionsFilter.AllowFilter = false;
            this.SumTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumTotalPrice", "SUM={0:N0}")});
            this.SumTotalPrice.Visible = true;
            this.SumTotalPrice.VisibleIndex = 5;
            this.SumTotalPrice.Width = 103;
            // 
            // Remove
            // 
            this.Remove.AppearanceCell.Options.UseTextOptions = true;
            this.Remove.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Remove.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Remove.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Remove.AppearanceHeader.Options.UseFont = true;
            this.Remove.AppearanceHeader.Options.UseTextOptions = true;
            this.Remove.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Remove.Caption = @"حذف";
            this.Remove.ColumnEdit = this.repositoryItemButtonDelete;
            this.Remove.Name = "Remove";
            this.Remove.OptionsColumn.AllowIncrementalSearch = false;
            this.Remove.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Remove.OptionsColumn.FixedWidth = true;
            this.Remove.OptionsFilter.AllowFilter = false;
            this.Remove.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.False;
            this.Remove.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.Remove.Visible = true;
            this.Remove.VisibleIndex = 6;
            this.Remove.Width = 73;
            // 
            // repositoryItemButtonDelete
            // 
            this.repositoryItemButtonDelete.AutoHeight = false;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(39, 39);
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 61, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            this.repositoryItemButtonDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonDelete_ButtonClick);
            // 
            // Index
            // 
            this.Index.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 30F);
            this.Index.AppearanceCell.Options.UseFont = true;
            this.Index.AppearanceCell.Options.UseTextOptions = true;
            this.Index.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Index.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Index.AppearanceHeader.Options.UseFont = true;
            this.Index.AppearanceHeader.Options.UseTextOptions = true;
            this.Index.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Index.Caption = "gridColumn2";
            this.Index.FieldName = "Index";
            this.Index.Name = "Index";
            this.Index.OptionsColumn.AllowEdit = false;
            this.Index.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Index.OptionsColumn.AllowShowHide = false;
            this.Index.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // TransformRatio
            // 
            this.TransformRatio.AppearanceCell.Options.UseTextOptions = true;
            this.TransformRatio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TransformRatio.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransformRatio.AppearanceHeader.Options.UseFont = true;
            this.TransformRatio.AppearanceHeader.Options.UseTextOptions = true;
            this.TransformRatio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TransformRatio.Caption = @"نسبت تبدیل";
            this.TransformRatio.FieldName = "TransformRatio";
            this.TransformRatio.Name = "TransformRatio";
            this.TransformRatio.OptionsColumn.AllowEdit = false;
            this.TransformRatio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.TransformRatio.OptionsColumn.AllowShowHide = false;
            // 
            // TaxAmount
            // 
            this.TaxAmount.AppearanceCell.Options.UseTextOptions = true;
            this.TaxAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxAmount.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TaxAmount.AppearanceHeader.Options.UseFont = true;
            this.TaxAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.TaxAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxAmount.Caption = @"مبلغ مالیات";
            this.TaxAmount.DisplayFormat.FormatString = "N0";
            this.TaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxAmount.FieldName = "TaxAmount";
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.OptionsColumn.AllowEdit = false;
            this.TaxAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.TaxAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DiscountAmount
            // 
            this.DiscountAmount.AppearanceCell.Options.UseTextOptions = true;
            this.DiscountAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountAmount.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiscountAmount.AppearanceHeader.Options.UseFont = true;
            this.DiscountAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.DiscountAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountAmount.Caption = @"مبلغ تخفیف";
            this.DiscountAmount.DisplayFormat.FormatString = "N0";
            this.DiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountAmount.FieldName = "DiscountAmount";
            this.DiscountAmount.Name = "DiscountAmount";
            this.DiscountAmount.OptionsColumn.AllowEdit = false;
            this.DiscountAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DiscountAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Discount
            // 
            this.Discount.AppearanceCell.Options.UseTextOptions = true;
            this.Discount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Discount.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Discount.AppearanceHeader.Options.UseFont = true;
            this.Discount.AppearanceHeader.Options.UseTextOptions = true;
            this.Discount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Discount.Caption = "gridColumn3";
            this.Discount.FieldName = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.OptionsColumn.AllowEdit = false;
            this.Discount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Discount.OptionsColumn.AllowShowHide = false;
            // 
            // QuantityInBox
            // 
            this.QuantityInBox.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.QuantityInBox.AppearanceCell.Options.UseFont = true;
            this.QuantityInBox.AppearanceCell.Options.UseTextOptions = true;
            this.QuantityInBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QuantityInBox.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.QuantityInBox.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuantityInBox.AppearanceHeader.Options.UseFont = true;
            this.QuantityInBox.AppearanceHeader.Options.UseTextOptions = true;
            this.QuantityInBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QuantityInBox.Caption = @"تعداد در کارتن";
            this.QuantityInBox.FieldName = "QuantityInBox";
            this.QuantityInBox.Name = "QuantityInBox";
            this.QuantityInBox.OptionsColumn.AllowEdit = false;
            this.QuantityInBox.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DefaultUnitID
            // 
            this.DefaultUnitID.AppearanceCell.Options.UseTextOptions = true;
            this.DefaultUnitID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultUnitID.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefaultUnitID.AppearanceHeader.Options.UseFont = true;
            this.DefaultUnitID.AppearanceHeader.Options.UseTextOptions = true;
            this.DefaultUnitID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultUnitID.Caption = "gridColumn3";
            this.DefaultUnitID.FieldName = "DefaultUnitID";
            this.DefaultUnitID.Name = "DefaultUnitID";
            this.DefaultUnitID.OptionsColumn.AllowEdit = false;
            this.DefaultUnitID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DefaultUnitID.OptionsColumn.AllowShowHide = false;
            // 
            // ProductBarcode
            // 
            this.ProductBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.ProductBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductBarcode.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductBarcode.AppearanceHeader.Options.UseFont = true;
            this.ProductBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductBarcode.Caption = @"بارکد کالا";
            this.ProductBarcode.FieldName = "ProductBarcode";
            this.ProductBarcode.Name = "ProductBarcode";
            this.ProductBarcode.OptionsColumn.AllowEdit = false;
            this.ProductBarcode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DiscountPercent
            // 
            this.DiscountPercent.AppearanceCell.Options.UseTextOptions = true;
            this.DiscountPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountPercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DiscountPercent.AppearanceHeader.Options.UseFont = true;
            this.DiscountPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.DiscountPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DiscountPercent.Caption = @"درصد تخفیف";
            this.DiscountPercent.FieldName = "DiscountPercent";
            this.DiscountPercent.Name = "DiscountPercent";
            this.DiscountPercent.OptionsColumn.AllowEdit = false;
            this.DiscountPercent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // TaxPercent
            // 
            this.TaxPercent.AppearanceCell.Options.UseTextOptions = true;
            this.TaxPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxPercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TaxPercent.AppearanceHeader.Options.UseFont = true;
            this.TaxPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.TaxPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TaxPercent.Caption = @"درصد مالیات";
            this.TaxPercent.FieldName = "TaxPercent";
            this.TaxPercent.Name = "TaxPercent";
            this.TaxPercent.OptionsColumn.AllowEdit = false;
            this.TaxPercent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = @"بهای فروش با تخفیف";
            this.gridColumn3.DisplayFormat.FormatString = "N0";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "DiscountedSalePrice";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "Fix_GoodType_ID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            // 
            // Fix_GoodType_id
            // 
            this.Fix_GoodType_id.Caption = "gridColumn5";
            this.Fix_GoodType_id.FieldName = "Fix_GoodType_ID";
            this.Fix_GoodType_id.Name = "Fix_GoodType_id";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "sumConsumerPrice";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 1;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel26.Controls.Add(this.labelUser, 0, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(0, 576);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(812, 24);
            this.tableLayoutPanel26.TabIndex = 3;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUser.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelUser.Location = new System.Drawing.Point(3, 0);
            this.labelUser.Name = "labelUser";
            this.labelUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUser.Size = new System.Drawing.Size(806, 24);
            this.labelUser.TabIndex = 79;
            this.labelUser.Text = @"m";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.Controls.Add(this.txtdescription, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 543);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        }
    }
}
