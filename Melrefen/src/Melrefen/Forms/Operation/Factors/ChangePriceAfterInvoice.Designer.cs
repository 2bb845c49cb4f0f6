namespace Melrefen.Forms.Operation.Factors
{
    partial class ChangePriceAfterInvoice
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn GoodID;
        private DevExpress.XtraGrid.Columns.GridColumn Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn MeasureUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditUnitSearch;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn SellUnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ItemButtonEditCalculateUnitPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DiscountAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TaxAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Discount1PriceEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Discount2PriceEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;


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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GoodID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ButtonEditUnitSearch = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ItemButtonEditCalculateUnitPrice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DiscountAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.TaxAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SellUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount1PriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Discount2PriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditUnitSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemButtonEditCalculateUnitPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountAmountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxAmountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Discount1PriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Discount2PriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.Location = new System.Drawing.Point(0, 0);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ButtonEditUnitSearch,
            this.repositoryItemTextEdit1,
            this.ItemButtonEditCalculateUnitPrice,
            this.DiscountAmountEdit,
            this.TaxAmountEdit,
            this.Discount1PriceEdit,
            this.Discount2PriceEdit,
            this.repositoryItemTextEdit2});
            this.gridControlGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControlGoods.Size = new System.Drawing.Size(1198, 524);
            this.gridControlGoods.TabIndex = 70;
            this.gridControlGoods.TabStop = false;
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoods.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgvGoods.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgvGoods.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.dgvGoods.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvGoods.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GoodID,
            this.Barcode,
            this.GoodsName,
            this.MeasureUnit,
            this.UnitPrice,
            this.gridColumn1,
            this.SellUnitPrice});
            this.dgvGoods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.dgvGoods.IndicatorWidth = 50;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.dgvGoods.OptionsCustomization.AllowFilter = false;
            this.dgvGoods.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgvGoods.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoods.OptionsSelection.MultiSelect = true;
            this.dgvGoods.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.dgvGoods.OptionsView.ColumnAutoWidth = false;
            this.dgvGoods.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvGoods.OptionsView.ShowFooter = true;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            // 
            // GoodID
            // 
            this.GoodID.Caption = "gridColumn1";
            this.GoodID.FieldName = "ID";
            this.GoodID.Name = "GoodID";
            this.GoodID.OptionsColumn.AllowShowHide = false;
            this.GoodID.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // Barcode
            // 
            this.Barcode.AppearanceCell.Options.UseTextOptions = true;
            this.Barcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Barcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Barcode.AppearanceHeader.Options.UseFont = true;
            this.Barcode.AppearanceHeader.Options.UseTextOptions = true;
            this.Barcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Barcode.Caption = "بارکد کالا";
            this.Barcode.FieldName = "ProductBarcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.OptionsColumn.AllowEdit = false;
            this.Barcode.Visible = true;
            this.Barcode.VisibleIndex = 0;
            this.Barcode.Width = 180;
            // 
            // GoodsName
            // 
            this.GoodsName.AppearanceCell.Options.UseTextOptions = true;
            this.GoodsName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodsName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodsName.AppearanceHeader.Options.UseFont = true;
            this.GoodsName.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodsName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodsName.Caption = "نام کالا";
            this.GoodsName.FieldName = "ProductName";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.OptionsColumn.AllowEdit = false;
            this.GoodsName.Visible = true;
            this.GoodsName.VisibleIndex = 1;
            this.GoodsName.Width = 250;
            // 
            // MeasureUnit
            // 
            this.MeasureUnit.AppearanceCell.Options.UseTextOptions = true;
            this.MeasureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MeasureUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.MeasureUnit.AppearanceHeader.Options.UseFont = true;
            this.MeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.MeasureUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MeasureUnit.Caption = "واحد";
            this.MeasureUnit.ColumnEdit = this.ButtonEditUnitSearch;
            this.MeasureUnit.FieldName = "DefaultUnit";
            this.MeasureUnit.Name = "MeasureUnit";
            this.MeasureUnit.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.MeasureUnit.Visible = true;
            this.MeasureUnit.VisibleIndex = 2;
            this.MeasureUnit.Width = 130;
            // 
            // ButtonEditUnitSearch
            // 
            this.ButtonEditUnitSearch.AutoHeight = false;
            this.ButtonEditUnitSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ButtonEditUnitSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ButtonEditUnitSearch.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ButtonEditUnitSearch.Name = "ButtonEditUnitSearch";
            this.ButtonEditUnitSearch.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.UnitPrice.ColumnEdit = this.repositoryItemTextEdit1;
            this.UnitPrice.DisplayFormat.FormatString = "N0";
            this.UnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UnitPrice.FieldName = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.UnitPrice.Visible = true;
            this.UnitPrice.VisibleIndex = 3;
            this.UnitPrice.Width = 120;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowMouseWheel = false;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.HideSelection = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ItemButtonEditCalculateUnitPrice
            // 
            this.ItemButtonEditCalculateUnitPrice.AllowMouseWheel = false;
            this.ItemButtonEditCalculateUnitPrice.AutoHeight = false;
            this.ItemButtonEditCalculateUnitPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ItemButtonEditCalculateUnitPrice.DisplayFormat.FormatString = "N0";
            this.ItemButtonEditCalculateUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemButtonEditCalculateUnitPrice.EditFormat.FormatString = "N0";
            this.ItemButtonEditCalculateUnitPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ItemButtonEditCalculateUnitPrice.Name = "ItemButtonEditCalculateUnitPrice";
            this.ItemButtonEditCalculateUnitPrice.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // DiscountAmountEdit
            // 
            this.DiscountAmountEdit.AllowMouseWheel = false;
            this.DiscountAmountEdit.AutoHeight = false;
            this.DiscountAmountEdit.DisplayFormat.FormatString = "N0";
            this.DiscountAmountEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountAmountEdit.EditFormat.FormatString = "N0";
            this.DiscountAmountEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DiscountAmountEdit.Mask.EditMask = "N0";
            this.DiscountAmountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DiscountAmountEdit.Name = "DiscountAmountEdit";
            // 
            // TaxAmountEdit
            // 
            this.TaxAmountEdit.AllowMouseWheel = false;
            this.TaxAmountEdit.AutoHeight = false;
            this.TaxAmountEdit.DisplayFormat.FormatString = "N0";
            this.TaxAmountEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxAmountEdit.EditFormat.FormatString = "N0";
            this.TaxAmountEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TaxAmountEdit.Mask.EditMask = "N0";
            this.TaxAmountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TaxAmountEdit.Name = "TaxAmountEdit";
            // 
            // SellUnitPrice
            // 
            this.SellUnitPrice.AppearanceCell.Options.UseTextOptions = true;
            this.SellUnitPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SellUnitPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SellUnitPrice.AppearanceHeader.Options.UseFont = true;
            this.SellUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SellUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SellUnitPrice.Caption = "بهای فروش واحد";
            this.SellUnitPrice.ColumnEdit = this.repositoryItemTextEdit1;
            this.SellUnitPrice.DisplayFormat.FormatString = "N0";
            this.SellUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SellUnitPrice.FieldName = "SellUnitPrice";
            this.SellUnitPrice.Name = "SellUnitPrice";
            this.SellUnitPrice.Visible = true;
            this.SellUnitPrice.VisibleIndex = 4;
            this.SellUnitPrice.Width = 120;
            // 
            // Discount1PriceEdit
            // 
            this.Discount1PriceEdit.AutoHeight = false;
            this.Discount1PriceEdit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Discount1PriceEdit.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.Discount1PriceEdit.MaskSettings.Set("mask", "n0");
            this.Discount1PriceEdit.Name = "Discount1PriceEdit";
            this.Discount1PriceEdit.UseMaskAsDisplayFormat = true;
            // 
            // Discount2PriceEdit
            // 
            this.Discount2PriceEdit.AutoHeight = false;
            this.Discount2PriceEdit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Discount2PriceEdit.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.Discount2PriceEdit.MaskSettings.Set("mask", "n0");
            this.Discount2PriceEdit.Name = "Discount2PriceEdit";
            this.Discount2PriceEdit.UseMaskAsDisplayFormat = true;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.repositoryItemTextEdit2.MaskSettings.Set("mask", "d");
            this.repositoryItemTextEdit2.MaskSettings.Set("culture", "Fa");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.UseMaskAsDisplayFormat = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "قیمت مصرف کننده";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 125;
            // 
            // ChangePriceAfterInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 524);
            this.Controls.Add(this.gridControlGoods);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePriceAfterInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر قیمت پس از ثبت فاکتور";
            this.Load += new System.EventHandler(this.ChangePriceAfterInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditUnitSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemButtonEditCalculateUnitPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountAmountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxAmountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Discount1PriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Discount2PriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
