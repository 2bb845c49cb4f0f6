/*
 * Shows the mobile-number records in a grid and runs a search bar whose controls appear and hide
 * according to the chosen column and operator. On load the form selects the first entry of both
 * combos, hooks the top menu's add and close buttons, and fills the grid through LoadData. Picking
 * a column in cboSearch chooses a layout: nothing, one wide text box, a list of number or text
 * operators, or a toggle. Picking an operator in cboSearch2 then swaps the single text box for two
 * range boxes when the range operator is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Models;

namespace Melrefen
{
    public class FrmDatabaseNumberMobiles : DevExpress.XtraEditors.XtraForm
    {
        private Panel panel1;
        private UserControlTopMenu userControlTopMenu1;
        private UserControlDatabaseNumberMobiles userControlDatabaseNumberMobiles1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private Panel panel2;
        private DevExpress.XtraEditors.ComboBoxEdit cboActivity;
        private DevExpress.XtraEditors.CheckEdit cbEqualTo;
        /// <summary>
        /// Lower and upper bounds of a range search. The two 74-wide boxes sit at 472 and 390 and
        /// together cover 390 to 546, the same span as txtSearch (390 + 156), so they replace it in
        /// place.
        /// </summary>
        private TextBoxtest.TxtProNet txtbetween2;
        private TextBoxtest.TxtProNet txtbetween1;
        private TextBoxtest.TxtProNet txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnGo2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;

        #region doing combobox search2 and txtsearch and bottom equal to
        /// <summary>
        /// Layout for text columns: six operators, with the range choice last at index 5, which
        /// CombSearch2String tests. The width goes back to 156 because the all-columns mode widens
        /// the box to 293.
        /// </summary>
        public void ComboString()
        {
            // do combobox search2
            cboSearch2.Properties.Items.Clear();

            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            btnGo2.Visible = true;
            txtSearch.Width = 156;
            txtbetween1.Visible = false;
            txtbetween2.Visible = false;
            cbEqualTo.Visible = false;

            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }

        /// <summary>
        /// Layout for the numeric column: four operators, with the range choice at index 3, the
        /// position CombSearch2Integer tests.
        /// </summary>
        public void ComboInteger()
        {
            // do combobox Search2
            cboSearch2.Properties.Items.Clear();

            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            btnGo2.Visible = true;
            txtbetween1.Visible = false;
            txtbetween2.Visible = false;
            txtSearch.Width = 156;
            cbEqualTo.Visible = false;

            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }

        public void CombSearch2Integer()
        {
            if (cboSearch2.SelectedIndex == 3)
            {
                txtSearch.Visible = false;
                txtbetween1.Visible = true;
                txtbetween2.Visible = true;
            }
            else
            {
                txtSearch.Visible = true;
                txtbetween1.Visible = false;
                txtbetween2.Visible = false;
            }
        }

        public void CombSearch2String()
        {
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtbetween1.Visible = true;
                txtbetween2.Visible = true;
            }
            else
            {
                txtSearch.Visible = true;
                txtbetween1.Visible = false;
                txtbetween2.Visible = false;
            }
        }
        #endregion

        private IContainer components = null;

        public FrmDatabaseNumberMobiles()
        {
            InitializeComponent();
        }

        private void FrmDatabaseNumberMobiles_Load(object sender, EventArgs e)
        {
            // Moving cboSearch to 0 runs its index-changed handler, so the search bar starts in
            // show-all mode with its search controls hidden.
            cboSearch.SelectedIndex = 0;
            cboActivity.SelectedIndex = 0;

            // Subscribed here, after the constructor's InitializeComponent has created the top
            // menu user control.
            userControlTopMenu1.BarButtonAdd.ItemClick += BarButtonItem30_ItemClick;
            userControlTopMenu1.BarButtonClose.ItemClick += barButtonClose_ItemClick;
            LoadData();
        }

        /// <summary>
        /// Lists the numbers of the mobile-number database; FrmAddNumberMobiles calls it after a save.
        /// </summary>
        public void LoadData()
        {
            // ToList loads the rows inside the using block, so the grid holds loaded objects after
            // the unit of work is disposed.
            using (DBAL.UnitOfWork unitOfWork = new DBAL.UnitOfWork())
            {
                dataGridViewX1.DataSource = unitOfWork.MobileDatabaseRepository.Get().ToList();
            }
            string[] shown = { "RowID", "MobileForSMS", "FDateLastSMS", "IsActive", "RowDesc" };
            string[] captions = { "کد سیستمی", "شماره موبایل", "تاریخ ارسال آخرین پیامک", "فعال", "توضیحات" };
            // shown and captions are parallel arrays. A column whose DataPropertyName is
            // MobileForSMS has index 1 and gets the second caption, and any property not listed is
            // hidden.
            foreach (DataGridViewColumn column in dataGridViewX1.Columns)
            {
                int index = Array.IndexOf(shown, column.DataPropertyName);
                column.Visible = index >= 0;
                if (index >= 0)
                    column.HeaderText = captions[index];
            }
        }

        private void BarButtonItem30_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Application.OpenForms looks the form up by Name, so Name is set before Show. A
            // second click then activates the open form instead of opening another.
            if (Application.OpenForms["FrmAddNumberMobiles"] == null)
            {
                FrmAddNumberMobiles frmadd = new FrmAddNumberMobiles();
                frmadd.Name = "FrmAddNumberMobiles";
                frmadd.Text = "افزودن شماره موبایل";
                frmadd.Show();
            }
            else
                Application.OpenForms["FrmAddNumberMobiles"].Activate();
        }

        /// <summary>
        /// Maps each cboSearch entry to a layout: 0 hides all search controls, 1 shows only a
        /// 293-wide text box, 2 shows the numeric operators, and 5 shows only the toggle and go
        /// button. Entries 3 and 4 fall through to the text operators.
        /// </summary>
        private void comboBoxEdit2Search1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSearch.SelectedIndex == 0)
            {
                cboSearch2.Visible = false;
                txtSearch.Visible = false;
                btnGo2.Visible = false;
                txtbetween1.Visible = false;
                txtbetween2.Visible = false;
                cbEqualTo.Visible = false;
            }
            else if (cboSearch.SelectedIndex == 1)
            {
                cboSearch2.Properties.Items.Clear();

                cboSearch2.Visible = false;
                txtSearch.Width = 293;
                txtSearch.Visible = true;
                btnGo2.Visible = true;
                txtbetween1.Visible = false;
                txtbetween2.Visible = false;
                cbEqualTo.Visible = false;
            }
            else if (cboSearch.SelectedIndex == 2)
            {
                ComboInteger();
            }
            // این قسمت مربوط به جستجو در ستون فعال است
            else if (cboSearch.SelectedIndex == 5)
            {
                cboSearch2.Visible = false;
                txtSearch.Visible = false;
                btnGo2.Visible = true;
                txtbetween1.Visible = false;
                txtbetween2.Visible = false;
                cbEqualTo.Visible = true;
            }
            else
            {
                ComboString();
            }
        }

        /// <summary>
        /// The index that means range depends on the column, so the numeric column (cboSearch index
        /// 2) uses the numeric rule and every other column uses the text rule.
        /// </summary>
        private void comboBoxEditcomboBoxEdit2Search2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSearch.SelectedIndex == 2)
            {
                CombSearch2Integer();
            }
            else
            {
                CombSearch2String();
            }
        }

        private void barButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wraps setup in SuspendLayout and BeginInit pairs so
        /// layout runs once at the end. It also wires the Load handler and both combos'
        /// index-changed handlers. The combo items added here fix the indexes that those handlers
        /// test.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDatabaseNumberMobiles));
            this.panel1 = new Panel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel2 = new Panel();
            this.cboActivity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbEqualTo = new DevExpress.XtraEditors.CheckEdit();
            this.txtbetween2 = new TextBoxtest.TxtProNet();
            this.txtbetween1 = new TextBoxtest.TxtProNet();
            this.txtSearch = new TextBoxtest.TxtProNet();
            this.btnGo2 = new DevExpress.XtraEditors.SimpleButton();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.userControlDatabaseNumberMobiles1 = new UserControlDatabaseNumberMobiles();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.cboActivity.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbEqualTo.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridViewX1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.userControlDatabaseNumberMobiles1);
            this.panel1.Controls.Add(this.userControlTopMenu1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(875, 497);
            this.panel1.TabIndex = 0;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(40, 40, 40);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(40, 40, 40);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 95);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new Size(875, 402);
            this.dataGridViewX1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(235, 236, 239);
            this.panel2.Controls.Add(this.cboActivity);
            this.panel2.Controls.Add(this.cbEqualTo);
            this.panel2.Controls.Add(this.txtbetween2);
            this.panel2.Controls.Add(this.txtbetween1);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.btnGo2);
            this.panel2.Controls.Add(this.cboSearch2);
            this.panel2.Controls.Add(this.cboSearch);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 63);
            this.panel2.Margin = new Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(875, 32);
            this.panel2.TabIndex = 8;
            // 
            // cboActivity
            // 
            this.cboActivity.Location = new Point(12, 5);
            this.cboActivity.Name = "cboActivity";
            this.cboActivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboActivity.Properties.Items.AddRange(new object[] {
            "فعال",
            "غیرفعال",
            "همه"});
            this.cboActivity.Size = new Size(79, 20);
            this.cboActivity.TabIndex = 12;
            // 
            // cbEqualTo
            // 
            this.cbEqualTo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbEqualTo.Location = new Point(609, 3);
            this.cbEqualTo.Name = "cbEqualTo";
            this.cbEqualTo.Properties.Caption = "برابر";
            this.cbEqualTo.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.cbEqualTo.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.cbEqualTo.Properties.CheckBoxOptions.SvgColorUnchecked = Color.Red;
            this.cbEqualTo.Size = new Size(75, 22);
            this.cbEqualTo.TabIndex = 11;
            // 
            // txtbetween2
            // 
            this.txtbetween2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtbetween2.AutoSprator = false;
            this.txtbetween2.EnterToTab = true;
            this.txtbetween2.EscToClose = true;
            this.txtbetween2.FocusBackColor = Color.Yellow;
            this.txtbetween2.FocusFont = new Font("Tahoma", 9.5F);
            this.txtbetween2.FocusForeColor = Color.Blue;
            this.txtbetween2.FocusTextSelect = true;
            this.txtbetween2.Location = new Point(390, 4);
            this.txtbetween2.Margin = new Padding(2);
            this.txtbetween2.MessageEmptyShowDialog = false;
            this.txtbetween2.MessegeEmpty = "";
            this.txtbetween2.MessegeEmptyInFormRight = true;
            this.txtbetween2.MessegeEmptyShowInForm = false;
            this.txtbetween2.Name = "txtBetween2";
            this.txtbetween2.Size = new Size(74, 22);
            this.txtbetween2.TabIndex = 10;
            this.txtbetween2.TypeAllChar = true;
            this.txtbetween2.TypeDateShamsi = false;
            this.txtbetween2.TypeEnglishOnly = false;
            this.txtbetween2.TypeFarsiOnly = false;
            this.txtbetween2.TypeNumricOnly = false;
            this.txtbetween2.TypeOtherChar = "";
            // 
            // txtbetween1
            // 
            this.txtbetween1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtbetween1.AutoSprator = false;
            this.txtbetween1.EnterToTab = true;
            this.txtbetween1.EscToClose = true;
            this.txtbetween1.FocusBackColor = Color.Yellow;
            this.txtbetween1.FocusFont = new Font("Tahoma", 9.5F);
            this.txtbetween1.FocusForeColor = Color.Blue;
            this.txtbetween1.FocusTextSelect = true;
            this.txtbetween1.Location = new Point(472, 4);
            this.txtbetween1.Margin = new Padding(2);
            this.txtbetween1.MessageEmptyShowDialog = false;
            this.txtbetween1.MessegeEmpty = "";
            this.txtbetween1.MessegeEmptyInFormRight = true;
            this.txtbetween1.MessegeEmptyShowInForm = false;
            this.txtbetween1.Name = "txtBetween1";
            this.txtbetween1.Size = new Size(74, 22);
            this.txtbetween1.TabIndex = 10;
            this.txtbetween1.TypeAllChar = true;
            this.txtbetween1.TypeDateShamsi = false;
            this.txtbetween1.TypeEnglishOnly = false;
            this.txtbetween1.TypeFarsiOnly = false;
            this.txtbetween1.TypeNumricOnly = false;
            this.txtbetween1.TypeOtherChar = "";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtSearch.AutoSprator = false;
            this.txtSearch.EnterToTab = false;
            this.txtSearch.EscToClose = true;
            this.txtSearch.FocusBackColor = Color.Yellow;
            this.txtSearch.FocusFont = new Font("Tahoma", 9F);
            this.txtSearch.FocusForeColor = Color.Blue;
            this.txtSearch.FocusTextSelect = true;
            this.txtSearch.Font = new Font("Tahoma", 9F);
            this.txtSearch.Location = new Point(390, 4);
            this.txtSearch.Margin = new Padding(2);
            this.txtSearch.MessageEmptyShowDialog = false;
            this.txtSearch.MessegeEmpty = "";
            this.txtSearch.MessegeEmptyInFormRight = true;
            this.txtSearch.MessegeEmptyShowInForm = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(156, 22);
            this.txtSearch.TabIndex = 10;
            this.txtSearch.TypeAllChar = true;
            this.txtSearch.TypeDateShamsi = false;
            this.txtSearch.TypeEnglishOnly = false;
            this.txtSearch.TypeFarsiOnly = false;
            this.txtSearch.TypeNumricOnly = false;
            this.txtSearch.TypeOtherChar = "";
            // 
            // btnGo2
            // 
            this.btnGo2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnGo2.Appearance.BackColor = Color.White;
            this.btnGo2.Appearance.Font = new Font("Tahoma", 9F);
            this.btnGo2.Appearance.Options.UseBackColor = true;
            this.btnGo2.Appearance.Options.UseFont = true;
            this.btnGo2.AppearanceDisabled.Font = new Font("Tahoma", 9F);
            this.btnGo2.AppearanceDisabled.Options.UseFont = true;
            this.btnGo2.AppearanceHovered.BackColor = Color.FromArgb(255, 255, 192);
            this.btnGo2.AppearanceHovered.Font = new Font("Tahoma", 9F);
            this.btnGo2.AppearanceHovered.Options.UseBackColor = true;
            this.btnGo2.AppearanceHovered.Options.UseFont = true;
            this.btnGo2.AppearancePressed.BackColor = Color.FromArgb(128, 255, 128);
            this.btnGo2.AppearancePressed.Font = new Font("Tahoma", 9F);
            this.btnGo2.AppearancePressed.Options.UseBackColor = true;
            this.btnGo2.AppearancePressed.Options.UseFont = true;
            this.btnGo2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnGo2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGo2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo2.ImageOptions.SvgImage")));
            this.btnGo2.ImageOptions.SvgImageSize = new Size(17, 17);
            this.btnGo2.Location = new Point(305, 4);
            this.btnGo2.Margin = new Padding(1);
            this.btnGo2.Name = "btnGo2";
            this.btnGo2.Size = new Size(70, 22);
            this.btnGo2.TabIndex = 9;
            this.btnGo2.Text = "برو";
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cboSearch2.Location = new Point(561, 5);
            this.cboSearch2.Margin = new Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Size = new Size(123, 20);
            this.cboSearch2.TabIndex = 6;
            this.cboSearch2.SelectedIndexChanged += new EventHandler(this.comboBoxEditcomboBoxEdit2Search2_SelectedIndexChanged);
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cboSearch.Location = new Point(699, 5);
            this.cboSearch.Margin = new Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new Font("Tahoma", 9F);
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboSearch.Properties.Items.AddRange(new object[] {
            "نمایش همه",
            "جستجو در همه ستون ها",
            "کد سیستمی",
            "شماره موبایل",
            "تاریخ ارسال آخرین پیامک",
            "فعال"});
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Size = new Size(167, 20);
            this.cboSearch.TabIndex = 6;
            this.cboSearch.SelectedIndexChanged += new EventHandler(this.comboBoxEdit2Search1_SelectedIndexChanged);
            // 
            // userControlDatabaseNumberMobiles1
            // 
            this.userControlDatabaseNumberMobiles1.Dock = DockStyle.Top;
            this.userControlDatabaseNumberMobiles1.Location = new Point(0, 33);
            this.userControlDatabaseNumberMobiles1.Name = "userControlDatabaseNumberMobiles1";
            this.userControlDatabaseNumberMobiles1.Size = new Size(875, 30);
            this.userControlDatabaseNumberMobiles1.TabIndex = 1;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = DockStyle.Top;
            this.userControlTopMenu1.Location = new Point(0, 0);
            this.userControlTopMenu1.Margin = new Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = RightToLeft.Yes;
            this.userControlTopMenu1.Size = new Size(875, 33);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // FrmDatabaseNumberMobiles
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(875, 497);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FrmDatabaseNumberMobiles";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "بانک اطلاعاتی شماره موبایل\u200Cها";
            this.Load += new EventHandler(this.FrmDatabaseNumberMobiles_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.cboActivity.Properties)).EndInit();
            ((ISupportInitialize)(this.cbEqualTo.Properties)).EndInit();
            ((ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            ((ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
