/*
 * Shows cheques in a grid, filtered by a two-level search, and picks between paid and received
 * cheque queries by the form's Text. On Load the top-menu add, edit and delete buttons are hidden,
 * cboSearch is filled, and Search runs once with the show-all choice. Picking a field in cboSearch
 * fills cboSearch2 with comparison choices and shows either the single text box or the two range
 * boxes. Either Go button then calls Search, which maps the field index to a field name and passes
 * the boxes and four dates to the business layer. A nonzero PersonID switches both branches to the
 * per-id report query.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Melrefen
{
    public class FrmReceive_payment_cheque : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.Panel panelSearch;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private System.Windows.Forms.Label labeltodate;
        private System.Windows.Forms.Label labelofDate;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// txtBetween1 and txtBetween2 share the area of txtSearch (223 to 403 across at width
        /// 180), so the handlers never leave the single box and the range boxes shown together.
        /// </summary>
        private TextBoxtest.TxtProNet txtBetween2;
        private TextBoxtest.TxtProNet txtBetween1;
        private TextBoxtest.TxtProNet txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnGo2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private UserControlTopMenu userControlTopMenu1;
        private Atf.UI.DateTimeSelector dateTimePickerOfDate;
        private Atf.UI.DateTimeSelector dateTimePickerToDate;
        /// <summary>
        /// Optional second date pair; Search falls back to the OfDate and ToDate values when these
        /// are empty.
        /// </summary>
        private Atf.UI.DateTimeSelector dateTimePickerX1;
        private Atf.UI.DateTimeSelector dateTimePickerX2;
        /// <summary>
        /// Zero means no narrowing id; Search tests it on every run to choose the per-id query or
        /// the all-conditions query.
        /// </summary>
        private int PersonID = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The id is kept for Search; InitializeComponent sets Text to the class name, so only a
        /// Text set to one of the two cheque titles before Load adds the date item, and only the
        /// paid title selects the paid branch.
        /// </summary>
        public FrmReceive_payment_cheque(int id)
        {
            InitializeComponent();
            PersonID = id;
        }
        private void FrmReceive_payment_cheque_Load(object sender, EventArgs e)
        {
            // The three editing buttons are hidden, so the user can only search this list from the
            // top menu.
            userControlTopMenu1.BarButtonAdd.Visibility=DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // comboboxSearch1 must run before Search, because Search reads the item count to tell
            // whether the date item is present.
            comboboxSearch1();
            Search();
          
}

        /// <summary>
        /// Yields 12 items when Text is one of the two cheque titles and 11 otherwise, since only
        /// the third item depends on the title; Search and both SelectedIndexChanged handlers rely
        /// on these positions.
        /// </summary>
        public void comboboxSearch1()
        {
            cboSearch.Properties.Items.Clear();
            cboSearch.Properties.Items.Add("نمایش همه");
            cboSearch.Properties.Items.Add("جستجو در همه ستون‌ها");
            cboSearch.SelectedIndex = 0;
            if (this.Text == "چک‌های دریافتی") { cboSearch.Properties.Items.Add("تاریخ دریافت"); }
            else if (this.Text == "چک‌های پرداختی") { cboSearch.Properties.Items.Add("تاریخ پرداخت"); }
            cboSearch.Properties.Items.Add("سررسید");
            cboSearch.Properties.Items.Add("شماره چک");
            cboSearch.Properties.Items.Add("مبلغ چک");
            cboSearch.Properties.Items.Add("نام بانک");
            cboSearch.Properties.Items.Add("نام شعبه");
            cboSearch.Properties.Items.Add("شماره حساب");
            cboSearch.Properties.Items.Add("وضعیت چک");
            cboSearch.Properties.Items.Add("بابت");
            cboSearch.Properties.Items.Add("شرح");
            cboSearch.SelectedIndex = 0;
        }
        /// <summary>
        /// Resets the second combo for text fields; the width goes back to 180 because the
        /// search-all choice widens txtSearch to 380. Index 5 of these items is the range choice
        /// read by CombSearch2String.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            btnGo2.Visible = true;
            txtSearch.Width = 180;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }
        /// <summary>
        /// Same reset for the numeric fields with four comparisons; index 3 is the range choice
        /// read by CombSearch2Integer.
        /// </summary>
        public void ComboInteger()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            btnGo2.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            txtSearch.Width = 180;
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }
        /// <summary>
        /// Index 3 of the numeric list swaps the single box for the two range boxes; any other
        /// index swaps back.
        /// </summary>
        public void CombSearch2Integer()
        {
            if (cboSearch2.SelectedIndex == 3)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
            }
        }
        /// <summary>
        /// Index 5 of the text list swaps in the two range boxes; any other index restores the
        /// single box.
        /// </summary>
        public void CombSearch2String()
        {
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
            }
        }
        /// <summary>
        /// Index 0 shows only btnGo, index 1 a wide free-text box with btnGo2, indices 4 and 5
        /// (cheque number and amount when the date item is present) the numeric comparisons, and
        /// every other index the text comparisons.
        /// </summary>
        private void comboBoxEditSearch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSearch.SelectedIndex == 0)
            {
                cboSearch2.Visible = false;
                txtSearch.Visible = false;
                btnGo2.Visible = false;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                btnGo.Visible = true;
            }
            else if (cboSearch.SelectedIndex == 1)
            {
                cboSearch2.Properties.Items.Clear();
                cboSearch2.Visible = false;
                txtSearch.Width = 380;
                txtSearch.Visible = true;
                btnGo2.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                btnGo.Visible = false;
            }
            else if (cboSearch.SelectedIndex == 4 || cboSearch.SelectedIndex == 5)
            {
                ComboInteger();
                btnGo.Visible = false;
            }
            else
            {
                ComboString();
                btnGo.Visible = false;
            }
        }
        /// <summary>
        /// Uses the same 4-or-5 test as the first combo, so the range index checked matches the
        /// list ComboInteger or ComboString last loaded.
        /// </summary>
        private void comboBoxEdit2Search2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSearch.SelectedIndex == 4 || cboSearch.SelectedIndex == 5)
            {
                CombSearch2Integer();
            }
            else
            {
                CombSearch2String();
            }

        }
        /// <summary>
        /// Opens one UnitOfWork per call and sets the grid's DataSource from a BLL query; nothing
        /// is kept between calls.
        /// </summary>
        public void Search()
        {
            using (DBAL.UnitOfWork Db = new DBAL.UnitOfWork())
            {
                BLL.ChequeRecHBLL chequeRecHBLL = new BLL.ChequeRecHBLL(Db);
                // The fields of cboSearch in its order; without the date item (an unknown title)
                // every later index moves down by one.
                var fields = new System.Collections.Generic.List<string> { "ShowAll", "AllRows", "FDate1", "FDate2", "ChequeNumber", "ChequePrice", "BankName", "BranchName", "BankAccountNumber", "Status", "Regard", "Description" };
                // Example: with 11 items, index 3 maps to ChequeNumber after FDate1 is removed,
                // while with 12 items index 3 maps to FDate2.
                if (cboSearch.Properties.Items.Count < fields.Count) fields.RemoveAt(2);
                // SelectedIndex is -1 when nothing is chosen, so it is clamped to 0, the show-all
                // field.
                string field = fields[Math.Max(cboSearch.SelectedIndex, 0)];
                // Only the cheque number and amount fields are searched as numbers.
                var stringOrNumeric = field == "ChequeNumber" || field == "ChequePrice" ? BLL.StringOrNumeric.Numeric : BLL.StringOrNumeric.String;
                // The position in cboSearch2, clamped like the field index; its meaning depends on
                // which list was loaded last.
                int condition = Math.Max(cboSearch2.SelectedIndex, 0);
                // Empty pickers default to now, and the second pair falls back to the first, so an
                // unset second range repeats the first range.
                DateTime time1 = dateTimePickerOfDate.Value ?? DateTime.Now, time2 = dateTimePickerToDate.Value ?? DateTime.Now;
                DateTime time3 = dateTimePickerX1.Value ?? time1, time4 = dateTimePickerX2.Value ?? time2;
                // The id narrows the list to one person's received cheques or one bank account's
                // paid cheques; 0 lists every received cheque not spent, or every paid cheque, of
                // this financial year.
                if (this.Text == "چک‌های پرداختی")
                {
                    BLL.ChequePayHBLL chequePayHBLL = new BLL.ChequePayHBLL(Db);
                    // Without an id, the two all-conditions calls differ only in the argument 1 or
                    // 2, and their results are joined into one list for the grid.
                    dataGridViewX1.DataSource = PersonID != 0
                        ? chequePayHBLL.GetChequePayHForPaidChequesReports(stringOrNumeric, field, condition, txtSearch.Text, txtBetween1.Text, txtBetween2.Text, time1, time2, time3, time4, PersonID)
                        : chequePayHBLL.GetChequePayHByAllConditions(stringOrNumeric, field, condition, txtSearch.Text, time1, time2, time3, time4, txtBetween1.Text, txtBetween2.Text, 0, 1, false, Variable.FinancialYearID)
                            .Concat(chequePayHBLL.GetChequePayHByAllConditions(stringOrNumeric, field, condition, txtSearch.Text, time1, time2, time3, time4, txtBetween1.Text, txtBetween2.Text, 0, 2, false, Variable.FinancialYearID)).ToList();
                }
                else
                {
                    dataGridViewX1.DataSource = PersonID != 0
                        ? chequeRecHBLL.GetChequeRecHForReceivedChequesReport(stringOrNumeric, field, condition, txtSearch.Text, time1, time2, time3, time4, txtBetween1.Text, txtBetween2.Text, PersonID)
                        : chequeRecHBLL.GetChequePayHByAllConditions(stringOrNumeric, field, condition, txtSearch.Text, time1, time2, time3, time4, txtBetween1.Text, txtBetween2.Text, 1, 2, 3, Variable.FinancialYearID);
                }
            }
        }

        #region Events

        /// <summary>
        /// btnGo is visible only for the show-all choice; it runs the same Search as btnGo2.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            Search();
        }
        /// <summary>
        /// Visible for every choice but show-all; Search reads whatever combo and box state is
        /// current.
        /// </summary>
        private void btnGo2_Click(object sender, EventArgs e)
        {
            Search();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, then base disposal releases the form and its controls.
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
        /// Builds the layout and wires both combo SelectedIndexChanged handlers, both Go buttons
        /// and Load; it sets Text to the class name, which matches neither cheque title.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceive_payment_cheque));
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.labeltodate = new System.Windows.Forms.Label();
            this.labelofDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBetween2 = new TextBoxtest.TxtProNet();
            this.txtBetween1 = new TextBoxtest.TxtProNet();
            this.txtSearch = new TextBoxtest.TxtProNet();
            this.btnGo2 = new DevExpress.XtraEditors.SimpleButton();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.dateTimePickerOfDate = new Atf.UI.DateTimeSelector();
            this.dateTimePickerToDate = new Atf.UI.DateTimeSelector();
            this.dateTimePickerX1 = new Atf.UI.DateTimeSelector();
            this.dateTimePickerX2 = new Atf.UI.DateTimeSelector();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch2.Location = new System.Drawing.Point(423, 64);
            this.cboSearch2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Size = new System.Drawing.Size(180, 20);
            this.cboSearch2.TabIndex = 13;
            this.cboSearch2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit2Search2_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridViewX1);
            this.panel1.Controls.Add(this.panelSearch);
            this.panel1.Controls.Add(this.userControlTopMenu1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(804, 561);
            this.panel1.TabIndex = 1;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 132);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(804, 429);
            this.dataGridViewX1.TabIndex = 7;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.btnGo);
            this.panelSearch.Controls.Add(this.labeltodate);
            this.panelSearch.Controls.Add(this.labelofDate);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.txtBetween2);
            this.panelSearch.Controls.Add(this.txtBetween1);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Controls.Add(this.btnGo2);
            this.panelSearch.Controls.Add(this.cboSearch2);
            this.panelSearch.Controls.Add(this.cboSearch);
            this.panelSearch.Controls.Add(this.dateTimePickerOfDate);
            this.panelSearch.Controls.Add(this.dateTimePickerToDate);
            this.panelSearch.Controls.Add(this.dateTimePickerX1);
            this.panelSearch.Controls.Add(this.dateTimePickerX2);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSearch.Location = new System.Drawing.Point(0, 33);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(804, 99);
            this.panelSearch.TabIndex = 6;
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.BackColor = System.Drawing.Color.White;
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGo.Appearance.Options.UseBackColor = true;
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.Appearance.Options.UseForeColor = true;
            this.btnGo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearanceDisabled.Options.UseFont = true;
            this.btnGo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnGo.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearanceHovered.Options.UseBackColor = true;
            this.btnGo.AppearanceHovered.Options.UseFont = true;
            this.btnGo.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnGo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearancePressed.Options.UseBackColor = true;
            this.btnGo.AppearancePressed.Options.UseFont = true;
            this.btnGo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(533, 63);
            this.btnGo.Margin = new System.Windows.Forms.Padding(1);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 27;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // labeltodate
            // 
            this.labeltodate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labeltodate.AutoSize = true;
            this.labeltodate.Location = new System.Drawing.Point(559, 4);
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
            this.labelofDate.Location = new System.Drawing.Point(753, 4);
            this.labelofDate.Name = "labelofDate";
            this.labelofDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelofDate.Size = new System.Drawing.Size(44, 14);
            this.labelofDate.TabIndex = 21;
            this.labelofDate.Text = "از تاریخ:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(702, 46);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(95, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "جستجو براساس:";
            // 
            // txtBetween2
            // 
            this.txtBetween2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetween2.AutoSprator = false;
            this.txtBetween2.EnterToTab = true;
            this.txtBetween2.EscToClose = true;
            this.txtBetween2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtBetween2.FocusFont = new System.Drawing.Font("Tahoma", 9.5F);
            this.txtBetween2.FocusForeColor = System.Drawing.Color.Blue;
            this.txtBetween2.FocusTextSelect = true;
            this.txtBetween2.Location = new System.Drawing.Point(223, 63);
            this.txtBetween2.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween2.MessageEmptyShowDialog = false;
            this.txtBetween2.MessegeEmpty = "";
            this.txtBetween2.MessegeEmptyInFormRight = true;
            this.txtBetween2.MessegeEmptyShowInForm = false;
            this.txtBetween2.Name = "txtBetween2";
            this.txtBetween2.Size = new System.Drawing.Size(80, 22);
            this.txtBetween2.TabIndex = 16;
            this.txtBetween2.TypeAllChar = true;
            this.txtBetween2.TypeDateShamsi = false;
            this.txtBetween2.TypeEnglishOnly = false;
            this.txtBetween2.TypeFarsiOnly = false;
            this.txtBetween2.TypeNumricOnly = false;
            this.txtBetween2.TypeOtherChar = "";
            // 
            // txtBetween1
            // 
            this.txtBetween1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetween1.AutoSprator = false;
            this.txtBetween1.EnterToTab = true;
            this.txtBetween1.EscToClose = true;
            this.txtBetween1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtBetween1.FocusFont = new System.Drawing.Font("Tahoma", 9.5F);
            this.txtBetween1.FocusForeColor = System.Drawing.Color.Blue;
            this.txtBetween1.FocusTextSelect = true;
            this.txtBetween1.Location = new System.Drawing.Point(323, 63);
            this.txtBetween1.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween1.MessageEmptyShowDialog = false;
            this.txtBetween1.MessegeEmpty = "";
            this.txtBetween1.MessegeEmptyInFormRight = true;
            this.txtBetween1.MessegeEmptyShowInForm = false;
            this.txtBetween1.Name = "txtBetween1";
            this.txtBetween1.Size = new System.Drawing.Size(80, 22);
            this.txtBetween1.TabIndex = 17;
            this.txtBetween1.TypeAllChar = true;
            this.txtBetween1.TypeDateShamsi = false;
            this.txtBetween1.TypeEnglishOnly = false;
            this.txtBetween1.TypeFarsiOnly = false;
            this.txtBetween1.TypeNumricOnly = false;
            this.txtBetween1.TypeOtherChar = "";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.AutoSprator = false;
            this.txtSearch.EnterToTab = false;
            this.txtSearch.EscToClose = true;
            this.txtSearch.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtSearch.FocusFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.FocusForeColor = System.Drawing.Color.Blue;
            this.txtSearch.FocusTextSelect = true;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Location = new System.Drawing.Point(223, 63);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.MessageEmptyShowDialog = false;
            this.txtSearch.MessegeEmpty = "";
            this.txtSearch.MessegeEmptyInFormRight = true;
            this.txtSearch.MessegeEmptyShowInForm = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(180, 22);
            this.txtSearch.TabIndex = 18;
            this.txtSearch.TypeAllChar = true;
            this.txtSearch.TypeDateShamsi = false;
            this.txtSearch.TypeEnglishOnly = false;
            this.txtSearch.TypeFarsiOnly = false;
            this.txtSearch.TypeNumricOnly = false;
            this.txtSearch.TypeOtherChar = "";
            // 
            // btnGo2
            // 
            this.btnGo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo2.Appearance.BackColor = System.Drawing.Color.White;
            this.btnGo2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGo2.Appearance.Options.UseBackColor = true;
            this.btnGo2.Appearance.Options.UseFont = true;
            this.btnGo2.Appearance.Options.UseForeColor = true;
            this.btnGo2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo2.AppearanceDisabled.Options.UseFont = true;
            this.btnGo2.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnGo2.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo2.AppearanceHovered.Options.UseBackColor = true;
            this.btnGo2.AppearanceHovered.Options.UseFont = true;
            this.btnGo2.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnGo2.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo2.AppearancePressed.Options.UseBackColor = true;
            this.btnGo2.AppearancePressed.Options.UseFont = true;
            this.btnGo2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnGo2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnGo2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo2.ImageOptions.SvgImage")));
            this.btnGo2.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo2.Location = new System.Drawing.Point(137, 63);
            this.btnGo2.Margin = new System.Windows.Forms.Padding(1);
            this.btnGo2.Name = "btnGo2";
            this.btnGo2.Size = new System.Drawing.Size(70, 22);
            this.btnGo2.TabIndex = 15;
            this.btnGo2.Text = "برو";
            this.btnGo2.Click += new System.EventHandler(this.btnGo2_Click);
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch.Location = new System.Drawing.Point(617, 64);
            this.cboSearch.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Properties.PopupFormMinSize = new System.Drawing.Size(0, 370);
            this.cboSearch.Size = new System.Drawing.Size(180, 20);
            this.cboSearch.TabIndex = 14;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSearch1_SelectedIndexChanged);
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(0, 0);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(804, 33);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // dateTimePickerOfDate
            // 
            this.dateTimePickerOfDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerOfDate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerOfDate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerOfDate.Location = new System.Drawing.Point(617, 21);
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
            this.dateTimePickerToDate.Location = new System.Drawing.Point(423, 21);
            this.dateTimePickerToDate.Name = "dateTimePickerToDate";
            this.dateTimePickerToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerToDate.Size = new System.Drawing.Size(180, 23);
            this.dateTimePickerToDate.TabIndex = 114;
            this.dateTimePickerToDate.UsePersianFormat = true;
            // 
            // dateTimePickerX1
            // 
            this.dateTimePickerX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerX1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX1.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX1.Location = new System.Drawing.Point(287, 19);
            this.dateTimePickerX1.Name = "dateTimePickerX1";
            this.dateTimePickerX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX1.Size = new System.Drawing.Size(98, 23);
            this.dateTimePickerX1.TabIndex = 115;
            this.dateTimePickerX1.UsePersianFormat = true;
            // 
            // dateTimePickerX2
            // 
            this.dateTimePickerX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerX2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX2.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX2.Location = new System.Drawing.Point(163, 19);
            this.dateTimePickerX2.Name = "dateTimePickerX2";
            this.dateTimePickerX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX2.Size = new System.Drawing.Size(98, 23);
            this.dateTimePickerX2.TabIndex = 116;
            this.dateTimePickerX2.UsePersianFormat = true;
            // 
            // FrmReceive_payment_cheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 561);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FrmReceive_payment_cheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmReceive_payment_cheque";
            this.Load += new System.EventHandler(this.FrmReceive_payment_cheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
