/*
 * Shows, per bank, totals of the amounts captioned as deposits into and withdrawals from that
 * bank, for the date and time range held by the parent FrmWhatsUpToday, optionally narrowed to one
 * branch. On load the form hides the top menu's add, edit, view and delete buttons, wires its
 * report button and runs Search; the Go button reruns it. Search loads rows through DocDBLL and
 * binds the same list to the grid and to both chart series. It also keeps the list for the report
 * window.
 */
namespace Melrefen
{
    using BLL;
    using DBAL;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Models;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmBankStatistics : XtraForm
    {
        private FrmWhatsUpToday FrmWhatsUpToday;
        private UserControlTopMenu userControlTopMenu1;
        private GridControl gridControlBank;
        private GridView dgvBank;
        private GridColumn Code;
        private GridColumn BankName;
        private GridColumn BedPrice;
        private GridColumn BesPrice;
        private PanelControl panelControl10;
        private Label label9;
        private PanelControl panelControl2;
        private ChartControl chartControl1;
        private PanelControl panelGrid;
        private PanelControl panelControl1;
        private LabelControl labelBranchName;
        private SimpleButton btnClearBranch;
        private SimpleButton btnAddBranch;
        private SimpleButton btnGo;
        /// <summary>
        /// Starts at 0 and returns to 0 when the branch is cleared; it is passed unchanged to
        /// GetBankStatistics.
        /// </summary>
        private int BranchID = 0;

        protected override FormShowMode ShowMode =>
            FormShowMode.AfterInitialization;
        /// <summary>
        /// Replaced on every Search, so the report button always sends the rows from the latest
        /// search.
        /// </summary>
        List<DocDModel> docDForGrids = new List<DocDModel>();
        private IContainer components = null;

        public FrmBankStatistics(FrmWhatsUpToday frm)
        {
            this.InitializeComponent();
            this.FrmWhatsUpToday = frm;
        }

        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {

            FrmOtherReport Reports = new FrmOtherReport("FrmBankStatisticsReports", this.docDForGrids, null, null, null);
            Reports.Name = "FrmBankStatisticsReports";
            Reports.Text = "گزارشات آمار بانک‌ها";
            Reports.Show();

        }

        private void BtnAddBranch_Click(object sender, EventArgs e)
        {
            FrmSearch Search = new FrmSearch(SearchEnums.branch, 0, this);
            // Only a Yes result counts as a choice; any other result keeps the previously chosen
            // branch and BranchID.
            if (Search.ShowDialog() == DialogResult.Yes)
            {
                labelBranchName.Text = Search.SearchName;
                BranchID = Search.ID;
            }
            // ShowDialog does not dispose the form it shows, so the search dialog is released
            // here.
            Search.Dispose();
        }

        private void BtnClearBranch_Click(object sender, EventArgs e)
        {
            labelBranchName.ResetText();
            BranchID = 0;
        }

        private void FrmBankStatistics_Load(object sender, EventArgs e)
        {
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonSeeing.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
            // The handler is attached here rather than in InitializeComponent because the report
            // button belongs to the top-menu user control.
            userControlTopMenu1.barButtonReport.ItemClick += new ItemClickEventHandler(BarButtonReport_ItemClick);
            userControlTopMenu1.Form = this;
            Search();
        }

        private void Search()
        {
            using (UnitOfWork work = new UnitOfWork())
            {
                DocDBLL docDBLL = new DocDBLL(work);
                // The dates and times are read from the parent form on every call, so pressing Go
                // picks up any range changed there since the last search.
                List<DocDModel> docDMOdel = docDBLL.GetBankStatistics(this.FrmWhatsUpToday.Date1, this.FrmWhatsUpToday.Date2,
                    this.FrmWhatsUpToday.Time1, this.FrmWhatsUpToday.Time2, BranchID, (int)Variable.FinancialYearID);
                docDForGrids = docDMOdel;
                this.gridControlBank.DataSource = docDMOdel;
                // Focuses the last row of the freshly bound list.
                dgvBank.MoveLast();

                this.chartControl1.Series[0].DataSource = docDMOdel;
                // Argument and value members are looked up by property name, so they must match
                // the DocDModel properties BankName, BedPrice and BesPrice.
                this.chartControl1.Series[0].ArgumentDataMember = "BankName";
                this.chartControl1.Series[0].ValueDataMembers.AddRange(new string[] { "BedPrice" });
                this.chartControl1.Series[0].LabelsVisibility = DefaultBoolean.True;

                this.chartControl1.Series[1].DataSource = docDMOdel;
                this.chartControl1.Series[1].ArgumentDataMember = "BankName";
                this.chartControl1.Series[1].ValueDataMembers.AddRange(new string[] { "BesPrice" });
                this.chartControl1.Series[1].LabelsVisibility = DefaultBoolean.True;
               

            }
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind by FieldName to BankCode, BankName, BedPrice and BesPrice. The two
        /// amount columns show N0 footer sums, and the chart is created with the two series that
        /// Search fills.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            Series series2 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBankStatistics));
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.gridControlBank = new GridControl();
            this.dgvBank = new GridView();
            this.Code = new GridColumn();
            this.BankName = new GridColumn();
            this.BedPrice = new GridColumn();
            this.BesPrice = new GridColumn();
            this.panelControl10 = new PanelControl();
            this.label9 = new Label();
            this.panelControl2 = new PanelControl();
            this.chartControl1 = new ChartControl();
            this.panelGrid = new PanelControl();
            this.panelControl1 = new PanelControl();
            this.labelBranchName = new LabelControl();
            this.btnClearBranch = new SimpleButton();
            this.btnAddBranch = new SimpleButton();
            this.btnGo = new SimpleButton();
            ((ISupportInitialize)(this.gridControlBank)).BeginInit();
            ((ISupportInitialize)(this.dgvBank)).BeginInit();
            ((ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.chartControl1)).BeginInit();
            ((ISupportInitialize)(xyDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(series2)).BeginInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = DockStyle.Top;
            this.userControlTopMenu1.Location = new Point(2, 2);
            this.userControlTopMenu1.Margin = new Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = RightToLeft.Yes;
            this.userControlTopMenu1.Size = new Size(839, 30);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // gridControlBank
            // 
            this.gridControlBank.Dock = DockStyle.Fill;
            this.gridControlBank.Location = new Point(2, 2);
            this.gridControlBank.MainView = this.dgvBank;
            this.gridControlBank.Name = "gridControlBank";
            this.gridControlBank.Size = new Size(835, 226);
            this.gridControlBank.TabIndex = 78;
            this.gridControlBank.ViewCollection.AddRange(new BaseView[] { this.dgvBank });
            // 
            // dgvBank
            // 
            this.dgvBank.Appearance.Empty.BackColor = Color.Gray;
            this.dgvBank.Appearance.Empty.Options.UseBackColor = true;
            this.dgvBank.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.dgvBank.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.dgvBank.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.dgvBank.Appearance.GroupFooter.TextOptions.HAlignment = HorzAlignment.Center;
            this.dgvBank.Columns.AddRange(new GridColumn[] { this.Code, this.BankName, this.BedPrice, this.BesPrice });
            this.dgvBank.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.dgvBank.GridControl = this.gridControlBank;
            this.dgvBank.Name = "dgvBank";
            this.dgvBank.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvBank.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvBank.OptionsView.ShowFooter = true;
            this.dgvBank.OptionsView.ShowGroupPanel = false;
            // 
            // Code
            // 
            this.Code.AppearanceCell.Options.UseTextOptions = true;
            this.Code.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.Code.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.Code.AppearanceHeader.Options.UseFont = true;
            this.Code.AppearanceHeader.Options.UseTextOptions = true;
            this.Code.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.Code.Caption = "کد";
            this.Code.FieldName = "BankCode";
            this.Code.Name = "Code";
            this.Code.OptionsColumn.AllowEdit = false;
            this.Code.Visible = true;
            this.Code.VisibleIndex = 0;
            // 
            // BankName
            // 
            this.BankName.AppearanceCell.Options.UseTextOptions = true;
            this.BankName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.BankName.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.BankName.AppearanceHeader.Options.UseFont = true;
            this.BankName.AppearanceHeader.Options.UseTextOptions = true;
            this.BankName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BankName.Caption = "نام بانک";
            this.BankName.FieldName = "BankName";
            this.BankName.Name = "BankName";
            this.BankName.OptionsColumn.AllowEdit = false;
            this.BankName.Visible = true;
            this.BankName.VisibleIndex = 1;
            // 
            // BedPrice
            // 
            this.BedPrice.AppearanceCell.Options.UseTextOptions = true;
            this.BedPrice.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.BedPrice.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.BedPrice.AppearanceHeader.Options.UseFont = true;
            this.BedPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.BedPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BedPrice.Caption = "جمع مبالغ واریزی به بانک";
            this.BedPrice.DisplayFormat.FormatString = "N0";
            this.BedPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.BedPrice.FieldName = "BedPrice";
            this.BedPrice.Name = "BedPrice";
            this.BedPrice.OptionsColumn.AllowEdit = false;
            this.BedPrice.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Sum, "BedPrice", "{0:N0} = ∑ ")});
            this.BedPrice.Visible = true;
            this.BedPrice.VisibleIndex = 2;
            // 
            // BesPrice
            // 
            this.BesPrice.AppearanceCell.Options.UseTextOptions = true;
            this.BesPrice.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.BesPrice.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.BesPrice.AppearanceHeader.Options.UseFont = true;
            this.BesPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.BesPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.BesPrice.Caption = "جمع مبالغ برداشتی از بانک";
            this.BesPrice.DisplayFormat.FormatString = "N0";
            this.BesPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.BesPrice.FieldName = "BesPrice";
            this.BesPrice.Name = "BesPrice";
            this.BesPrice.OptionsColumn.AllowEdit = false;
            this.BesPrice.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Sum, "BesPrice", "{0:N0} = ∑ ")});
            this.BesPrice.Visible = true;
            this.BesPrice.VisibleIndex = 3;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.btnGo);
            this.panelControl10.Controls.Add(this.labelBranchName);
            this.panelControl10.Controls.Add(this.btnClearBranch);
            this.panelControl10.Controls.Add(this.btnAddBranch);
            this.panelControl10.Controls.Add(this.label9);
            this.panelControl10.Dock = DockStyle.Top;
            this.panelControl10.Location = new Point(2, 32);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new Size(839, 40);
            this.panelControl10.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 9F);
            this.label9.Location = new Point(788, 12);
            this.label9.Name = "label9";
            this.label9.RightToLeft = RightToLeft.Yes;
            this.label9.Size = new Size(40, 14);
            this.label9.TabIndex = 100;
            this.label9.Text = "شعبه:";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chartControl1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(2, 302);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(839, 312);
            this.panelControl2.TabIndex = 0;
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.TextPattern = "{V:N0}";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Location = new Point(2, 2);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Concourse";
            series1.CrosshairLabelPattern = "{V:N0}";
            sideBySideBarSeriesLabel1.Position = BarSeriesLabelPosition.Top;
            sideBySideBarSeriesLabel1.ShowForZeroValues = true;
            sideBySideBarSeriesLabel1.TextPattern = "{V:N0}";
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LegendName = "Default Legend";
            series1.Name = "جمع مبالغ واریزی";
            series2.CrosshairLabelPattern = "{V:N0}";
            sideBySideBarSeriesLabel2.Position = BarSeriesLabelPosition.Top;
            sideBySideBarSeriesLabel2.ShowForZeroValues = true;
            sideBySideBarSeriesLabel2.TextPattern = "{V:N0}";
            series2.Label = sideBySideBarSeriesLabel2;
            series2.Name = "جمع مبالغ برداشتی";
            this.chartControl1.SeriesSerializable = new Series[] { series1, series2 };
            this.chartControl1.Size = new Size(835, 308);
            this.chartControl1.TabIndex = 0;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlBank);
            this.panelGrid.Dock = DockStyle.Top;
            this.panelGrid.Location = new Point(2, 72);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new Size(839, 230);
            this.panelGrid.TabIndex = 79;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl10);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(843, 616);
            this.panelControl1.TabIndex = 79;
            // 
            // labelBranchName
            // 
            this.labelBranchName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelBranchName.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelBranchName.BorderStyle = BorderStyles.Simple;
            this.labelBranchName.Location = new Point(548, 9);
            this.labelBranchName.Name = "labelBranchName";
            this.labelBranchName.Size = new Size(150, 22);
            this.labelBranchName.TabIndex = 170;
            // 
            // btnClearBranch
            // 
            this.btnClearBranch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClearBranch.ButtonStyle = BorderStyles.Default;
            this.btnClearBranch.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.btnClearBranch.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.btnClearBranch.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btnClearBranch.Location = new Point(704, 9);
            this.btnClearBranch.Name = "btnClearBranch";
            this.btnClearBranch.Size = new Size(36, 22);
            this.btnClearBranch.TabIndex = 169;
            this.btnClearBranch.TabStop = false;
            this.btnClearBranch.Click += new EventHandler(this.BtnClearBranch_Click);
            // 
            // btnAddBranch
            // 
            this.btnAddBranch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddBranch.ButtonStyle = BorderStyles.Default;
            this.btnAddBranch.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.btnAddBranch.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.btnAddBranch.ImageOptions.SvgImageSize = new Size(20, 20);
            this.btnAddBranch.Location = new Point(746, 9);
            this.btnAddBranch.Name = "btnAddBranch";
            this.btnAddBranch.Size = new Size(36, 22);
            this.btnAddBranch.TabIndex = 168;
            this.btnAddBranch.Click += new EventHandler(this.BtnAddBranch_Click);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGo.Appearance.Font = new Font("Tahoma", 9.5F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.ButtonStyle = BorderStyles.Default;
            this.btnGo.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.btnGo.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new Size(17, 17);
            this.btnGo.Location = new Point(472, 9);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new Size(70, 22);
            this.btnGo.TabIndex = 171;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new EventHandler(this.BtnGo_Click);
            // 
            // FrmBankStatistics
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(843, 616);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmBankStatistics";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "آمار بانک‌ها";
            this.Load += new EventHandler(this.FrmBankStatistics_Load);
            ((ISupportInitialize)(this.gridControlBank)).EndInit();
            ((ISupportInitialize)(this.dgvBank)).EndInit();
            ((ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(xyDiagram1)).EndInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((ISupportInitialize)(series2)).EndInit();
            ((ISupportInitialize)(this.chartControl1)).EndInit();
            ((ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
