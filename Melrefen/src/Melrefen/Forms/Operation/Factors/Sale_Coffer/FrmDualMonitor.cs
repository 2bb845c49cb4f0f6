/*
 * Defines a borderless, maximized, right-to-left display form that only shows a sale and accepts
 * no input. A top panel holds four read-only text boxes: customer name, customer number, item
 * count and total price. A grid fills the rest of the form and lists the goods. The boxes, the
 * grid and its view are public fields, so the calling code writes text into them and binds the
 * rows; the form never fills them itself.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    public class FrmDualMonitor : XtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Like the other public boxes, this one is read-only and cannot take focus, so the
        /// shopper's screen never takes the keyboard away from the cashier's form.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtsumitems;
        public DevExpress.XtraEditors.TextEdit txtNumericPayablePrice;
        private Label label2;
        private Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraGrid.GridControl gridControlGoods;
        /// <summary>
        /// Columns bind by FieldName, so any data source given to gridControlGoods needs properties
        /// with those names. Columns without Visible set stay hidden but still bind.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ConsumerPrice;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPriceForSell;
        private DevExpress.XtraGrid.Columns.GridColumn SumTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraGrid.Columns.GridColumn TransformRatio;
        private DevExpress.XtraGrid.Columns.GridColumn TaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityInBox;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn ProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn TaxPercent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn Fix_GoodType_id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDelete;
        public FrmDualMonitor()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Disposing components also frees what the designer registered with that container. Call
        /// base.Dispose last so the form tears down after its own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Each BeginInit and SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end, so all properties are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDualMonitor));
            DevExpress.Utils.SerializableAppearanceObject btnDelete_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnDelete_Appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnDelete_Appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject btnDelete_Appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            txtsumitems = new DevExpress.XtraEditors.TextEdit();
            txtNumericPayablePrice = new DevExpress.XtraEditors.TextEdit();
            label2 = new Label();
            label1 = new Label();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            gridControlGoods = new DevExpress.XtraGrid.GridControl();
            dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ProductName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            ConsumerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            UnitPriceForSell = new DevExpress.XtraGrid.Columns.GridColumn();
            SumTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            Index = new DevExpress.XtraGrid.Columns.GridColumn();
            TransformRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            TaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            DiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            QuantityInBox = new DevExpress.XtraGrid.Columns.GridColumn();
            DefaultUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            ProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            DiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            TaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            Fix_GoodType_id = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            label3 = new Label();
            customername = new DevExpress.XtraEditors.TextEdit();
            customernumber = new DevExpress.XtraEditors.TextEdit();
            label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtsumitems.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumericPayablePrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlGoods).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvGoods).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customernumber.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(customernumber);
            panelControl1.Controls.Add(label4);
            panelControl1.Controls.Add(customername);
            panelControl1.Controls.Add(label3);
            panelControl1.Controls.Add(txtsumitems);
            panelControl1.Controls.Add(txtNumericPayablePrice);
            panelControl1.Controls.Add(label2);
            panelControl1.Controls.Add(label1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1024, 128);
            panelControl1.TabIndex = 4;
            // 
            // txtsumitems
            // 
            txtsumitems.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtsumitems.Location = new System.Drawing.Point(22, 71);
            txtsumitems.Name = "txtsumitems";
            txtsumitems.Properties.AllowFocused = false;
            txtsumitems.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtsumitems.Properties.Appearance.Options.UseFont = true;
            txtsumitems.Properties.Appearance.Options.UseTextOptions = true;
            txtsumitems.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtsumitems.Properties.AutoHeight = false;
            txtsumitems.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtsumitems.Properties.ReadOnly = true;
            txtsumitems.RightToLeft = RightToLeft.No;
            txtsumitems.Size = new System.Drawing.Size(317, 39);
            txtsumitems.TabIndex = 118;
            // 
            // txtNumericPayablePrice
            // 
            txtNumericPayablePrice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtNumericPayablePrice.Location = new System.Drawing.Point(477, 72);
            txtNumericPayablePrice.Name = "txtNumericPayablePrice";
            txtNumericPayablePrice.Properties.AllowFocused = false;
            txtNumericPayablePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtNumericPayablePrice.Properties.Appearance.Options.UseFont = true;
            txtNumericPayablePrice.Properties.Appearance.Options.UseTextOptions = true;
            txtNumericPayablePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtNumericPayablePrice.Properties.AutoHeight = false;
            txtNumericPayablePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtNumericPayablePrice.Properties.ReadOnly = true;
            txtNumericPayablePrice.RightToLeft = RightToLeft.No;
            txtNumericPayablePrice.Size = new System.Drawing.Size(329, 37);
            txtNumericPayablePrice.TabIndex = 117;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(345, 78);
            label2.Margin = new Padding(3, 1, 3, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(126, 25);
            label2.TabIndex = 115;
            label2.Text = "تعداد اقلام :";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(812, 78);
            label1.Margin = new Padding(3, 1, 3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(200, 25);
            label1.TabIndex = 114;
            label1.Text = "قیمت کل (به عدد):";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(gridControlGoods);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 128);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1024, 640);
            panelControl2.TabIndex = 5;
            // 
            // gridControlGoods
            // 
            gridControlGoods.AllowDrop = true;
            gridControlGoods.Dock = DockStyle.Fill;
            gridControlGoods.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridControlGoods.Location = new System.Drawing.Point(2, 2);
            gridControlGoods.MainView = dgvGoods;
            gridControlGoods.Name = "gridControlGoods";
            gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonDelete, repositoryItemTextEdit1, repositoryItemMemoEdit2 });
            gridControlGoods.Size = new System.Drawing.Size(1020, 636);
            gridControlGoods.TabIndex = 4;
            gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvGoods });
            // 
            // dgvGoods
            // 
            dgvGoods.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 23F);
            dgvGoods.Appearance.CustomizationFormHint.Options.UseFont = true;
            dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            dgvGoods.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 16F);
            dgvGoods.Appearance.HeaderPanel.Options.UseFont = true;
            dgvGoods.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 18F);
            dgvGoods.Appearance.Row.Options.UseFont = true;
            dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, ProductName1, Amount, DefaultUnit, ConsumerPrice, UnitPrice, UnitPriceForSell, SumTotalPrice, Index, TransformRatio, TaxAmount, DiscountAmount, Discount, QuantityInBox, DefaultUnitID, ProductBarcode, DiscountPercent, TaxPercent, gridColumn3, gridColumn4, Fix_GoodType_id, gridColumn5 });
            dgvGoods.CustomizationFormBounds = new System.Drawing.Rectangle(611, 45, 252, 396);
            dgvGoods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            dgvGoods.GridControl = gridControlGoods;
            dgvGoods.IndicatorWidth = 65;
            dgvGoods.Name = "dgvGoods";
            dgvGoods.OptionsCustomization.AllowQuickHideColumns = false;
            dgvGoods.OptionsCustomization.AllowRowSizing = true;
            dgvGoods.OptionsCustomization.AllowSort = false;
            dgvGoods.OptionsFilter.AllowFilterEditor = false;
            dgvGoods.OptionsFind.AllowFindPanel = false;
            dgvGoods.OptionsMenu.EnableGroupPanelMenu = false;
            dgvGoods.OptionsMenu.ShowAutoFilterRowItem = false;
            dgvGoods.OptionsMenu.ShowGroupSortSummaryItems = false;
            dgvGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            dgvGoods.OptionsView.AllowHtmlDrawHeaders = true;
            dgvGoods.OptionsView.RowAutoHeight = true;
            dgvGoods.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20F);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.Caption = "gridColumn1";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowShowHide = false;
            // 
            // ProductName1
            // 
            ProductName1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ProductName1.AppearanceCell.Options.UseFont = true;
            ProductName1.AppearanceCell.Options.UseTextOptions = true;
            ProductName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductName1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ProductName1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ProductName1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ProductName1.AppearanceHeader.Options.UseFont = true;
            ProductName1.AppearanceHeader.Options.UseTextOptions = true;
            ProductName1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductName1.Caption = "نام کالا";
            ProductName1.ColumnEdit = repositoryItemMemoEdit2;
            ProductName1.FieldName = "ProductName";
            ProductName1.Name = "ProductName1";
            ProductName1.OptionsColumn.AllowEdit = false;
            ProductName1.OptionsColumn.AllowIncrementalSearch = false;
            ProductName1.OptionsFilter.AllowFilter = false;
            ProductName1.Visible = true;
            ProductName1.VisibleIndex = 0;
            ProductName1.Width = 201;
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemMemoEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemMemoEdit2.AppearanceDisabled.Options.UseTextOptions = true;
            repositoryItemMemoEdit2.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemMemoEdit2.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemMemoEdit2.AppearanceFocused.Options.UseTextOptions = true;
            repositoryItemMemoEdit2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemMemoEdit2.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // Amount
            // 
            Amount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Amount.AppearanceCell.Options.UseFont = true;
            Amount.AppearanceCell.Options.UseTextOptions = true;
            Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Amount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            Amount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Amount.AppearanceHeader.Options.UseFont = true;
            Amount.AppearanceHeader.Options.UseTextOptions = true;
            Amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Amount.Caption = "تعداد";
            Amount.ColumnEdit = repositoryItemTextEdit1;
            Amount.FieldName = "Amount";
            Amount.Name = "Amount";
            Amount.OptionsColumn.AllowEdit = false;
            Amount.OptionsColumn.AllowIncrementalSearch = false;
            Amount.OptionsFilter.AllowFilter = false;
            Amount.Visible = true;
            Amount.VisibleIndex = 1;
            Amount.Width = 60;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // DefaultUnit
            // 
            DefaultUnit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DefaultUnit.AppearanceCell.Options.UseFont = true;
            DefaultUnit.AppearanceCell.Options.UseTextOptions = true;
            DefaultUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DefaultUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            DefaultUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            DefaultUnit.AppearanceHeader.Options.UseFont = true;
            DefaultUnit.AppearanceHeader.Options.UseTextOptions = true;
            DefaultUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DefaultUnit.Caption = "واحد";
            DefaultUnit.FieldName = "DefaultUnit";
            DefaultUnit.Name = "DefaultUnit";
            DefaultUnit.OptionsColumn.AllowEdit = false;
            DefaultUnit.OptionsColumn.AllowIncrementalSearch = false;
            DefaultUnit.OptionsFilter.AllowFilter = false;
            DefaultUnit.Visible = true;
            DefaultUnit.VisibleIndex = 2;
            // 
            // ConsumerPrice
            // 
            ConsumerPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ConsumerPrice.AppearanceCell.Options.UseFont = true;
            ConsumerPrice.AppearanceCell.Options.UseTextOptions = true;
            ConsumerPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ConsumerPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ConsumerPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ConsumerPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ConsumerPrice.AppearanceHeader.Options.UseFont = true;
            ConsumerPrice.AppearanceHeader.Options.UseTextOptions = true;
            ConsumerPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ConsumerPrice.Caption = "قیمت روی جلد";
            ConsumerPrice.ColumnEdit = repositoryItemMemoEdit2;
            ConsumerPrice.DisplayFormat.FormatString = "N0";
            ConsumerPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ConsumerPrice.FieldName = "ConsumerPrice";
            ConsumerPrice.Name = "ConsumerPrice";
            ConsumerPrice.OptionsColumn.AllowEdit = false;
            ConsumerPrice.OptionsColumn.AllowIncrementalSearch = false;
            ConsumerPrice.OptionsFilter.AllowFilter = false;
            ConsumerPrice.Visible = true;
            ConsumerPrice.VisibleIndex = 3;
            ConsumerPrice.Width = 120;
            // 
            // UnitPrice
            // 
            UnitPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            UnitPrice.AppearanceCell.Options.UseFont = true;
            UnitPrice.AppearanceCell.Options.UseTextOptions = true;
            UnitPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UnitPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            UnitPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            UnitPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            UnitPrice.AppearanceHeader.Options.UseFont = true;
            UnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            UnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UnitPrice.Caption = "قیمت فروش";
            UnitPrice.ColumnEdit = repositoryItemMemoEdit2;
            UnitPrice.DisplayFormat.FormatString = "N0";
            UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            UnitPrice.FieldName = "UnitPrice";
            UnitPrice.Name = "UnitPrice";
            UnitPrice.OptionsColumn.AllowEdit = false;
            UnitPrice.OptionsColumn.AllowIncrementalSearch = false;
            UnitPrice.OptionsColumn.AllowShowHide = false;
            UnitPrice.OptionsColumn.FixedWidth = true;
            UnitPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitPrice", "SUM={0:N0}") });
            UnitPrice.Width = 107;
            // 
            // UnitPriceForSell
            // 
            UnitPriceForSell.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            UnitPriceForSell.AppearanceCell.Options.UseFont = true;
            UnitPriceForSell.AppearanceCell.Options.UseTextOptions = true;
            UnitPriceForSell.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UnitPriceForSell.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            UnitPriceForSell.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            UnitPriceForSell.AppearanceHeader.Options.UseFont = true;
            UnitPriceForSell.AppearanceHeader.Options.UseTextOptions = true;
            UnitPriceForSell.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UnitPriceForSell.Caption = "قیمت فروش";
            UnitPriceForSell.ColumnEdit = repositoryItemMemoEdit2;
            UnitPriceForSell.DisplayFormat.FormatString = "N0";
            UnitPriceForSell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            UnitPriceForSell.FieldName = "UnitPriceForSell";
            UnitPriceForSell.Name = "UnitPriceForSell";
            UnitPriceForSell.OptionsColumn.AllowEdit = false;
            UnitPriceForSell.OptionsColumn.AllowIncrementalSearch = false;
            UnitPriceForSell.OptionsFilter.AllowFilter = false;
            UnitPriceForSell.Visible = true;
            UnitPriceForSell.VisibleIndex = 4;
            UnitPriceForSell.Width = 109;
            // 
            // SumTotalPrice
            // 
            SumTotalPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            SumTotalPrice.AppearanceCell.Options.UseFont = true;
            SumTotalPrice.AppearanceCell.Options.UseTextOptions = true;
            SumTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SumTotalPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SumTotalPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            SumTotalPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SumTotalPrice.AppearanceHeader.Options.UseFont = true;
            SumTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            SumTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SumTotalPrice.Caption = "مجموع";
            SumTotalPrice.ColumnEdit = repositoryItemMemoEdit2;
            SumTotalPrice.DisplayFormat.FormatString = "N0";
            SumTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SumTotalPrice.FieldName = "SumTotalPrice";
            SumTotalPrice.Name = "SumTotalPrice";
            SumTotalPrice.OptionsColumn.AllowEdit = false;
            SumTotalPrice.OptionsColumn.AllowIncrementalSearch = false;
            SumTotalPrice.OptionsFilter.AllowFilter = false;
            SumTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumTotalPrice", "SUM={0:N0}") });
            SumTotalPrice.Visible = true;
            SumTotalPrice.VisibleIndex = 5;
            SumTotalPrice.Width = 103;
            // 
            // Index
            // 
            Index.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 30F);
            Index.AppearanceCell.Options.UseFont = true;
            Index.AppearanceCell.Options.UseTextOptions = true;
            Index.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Index.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Index.AppearanceHeader.Options.UseFont = true;
            Index.AppearanceHeader.Options.UseTextOptions = true;
            Index.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Index.Caption = "gridColumn2";
            Index.FieldName = "Index";
            Index.Name = "Index";
            Index.OptionsColumn.AllowEdit = false;
            Index.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            Index.OptionsColumn.AllowShowHide = false;
            Index.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // TransformRatio
            // 
            TransformRatio.AppearanceCell.Options.UseTextOptions = true;
            TransformRatio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TransformRatio.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TransformRatio.AppearanceHeader.Options.UseFont = true;
            TransformRatio.AppearanceHeader.Options.UseTextOptions = true;
            TransformRatio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TransformRatio.Caption = "نسبت تبدیل";
            TransformRatio.FieldName = "TransformRatio";
            TransformRatio.Name = "TransformRatio";
            TransformRatio.OptionsColumn.AllowEdit = false;
            TransformRatio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            TransformRatio.OptionsColumn.AllowShowHide = false;
            // 
            // TaxAmount
            // 
            TaxAmount.AppearanceCell.Options.UseTextOptions = true;
            TaxAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TaxAmount.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TaxAmount.AppearanceHeader.Options.UseFont = true;
            TaxAmount.AppearanceHeader.Options.UseTextOptions = true;
            TaxAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TaxAmount.Caption = "مبلغ مالیات";
            TaxAmount.DisplayFormat.FormatString = "N0";
            TaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TaxAmount.FieldName = "TaxAmount";
            TaxAmount.Name = "TaxAmount";
            TaxAmount.OptionsColumn.AllowEdit = false;
            TaxAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            TaxAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DiscountAmount
            // 
            DiscountAmount.AppearanceCell.Options.UseTextOptions = true;
            DiscountAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DiscountAmount.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            DiscountAmount.AppearanceHeader.Options.UseFont = true;
            DiscountAmount.AppearanceHeader.Options.UseTextOptions = true;
            DiscountAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DiscountAmount.Caption = "مبلغ تخفیف";
            DiscountAmount.DisplayFormat.FormatString = "N0";
            DiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            DiscountAmount.FieldName = "DiscountAmount";
            DiscountAmount.Name = "DiscountAmount";
            DiscountAmount.OptionsColumn.AllowEdit = false;
            DiscountAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            DiscountAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Discount
            // 
            Discount.AppearanceCell.Options.UseTextOptions = true;
            Discount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Discount.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Discount.AppearanceHeader.Options.UseFont = true;
            Discount.AppearanceHeader.Options.UseTextOptions = true;
            Discount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Discount.Caption = "gridColumn3";
            Discount.FieldName = "Discount";
            Discount.Name = "Discount";
            Discount.OptionsColumn.AllowEdit = false;
            Discount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            Discount.OptionsColumn.AllowShowHide = false;
            // 
            // QuantityInBox
            // 
            QuantityInBox.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            QuantityInBox.AppearanceCell.Options.UseFont = true;
            QuantityInBox.AppearanceCell.Options.UseTextOptions = true;
            QuantityInBox.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            QuantityInBox.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            QuantityInBox.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            QuantityInBox.AppearanceHeader.Options.UseFont = true;
            QuantityInBox.AppearanceHeader.Options.UseTextOptions = true;
            QuantityInBox.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            QuantityInBox.Caption = "تعداد در کارتن";
            QuantityInBox.FieldName = "QuantityInBox";
            QuantityInBox.Name = "QuantityInBox";
            QuantityInBox.OptionsColumn.AllowEdit = false;
            QuantityInBox.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DefaultUnitID
            // 
            DefaultUnitID.AppearanceCell.Options.UseTextOptions = true;
            DefaultUnitID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DefaultUnitID.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            DefaultUnitID.AppearanceHeader.Options.UseFont = true;
            DefaultUnitID.AppearanceHeader.Options.UseTextOptions = true;
            DefaultUnitID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DefaultUnitID.Caption = "gridColumn3";
            DefaultUnitID.FieldName = "DefaultUnitID";
            DefaultUnitID.Name = "DefaultUnitID";
            DefaultUnitID.OptionsColumn.AllowEdit = false;
            DefaultUnitID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            DefaultUnitID.OptionsColumn.AllowShowHide = false;
            // 
            // ProductBarcode
            // 
            ProductBarcode.AppearanceCell.Options.UseTextOptions = true;
            ProductBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductBarcode.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ProductBarcode.AppearanceHeader.Options.UseFont = true;
            ProductBarcode.AppearanceHeader.Options.UseTextOptions = true;
            ProductBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductBarcode.Caption = "بارکد کالا";
            ProductBarcode.FieldName = "ProductBarcode";
            ProductBarcode.Name = "ProductBarcode";
            ProductBarcode.OptionsColumn.AllowEdit = false;
            ProductBarcode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DiscountPercent
            // 
            DiscountPercent.AppearanceCell.Options.UseTextOptions = true;
            DiscountPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DiscountPercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            DiscountPercent.AppearanceHeader.Options.UseFont = true;
            DiscountPercent.AppearanceHeader.Options.UseTextOptions = true;
            DiscountPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DiscountPercent.Caption = "درصد تخفیف";
            DiscountPercent.FieldName = "DiscountPercent";
            DiscountPercent.Name = "DiscountPercent";
            DiscountPercent.OptionsColumn.AllowEdit = false;
            DiscountPercent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // TaxPercent
            // 
            TaxPercent.AppearanceCell.Options.UseTextOptions = true;
            TaxPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TaxPercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            TaxPercent.AppearanceHeader.Options.UseFont = true;
            TaxPercent.AppearanceHeader.Options.UseTextOptions = true;
            TaxPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TaxPercent.Caption = "درصد مالیات";
            TaxPercent.FieldName = "TaxPercent";
            TaxPercent.Name = "TaxPercent";
            TaxPercent.OptionsColumn.AllowEdit = false;
            TaxPercent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "بهای فروش با تخفیف";
            gridColumn3.DisplayFormat.FormatString = "N0";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "DiscountedSalePrice";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "gridColumn4";
            gridColumn4.FieldName = "Fix_GoodType_ID";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowShowHide = false;
            // 
            // Fix_GoodType_id
            // 
            Fix_GoodType_id.Caption = "gridColumn5";
            Fix_GoodType_id.FieldName = "Fix_GoodType_ID";
            Fix_GoodType_id.Name = "Fix_GoodType_id";
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "gridColumn5";
            gridColumn5.FieldName = "sumConsumerPrice";
            gridColumn5.Name = "gridColumn5";
            // 
            // repositoryItemButtonDelete
            // 
            repositoryItemButtonDelete.AutoHeight = false;
            repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 61, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions
    {
        ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter,
        SvgImage = ((DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage")),
        SvgImageSize = new System.Drawing.Size(39, 39)
    }, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), btnDelete_Appearance, btnDelete_Appearance1, btnDelete_Appearance2, btnDelete_Appearance3, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            repositoryItemButtonDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(381, 23);
            label3.Margin = new Padding(3, 1, 3, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(122, 25);
            label3.TabIndex = 119;
            label3.Text = "نام مشتری";
            // 
            // customername
            // 
            customername.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            customername.Location = new System.Drawing.Point(22, 17);
            customername.Name = "customername";
            customername.Properties.AllowFocused = false;
            customername.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            customername.Properties.Appearance.Options.UseFont = true;
            customername.Properties.Appearance.Options.UseTextOptions = true;
            customername.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            customername.Properties.AutoHeight = false;
            customername.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            customername.Properties.ReadOnly = true;
            customername.RightToLeft = RightToLeft.No;
            customername.Size = new System.Drawing.Size(353, 37);
            customername.TabIndex = 120;
            // 
            // customernumber
            // 
            customernumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            customernumber.Location = new System.Drawing.Point(556, 17);
            customernumber.Name = "customernumber";
            customernumber.Properties.AllowFocused = false;
            customernumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            customernumber.Properties.Appearance.Options.UseFont = true;
            customernumber.Properties.Appearance.Options.UseTextOptions = true;
            customernumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            customernumber.Properties.AutoHeight = false;
            customernumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            customernumber.Properties.ReadOnly = true;
            customernumber.RightToLeft = RightToLeft.No;
            customernumber.Size = new System.Drawing.Size(282, 37);
            customernumber.TabIndex = 122;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label4.Location = new System.Drawing.Point(844, 23);
            label4.Margin = new Padding(3, 1, 3, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(159, 25);
            label4.TabIndex = 121;
            label4.Text = "شماره مشتری";
            // 
            // FrmDualMonitor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1024, 768);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmDualMonitor";
            RightToLeft = RightToLeft.Yes;
            Text = "FrmDualMonitor";
            WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtsumitems.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumericPayablePrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlGoods).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvGoods).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)customername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)customernumber.Properties).EndInit();
            ResumeLayout(false);
        }

        private Label label3;
        public TextEdit customername;
        /// <summary>
        /// Public, so callers set the customer number directly.
        /// </summary>
        public TextEdit customernumber;
        private Label label4;
    }
}
