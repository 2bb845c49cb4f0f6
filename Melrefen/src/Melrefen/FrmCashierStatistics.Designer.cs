using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Models;
using DevExpress.Utils.Svg;
using System.Collections.Generic;

namespace Melrefen
{
    partial class FrmCashierStatistics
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashierStatistics));
            this.gridControlCashier = new DevExpress.XtraGrid.GridControl();
            this.dgvCashier = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CashierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumReturnSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SaleMinusReturnSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumReceivePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CashReceivePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CardReaderReceivePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequeReceivePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userControlTopMenu1 = new Melrefen.UserControlTopMenu();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.labelBranchName = new DevExpress.XtraEditors.LabelControl();
            this.btnClearBranch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddBranch = new DevExpress.XtraEditors.SimpleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCashier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlCashier
            // 
            this.gridControlCashier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCashier.Location = new System.Drawing.Point(2, 2);
            this.gridControlCashier.MainView = this.dgvCashier;
            this.gridControlCashier.Name = "gridControlCashier";
            this.gridControlCashier.Size = new System.Drawing.Size(835, 535);
            this.gridControlCashier.TabIndex = 78;
            this.gridControlCashier.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCashier});
            // 
            // dgvCashier
            // 
            this.dgvCashier.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvCashier.Appearance.Empty.Options.UseBackColor = true;
            this.dgvCashier.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.dgvCashier.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCashier.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CashierName,
            this.SumTotalPrice,
            this.SumSalePrice,
            this.SumReturnSalePrice,
            this.SaleMinusReturnSale,
            this.SumReceivePrice,
            this.SumDiscounts,
            this.CashReceivePrice,
            this.CardReaderReceivePrice,
            this.ChequeReceivePrice});
            this.dgvCashier.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgvCashier.GridControl = this.gridControlCashier;
            this.dgvCashier.Name = "dgvCashier";
            this.dgvCashier.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvCashier.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCashier.OptionsView.ColumnAutoWidth = false;
            this.dgvCashier.OptionsView.ShowFooter = true;
            this.dgvCashier.OptionsView.ShowGroupPanel = false;
            // 
            // CashierName
            // 
            this.CashierName.AppearanceCell.Options.UseTextOptions = true;
            this.CashierName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CashierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CashierName.AppearanceHeader.Options.UseFont = true;
            this.CashierName.AppearanceHeader.Options.UseTextOptions = true;
            this.CashierName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CashierName.Caption = "نام صندوقدار";
            this.CashierName.FieldName = "CashierName";
            this.CashierName.Name = "CashierName";
            this.CashierName.OptionsColumn.AllowEdit = false;
            this.CashierName.Visible = true;
            this.CashierName.VisibleIndex = 0;
            this.CashierName.Width = 149;
            // 
            // SumTotalPrice
            // 
            this.SumTotalPrice.AppearanceCell.Options.UseTextOptions = true;
            this.SumTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumTotalPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SumTotalPrice.AppearanceHeader.Options.UseFont = true;
            this.SumTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SumTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumTotalPrice.Caption = "جمع مبالغ کالاها";
            this.SumTotalPrice.DisplayFormat.FormatString = "N0";
            this.SumTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumTotalPrice.FieldName = "SumTotalPrice";
            this.SumTotalPrice.Name = "SumTotalPrice";
            this.SumTotalPrice.OptionsColumn.AllowEdit = false;
            this.SumTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumTotalPrice", "{0:N0} = ∑ ")});
            this.SumTotalPrice.Visible = true;
            this.SumTotalPrice.VisibleIndex = 1;
            this.SumTotalPrice.Width = 152;
            // 
            // SumSalePrice
            // 
            this.SumSalePrice.AppearanceCell.Options.UseTextOptions = true;
            this.SumSalePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumSalePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SumSalePrice.AppearanceHeader.Options.UseFont = true;
            this.SumSalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SumSalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumSalePrice.Caption = "جمع مبالغ فروش";
            this.SumSalePrice.DisplayFormat.FormatString = "N0";
            this.SumSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumSalePrice.FieldName = "SumSalePrice";
            this.SumSalePrice.Name = "SumSalePrice";
            this.SumSalePrice.OptionsColumn.AllowEdit = false;
            this.SumSalePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumSalePrice", "{0:N0} = ∑ ")});
            this.SumSalePrice.Visible = true;
            this.SumSalePrice.VisibleIndex = 2;
            this.SumSalePrice.Width = 149;
            // 
            // SumReturnSalePrice
            // 
            this.SumReturnSalePrice.AppearanceCell.Options.UseTextOptions = true;
            this.SumReturnSalePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumReturnSalePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SumReturnSalePrice.AppearanceHeader.Options.UseFont = true;
            this.SumReturnSalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SumReturnSalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumReturnSalePrice.Caption = "جمع مبالغ برگشت از فروش";
            this.SumReturnSalePrice.DisplayFormat.FormatString = "N0";
            this.SumReturnSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumReturnSalePrice.FieldName = "SumReturnSalePrice";
            this.SumReturnSalePrice.Name = "SumReturnSalePrice";
            this.SumReturnSalePrice.OptionsColumn.AllowEdit = false;
            this.SumReturnSalePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumReturnSalePrice", "{0:N0} = ∑")});
            this.SumReturnSalePrice.Visible = true;
            this.SumReturnSalePrice.VisibleIndex = 3;
            this.SumReturnSalePrice.Width = 204;
            // 
            // SaleMinusReturnSale
            // 
            this.SaleMinusReturnSale.AppearanceCell.Options.UseTextOptions = true;
            this.SaleMinusReturnSale.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SaleMinusReturnSale.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SaleMinusReturnSale.AppearanceHeader.Options.UseFont = true;
            this.SaleMinusReturnSale.AppearanceHeader.Options.UseTextOptions = true;
            this.SaleMinusReturnSale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SaleMinusReturnSale.Caption = "فروش منهای برگشت از فروش";
            this.SaleMinusReturnSale.DisplayFormat.FormatString = "N0";
            this.SaleMinusReturnSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SaleMinusReturnSale.FieldName = "SaleMinusReturnSale";
            this.SaleMinusReturnSale.Name = "SaleMinusReturnSale";
            this.SaleMinusReturnSale.OptionsColumn.AllowEdit = false;
            this.SaleMinusReturnSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SaleMinusReturnSale", "{0:N0} = ∑")});
            this.SaleMinusReturnSale.Visible = true;
            this.SaleMinusReturnSale.VisibleIndex = 4;
            this.SaleMinusReturnSale.Width = 226;
            // 
            // SumReceivePrice
            // 
            this.SumReceivePrice.AppearanceCell.Options.UseTextOptions = true;
            this.SumReceivePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumReceivePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SumReceivePrice.AppearanceHeader.Options.UseFont = true;
            this.SumReceivePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SumReceivePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumReceivePrice.Caption = "جمع مبالغ دریافتی";
            this.SumReceivePrice.DisplayFormat.FormatString = "N0";
            this.SumReceivePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumReceivePrice.FieldName = "SumReceivePrice";
            this.SumReceivePrice.Name = "SumReceivePrice";
            this.SumReceivePrice.OptionsColumn.AllowEdit = false;
            this.SumReceivePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumReceivePrice", "{0:N0} = ∑ ")});
            this.SumReceivePrice.Visible = true;
            this.SumReceivePrice.VisibleIndex = 5;
            this.SumReceivePrice.Width = 143;
            // 
            // SumDiscounts
            // 
            this.SumDiscounts.AppearanceCell.Options.UseTextOptions = true;
            this.SumDiscounts.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumDiscounts.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SumDiscounts.AppearanceHeader.Options.UseFont = true;
            this.SumDiscounts.AppearanceHeader.Options.UseTextOptions = true;
            this.SumDiscounts.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SumDiscounts.Caption = "جمع تخفیف\u200Cها";
            this.SumDiscounts.DisplayFormat.FormatString = "N0";
            this.SumDiscounts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SumDiscounts.FieldName = "SumDiscounts";
            this.SumDiscounts.Name = "SumDiscounts";
            this.SumDiscounts.OptionsColumn.AllowEdit = false;
            this.SumDiscounts.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumDiscounts", "{0:N0} = ∑ ")});
            this.SumDiscounts.Visible = true;
            this.SumDiscounts.VisibleIndex = 6;
            this.SumDiscounts.Width = 120;
            // 
            // CashReceivePrice
            // 
            this.CashReceivePrice.AppearanceCell.Options.UseTextOptions = true;
            this.CashReceivePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CashReceivePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CashReceivePrice.AppearanceHeader.Options.UseFont = true;
            this.CashReceivePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.CashReceivePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CashReceivePrice.Caption = "دریافتی نقدی";
            this.CashReceivePrice.DisplayFormat.FormatString = "N0";
            this.CashReceivePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CashReceivePrice.FieldName = "CashReceivePrice";
            this.CashReceivePrice.Name = "CashReceivePrice";
            this.CashReceivePrice.OptionsColumn.AllowEdit = false;
            this.CashReceivePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashReceivePrice", "{0:N0} = ∑ ")});
            this.CashReceivePrice.Visible = true;
            this.CashReceivePrice.VisibleIndex = 7;
            this.CashReceivePrice.Width = 135;
            // 
            // CardReaderReceivePrice
            // 
            this.CardReaderReceivePrice.AppearanceCell.Options.UseTextOptions = true;
            this.CardReaderReceivePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CardReaderReceivePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CardReaderReceivePrice.AppearanceHeader.Options.UseFont = true;
            this.CardReaderReceivePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.CardReaderReceivePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CardReaderReceivePrice.Caption = "دریافتی کارتخوان";
            this.CardReaderReceivePrice.DisplayFormat.FormatString = "N0";
            this.CardReaderReceivePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CardReaderReceivePrice.FieldName = "CardReaderReceivePrice";
            this.CardReaderReceivePrice.Name = "CardReaderReceivePrice";
            this.CardReaderReceivePrice.OptionsColumn.AllowEdit = false;
            this.CardReaderReceivePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CardReaderReceivePrice", "{0:N0} = ∑ ")});
            this.CardReaderReceivePrice.Visible = true;
            this.CardReaderReceivePrice.VisibleIndex = 8;
            this.CardReaderReceivePrice.Width = 135;
            // 
            // ChequeReceivePrice
            // 
            this.ChequeReceivePrice.AppearanceCell.Options.UseTextOptions = true;
            this.ChequeReceivePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequeReceivePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChequeReceivePrice.AppearanceHeader.Options.UseFont = true;
            this.ChequeReceivePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ChequeReceivePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequeReceivePrice.Caption = "دریافتی چکی";
            this.ChequeReceivePrice.DisplayFormat.FormatString = "N0";
            this.ChequeReceivePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ChequeReceivePrice.FieldName = "ChequeReceivePrice";
            this.ChequeReceivePrice.Name = "ChequeReceivePrice";
            this.ChequeReceivePrice.OptionsColumn.AllowEdit = false;
            this.ChequeReceivePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChequeReceivePrice", "{0:N0} = ∑ ")});
            this.ChequeReceivePrice.Visible = true;
            this.ChequeReceivePrice.VisibleIndex = 9;
            this.ChequeReceivePrice.Width = 140;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(839, 30);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.labelBranchName);
            this.panelControl2.Controls.Add(this.btnClearBranch);
            this.panelControl2.Controls.Add(this.btnAddBranch);
            this.panelControl2.Controls.Add(this.label9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 32);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(839, 43);
            this.panelControl2.TabIndex = 104;
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(474, 11);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 175;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // labelBranchName
            // 
            this.labelBranchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBranchName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBranchName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelBranchName.Location = new System.Drawing.Point(550, 11);
            this.labelBranchName.Name = "labelBranchName";
            this.labelBranchName.Size = new System.Drawing.Size(150, 22);
            this.labelBranchName.TabIndex = 174;
            // 
            // btnClearBranch
            // 
            this.btnClearBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearBranch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnClearBranch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClearBranch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearBranch.ImageOptions.SvgImage")));
            this.btnClearBranch.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearBranch.Location = new System.Drawing.Point(706, 11);
            this.btnClearBranch.Name = "btnClearBranch";
            this.btnClearBranch.Size = new System.Drawing.Size(36, 22);
            this.btnClearBranch.TabIndex = 173;
            this.btnClearBranch.TabStop = false;
            this.btnClearBranch.Click += new System.EventHandler(this.BtnClearBranch_Click);
            // 
            // btnAddBranch
            // 
            this.btnAddBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddBranch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnAddBranch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddBranch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddBranch.ImageOptions.SvgImage")));
            this.btnAddBranch.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddBranch.Location = new System.Drawing.Point(748, 11);
            this.btnAddBranch.Name = "btnAddBranch";
            this.btnAddBranch.Size = new System.Drawing.Size(36, 22);
            this.btnAddBranch.TabIndex = 172;
            this.btnAddBranch.Click += new System.EventHandler(this.BtnAddBranch_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.Location = new System.Drawing.Point(787, 15);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(40, 14);
            this.label9.TabIndex = 95;
            this.label9.Text = "شعبه:";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlCashier);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 75);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(839, 539);
            this.panelGrid.TabIndex = 79;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(843, 616);
            this.panelControl1.TabIndex = 79;
            // 
            // FrmCashierStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 616);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmCashierStatistics";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آمار صندوقدارها";
            this.Load += new System.EventHandler(this.FrmCashierStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCashier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlCashier;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCashier;
        private DevExpress.XtraGrid.Columns.GridColumn CashierName;
        private DevExpress.XtraGrid.Columns.GridColumn SumSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn SumReturnSalePrice;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraGrid.Columns.GridColumn SumReceivePrice;
        private DevExpress.XtraGrid.Columns.GridColumn CashReceivePrice;
        private DevExpress.XtraGrid.Columns.GridColumn CardReaderReceivePrice;
        private DevExpress.XtraGrid.Columns.GridColumn ChequeReceivePrice;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn SumTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn SumDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn SaleMinusReturnSale;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.LabelControl labelBranchName;
        private DevExpress.XtraEditors.SimpleButton btnClearBranch;
        private DevExpress.XtraEditors.SimpleButton btnAddBranch;
    }
}
