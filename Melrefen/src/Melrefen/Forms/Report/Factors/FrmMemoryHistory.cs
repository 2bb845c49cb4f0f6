/*
 * A form that looks up one person's memory records over a date range, shows them in a grid and
 * opens a report on the last loaded rows. The search dialog sets PersonID, and the clear button
 * resets it to 0. btnGo_Click turns the two pickers into a whole-day range, queries through a
 * UnitOfWork and keeps the result in memoryViews. The report button reads memoryViews, so it has
 * rows only after a query has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Melrefen.Forms.Report.Factors
{
    public class FrmMemoryHistory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the last query result. It starts empty, so opening the report before any query
        /// passes an empty list. Each query replaces it rather than adding to it.
        /// </summary>
        List<MemoryView> memoryViews = new List<MemoryView>();
        public FrmMemoryHistory()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays 0 until a search succeeds or after clearing, and is passed to the query as it
        /// stands.
        /// </summary>
        private int PersonID;
        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frmSearch = new FrmSearch(SearchEnums.user, 0, this);
            // Only a Yes result takes the chosen person. Any other result keeps the previous
            // selection.
            if (frmSearch.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                labelPersonName.Text = frmSearch.SearchName;
                txtPersonCode.Text = frmSearch.Code;
                PersonID = frmSearch.ID;
            }
        }
        private void btnClearPerson_Click(object sender, EventArgs e)
        {
            labelPersonName.Text = "";
            txtPersonCode.Text = "";
            PersonID = 0;
        }

        private void FrmMemoryHistory_Load(object sender, EventArgs e)
        {
            // Giving both pickers a value here means the Value.Value reads in btnGo_Click have
            // something to read.
            DateTimePickerX1.Value = DateTime.Now;
            DateTimePickerX2.Value = DateTime.Now;
			userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
			userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
			userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
			userControlTopMenu1.BarButtonSeeing.Visibility = BarItemVisibility.Never;
            // The handler is attached in Load, so it is attached once each time the form loads.
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
        }
        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the list instance held at click time. A later query assigns a new list to the
            // field, so a report already open keeps its old rows.
            var form = new FrmOtherReport("FrmMemoryHistory", memoryViews);
            form.Name = "FrmMemoryHistory";
            form.Text = "سابقه حافظه صندوقدارها";
            form.Show();
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                DateTime dateTime1;
                // The start is cut to midnight and the end is pushed to 23:59:59. Choosing the
                // same day in both pickers therefore covers that whole day.
                dateTime1 = new DateTime(DateTimePickerX1.Value.Value.Year, DateTimePickerX1.Value.Value.Month, DateTimePickerX1.Value.Value.Day, 0, 0, 0);
                DateTime dateTime2;
                dateTime2 = new DateTime(DateTimePickerX2.Value.Value.Year, DateTimePickerX2.Value.Value.Month, DateTimePickerX2.Value.Value.Day, 23, 59, 59);
                memoryViews = unitOfWork.GenericMemory.getmemorybyuser(PersonID, dateTime1, dateTime2);
                // ToList hands the grid its own list, while the field keeps the instance the
                // report uses.
                gridagents.DataSource = memoryViews.ToList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null if the designer created no container-backed components.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemoryHistory));
            highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            txtPersonCode = new DevExpress.XtraEditors.TextEdit();
            userControlTopMenu1 = new UserControlTopMenu();
            measurement = new DevExpress.XtraGrid.Columns.GridColumn();
            GoodPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            RowName = new DevExpress.XtraGrid.Columns.GridColumn();
            labelPersonName = new DevExpress.XtraEditors.LabelControl();
            RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            agentgrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            username = new DevExpress.XtraGrid.Columns.GridColumn();
            gridagents = new DevExpress.XtraGrid.GridControl();
            panelGrid = new DevExpress.XtraEditors.PanelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnClearPerson = new DevExpress.XtraEditors.SimpleButton();
            btnAddPerson = new DevExpress.XtraEditors.SimpleButton();
            btnGo = new DevExpress.XtraEditors.SimpleButton();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            DateTimePickerX1 = new Atf.UI.DateTimeSelector();
            DateTimePickerX2 = new Atf.UI.DateTimeSelector();
            ((System.ComponentModel.ISupportInitialize)txtPersonCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)agentgrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridagents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelGrid).BeginInit();
            panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // txtPersonCode
            // 
            txtPersonCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            highlighter1.SetHighlightOnFocus(txtPersonCode, true);
            txtPersonCode.Location = new Point(818, 10);
            txtPersonCode.Margin = new Padding(2);
            txtPersonCode.Name = "txtPersonCode";
            txtPersonCode.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtPersonCode.Properties.Appearance.Options.UseFont = true;
            txtPersonCode.Properties.AutoHeight = false;
            txtPersonCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtPersonCode.RightToLeft = RightToLeft.Yes;
            txtPersonCode.Size = new Size(106, 22);
            txtPersonCode.TabIndex = 193;
            // 
            // userControlTopMenu1
            // 
            userControlTopMenu1.Dock = DockStyle.Top;
            userControlTopMenu1.Location = new Point(2, 2);
            userControlTopMenu1.Margin = new Padding(1);
            userControlTopMenu1.Name = "userControlTopMenu1";
            userControlTopMenu1.RightToLeft = RightToLeft.Yes;
            userControlTopMenu1.Size = new Size(1061, 30);
            userControlTopMenu1.TabIndex = 1;
            // 
            // measurement
            // 
            measurement.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            measurement.AppearanceCell.Options.UseFont = true;
            measurement.AppearanceCell.Options.UseTextOptions = true;
            measurement.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            measurement.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            measurement.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            measurement.AppearanceHeader.Options.UseFont = true;
            measurement.AppearanceHeader.Options.UseTextOptions = true;
            measurement.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            measurement.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            measurement.Caption = "واحد اندازه گیری";
            measurement.FieldName = "measurement";
            measurement.Name = "measurement";
            measurement.OptionsColumn.AllowEdit = false;
            measurement.Visible = true;
            measurement.VisibleIndex = 5;
            measurement.Width = 150;
            // 
            // GoodPrice
            // 
            GoodPrice.AppearanceCell.Options.UseTextOptions = true;
            GoodPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GoodPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GoodPrice.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            GoodPrice.AppearanceHeader.Options.UseFont = true;
            GoodPrice.AppearanceHeader.Options.UseTextOptions = true;
            GoodPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GoodPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GoodPrice.Caption = "مبلغ کالا";
            GoodPrice.DisplayFormat.FormatString = "N0";
            GoodPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GoodPrice.FieldName = "GoodPrice";
            GoodPrice.Name = "GoodPrice";
            GoodPrice.OptionsColumn.AllowEdit = false;
            GoodPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GoodPrice", "{0:N0} = ∑ ")
            });
            GoodPrice.Visible = true;
            GoodPrice.VisibleIndex = 4;
            GoodPrice.Width = 150;
            // 
            // Quantity
            // 
            Quantity.AppearanceCell.Options.UseTextOptions = true;
            Quantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Quantity.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            Quantity.AppearanceHeader.Options.UseFont = true;
            Quantity.AppearanceHeader.Options.UseTextOptions = true;
            Quantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Quantity.Caption = "تعداد";
            Quantity.DisplayFormat.FormatString = "N0";
            Quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Quantity.FieldName = "Quantity";
            Quantity.Name = "Quantity";
            Quantity.OptionsColumn.AllowEdit = false;
            Quantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:N0} = ∑ ")
            });
            Quantity.Visible = true;
            Quantity.VisibleIndex = 3;
            Quantity.Width = 160;
            // 
            // RowName
            // 
            RowName.AppearanceCell.Options.UseTextOptions = true;
            RowName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RowName.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            RowName.AppearanceHeader.Options.UseFont = true;
            RowName.AppearanceHeader.Options.UseTextOptions = true;
            RowName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RowName.Caption = "نام کالا";
            RowName.FieldName = "RowName";
            RowName.Name = "RowName";
            RowName.OptionsColumn.AllowEdit = false;
            RowName.Visible = true;
            RowName.VisibleIndex = 2;
            RowName.Width = 111;
            // 
            // labelPersonName
            // 
            labelPersonName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelPersonName.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelPersonName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelPersonName.Location = new Point(551, 10);
            labelPersonName.Name = "labelPersonName";
            labelPersonName.Size = new Size(262, 22);
            labelPersonName.TabIndex = 196;
            // 
            // RowID
            // 
            RowID.Caption = "gridColumn1";
            RowID.FieldName = "RowID";
            RowID.Name = "RowID";
            RowID.OptionsColumn.AllowEdit = false;
            RowID.OptionsColumn.AllowShowHide = false;
            // 
            // agentgrid
            // 
            agentgrid.Appearance.Empty.BackColor = Color.Gray;
            agentgrid.Appearance.Empty.Options.UseBackColor = true;
            agentgrid.Appearance.FooterPanel.Options.UseTextOptions = true;
            agentgrid.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            agentgrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { RowID, FDate, RowName, Quantity, GoodPrice, measurement, gridColumn2, gridColumn1, username });
            agentgrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            agentgrid.GridControl = gridagents;
            agentgrid.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", null, ""), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", gridColumn2, "") });
            agentgrid.Name = "agentgrid";
            agentgrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            agentgrid.OptionsSelection.EnableAppearanceHideSelection = false;
            agentgrid.OptionsView.ColumnAutoWidth = false;
            agentgrid.OptionsView.ShowFooter = true;
            agentgrid.OptionsView.ShowGroupPanel = false;
            // 
            // FDate
            // 
            FDate.AppearanceCell.Options.UseTextOptions = true;
            FDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            FDate.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            FDate.AppearanceHeader.Options.UseFont = true;
            FDate.AppearanceHeader.Options.UseTextOptions = true;
            FDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            FDate.Caption = "تاریخ";
            FDate.FieldName = "FDate";
            FDate.Name = "FDate";
            FDate.OptionsColumn.AllowEdit = false;
            FDate.Visible = true;
            FDate.VisibleIndex = 0;
            FDate.Width = 118;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.Caption = "ساعت";
            gridColumn2.FieldName = "FTime";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 90;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.Caption = "حذف شده";
            gridColumn1.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn1.FieldName = "Deletes";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle3;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.ValueChecked = (byte)1;
            repositoryItemCheckEdit1.ValueUnchecked = (byte)0;
            // 
            // username
            // 
            username.AppearanceCell.Options.UseTextOptions = true;
            username.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            username.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            username.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            username.AppearanceHeader.Options.UseFont = true;
            username.AppearanceHeader.Options.UseTextOptions = true;
            username.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            username.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            username.Caption = "نام صندوقدار";
            username.FieldName = "username";
            username.Name = "username";
            username.OptionsColumn.AllowEdit = false;
            username.Visible = true;
            username.VisibleIndex = 6;
            username.Width = 120;
            // 
            // gridagents
            // 
            gridagents.Dock = DockStyle.Fill;
            gridagents.Location = new Point(2, 2);
            gridagents.MainView = agentgrid;
            gridagents.Name = "gridagents";
            gridagents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            gridagents.Size = new Size(1057, 552);
            gridagents.TabIndex = 66;
            gridagents.ViewCollection.AddRange(new BaseView[] { agentgrid });
            // 
            // panelGrid
            // 
            panelGrid.Controls.Add(gridagents);
            panelGrid.Dock = DockStyle.Fill;
            panelGrid.Location = new Point(2, 114);
            panelGrid.Name = "panelGrid";
            panelGrid.Size = new Size(1061, 556);
            panelGrid.TabIndex = 133;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(panelGrid);
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Controls.Add(userControlTopMenu1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.RightToLeft = RightToLeft.Yes;
            panelControl1.Size = new Size(1065, 672);
            panelControl1.TabIndex = 69;
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = Color.FromArgb(235, 236, 239);
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(labelPersonName);
            panelControl2.Controls.Add(btnClearPerson);
            panelControl2.Controls.Add(btnAddPerson);
            panelControl2.Controls.Add(txtPersonCode);
            panelControl2.Controls.Add(btnGo);
            panelControl2.Controls.Add(label3);
            panelControl2.Controls.Add(label2);
            panelControl2.Controls.Add(label1);
            panelControl2.Controls.Add(DateTimePickerX1);
            panelControl2.Controls.Add(DateTimePickerX2);
            panelControl2.Dock = DockStyle.Top;
            panelControl2.Location = new Point(2, 32);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(1061, 82);
            panelControl2.TabIndex = 132;
            // 
            // btnClearPerson
            // 
            btnClearPerson.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClearPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnClearPerson.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearPerson.ImageOptions.SvgImage");
            btnClearPerson.ImageOptions.SvgImageSize = new Size(20, 20);
            btnClearPerson.Location = new Point(927, 10);
            btnClearPerson.Name = "btnClearPerson";
            btnClearPerson.Size = new Size(36, 22);
            btnClearPerson.TabIndex = 195;
            btnClearPerson.TabStop = false;
            btnClearPerson.Click += btnClearPerson_Click;
            // 
            // btnAddPerson
            // 
            btnAddPerson.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAddPerson.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddPerson.ImageOptions.SvgImage");
            btnAddPerson.ImageOptions.SvgImageSize = new Size(20, 20);
            btnAddPerson.Location = new Point(965, 10);
            btnAddPerson.Name = "btnAddPerson";
            btnAddPerson.Size = new Size(36, 22);
            btnAddPerson.TabIndex = 194;
            btnAddPerson.Click += btnAddPerson_Click;
            // 
            // btnGo
            // 
            btnGo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGo.Appearance.Font = new Font("Tahoma", 9.5F);
            btnGo.Appearance.Options.UseFont = true;
            btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnGo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnGo.ImageOptions.SvgImage");
            btnGo.ImageOptions.SvgImageSize = new Size(17, 17);
            btnGo.Location = new Point(605, 49);
            btnGo.Name = "btnGo";
            btnGo.Size = new Size(70, 22);
            btnGo.TabIndex = 185;
            btnGo.Text = "برو";
            btnGo.Click += btnGo_Click;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Tahoma", 9F);
            label3.Location = new Point(818, 52);
            label3.Name = "label3";
            label3.Size = new Size(44, 14);
            label3.TabIndex = 129;
            label3.Text = "تا تاریخ:";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 9F);
            label2.Location = new Point(1004, 52);
            label2.Name = "label2";
            label2.Size = new Size(44, 14);
            label2.TabIndex = 128;
            label2.Text = "از تاریخ:";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 9F);
            label1.Location = new Point(1003, 14);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(55, 14);
            label1.TabIndex = 118;
            label1.Text = "صندوقدار:";
            // 
            // DateTimePickerX1
            // 
            DateTimePickerX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DateTimePickerX1.CalendarRightToLeft = RightToLeft.Yes;
            DateTimePickerX1.CalendarTrailingForeColor = SystemColors.InactiveCaption;
            DateTimePickerX1.Location = new Point(891, 49);
            DateTimePickerX1.Name = "DateTimePickerX1";
            DateTimePickerX1.RightToLeft = RightToLeft.No;
            DateTimePickerX1.Size = new Size(108, 22);
            DateTimePickerX1.TabIndex = 137;
            DateTimePickerX1.UsePersianFormat = true;

            // 
            // DateTimePickerX2
            // 
            DateTimePickerX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DateTimePickerX2.CalendarRightToLeft = RightToLeft.Yes;
            DateTimePickerX2.CalendarTrailingForeColor = SystemColors.InactiveCaption;
            DateTimePickerX2.Location = new Point(705, 49);
            DateTimePickerX2.Name = "DateTimePickerX2";
            DateTimePickerX2.RightToLeft = RightToLeft.No;
            DateTimePickerX2.Size = new Size(108, 22);
            DateTimePickerX2.TabIndex = 138;
            DateTimePickerX2.UsePersianFormat = true;
            // 
            // FrmMemoryHistory
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1065, 672);
            Controls.Add(panelControl1);
            KeyPreview = true;
            Name = "FrmMemoryHistory";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تاریخچه حافظه های صندوق";
            Load += FrmMemoryHistory_Load;
            ((System.ComponentModel.ISupportInitialize)txtPersonCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)agentgrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridagents).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelGrid).EndInit();
            panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private TextEdit txtPersonCode;
        private UserControlTopMenu userControlTopMenu1;
        private GridColumn measurement;
        private GridColumn GoodPrice;
        private GridColumn Quantity;
        private GridColumn RowName;
        private LabelControl labelPersonName;
        private GridColumn RowID;
        private GridView agentgrid;
        private GridColumn FDate;
        private GridControl gridagents;
        private PanelControl panelGrid;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton btnClearPerson;
        private SimpleButton btnAddPerson;
        private SimpleButton btnGo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Atf.UI.DateTimeSelector DateTimePickerX1;
        private Atf.UI.DateTimeSelector DateTimePickerX2;
        private GridColumn gridColumn2;
        private GridColumn username;
        private GridColumn gridColumn1;
        /// <summary>
        /// Byte 1 shows as checked and byte 0 as unchecked, so the Deletes values must be bytes to
        /// show up.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
