/*
 * Shows the stock card of one good: a read-only grid lists its warehouse document rows over a date
 * range, with input, output and balance columns. The constructor stores the good id, and Load
 * fills the warehouse list and wires the top menu. The warehouse combo and the all-warehouses
 * check keep WarehouseID current for the query. In show-all mode the go button calls Search(0),
 * which loads the rows through WhDocDBLL.GetGoodCardex and builds a GoodReport from the good's
 * record. The report button hands both to FrmOtherReport, so it prints whatever the last search
 * left in those fields.
 */
using BLL;
using DBAL;
using Models;
using TextBoxtest;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Melrefen
{
    public class FrmCardxGood : DevExpress.XtraEditors.XtraForm
    {
        #region کدهای مربوط به جستجو
        /// <summary>
        /// Switches the search bar to text operators: the operator combo, a 180-wide search box and
        /// the go button are shown, and the two range boxes are hidden. Clearing the items first
        /// keeps lists from piling up as the user moves between columns. The first-combo handler
        /// calls this for every index except 0, 1, 3, 5 and 6, which means date, document type and
        /// measure unit.
        /// </summary>
        public void ComboString()
        {
            comboBoxEdit2Search2.Properties.Items.Clear();
            comboBoxEdit2Search2.Visible = true;
            textEditSearch.Visible = true;
            simpleButton1.Visible = true;
            textEditSearch.Width = 180;
            txtbeetwin1.Visible = false;
            txtbeetwin2.Visible = false;
            comboBoxEdit2Search2.Properties.Items.Add("جستجوی هوشمند");
            comboBoxEdit2Search2.Properties.Items.Add("شباهت از ابتدا");
            comboBoxEdit2Search2.Properties.Items.Add("شامل");
            comboBoxEdit2Search2.Properties.Items.Add("برابر");
            comboBoxEdit2Search2.Properties.Items.Add("مخالف");
            comboBoxEdit2Search2.SelectedIndex = 0;
        }
        /// <summary>
        /// Numeric counterpart of ComboString, used for the number, input and output columns
        /// (indices 3, 5 and 6 of the first combo). In this list, index 3 is "between", which
        /// CombSearch2Integer turns into a pair of range boxes.
        /// </summary>
        public void ComboInteger()
        {
            comboBoxEdit2Search2.Properties.Items.Clear();
            comboBoxEdit2Search2.Visible = true;
            textEditSearch.Visible = true;
            simpleButton1.Visible = true;
            txtbeetwin1.Visible = false;
            txtbeetwin2.Visible = false;
            textEditSearch.Width = 180;
            comboBoxEdit2Search2.Properties.Items.Add("برابر");
            comboBoxEdit2Search2.Properties.Items.Add("بزرگتر از");
            comboBoxEdit2Search2.Properties.Items.Add("کوچکتر از");
            comboBoxEdit2Search2.Properties.Items.Add("بین");
            comboBoxEdit2Search2.SelectedIndex = 0;
        }
        /// <summary>
        /// For "between" (index 3 of the numeric list), the single search box is swapped for
        /// txtbeetwin1 and txtbeetwin2, which share the search box's row. Any other operator shows
        /// the single box again.
        /// </summary>
        public void CombSearch2Integer()
        {
            if (comboBoxEdit2Search2.SelectedIndex == 3)
            {
                textEditSearch.Visible = false;
                txtbeetwin1.Visible = true;
                txtbeetwin2.Visible = true;
            }
            else
            {
                textEditSearch.Visible = true;
                txtbeetwin1.Visible = false;
                txtbeetwin2.Visible = false;
            }
        }

        /// <summary>
        /// Text counterpart of CombSearch2Integer, keyed on index 5 of the operator combo.
        /// </summary>
        public void CombSearch2String()
        {
            if (comboBoxEdit2Search2.SelectedIndex == 5)
            {
                textEditSearch.Visible = false;
                txtbeetwin1.Visible = true;
                txtbeetwin2.Visible = true;
            }
            else
            {
                textEditSearch.Visible = true;
                txtbeetwin1.Visible = false;
                txtbeetwin2.Visible = false;
            }
        }
        #endregion
        /// <summary>
        /// Id of the good whose card is shown. It goes to GetGoodCardex cast to int and to GetById
        /// as a long.
        /// </summary>
        long gid;
        /// <summary>
        /// Rows from the last search. They are bound to the grid and passed to the report, so a
        /// report opened before any search receives an empty list.
        /// </summary>
        List<WhDocDModel> cardexforgrids = new List<WhDocDModel>();
        /// <summary>
        /// Header data for the report. It stays default-constructed until Search(0) rebuilds it
        /// from the good's record.
        /// </summary>
        GoodReport goodreport = new GoodReport();
        /// <summary>
        /// Warehouse filter for the cardex query: 0 while all warehouses are ticked, otherwise the
        /// RowID of the selected active warehouse.
        /// </summary>
        int WarehouseID;
        /// <summary>
        /// gid is stored before the controls are built, and Load reads both, so it must be set
        /// first.
        /// </summary>
        public FrmCardxGood(long goodid)
        {
            gid = goodid;
            InitializeComponent();
        }

        private void FrmCardxGood_Load(object sender, EventArgs e)
        {
            // Both pickers start at now, so the first show-all search covers only the current day
            // unless the user widens the range.
            dateTimePickerOfDate.Value= DateTime.Now;
            dateTimePickerToDate.Value= DateTime.Now;
            comboBoxEditSearch1.SelectedIndex = 0;
            LoadWarehouse();
            // The grid is not editable, so the add, edit, delete and seeing buttons are hidden;
            // only report and close stay active.
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonSeeing.Visibility = BarItemVisibility.Never;
            // These handlers are attached in Load, which runs once per form instance, so each
            // click raises exactly one handler.
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            userControlTopMenu1.BarButtonClose.ItemClick += BarButtonClose_ItemClick;
        }

        /// <summary>
        /// این متد چاپ گزارش را انجام می دهد
        /// </summary>
        private void BarButtonReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Name is the form's own Name property, which the designer sets to "FrmCardxGood".
            var f = new FrmOtherReport(Name, cardexforgrids,goodreport);
            f.ShowDialog();
        }

        /// <summary>
        /// متد بستن فرم- متد مخصوص ایوت کلیک دکمه بستن فرم
        /// </summary>
        private void BarButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Binds only active warehouses, showing RowName and using RowID as the value. WarehouseID
        /// is then seeded from whatever item the combo selects after binding.
        /// </summary>
        public void LoadWarehouse()
        {
            using(UnitOfWork db=new UnitOfWork())
            {
                List<Warehouse> _listWarehouse = new List<Warehouse>();
                _listWarehouse.AddRange(db.WarehouseRepository.Get(x => x.IsActive));
                cboFirstStockStore.DataSource = _listWarehouse;
                cboFirstStockStore.DisplayMember = "RowName";
                cboFirstStockStore.ValueMember = "RowID";
                try
                {
                    // If no active warehouse exists, SelectedValue is null and ToString throws;
                    // the empty catch swallows this and leaves WarehouseID at its default 0.
                    WarehouseID = Int32.Parse(cboFirstStockStore.SelectedValue.ToString());
                }
                catch { }
            }
        }
       
        /// <summary>
        /// The first combo's item order fixes these indices. 0 is show all, which exposes only
        /// ButtonShowAll. 1 searches all columns with a single wide box and no operator. 3, 5 and 6
        /// are number, input and output, which get numeric operators. The rest, 2, 4 and 7, get
        /// text operators.
        /// </summary>
        private void comboBoxEditSearch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditSearch1.SelectedIndex == 0)
            {
                this.comboBoxEdit2Search2.Visible = false;
                this.textEditSearch.Visible = false;
                this.simpleButton1.Visible = false;
                this.txtbeetwin1.Visible = false;
                this.txtbeetwin2.Visible = false;
                this.ButtonShowAll.Visible = true;
            }
            else if (comboBoxEditSearch1.SelectedIndex == 1)
            {
                comboBoxEdit2Search2.Properties.Items.Clear();
                comboBoxEdit2Search2.Visible = false;
                // With no operator combo in this mode, the box is widened to 380 to fill the space
                // the combo would take.
                textEditSearch.Width = 380;
                textEditSearch.Visible = true;
                simpleButton1.Visible = true;
                txtbeetwin1.Visible = false;
                txtbeetwin2.Visible = false;
                this.ButtonShowAll.Visible = false;
            }
            else if (comboBoxEditSearch1.SelectedIndex == 3 || comboBoxEditSearch1.SelectedIndex == 5
                || comboBoxEditSearch1.SelectedIndex == 6)
            {
                this.ComboInteger();
                this.ButtonShowAll.Visible = false;

            }
            else
            {
                this.ComboString();
                this.ButtonShowAll.Visible = false;
            }
        }
        /// <summary>
        /// Uses the same index grouping as the first combo's handler to pick which visibility rule
        /// applies to the chosen operator.
        /// </summary>
        private void comboBoxEdit2Search2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditSearch1.SelectedIndex == 3 || comboBoxEditSearch1.SelectedIndex == 5 || comboBoxEditSearch1.SelectedIndex == 6)
                this.CombSearch2Integer();
            else
                this.CombSearch2String();
        }

        /// <summary>
        /// Ticking the check disables the combo and sets the filter to 0 (all warehouses).
        /// Unticking reads the combo again; with an empty list, Convert.ToInt32(null) yields 0.
        /// </summary>
        private void checkBoxShowAllStore_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxShowAllStore.Checked == true)
            {
                cboFirstStockStore.Enabled = false;
                WarehouseID = 0;
            }
            else
            {
                cboFirstStockStore.Enabled = true;
                WarehouseID = Convert.ToInt32(cboFirstStockStore.SelectedValue);
            }
        }
        /// <summary>
        /// SelectionChangeCommitted fires only on user selection, not when the DataSource is
        /// assigned, which is why LoadWarehouse reads the initial value itself.
        /// </summary>
        private void cboFirstStockStore_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WarehouseID = Convert.ToInt32(cboFirstStockStore.SelectedValue);
        }
        /// <summary>
        /// The UnitOfWork lives for the whole call, so the good and its related MeasureUnit and
        /// GoodCategory are read while the context is still open.
        /// </summary>
        public void Search(byte type)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                if (type == 0)
                {
                    // WarehouseID is 0 while "all warehouses" is ticked; the dates are nullable
                    // picker values, so an empty picker throws here. The rows carry the running stock.
                    cardexforgrids = new WhDocDBLL(db).GetGoodCardex(StringOrNumeric.String, "ShowAll", 0, "", "", "", (int)gid, dateTimePickerOfDate.Value.Value, dateTimePickerToDate.Value.Value, WarehouseID, (int)Variable.FinancialYearID);
                    gridControlCardex.DataSource = cardexforgrids;
                    // The report header is rebuilt on each show-all search. A missing category
                    // becomes an empty string, and RowID is converted to int for GoodId.
                    var good = db.GoodRepository.GetById(gid);
                    goodreport = new GoodReport
                    {
                        Barcode = good.RowCode,
                        BriefDescription = good.BriefDescription,
                        ConsumerPrice = good.ConsumerPrice,
                        Default_MeasureUnit = good.MeasureUnit.RowName,
                        DiscountPrice = good.DiscountPrice,
                        FDate = good.FDate,
                        FDateInsert = good.FDateInsert,
                        FDateUpdate = good.FDateUpdate,
                        FirstStock = good.FirstStock,
                        FTimeInsert = good.FTimeInsert,
                        FTimeUpdate = good.FTimeUpdate,
                        FullDescription = good.FullDescription,
                        GoodCategory = good.GoodCategory != null ? good.GoodCategory.RowName : "",
                        GoodId = Convert.ToInt32(good.RowID),
                        GoodNameIndexInPrintInvoice = good.GoodNameIndexInPrintInvoice,
                        InsertedBy = good.InsertedBy,
                        InsertServerDateTime = good.InsertServerDateTime,
                        InterestRate = good.InterestRate,
                        IsActive = good.IsActive,
                        IsHasSize = good.IsHasSize,
                        IsSpecialSale = good.IsSpecialSale,
                        MDate = good.MDate,
                        Name = good.RowName,
                        NameEN = good.RowNameEN,
                        OrderPoint = good.OrderPoint,
                        PurchasePrice = good.PurchasePrice,
                        PurchasePriceAverage = good.PurchasePriceAverage,
                        RowDesc = good.RowDesc,
                        SalePrice = good.SalePrice,
                        UpdatedBy = good.UpdatedBy,
                        UpdateServerDateTime = good.UpdateServerDateTime,
                    };
                }
               }
        }
        private void ButtonShowAll_Click(object sender, EventArgs e)
        {
            // The show-all path: runs the date- and warehouse-filtered query with no column
            // filter.
            Search(0);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Search(1);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form and closes it even while a
        /// child control has focus.
        /// </summary>
        private void FrmCardxGood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form releases its controls.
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
        /// Designer layout. The grid columns bind by FieldName to WhDocDModel properties (FDate,
        /// DocNo, WhDocHType, Input, Output, AccountBalance, MeasureUnit). The first search combo's
        /// item list sets the indices the handlers above test, so reordering it changes which
        /// inputs appear.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardxGood));
            this.comboBoxEdit2Search2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.cboFirstStockStore = new System.Windows.Forms.ComboBox();
            this.checkBoxShowAllStore = new DevExpress.XtraEditors.CheckEdit();
            this.ButtonShowAll = new DevExpress.XtraEditors.SimpleButton();
            this.labeltodate = new System.Windows.Forms.Label();
            this.labelofDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtbeetwin2 = new TextBoxtest.TxtProNet();
            this.txtbeetwin1 = new TextBoxtest.TxtProNet();
            this.textEditSearch = new TextBoxtest.TxtProNet();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditSearch1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateTimePickerOfDate = new Atf.UI.DateTimeSelector();
            this.dateTimePickerToDate = new Atf.UI.DateTimeSelector();
            this.userControlTopMenu1 = new Melrefen.UserControlTopMenu();
            this.gridControlCardex = new DevExpress.XtraGrid.GridControl();
            this.dgvCardex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWhDocHType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCardex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2Search2.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxShowAllStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearch1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit2Search2
            // 
            this.comboBoxEdit2Search2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit2Search2.Location = new System.Drawing.Point(459, 64);
            this.comboBoxEdit2Search2.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxEdit2Search2.Name = "comboBoxEdit2Search2";
            this.comboBoxEdit2Search2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBoxEdit2Search2.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit2Search2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2Search2.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit2Search2.TabIndex = 13;
            this.comboBoxEdit2Search2.Visible = false;
            this.comboBoxEdit2Search2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit2Search2_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControlCardex);
            this.panel1.Controls.Add(this.panelSearch);
            this.panel1.Controls.Add(this.userControlTopMenu1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 561);
            this.panel1.TabIndex = 2;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.dateTimePickerToDate);
            this.panelSearch.Controls.Add(this.dateTimePickerOfDate);
            this.panelSearch.Controls.Add(this.cboFirstStockStore);
            this.panelSearch.Controls.Add(this.checkBoxShowAllStore);
            this.panelSearch.Controls.Add(this.ButtonShowAll);
            this.panelSearch.Controls.Add(this.labeltodate);
            this.panelSearch.Controls.Add(this.labelofDate);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.txtbeetwin2);
            this.panelSearch.Controls.Add(this.txtbeetwin1);
            this.panelSearch.Controls.Add(this.textEditSearch);
            this.panelSearch.Controls.Add(this.simpleButton1);
            this.panelSearch.Controls.Add(this.comboBoxEdit2Search2);
            this.panelSearch.Controls.Add(this.comboBoxEditSearch1);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(840, 99);
            this.panelSearch.TabIndex = 6;
            // 
            // cboFirstStockStore
            // 
            this.cboFirstStockStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFirstStockStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFirstStockStore.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboFirstStockStore.ForeColor = System.Drawing.Color.Black;
            this.cboFirstStockStore.FormattingEnabled = true;
            this.cboFirstStockStore.Location = new System.Drawing.Point(183, 21);
            this.cboFirstStockStore.Name = "cboFirstStockStore";
            this.cboFirstStockStore.Size = new System.Drawing.Size(253, 22);
            this.cboFirstStockStore.TabIndex = 90;
            this.cboFirstStockStore.TabStop = false;
            this.cboFirstStockStore.SelectionChangeCommitted += new System.EventHandler(this.cboFirstStockStore_SelectionChangeCommitted);
            // 
            // checkBoxShowAllStore
            // 
            this.checkBoxShowAllStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxShowAllStore.Location = new System.Drawing.Point(35, 21);
            this.checkBoxShowAllStore.Name = "checkBoxShowAllStore";
            this.checkBoxShowAllStore.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkBoxShowAllStore.Properties.Appearance.Options.UseFont = true;
            this.checkBoxShowAllStore.Properties.Caption = "نمایش همه انبارها";
            this.checkBoxShowAllStore.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgStar1;
            this.checkBoxShowAllStore.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.checkBoxShowAllStore.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.checkBoxShowAllStore.Size = new System.Drawing.Size(130, 22);
            this.checkBoxShowAllStore.TabIndex = 89;
            this.checkBoxShowAllStore.CheckedChanged += new System.EventHandler(this.checkBoxShowAllStore_CheckedChanged);
            // 
            // ButtonShowAll
            // 
            this.ButtonShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonShowAll.Appearance.BackColor = System.Drawing.Color.White;
            this.ButtonShowAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ButtonShowAll.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ButtonShowAll.Appearance.Options.UseBackColor = true;
            this.ButtonShowAll.Appearance.Options.UseFont = true;
            this.ButtonShowAll.Appearance.Options.UseForeColor = true;
            this.ButtonShowAll.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ButtonShowAll.AppearanceDisabled.Options.UseFont = true;
            this.ButtonShowAll.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ButtonShowAll.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ButtonShowAll.AppearanceHovered.Options.UseBackColor = true;
            this.ButtonShowAll.AppearanceHovered.Options.UseFont = true;
            this.ButtonShowAll.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ButtonShowAll.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ButtonShowAll.AppearancePressed.Options.UseBackColor = true;
            this.ButtonShowAll.AppearancePressed.Options.UseFont = true;
            this.ButtonShowAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.ButtonShowAll.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ButtonShowAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ButtonShowAll.ImageOptions.SvgImage")));
            this.ButtonShowAll.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.ButtonShowAll.Location = new System.Drawing.Point(569, 63);
            this.ButtonShowAll.Margin = new System.Windows.Forms.Padding(1);
            this.ButtonShowAll.Name = "ButtonShowAll";
            this.ButtonShowAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonShowAll.Size = new System.Drawing.Size(70, 22);
            this.ButtonShowAll.TabIndex = 27;
            this.ButtonShowAll.Text = "برو";
            this.ButtonShowAll.Click += new System.EventHandler(this.ButtonShowAll_Click);
            // 
            // labeltodate
            // 
            this.labeltodate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labeltodate.AutoSize = true;
            this.labeltodate.Location = new System.Drawing.Point(595, 4);
            this.labeltodate.Name = "labeltodate";
            this.labeltodate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labeltodate.Size = new System.Drawing.Size(44, 14);
            this.labeltodate.TabIndex = 21;
            this.labeltodate.Text = "تا تاریخ:";
            // 
            // labelofDate
            // 
            this.labelofDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelofDate.AutoSize = true;
            this.labelofDate.Location = new System.Drawing.Point(789, 4);
            this.labelofDate.Name = "labelofDate";
            this.labelofDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelofDate.Size = new System.Drawing.Size(44, 14);
            this.labelofDate.TabIndex = 21;
            this.labelofDate.Text = "از تاریخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(363, 4);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "لیست انبارها:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(738, 46);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(95, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "جستجو براساس:";
            // 
            // txtbeetwin2
            // 
            this.txtbeetwin2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbeetwin2.AutoSprator = false;
            this.txtbeetwin2.EnterToTab = true;
            this.txtbeetwin2.EscToClose = true;
            this.txtbeetwin2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtbeetwin2.FocusFont = new System.Drawing.Font("Tahoma", 9.5F);
            this.txtbeetwin2.FocusForeColor = System.Drawing.Color.Blue;
            this.txtbeetwin2.FocusTextSelect = true;
            this.txtbeetwin2.Location = new System.Drawing.Point(259, 63);
            this.txtbeetwin2.Margin = new System.Windows.Forms.Padding(2);
            this.txtbeetwin2.MessageEmptyShowDialog = false;
            this.txtbeetwin2.MessegeEmpty = "";
            this.txtbeetwin2.MessegeEmptyInFormRight = true;
            this.txtbeetwin2.MessegeEmptyShowInForm = false;
            this.txtbeetwin2.Name = "txtBetween2";
            this.txtbeetwin2.Size = new System.Drawing.Size(80, 22);
            this.txtbeetwin2.TabIndex = 16;
            this.txtbeetwin2.TypeAllChar = true;
            this.txtbeetwin2.TypeDateShamsi = false;
            this.txtbeetwin2.TypeEnglishOnly = false;
            this.txtbeetwin2.TypeFarsiOnly = false;
            this.txtbeetwin2.TypeNumricOnly = false;
            this.txtbeetwin2.TypeOtherChar = "";
            this.txtbeetwin2.Visible = false;
            // 
            // txtbeetwin1
            // 
            this.txtbeetwin1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbeetwin1.AutoSprator = false;
            this.txtbeetwin1.EnterToTab = true;
            this.txtbeetwin1.EscToClose = true;
            this.txtbeetwin1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtbeetwin1.FocusFont = new System.Drawing.Font("Tahoma", 9.5F);
            this.txtbeetwin1.FocusForeColor = System.Drawing.Color.Blue;
            this.txtbeetwin1.FocusTextSelect = true;
            this.txtbeetwin1.Location = new System.Drawing.Point(359, 63);
            this.txtbeetwin1.Margin = new System.Windows.Forms.Padding(2);
            this.txtbeetwin1.MessageEmptyShowDialog = false;
            this.txtbeetwin1.MessegeEmpty = "";
            this.txtbeetwin1.MessegeEmptyInFormRight = true;
            this.txtbeetwin1.MessegeEmptyShowInForm = false;
            this.txtbeetwin1.Name = "txtBetween1";
            this.txtbeetwin1.Size = new System.Drawing.Size(80, 22);
            this.txtbeetwin1.TabIndex = 17;
            this.txtbeetwin1.TypeAllChar = true;
            this.txtbeetwin1.TypeDateShamsi = false;
            this.txtbeetwin1.TypeEnglishOnly = false;
            this.txtbeetwin1.TypeFarsiOnly = false;
            this.txtbeetwin1.TypeNumricOnly = false;
            this.txtbeetwin1.TypeOtherChar = "";
            this.txtbeetwin1.Visible = false;
            // 
            // textEditSearch
            // 
            this.textEditSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditSearch.AutoSprator = false;
            this.textEditSearch.EnterToTab = true;
            this.textEditSearch.EscToClose = true;
            this.textEditSearch.FocusBackColor = System.Drawing.Color.Yellow;
            this.textEditSearch.FocusFont = new System.Drawing.Font("Tahoma", 9.5F);
            this.textEditSearch.FocusForeColor = System.Drawing.Color.Blue;
            this.textEditSearch.FocusTextSelect = true;
            this.textEditSearch.Location = new System.Drawing.Point(259, 63);
            this.textEditSearch.Margin = new System.Windows.Forms.Padding(2);
            this.textEditSearch.MessageEmptyShowDialog = false;
            this.textEditSearch.MessegeEmpty = "";
            this.textEditSearch.MessegeEmptyInFormRight = true;
            this.textEditSearch.MessegeEmptyShowInForm = false;
            this.textEditSearch.Name = "textEditSearch";
            this.textEditSearch.Size = new System.Drawing.Size(180, 22);
            this.textEditSearch.TabIndex = 18;
            this.textEditSearch.TypeAllChar = true;
            this.textEditSearch.TypeDateShamsi = false;
            this.textEditSearch.TypeEnglishOnly = false;
            this.textEditSearch.TypeFarsiOnly = false;
            this.textEditSearch.TypeNumricOnly = false;
            this.textEditSearch.TypeOtherChar = "";
            this.textEditSearch.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpleButton1.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton1.AppearanceHovered.Options.UseFont = true;
            this.simpleButton1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.simpleButton1.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearancePressed.Options.UseBackColor = true;
            this.simpleButton1.AppearancePressed.Options.UseFont = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton1.Location = new System.Drawing.Point(183, 63);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.simpleButton1.Size = new System.Drawing.Size(70, 22);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "برو";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // comboBoxEditSearch1
            // 
            this.comboBoxEditSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditSearch1.EditValue = "نمایش همه";
            this.comboBoxEditSearch1.Location = new System.Drawing.Point(653, 64);
            this.comboBoxEditSearch1.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxEditSearch1.Name = "comboBoxEditSearch1";
            this.comboBoxEditSearch1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBoxEditSearch1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditSearch1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditSearch1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSearch1.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboBoxEditSearch1.Properties.Items.AddRange(new object[] {
            "نمایش همه",
            "جستجو در همه ستون\u200Cها",
            "تاریخ",
            "شماره",
            "نوع سند",
            "وارده",
            "صادره",
            "واحد اندازه\u200Cگیری"});
            this.comboBoxEditSearch1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.comboBoxEditSearch1.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEditSearch1.TabIndex = 14;
            this.comboBoxEditSearch1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSearch1_SelectedIndexChanged);
            // 
            // dateTimePickerOfDate
            // 
            this.dateTimePickerOfDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerOfDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerOfDate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerOfDate.Location = new System.Drawing.Point(653, 20);
            this.dateTimePickerOfDate.Name = "dateTimePickerOfDate";
            this.dateTimePickerOfDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerOfDate.Size = new System.Drawing.Size(180, 23);
            this.dateTimePickerOfDate.TabIndex = 113;
            this.dateTimePickerOfDate.UsePersianFormat = true;
            // 
            // dateTimePickerToDate
            // 
            this.dateTimePickerToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerToDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerToDate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerToDate.Location = new System.Drawing.Point(459, 20);
            this.dateTimePickerToDate.Name = "dateTimePickerToDate";
            this.dateTimePickerToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerToDate.Size = new System.Drawing.Size(180, 23);
            this.dateTimePickerToDate.TabIndex = 114;
            this.dateTimePickerToDate.UsePersianFormat = true;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(0, 0);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(840, 33);
            this.userControlTopMenu1.TabIndex = 7;
            // 
            // gridControlCardex
            // 
            this.gridControlCardex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCardex.MainView = this.dgvCardex;
            this.gridControlCardex.Name = "gridControlCardex";
            this.gridControlCardex.TabIndex = 8;
            this.gridControlCardex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCardex});
            // 
            // dgvCardex
            // 
            this.dgvCardex.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFDate,
            this.colDocNo,
            this.colWhDocHType,
            this.colInput,
            this.colOutput,
            this.colAccountBalance,
            this.colMeasureUnit});
            this.dgvCardex.GridControl = this.gridControlCardex;
            this.dgvCardex.Name = "dgvCardex";
            this.dgvCardex.OptionsBehavior.Editable = false;
            this.dgvCardex.OptionsView.ShowGroupPanel = false;
            // 
            // colFDate
            // 
            this.colFDate.Caption = "تاریخ";
            this.colFDate.FieldName = "FDate";
            this.colFDate.Name = "colFDate";
            this.colFDate.Visible = true;
            this.colFDate.VisibleIndex = 0;
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 1;
            // 
            // colWhDocHType
            // 
            this.colWhDocHType.Caption = "نوع سند";
            this.colWhDocHType.FieldName = "WhDocHType";
            this.colWhDocHType.Name = "colWhDocHType";
            this.colWhDocHType.Visible = true;
            this.colWhDocHType.VisibleIndex = 2;
            // 
            // colInput
            // 
            this.colInput.Caption = "وارده";
            this.colInput.FieldName = "Input";
            this.colInput.Name = "colInput";
            this.colInput.Visible = true;
            this.colInput.VisibleIndex = 3;
            // 
            // colOutput
            // 
            this.colOutput.Caption = "صادره";
            this.colOutput.FieldName = "Output";
            this.colOutput.Name = "colOutput";
            this.colOutput.Visible = true;
            this.colOutput.VisibleIndex = 4;
            // 
            // colAccountBalance
            // 
            this.colAccountBalance.Caption = "مانده";
            this.colAccountBalance.FieldName = "AccountBalance";
            this.colAccountBalance.Name = "colAccountBalance";
            this.colAccountBalance.Visible = true;
            this.colAccountBalance.VisibleIndex = 5;
            // 
            // colMeasureUnit
            // 
            this.colMeasureUnit.Caption = "واحد اندازه\u200Cگیری";
            this.colMeasureUnit.FieldName = "MeasureUnit";
            this.colMeasureUnit.Name = "colMeasureUnit";
            this.colMeasureUnit.Visible = true;
            this.colMeasureUnit.VisibleIndex = 6;
            // 
            // FrmCardxGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 561);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FrmCardxGood";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "کاردکس کالا";
            this.Load += new System.EventHandler(this.FrmCardxGood_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCardxGood_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2Search2.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxShowAllStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSearch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCardex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardex)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2Search2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelSearch;
        private DevExpress.XtraEditors.SimpleButton ButtonShowAll;
        private System.Windows.Forms.Label labeltodate;
        private System.Windows.Forms.Label labelofDate;
        private System.Windows.Forms.Label label7;
        private TextBoxtest.TxtProNet txtbeetwin2;
        private TextBoxtest.TxtProNet txtbeetwin1;
        private TextBoxtest.TxtProNet textEditSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSearch1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit checkBoxShowAllStore;
        private System.Windows.Forms.ComboBox cboFirstStockStore;
        private Atf.UI.DateTimeSelector dateTimePickerToDate;
        private Atf.UI.DateTimeSelector dateTimePickerOfDate;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraGrid.GridControl gridControlCardex;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCardex;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colWhDocHType;
        private DevExpress.XtraGrid.Columns.GridColumn colInput;
        private DevExpress.XtraGrid.Columns.GridColumn colOutput;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureUnit;
    }
}
