/*
 * Collects a person's or company's details across two tabs. This piece holds the form's designer,
 * its load and the pickers: the category and discount-group dialogs fill two shared DataTables and
 * the labels that show the picks, and set CategoryID and DiscountGroupID. The location dialogs
 * write "id-name" into each label's Text and the bare id into its Tag, which FrmAddPerson.cs reads
 * as ProvinceID, CountyID and CityID. The save buttons are FrmAddPerson.cs's; the older version's
 * own copies of the handlers that stood twice are in FrmAddPerson.OldVersion.cs, out of the build.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Models;

namespace Melrefen
{
    public partial class FrmAddPerson : XtraForm
    {
        /// <summary>
        /// Category picks shared with FrmCategory. The constructor gives it the columns IDCategory
        /// and CategoryName. The same table object is handed to the dialog every time, and saving
        /// passes it to InsertRelation.
        /// </summary>
        private DataTable _dtselectedCategory = new DataTable();
        /// <summary>
        /// Plays the same role for discount groups, with columns DiscountGroupId and
        /// DiscountGroupName. Saving passes it to DeleteRelation and then to InsertRelation.
        /// </summary>
        private DataTable _dtselectedDiscountGroup = new DataTable();

        #region نوع همکاری
        /// <summary>
        /// One instance is handed to both FrmCategory and FrmDiscountGroup before they are shown,
        /// so both dialogs work against the same object.
        /// </summary>
        BLLBasicInformation bllBasicInformation = new BLLBasicInformation();
        #endregion

        #region کد حساب
        /// <summary>
        /// Fills txtAccountCode on load and again after every reset in BtnClearSignature.
        /// </summary>
        AccountCodeManager _AccCodeManager = new AccountCodeManager();
        #endregion

        /// <summary>
        /// Records which tab Ctrl+= last selected: true means the address tab, false the main tab.
        /// It starts false to match the initial SelectedPage of mainTab.
        /// </summary>
        bool _IsnevigeteTab = false;

        /// <summary>
        /// Builds the controls first, then gives the two shared tables their columns; both start
        /// with no rows.
        /// </summary>
        public FrmAddPerson()
        {
            InitializeComponent();
            // The columns must exist before either dialog receives its table, since the dialogs
            // get these exact table objects.
            _dtselectedCategory.Columns.AddRange(new System.Data.DataColumn[] { new System.Data.DataColumn("IDCategory"), new System.Data.DataColumn("CategoryName") });
            _dtselectedDiscountGroup.Columns.AddRange(new System.Data.DataColumn[] { new System.Data.DataColumn("DiscountGroupId"), new System.Data.DataColumn("DiscountGroupName") });
        }
        #region فرم

        private void FormAddPerson_Load(object sender, EventArgs e)
        {
            // The account code is generated once here. BtnClearSignature later empties the box and
            // generates a new code for the next entry.
            _AccCodeManager.MakeCode(txtAccountCode);
            // Focus goes to the name box, TabIndex 1, after the account code box at TabIndex 0 has
            // been filled.
            txtFullName.Focus();
        }
        /// <summary>
        /// Subscribed to KeyDown after FormAddPerson_KeyDown, so both handlers run for each key,
        /// that one first.
        /// </summary>
        private void FormAddPerson_TabKeyDown(object sender, KeyEventArgs e)
        {

            // This works because KeyPreview is set on the form, so it sees the keystroke before
            // the focused editor does. Ctrl+= flips the flag: the first press goes to the address
            // tab, the next one back to the main tab.
            if (e.Control)
            {
                // Oemplus is the key that carries = and +; Shift isn't checked, so Ctrl+Shift+=
                // switches tabs too.
                if (e.KeyCode == Keys.Oemplus)
                {
                    _IsnevigeteTab = !_IsnevigeteTab;
                    if (_IsnevigeteTab)
                    {
                        // The flag and SelectedPage change together here; a tab chosen with the
                        // mouse doesn't pass through this method.
                        tabPane1.SelectedPage = addressTab;
                    }
                    else
                    {
                        tabPane1.SelectedPage = mainTab;
                    }
                }
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            ExitForm();
        }

        /// <summary>
        /// Brings the persons list (frmAccountSide) forward when it is open and closes. The
        /// "FrmAddPerson" entry is removed from MyGlobal._hash first. TopMost on the list is
        /// cleared after it is activated.
        /// </summary>
        private void ExitForm()
        {
            // The entry is removed whether or not the list form is open.
            MyGlobal._hash.Remove("FrmAddPerson");
            // OpenForms is looked up by form Name and gives null when no form with that name is
            // open.
            Form frmList = System.Windows.Forms.Application.OpenForms["frmAccountSide"];
            if (frmList != null)
            {
                frmList.Activate();
                // TopMost is cleared only after Activate has brought the list forward.
                frmList.TopMost = false;
            }
            Close();
        }
        #endregion

        #region اطلاعات اصلی شخص

        #region نوع همکاری

        /// <summary>
        /// Either kind applies the same regex mask, MyGlobal._NationalCodeMask, and empties the
        /// field. A code typed under the previous kind therefore never carries over.
        /// </summary>
        private void CboPersonKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the first item; -1, meaning no selection, takes the else branch, which
            // does the same.
            if (cboPersonKind.SelectedIndex == 0)
            {
                txtNationalCode.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
                txtNationalCode.Properties.MaskSettings.Set("mask", MyGlobal._NationalCodeMask);
                txtNationalCode.Text = "";
                // Update repaints the emptied box at once.
                txtNationalCode.Update();

            }
            else
            {
                txtNationalCode.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
                txtNationalCode.Properties.MaskSettings.Set("mask", MyGlobal._NationalCodeMask);
                txtNationalCode.Text = "";
                txtNationalCode.Update();
            }


        }
        #endregion

        #region بخش آپلود عکس

        #endregion

        #region دسته بندی
        /// <summary>
        /// After OK, only rows whose IsSelected column is true are kept, and each name gets a
        /// leading dash: picking Retail and Wholesale shows "-Retail, -Wholesale". That label text
        /// is what the required-field check tests and what is saved as CategoryName. An OK with
        /// nothing selected leaves the label empty, and Cancel leaves it unchanged.
        /// </summary>
        private void BtnAddCategory_Click(object sender, EventArgs e)
        {
            // Results are read inside the using block, before the dialog is disposed.
            using (FrmCategory frm = new FrmCategory(_dtselectedCategory))
            {
                // Set before ShowDialog so the dialog has it while shown.
                frm.bllBasicInformation = bllBasicInformation;
                // Any result but OK also keeps CategoryID as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var selectedCategories = frm.dtselectedCategory.AsEnumerable()
                           .Where(n => n.Field<bool>("IsSelected"))
                           .Select(n => n["CategoryName"].ToString())
                           .ToList();

                    // جدا کردن با کاما و ابتدای هر کدام اضافه کردن '-'
                    labelCategory.Text = string.Join(", ", selectedCategories.Select(name => "-" + name));
                    // Only the first selected row's id is kept: with IDCategory 4 and 9 selected
                    // in that order, CategoryID is 4; with none selected FirstOrDefault gives
                    // null.
                    CategoryID = frm.dtselectedCategory.AsEnumerable().Where(n => n.Field<bool>("IsSelected")).Select(n => (int?)Convert.ToInt32(n["IDCategory"])).FirstOrDefault();

                }
            }
        }
        /// <summary>
        /// Only the label is emptied; _dtselectedCategory keeps its rows. An empty label makes both
        /// save buttons stop at the category check.
        /// </summary>
        private void BtnClearCategory_Click(object sender, EventArgs e)
        {
            labelCategory.Text = "";
            // null here matches what an OK with nothing selected yields.
            CategoryID = null;
        }
        #endregion

        #region گروه تخفیف
        /// <summary>
        /// Same flow as the category picker, run against _dtselectedDiscountGroup. The result is
        /// optional: no save path checks labelDiscountGroup, and its text is saved as
        /// CatKindsOfDiscount.
        /// </summary>
        private void BtnAddDiscountGroup_Click(object sender, EventArgs e)
        {
            // The same _dtselectedDiscountGroup object is passed on every open.
            using (FrmDiscountGroup frm = new FrmDiscountGroup(_dtselectedDiscountGroup))
            {
                frm.bllBasicInformation = bllBasicInformation;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var selectedDiscountGroups = frm.dtselectedDiscountGroup.AsEnumerable()
                   .Where(n => n.Field<bool>("IsSelected"))
                   .Select(n => n["DiscountGroupName"].ToString())
                   .ToList();

                    // جدا کردن با کاما و ابتدای هر کدام اضافه کردن '-'
                    labelDiscountGroup.Text = string.Join(", ", selectedDiscountGroups.Select(name => "-" + name));
                    // As with categories, only the first selected id is kept, e.g. DiscountGroupId
                    // rows 2 and 5 give 2, and none gives null.
                    DiscountGroupID = frm.dtselectedDiscountGroup.AsEnumerable().Where(n => n.Field<bool>("IsSelected")).Select(n => (int?)Convert.ToInt32(n["DiscountGroupId"])).FirstOrDefault();

                }
            }
        }
        /// <summary>
        /// Empties the label and DiscountGroupID; _dtselectedDiscountGroup keeps its rows.
        /// </summary>
        private void BtnClearDiscountGroup_Click(object sender, EventArgs e)
        {
            labelDiscountGroup.Text = "";
            DiscountGroupID = null;
        }

        #endregion

        #endregion

        #region سایر موارد

        #region بدهی بزرگتر بود
        #endregion

        #endregion

        #region مسیر ارتباطی و نشانی

        #region حالت افزودن شهر و شهرستان و استان

        /// <summary>
        /// While shown, the dialog is registered in MyGlobal._hash under its own name; any earlier
        /// entry is removed first, so Add never meets the same key twice. On OK the label shows
        /// "id-name" for display and for the required check, and Tag keeps the bare id that saving
        /// turns into ProvinceID. Errors while reading the dialog are reported with their own
        /// marker, separate from errors while opening it.
        /// </summary>
        [Obsolete]
        void BtnAddProvince_Click(object sender, System.EventArgs e)
        {
            // The outer catch covers creating, registering and showing the dialog, and logs
            // without the marker.
            try
            {
                using (FrmSelectLocationProvince ff = new FrmSelectLocationProvince())
                {
                    ff.StartPosition = FormStartPosition.CenterScreen;
                    MyGlobal._hash.Remove("FrmSelectLocationProvince");
                    MyGlobal._hash.Add("FrmSelectLocationProvince", ff);
                    // Any result but OK leaves labelProvince's Text and Tag as they were.
                    if (ff.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Example: txtID "7" and name "X" give Text "7-X" and Tag "7"; Tag
                            // holds the id as a string, not a number.
                            labelProvince.Text = ff.txtID.Text + "-" + ff.txtStateName.Text;
                            labelProvince.Tag = ff.txtID.Text;
                        }
                        catch (Exception ex)
                        {
                            @"#کیان 2/شماره دوم".PrintExceptionLine(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.PrintExceptionLine();
            }
        }

        /// <summary>
        /// A county must be chosen first, which is tested through labelCounty.Text. The current
        /// city id goes to the dialog as SelectedCityId, or null when the Tag is empty. On OK the
        /// label gets "id-name" as Text and the id as Tag, which saving reads as CityID.
        /// </summary>
        [Obsolete]
        private void BtnAddCity_Click(object sender, EventArgs e)
        {
            // The check reads Text, which the clearing cascade empties, so clearing the province
            // also blocks this until a county is picked again.
            if (labelCounty.Text == "")
            {
                // Returns before any dialog is created.
                MessageBox.Show(@"شهرستان را انتخاب کنید");
                return;
            }
            // Failures here are only logged with WriteLog; no message is shown.
            try
            {
                var f = new FrmSelectLocationCity();
                f.StartPosition = FormStartPosition.CenterScreen;
                MyGlobal._hash.Remove("FrmSelectLocationCity");
                MyGlobal._hash.Add("FrmSelectLocationCity", f);
                // A null Tag, as after clearing, passes null; otherwise the stored id string, e.g.
                // "7".
                f.SelectedCityId = labelCity.Tag?.ToString();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The name comes from txtCityName and the id from txtID; any result but OK
                    // leaves both label values.
                    labelCity.Text = f.txtID.Text + "-" + f.txtCityName.Text;
                    labelCity.Tag = f.txtID.Text;
                }
            }
            catch (Exception ex)
            {
                ex.WriteLog();
            }
        }

        /// <summary>
        /// Mirrors the city picker one level up. A province is required first and the current
        /// county id is passed in. On OK the label holds "id-name", with the id in Tag for
        /// CountyID.
        /// </summary>
        [Obsolete]
        private void BtnAddCounty_Click(object sender, EventArgs e)
        {
            // An empty labelProvince.Text stops here with a message and no dialog.
            if (labelProvince.Text == "")
            {
                MessageBox.Show(@"استان را انتخاب کنید");
                return;
            }
            try
            {
                var f = new FrmSelectLocationCounty();
                f.StartPosition = FormStartPosition.CenterScreen;
                MyGlobal._hash.Remove("FrmSelectLocationCounty");
                MyGlobal._hash.Add("FrmSelectLocationCounty", f);
                // Passes the current county id, or null when Tag is empty.
                f.SelectedCountyId = labelCounty.Tag?.ToString();

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The county dialog's name box is also called txtCityName; the result has the
                    // same "id-name" shape as the province label.
                    labelCounty.Text = f.txtID.Text + "-" + f.txtCityName.Text;
                    labelCounty.Tag = f.txtID.Text;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, as in the city picker.
                ex.WriteLog();
            }
        }
        #endregion

        #region حالت پاک کردن شهر و شهرستان و استان

        /// <summary>
        /// Clearing cascades down: province clears county, which clears city, so a lower level
        /// never stays set under an empty parent. Each level empties both Text and Tag.
        /// </summary>
        [Obsolete]
        private void BtnClearProvince_Click(object sender, EventArgs e)
        {
            labelProvince.Text = "";
            labelProvince.Tag = null;
            // Passes null sender and args; the clear handlers read neither.
            BtnClearCounty_Click(null, null);
        }

        /// <summary>
        /// Last step of the clearing cascade, with nothing below it.
        /// </summary>
        private void BtnClearCity_Click(object sender, EventArgs e)
        {
            labelCity.Text = "";
            // A null Tag is what BtnAddCity_Click turns into a null SelectedCityId.
            labelCity.Tag = null;
        }

        /// <summary>
        /// Middle step of the cascade, reached from BtnClearProvince_Click or its own button.
        /// </summary>
        [Obsolete]
        private void BtnClearCounty_Click(object sender, EventArgs e)
        {
            labelCounty.Text = "";
            labelCounty.Tag = null;
            BtnClearCity_Click(null, null);
        }

        #endregion

        #endregion

        #region دکمه های اصلی و نهایی فرم

        #endregion

        #region روال افزودن و جدید

        #endregion

        #region طراحی فرم

        /// <summary>
        /// Owner of the components created with it, such as styleController1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked Top and added to mainTab last, so it docks first and takes the top 275 pixels.
        /// </summary>
        private GroupControl groupControlInfoPerson;
        private SimpleButton btnDeletePhoto;
        /// <summary>
        /// Shared by the form's SimpleButtons through StyleController, and owned by components.
        /// </summary>
        private StyleController styleController1;
        private SimpleButton btnAddPhotoFile;
        private SimpleButton btnClearCategory;
        private SimpleButton btnAddCategory;
        private SimpleButton btnClearDiscountGroup;
        private SimpleButton btnAddDiscountGroup;
        /// <summary>
        /// Zoom is off and NullText is a space, so an empty picture shows only the gray fill.
        /// </summary>
        private PictureEdit personPictureEdit;
        /// <summary>
        /// Three fixed choices, typing disabled, starting with an empty EditValue.
        /// </summary>
        private ComboBoxEdit cboFirstRemain;
        private ComboBoxEdit cboGenter;
        private ComboBoxEdit cboCollaboration;
        /// <summary>
        /// Two items; changing the choice runs CboPersonKind_SelectedIndexChanged, which resets the
        /// national code box.
        /// </summary>
        private ComboBoxEdit cboPersonKind;
        /// <summary>
        /// Numeric N0 mask with the mouse wheel off, so scrolling over it doesn't change the
        /// amount; N0 allows no decimal digits.
        /// </summary>
        private TextEdit txtFirstPeriodRemain;
        private TextEdit txtSubscriptionCode;
        private TextEdit txtEconomicalCode;
        private TextEdit txtCertificateCode;
        private TextEdit txtLocationBorn;
        private TextEdit txtFatherNameOrManagerName;
        /// <summary>
        /// Its mask is set at run time by CboPersonKind_SelectedIndexChanged; the designer gives it
        /// none.
        /// </summary>
        private TextEdit txtNationalCode;
        private TextEdit txtFullName;
        /// <summary>
        /// TabIndex 0, first in its group's Tab order; MakeCode fills it on load.
        /// </summary>
        private TextEdit txtAccountCode;
        private LabelControl labelDiscountGroup;
        private LabelControl labelCategory;
        private System.Windows.Forms.Label label16;
        private LabelControl labelControl6;
        /// <summary>
        /// Starts checked.
        /// </summary>
        private CheckEdit cbActivity;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// labelControl1 to labelControl6 are the red "*" marks beside required fields.
        /// </summary>
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Both date pickers show Persian-format dates with a right-to-left calendar.
        /// </summary>
        private Atf.UI.DateTimeSelector dateTimePickerBirthday;
        private Atf.UI.DateTimeSelector dateTimePickerIntroductionDay;
        /// <summary>
        /// Docked Bottom, 38 high, under tabPane1, which fills the rest; it holds the three action
        /// buttons.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its caption names F2 and it also has a Leave handler; btnSaveAndExit's caption names F3.
        /// </summary>
        private SimpleButton btnSaveAndNew;
        private SimpleButton btnSaveAndExit;
        /// <summary>
        /// Caption names ESC; a click goes through ExitForm.
        /// </summary>
        private SimpleButton btnExit;
        /// <summary>
        /// Added to mainTab first, so it docks last, below the bank group: y 402 is 275 plus the
        /// bank group's 127.
        /// </summary>
        private GroupControl groupControlOtherDescription;
        private CheckEdit cbCreditSelling;
        /// <summary>
        /// Two fixed choices, with SelectedIndexChanged wired to
        /// CbIfDebtBigerValidity_SelectedIndexChanged.
        /// </summary>
        private ComboBoxEdit cboIfDebtBigerValidity;
        /// <summary>
        /// N0 numeric mask like txtFirstPeriodRemain, with TextChanged wired to
        /// TxtCreditLimit_TextChanged.
        /// </summary>
        private TextEdit txtCreditLimit;
        private TextEdit txtDescription;
        private CheckEdit cbReturnFactorOfSell;
        private CheckEdit cbSellFactor;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private GroupControl groupControlAccountBank;
        /// <summary>
        /// cboBank1 to cboBank3 pair with txtAccountNumber1 to txtAccountNumber3; the designer
        /// gives the three combos no items.
        /// </summary>
        private ComboBoxEdit cboBank3;
        private ComboBoxEdit cboBank2;
        private ComboBoxEdit cboBank1;
        private TextEdit txtAccountNumber3;
        private TextEdit txtAccountNumber2;
        private TextEdit txtAccountNumber1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// InitializeComponent enables focus highlighting on each text input through
        /// SetHighlightOnFocus.
        /// </summary>
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        /// <summary>
        /// The contact boxes on addressTab are right-to-left, unlike the code boxes on mainTab.
        /// </summary>
        private TextEdit txtHomePhone;
        private TextEdit txtMobile;
        private TextEdit txtMobileForSms;
        private TextEdit txtFax;
        private TextEdit txtEmail;
        private TextEdit txtPostalCode;
        /// <summary>
        /// 610 wide, spanning two 280-wide columns plus the 50-pixel gap between them, from x 407
        /// to 1017.
        /// </summary>
        private TextEdit txtAddress;
        /// <summary>
        /// Holds mainTab and addressTab; FormAddPerson_KeyDown switches between them through
        /// SelectedPage.
        /// </summary>
        private TabPane tabPane1;
        /// <summary>
        /// mainTab is the SelectedPage at start, matching _IsnevigeteTab's false.
        /// </summary>
        private TabNavigationPage mainTab;
        private TabNavigationPage addressTab;
        /// <summary>
        /// Fills addressTab and holds every contact and location control.
        /// </summary>
        private PanelControl panelControl1;
        /// <summary>
        /// labelProvince, labelCounty and labelCity show the picked "id-name" in Text and keep the
        /// bare id in Tag. The save paths read Text for the required checks and Tag for the stored
        /// ids.
        /// </summary>
        private LabelControl labelCity;
        private LabelControl labelCounty;
        private LabelControl labelProvince;
        /// <summary>
        /// Each location row has an add button with a TabIndex (6, 7, 8 for province, county, city)
        /// and a clear button with TabStop off, so Tab skips the clear buttons.
        /// </summary>
        private SimpleButton btnClearCity;
        private SimpleButton btnAddCity;
        private SimpleButton btnClearCounty;
        private SimpleButton btnAddCounty;
        private SimpleButton btnClearProvince;
        private SimpleButton btnAddProvince;
        /// <summary>
        /// Caption label for txtMobileForSms.
        /// </summary>
        private System.Windows.Forms.Label mobileforsms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Builds three groups docked on the main tab (identity, bank and other details), the
        /// address panel and the bottom panel with the three buttons, and wires every handler this
        /// form uses. txtFirstPeriodRemain and txtCreditLimit get N0 numeric masks. KeyPreview is
        /// set true here, which FormAddPerson_KeyDown relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddPerson));
            groupControlInfoPerson = new GroupControl();
            btnDeletePhoto = new SimpleButton();
            styleController1 = new StyleController(components);
            btnAddPhotoFile = new SimpleButton();
            btnClearCategory = new SimpleButton();
            btnAddCategory = new SimpleButton();
            btnClearDiscountGroup = new SimpleButton();
            btnAddDiscountGroup = new SimpleButton();
            personPictureEdit = new PictureEdit();
            cboFirstRemain = new ComboBoxEdit();
            cboGenter = new ComboBoxEdit();
            cboCollaboration = new ComboBoxEdit();
            cboPersonKind = new ComboBoxEdit();
            txtFirstPeriodRemain = new TextEdit();
            txtSubscriptionCode = new TextEdit();
            txtEconomicalCode = new TextEdit();
            txtCertificateCode = new TextEdit();
            txtLocationBorn = new TextEdit();
            txtFatherNameOrManagerName = new TextEdit();
            txtNationalCode = new TextEdit();
            txtFullName = new TextEdit();
            txtAccountCode = new TextEdit();
            labelDiscountGroup = new LabelControl();
            labelCategory = new LabelControl();
            label16 = new System.Windows.Forms.Label();
            labelControl6 = new LabelControl();
            cbActivity = new CheckEdit();
            label34 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            dateTimePickerBirthday = new Atf.UI.DateTimeSelector();
            dateTimePickerIntroductionDay = new Atf.UI.DateTimeSelector();
            panel1 = new System.Windows.Forms.Panel();
            btnSaveAndNew = new SimpleButton();
            btnSaveAndExit = new SimpleButton();
            btnExit = new SimpleButton();
            groupControlOtherDescription = new GroupControl();
            cbCreditSelling = new CheckEdit();
            cboIfDebtBigerValidity = new ComboBoxEdit();
            txtCreditLimit = new TextEdit();
            txtDescription = new TextEdit();
            cbReturnFactorOfSell = new CheckEdit();
            cbSellFactor = new CheckEdit();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            groupControlAccountBank = new GroupControl();
            cboBank3 = new ComboBoxEdit();
            cboBank2 = new ComboBoxEdit();
            cboBank1 = new ComboBoxEdit();
            txtAccountNumber3 = new TextEdit();
            txtAccountNumber2 = new TextEdit();
            txtAccountNumber1 = new TextEdit();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            txtHomePhone = new TextEdit();
            txtMobile = new TextEdit();
            txtMobileForSms = new TextEdit();
            txtFax = new TextEdit();
            txtEmail = new TextEdit();
            txtPostalCode = new TextEdit();
            txtAddress = new TextEdit();
            tabPane1 = new TabPane();
            mainTab = new TabNavigationPage();
            addressTab = new TabNavigationPage();
            panelControl1 = new PanelControl();
            labelCity = new LabelControl();
            labelCounty = new LabelControl();
            labelProvince = new LabelControl();
            btnClearCity = new SimpleButton();
            btnAddCity = new SimpleButton();
            btnClearCounty = new SimpleButton();
            btnAddCounty = new SimpleButton();
            btnClearProvince = new SimpleButton();
            btnAddProvince = new SimpleButton();
            mobileforsms = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)groupControlInfoPerson).BeginInit();
            groupControlInfoPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)personPictureEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstRemain.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGenter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCollaboration.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPersonKind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFirstPeriodRemain.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSubscriptionCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEconomicalCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCertificateCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLocationBorn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFatherNameOrManagerName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNationalCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFullName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbActivity.Properties).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControlOtherDescription).BeginInit();
            groupControlOtherDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbCreditSelling.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboIfDebtBigerValidity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCreditLimit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbReturnFactorOfSell.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbSellFactor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlAccountBank).BeginInit();
            groupControlAccountBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboBank3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBank2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBank1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountNumber3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountNumber2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountNumber1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHomePhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMobile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMobileForSms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPostalCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            mainTab.SuspendLayout();
            addressTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControlInfoPerson
            // 
            groupControlInfoPerson.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            groupControlInfoPerson.AppearanceCaption.Options.UseFont = true;
            groupControlInfoPerson.Controls.Add(btnDeletePhoto);
            groupControlInfoPerson.Controls.Add(btnAddPhotoFile);
            groupControlInfoPerson.Controls.Add(btnClearCategory);
            groupControlInfoPerson.Controls.Add(btnAddCategory);
            groupControlInfoPerson.Controls.Add(btnClearDiscountGroup);
            groupControlInfoPerson.Controls.Add(btnAddDiscountGroup);
            groupControlInfoPerson.Controls.Add(personPictureEdit);
            groupControlInfoPerson.Controls.Add(cboFirstRemain);
            groupControlInfoPerson.Controls.Add(cboGenter);
            groupControlInfoPerson.Controls.Add(cboCollaboration);
            groupControlInfoPerson.Controls.Add(cboPersonKind);
            groupControlInfoPerson.Controls.Add(txtFirstPeriodRemain);
            groupControlInfoPerson.Controls.Add(txtSubscriptionCode);
            groupControlInfoPerson.Controls.Add(txtEconomicalCode);
            groupControlInfoPerson.Controls.Add(txtCertificateCode);
            groupControlInfoPerson.Controls.Add(txtLocationBorn);
            groupControlInfoPerson.Controls.Add(txtFatherNameOrManagerName);
            groupControlInfoPerson.Controls.Add(txtNationalCode);
            groupControlInfoPerson.Controls.Add(txtFullName);
            groupControlInfoPerson.Controls.Add(txtAccountCode);
            groupControlInfoPerson.Controls.Add(labelDiscountGroup);
            groupControlInfoPerson.Controls.Add(labelCategory);
            groupControlInfoPerson.Controls.Add(label16);
            groupControlInfoPerson.Controls.Add(labelControl6);
            groupControlInfoPerson.Controls.Add(cbActivity);
            groupControlInfoPerson.Controls.Add(label34);
            groupControlInfoPerson.Controls.Add(label49);
            groupControlInfoPerson.Controls.Add(label48);
            groupControlInfoPerson.Controls.Add(label43);
            groupControlInfoPerson.Controls.Add(label47);
            groupControlInfoPerson.Controls.Add(label44);
            groupControlInfoPerson.Controls.Add(label46);
            groupControlInfoPerson.Controls.Add(label39);
            groupControlInfoPerson.Controls.Add(label1);
            groupControlInfoPerson.Controls.Add(label38);
            groupControlInfoPerson.Controls.Add(label42);
            groupControlInfoPerson.Controls.Add(label36);
            groupControlInfoPerson.Controls.Add(label41);
            groupControlInfoPerson.Controls.Add(label45);
            groupControlInfoPerson.Controls.Add(label37);
            groupControlInfoPerson.Controls.Add(label35);
            groupControlInfoPerson.Controls.Add(label40);
            groupControlInfoPerson.Controls.Add(labelControl5);
            groupControlInfoPerson.Controls.Add(labelControl4);
            groupControlInfoPerson.Controls.Add(labelControl3);
            groupControlInfoPerson.Controls.Add(labelControl2);
            groupControlInfoPerson.Controls.Add(labelControl1);
            groupControlInfoPerson.Controls.Add(dateTimePickerBirthday);
            groupControlInfoPerson.Controls.Add(dateTimePickerIntroductionDay);
            groupControlInfoPerson.Dock = DockStyle.Top;
            groupControlInfoPerson.Location = new Point(0, 0);
            groupControlInfoPerson.Name = "groupControlInfoPerson";
            groupControlInfoPerson.Size = new Size(1040, 275);
            groupControlInfoPerson.TabIndex = 0;
            groupControlInfoPerson.Text = "اطلاعات پایه شخص / شرکت";
            // 
            // btnDeletePhoto
            // 
            btnDeletePhoto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDeletePhoto.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnDeletePhoto.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDeletePhoto.ImageOptions.SvgImage");
            btnDeletePhoto.ImageOptions.SvgImageSize = new Size(20, 20);
            btnDeletePhoto.Location = new Point(17, 195);
            btnDeletePhoto.Name = "btnDeletePhoto";
            btnDeletePhoto.Size = new Size(55, 22);
            btnDeletePhoto.StyleController = styleController1;
            btnDeletePhoto.TabIndex = 132;
            btnDeletePhoto.TabStop = false;
            btnDeletePhoto.ToolTip = "حذف تصویر";
            btnDeletePhoto.Click += new EventHandler(BtnDeletePhoto_Click);
            // 
            // btnAddPhotoFile
            // 
            btnAddPhotoFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddPhotoFile.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnAddPhotoFile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddPhotoFile.ImageOptions.SvgImage");
            btnAddPhotoFile.ImageOptions.SvgImageSize = new Size(20, 20);
            btnAddPhotoFile.Location = new Point(83, 195);
            btnAddPhotoFile.Name = "btnAddPhotoFile";
            btnAddPhotoFile.Size = new Size(55, 22);
            btnAddPhotoFile.StyleController = styleController1;
            btnAddPhotoFile.TabIndex = 131;
            btnAddPhotoFile.TabStop = false;
            btnAddPhotoFile.ToolTip = "انتخاب تصویر";
            btnAddPhotoFile.Click += new EventHandler(BtnAddPhotoFile_Click);
            // 
            // btnClearCategory
            // 
            btnClearCategory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClearCategory.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnClearCategory.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearCategory.ImageOptions.SvgImage");
            btnClearCategory.ImageOptions.SvgImageSize = new Size(20, 20);
            btnClearCategory.Location = new Point(503, 245);
            btnClearCategory.Name = "btnClearCategory";
            btnClearCategory.Size = new Size(35, 22);
            btnClearCategory.StyleController = styleController1;
            btnClearCategory.TabIndex = 130;
            btnClearCategory.TabStop = false;
            btnClearCategory.Click += new EventHandler(BtnClearCategory_Click);
            // 
            // btnAddCategory
            // 
            btnAddCategory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddCategory.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnAddCategory.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddCategory.ImageOptions.SvgImage");
            btnAddCategory.ImageOptions.SvgImageSize = new Size(20, 20);
            btnAddCategory.Location = new Point(543, 245);
            btnAddCategory.Name = "btnAddCategory";
            btnAddCategory.Size = new Size(35, 22);
            btnAddCategory.StyleController = styleController1;
            btnAddCategory.TabIndex = 12;
            btnAddCategory.Click += new EventHandler(BtnAddCategory_Click);
            // 
            // btnClearDiscountGroup
            // 
            btnClearDiscountGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClearDiscountGroup.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnClearDiscountGroup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearDiscountGroup.ImageOptions.SvgImage");
            btnClearDiscountGroup.ImageOptions.SvgImageSize = new Size(20, 20);
            btnClearDiscountGroup.Location = new Point(943, 245);
            btnClearDiscountGroup.Name = "btnClearDiscountGroup";
            btnClearDiscountGroup.Size = new Size(35, 22);
            btnClearDiscountGroup.StyleController = styleController1;
            btnClearDiscountGroup.TabIndex = 128;
            btnClearDiscountGroup.TabStop = false;
            btnClearDiscountGroup.Click += new EventHandler(BtnClearDiscountGroup_Click);
            // 
            // btnAddDiscountGroup
            // 
            btnAddDiscountGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddDiscountGroup.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnAddDiscountGroup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddDiscountGroup.ImageOptions.SvgImage");
            btnAddDiscountGroup.ImageOptions.SvgImageSize = new Size(20, 20);
            btnAddDiscountGroup.Location = new Point(983, 245);
            btnAddDiscountGroup.Name = "btnAddDiscountGroup";
            btnAddDiscountGroup.Size = new Size(35, 22);
            btnAddDiscountGroup.StyleController = styleController1;
            btnAddDiscountGroup.TabIndex = 11;
            btnAddDiscountGroup.Click += new EventHandler(BtnAddDiscountGroup_Click);
            // 
            // personPictureEdit
            // 
            personPictureEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            personPictureEdit.Location = new Point(18, 45);
            personPictureEdit.Name = "personPictureEdit";
            personPictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            personPictureEdit.Properties.Appearance.BackColor = Color.Gray;
            personPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            personPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            personPictureEdit.Properties.NullText = " ";
            personPictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            personPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            personPictureEdit.Size = new Size(120, 144);
            personPictureEdit.TabIndex = 125;
            // 
            // cboFirstRemain
            // 
            cboFirstRemain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboFirstRemain.EditValue = "";
            cboFirstRemain.Location = new Point(158, 195);
            cboFirstRemain.Name = "cboFirstRemain";
            cboFirstRemain.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboFirstRemain.Properties.Appearance.Options.UseFont = true;
            cboFirstRemain.Properties.AutoHeight = false;
            cboFirstRemain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboFirstRemain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboFirstRemain.Properties.Items.AddRange(new object[] { "بی حساب", "بدهکار", "بستانکار" });
            cboFirstRemain.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboFirstRemain.Size = new Size(200, 22);
            cboFirstRemain.TabIndex = 122;
            cboFirstRemain.TabStop = false;
            // 
            // cboGenter
            // 
            cboGenter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboGenter.EditValue = "";
            cboGenter.Location = new Point(378, 145);
            cboGenter.Name = "cboGenter";
            cboGenter.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboGenter.Properties.Appearance.Options.UseFont = true;
            cboGenter.Properties.AutoHeight = false;
            cboGenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboGenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboGenter.Size = new Size(200, 22);
            cboGenter.TabIndex = 121;
            cboGenter.TabStop = false;
            cboGenter.SelectedIndexChanged += new EventHandler(CbGenter_SelectedIndexChanged);
            // 
            // cboCollaboration
            // 
            cboCollaboration.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboCollaboration.EditValue = "شخص حقیقی";
            cboCollaboration.Location = new Point(818, 95);
            cboCollaboration.Name = "cboCollaboration";
            cboCollaboration.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboCollaboration.Properties.Appearance.Options.UseFont = true;
            cboCollaboration.Properties.AutoHeight = false;
            cboCollaboration.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboCollaboration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCollaboration.Properties.Items.AddRange(new object[] { "نامشخص", "مشتری", "فروشنده", "بازاریاب", "سهامدار", "پرسنل" });
            cboCollaboration.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboCollaboration.Size = new Size(200, 22);
            cboCollaboration.TabIndex = 120;
            cboCollaboration.TabStop = false;
            // 
            // cboPersonKind
            // 
            cboPersonKind.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboPersonKind.Location = new Point(598, 45);
            cboPersonKind.Name = "cboPersonKind";
            cboPersonKind.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboPersonKind.Properties.Appearance.Options.UseFont = true;
            cboPersonKind.Properties.AutoHeight = false;
            cboPersonKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboPersonKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPersonKind.Properties.Items.AddRange(new object[] { "شخص حقیقی", "شخص حقوقی" });
            cboPersonKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPersonKind.Size = new Size(200, 22);
            cboPersonKind.TabIndex = 119;
            cboPersonKind.TabStop = false;
            cboPersonKind.SelectedIndexChanged += new EventHandler(CboPersonKind_SelectedIndexChanged);
            // 
            // txtFirstPeriodRemain
            // 
            txtFirstPeriodRemain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFirstPeriodRemain.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtFirstPeriodRemain, true);
            txtFirstPeriodRemain.ImeMode = ImeMode.NoControl;
            txtFirstPeriodRemain.Location = new Point(378, 195);
            txtFirstPeriodRemain.Name = "txtFirstPeriodRemain";
            txtFirstPeriodRemain.Properties.AllowMouseWheel = false;
            txtFirstPeriodRemain.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtFirstPeriodRemain.Properties.Appearance.Options.UseFont = true;
            txtFirstPeriodRemain.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtFirstPeriodRemain.Properties.AppearanceFocused.Options.UseFont = true;
            txtFirstPeriodRemain.Properties.AutoHeight = false;
            txtFirstPeriodRemain.Properties.BeepOnError = false;
            txtFirstPeriodRemain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtFirstPeriodRemain.Properties.DisplayFormat.FormatString = "N0";
            txtFirstPeriodRemain.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtFirstPeriodRemain.Properties.EditFormat.FormatString = "N0";
            txtFirstPeriodRemain.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtFirstPeriodRemain.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtFirstPeriodRemain.Properties.MaskSettings.Set("mask", "N0");
            txtFirstPeriodRemain.Properties.UseMaskAsDisplayFormat = true;
            txtFirstPeriodRemain.RightToLeft = RightToLeft.No;
            txtFirstPeriodRemain.Size = new Size(200, 22);
            txtFirstPeriodRemain.TabIndex = 10;
            // 
            // txtSubscriptionCode
            // 
            txtSubscriptionCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtSubscriptionCode.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtSubscriptionCode, true);
            txtSubscriptionCode.ImeMode = ImeMode.NoControl;
            txtSubscriptionCode.Location = new Point(598, 195);
            txtSubscriptionCode.Name = "txtSubscriptionCode";
            txtSubscriptionCode.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtSubscriptionCode.Properties.Appearance.Options.UseFont = true;
            txtSubscriptionCode.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtSubscriptionCode.Properties.AppearanceFocused.Options.UseFont = true;
            txtSubscriptionCode.Properties.AutoHeight = false;
            txtSubscriptionCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtSubscriptionCode.RightToLeft = RightToLeft.No;
            txtSubscriptionCode.Size = new Size(200, 22);
            txtSubscriptionCode.TabIndex = 9;
            // 
            // txtEconomicalCode
            // 
            txtEconomicalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtEconomicalCode.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtEconomicalCode, true);
            txtEconomicalCode.ImeMode = ImeMode.NoControl;
            txtEconomicalCode.Location = new Point(818, 195);
            txtEconomicalCode.Name = "txtEconomicalCode";
            txtEconomicalCode.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtEconomicalCode.Properties.Appearance.Options.UseFont = true;
            txtEconomicalCode.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtEconomicalCode.Properties.AppearanceFocused.Options.UseFont = true;
            txtEconomicalCode.Properties.AutoHeight = false;
            txtEconomicalCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtEconomicalCode.RightToLeft = RightToLeft.No;
            txtEconomicalCode.Size = new Size(200, 22);
            txtEconomicalCode.TabIndex = 8;
            // 
            // txtCertificateCode
            // 
            txtCertificateCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtCertificateCode.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtCertificateCode, true);
            txtCertificateCode.ImeMode = ImeMode.NoControl;
            txtCertificateCode.Location = new Point(158, 145);
            txtCertificateCode.Name = "txtCertificateCode";
            txtCertificateCode.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtCertificateCode.Properties.Appearance.Options.UseFont = true;
            txtCertificateCode.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtCertificateCode.Properties.AppearanceFocused.Options.UseFont = true;
            txtCertificateCode.Properties.AutoHeight = false;
            txtCertificateCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtCertificateCode.RightToLeft = RightToLeft.No;
            txtCertificateCode.Size = new Size(200, 22);
            txtCertificateCode.TabIndex = 7;
            // 
            // txtLocationBorn
            // 
            txtLocationBorn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtLocationBorn.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtLocationBorn, true);
            txtLocationBorn.ImeMode = ImeMode.NoControl;
            txtLocationBorn.Location = new Point(158, 95);
            txtLocationBorn.Name = "txtLocationBorn";
            txtLocationBorn.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtLocationBorn.Properties.Appearance.Options.UseFont = true;
            txtLocationBorn.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtLocationBorn.Properties.AppearanceFocused.Options.UseFont = true;
            txtLocationBorn.Properties.AutoHeight = false;
            txtLocationBorn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtLocationBorn.Size = new Size(200, 22);
            txtLocationBorn.TabIndex = 4;
            // 
            // txtFatherNameOrManagerName
            // 
            txtFatherNameOrManagerName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFatherNameOrManagerName.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtFatherNameOrManagerName, true);
            txtFatherNameOrManagerName.Location = new Point(378, 95);
            txtFatherNameOrManagerName.Name = "txtFatherNameOrManagerName";
            txtFatherNameOrManagerName.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtFatherNameOrManagerName.Properties.Appearance.Options.UseFont = true;
            txtFatherNameOrManagerName.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtFatherNameOrManagerName.Properties.AppearanceFocused.Options.UseFont = true;
            txtFatherNameOrManagerName.Properties.AutoHeight = false;
            txtFatherNameOrManagerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtFatherNameOrManagerName.Size = new Size(200, 22);
            txtFatherNameOrManagerName.TabIndex = 3;
            // 
            // txtNationalCode
            // 
            txtNationalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtNationalCode.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtNationalCode, true);
            txtNationalCode.Location = new Point(598, 95);
            txtNationalCode.Name = "txtNationalCode";
            txtNationalCode.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtNationalCode.Properties.Appearance.Options.UseFont = true;
            txtNationalCode.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtNationalCode.Properties.AppearanceFocused.Options.UseFont = true;
            txtNationalCode.Properties.AutoHeight = false;
            txtNationalCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtNationalCode.RightToLeft = RightToLeft.No;
            txtNationalCode.Size = new Size(200, 22);
            txtNationalCode.TabIndex = 2;
            // 
            // txtFullName
            // 
            txtFullName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFullName.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtFullName, true);
            txtFullName.Location = new Point(378, 45);
            txtFullName.Name = "txtFullName";
            txtFullName.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtFullName.Properties.Appearance.Options.UseFont = true;
            txtFullName.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtFullName.Properties.AppearanceFocused.Options.UseFont = true;
            txtFullName.Properties.AutoHeight = false;
            txtFullName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtFullName.Size = new Size(200, 22);
            txtFullName.TabIndex = 1;
            // 
            // txtAccountCode
            // 
            txtAccountCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAccountCode.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtAccountCode, true);
            txtAccountCode.Location = new Point(818, 45);
            txtAccountCode.Name = "txtAccountCode";
            txtAccountCode.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtAccountCode.Properties.Appearance.Options.UseFont = true;
            txtAccountCode.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtAccountCode.Properties.AppearanceFocused.Options.UseFont = true;
            txtAccountCode.Properties.AutoHeight = false;
            txtAccountCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtAccountCode.RightToLeft = RightToLeft.No;
            txtAccountCode.Size = new Size(200, 22);
            txtAccountCode.TabIndex = 0;
            // 
            // labelDiscountGroup
            // 
            labelDiscountGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelDiscountGroup.AutoSizeMode = LabelAutoSizeMode.None;
            labelDiscountGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelDiscountGroup.Location = new Point(598, 245);
            labelDiscountGroup.Name = "labelDiscountGroup";
            labelDiscountGroup.Size = new Size(340, 22);
            labelDiscountGroup.TabIndex = 118;
            // 
            // labelCategory
            // 
            labelCategory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelCategory.AutoSizeMode = LabelAutoSizeMode.None;
            labelCategory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelCategory.Location = new Point(158, 245);
            labelCategory.Name = "labelCategory";
            labelCategory.Size = new Size(340, 22);
            labelCategory.TabIndex = 93;
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Tahoma", 9F);
            label16.Location = new Point(735, 178);
            label16.Name = "label16";
            label16.Size = new Size(66, 14);
            label16.TabIndex = 117;
            label16.Text = "کد اشتراک:";
            // 
            // labelControl6
            // 
            labelControl6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl6.Appearance.Font = new Font("Tahoma", 12F);
            labelControl6.Appearance.ForeColor = Color.Red;
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.Location = new Point(581, 200);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(9, 19);
            labelControl6.TabIndex = 89;
            labelControl6.Text = "*";
            // 
            // cbActivity
            // 
            cbActivity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbActivity.EditValue = true;
            cbActivity.Location = new Point(300, 44);
            cbActivity.Name = "cbActivity";
            cbActivity.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cbActivity.Properties.Appearance.Options.UseFont = true;
            cbActivity.Properties.Caption = "فعال";
            cbActivity.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            cbActivity.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            cbActivity.Properties.CheckBoxOptions.SvgColorUnchecked = Color.Red;
            cbActivity.Size = new Size(58, 22);
            cbActivity.TabIndex = 88;
            cbActivity.TabStop = false;
            // 
            // label34
            // 
            label34.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label34.AutoSize = true;
            label34.BackColor = Color.Transparent;
            label34.Font = new Font("Tahoma", 9F);
            label34.Location = new Point(514, 228);
            label34.Name = "label34";
            label34.Size = new Size(64, 14);
            label34.TabIndex = 86;
            label34.Text = "طبقه بندی:";
            // 
            // label49
            // 
            label49.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label49.AutoSize = true;
            label49.BackColor = Color.Transparent;
            label49.Font = new Font("Tahoma", 9F);
            label49.Location = new Point(952, 228);
            label49.Name = "label49";
            label49.Size = new Size(69, 14);
            label49.TabIndex = 86;
            label49.Text = "گروه تخفیف:";
            // 
            // label48
            // 
            label48.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label48.AutoSize = true;
            label48.BackColor = Color.Transparent;
            label48.Font = new Font("Tahoma", 9F);
            label48.Location = new Point(240, 178);
            label48.Name = "label48";
            label48.Size = new Size(121, 14);
            label48.TabIndex = 87;
            label48.Text = "وضعیت مانده اول دوره:";
            // 
            // label43
            // 
            label43.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label43.AutoSize = true;
            label43.BackColor = Color.Transparent;
            label43.Font = new Font("Tahoma", 9F);
            label43.Location = new Point(193, 128);
            label43.Name = "label43";
            label43.Size = new Size(169, 14);
            label43.TabIndex = 87;
            label43.Text = "شماره شناسنامه / شماره ثبت:";
            // 
            // label47
            // 
            label47.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label47.AutoSize = true;
            label47.BackColor = Color.Transparent;
            label47.Font = new Font("Tahoma", 9F);
            label47.Location = new Point(498, 178);
            label47.Name = "label47";
            label47.Size = new Size(82, 14);
            label47.TabIndex = 87;
            label47.Text = "مانده اول دوره:";
            // 
            // label44
            // 
            label44.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label44.AutoSize = true;
            label44.BackColor = Color.Transparent;
            label44.Font = new Font("Tahoma", 9F);
            label44.Location = new Point(427, 128);
            label44.Name = "label44";
            label44.Size = new Size(155, 14);
            label44.TabIndex = 87;
            label44.Text = "جنسیت شخص / نوع شرکت:";
            // 
            // label46
            // 
            label46.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label46.AutoSize = true;
            label46.BackColor = Color.Transparent;
            label46.Font = new Font("Tahoma", 9F);
            label46.Location = new Point(950, 178);
            label46.Name = "label46";
            label46.Size = new Size(69, 14);
            label46.TabIndex = 87;
            label46.Text = "کد اقتصادی:";
            // 
            // label39
            // 
            label39.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label39.AutoSize = true;
            label39.BackColor = Color.Transparent;
            label39.Font = new Font("Tahoma", 9F);
            label39.Location = new Point(949, 78);
            label39.Name = "label39";
            label39.Size = new Size(69, 14);
            label39.TabIndex = 87;
            label39.Text = "نوع همکاری:";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 9F);
            label1.Location = new Point(20, 28);
            label1.Name = "label1";
            label1.Size = new Size(121, 14);
            label1.TabIndex = 87;
            label1.Text = "تصویر شخص / شرکت:";
            // 
            // label38
            // 
            label38.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.Font = new Font("Tahoma", 9F);
            label38.Location = new Point(490, 28);
            label38.Name = "label38";
            label38.Size = new Size(90, 14);
            label38.TabIndex = 87;
            label38.Text = "نام / نام شرکت:";
            // 
            // label42
            // 
            label42.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label42.AutoSize = true;
            label42.BackColor = Color.Transparent;
            label42.Font = new Font("Tahoma", 9F);
            label42.Location = new Point(247, 78);
            label42.Name = "label42";
            label42.Size = new Size(114, 14);
            label42.TabIndex = 87;
            label42.Text = "محل تولد / محل ثبت:";
            // 
            // label36
            // 
            label36.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label36.AutoSize = true;
            label36.BackColor = Color.Transparent;
            label36.Font = new Font("Tahoma", 9F);
            label36.Location = new Point(957, 28);
            label36.Name = "label36";
            label36.Size = new Size(63, 14);
            label36.TabIndex = 87;
            label36.Text = "کد حساب:";
            // 
            // label41
            // 
            label41.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label41.AutoSize = true;
            label41.BackColor = Color.Transparent;
            label41.Font = new Font("Tahoma", 9F);
            label41.Location = new Point(456, 78);
            label41.Name = "label41";
            label41.Size = new Size(125, 14);
            label41.TabIndex = 87;
            label41.Text = "نام پدر / نام مدیر عامل:";
            // 
            // label45
            // 
            label45.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label45.AutoSize = true;
            label45.BackColor = Color.Transparent;
            label45.Font = new Font("Tahoma", 9F);
            label45.Location = new Point(729, 128);
            label45.Name = "label45";
            label45.Size = new Size(71, 14);
            label45.TabIndex = 87;
            label45.Text = "تاریخ معرفی:";
            // 
            // label37
            // 
            label37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label37.AutoSize = true;
            label37.BackColor = Color.Transparent;
            label37.Font = new Font("Tahoma", 9F);
            label37.Location = new Point(736, 28);
            label37.Name = "label37";
            label37.Size = new Size(64, 14);
            label37.TabIndex = 87;
            label37.Text = "نوع شخص:";
            // 
            // label35
            // 
            label35.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label35.AutoSize = true;
            label35.BackColor = Color.Transparent;
            label35.Font = new Font("Tahoma", 9F);
            label35.Location = new Point(870, 128);
            label35.Name = "label35";
            label35.Size = new Size(150, 14);
            label35.TabIndex = 87;
            label35.Text = "تاریخ تولد / تاریخ ثبت شرکت:";
            // 
            // label40
            // 
            label40.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label40.AutoSize = true;
            label40.BackColor = Color.Transparent;
            label40.Font = new Font("Tahoma", 9F);
            label40.Location = new Point(674, 78);
            label40.Name = "label40";
            label40.Size = new Size(128, 14);
            label40.TabIndex = 87;
            label40.Text = "کد ملی / شناسه ملی:";
            // 
            // labelControl5
            // 
            labelControl5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl5.Appearance.Font = new Font("Tahoma", 12F);
            labelControl5.Appearance.ForeColor = Color.Red;
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Location = new Point(359, 200);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(9, 19);
            labelControl5.TabIndex = 87;
            labelControl5.Text = "*";
            // 
            // labelControl4
            // 
            labelControl4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl4.Appearance.Font = new Font("Tahoma", 12F);
            labelControl4.Appearance.ForeColor = Color.Red;
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Location = new Point(581, 50);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(9, 19);
            labelControl4.TabIndex = 87;
            labelControl4.Text = "*";
            // 
            // labelControl3
            // 
            labelControl3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl3.Appearance.Font = new Font("Tahoma", 12F);
            labelControl3.Appearance.ForeColor = Color.Red;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new Point(800, 150);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(9, 19);
            labelControl3.TabIndex = 87;
            labelControl3.Text = "*";
            // 
            // labelControl2
            // 
            labelControl2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl2.Appearance.Font = new Font("Tahoma", 12F);
            labelControl2.Appearance.ForeColor = Color.Red;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new Point(1021, 100);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(9, 19);
            labelControl2.TabIndex = 87;
            labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            labelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelControl1.Appearance.Font = new Font("Tahoma", 12F);
            labelControl1.Appearance.ForeColor = Color.Red;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new Point(1021, 50);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(9, 19);
            labelControl1.TabIndex = 87;
            labelControl1.Text = "*";
            // 
            // dateTimePickerBirthday
            // 
            dateTimePickerBirthday.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dateTimePickerBirthday.CalendarRightToLeft = RightToLeft.Yes;
            dateTimePickerBirthday.Font = new Font("Tahoma", 8.25F);
            dateTimePickerBirthday.Location = new Point(818, 145);
            dateTimePickerBirthday.Name = "dateTimePickerBirthday";
            dateTimePickerBirthday.RightToLeft = RightToLeft.No;
            dateTimePickerBirthday.Size = new Size(200, 22);
            dateTimePickerBirthday.TabIndex = 5;
            dateTimePickerBirthday.UsePersianFormat = true;
            // 
            // dateTimePickerIntroductionDay
            // 
            dateTimePickerIntroductionDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dateTimePickerIntroductionDay.CalendarRightToLeft = RightToLeft.Yes;
            dateTimePickerIntroductionDay.CalendarTrailingForeColor = SystemColors.InactiveCaption;
            dateTimePickerIntroductionDay.Location = new Point(598, 145);
            dateTimePickerIntroductionDay.Name = "dateTimePickerIntroductionDay";
            dateTimePickerIntroductionDay.RightToLeft = RightToLeft.No;
            dateTimePickerIntroductionDay.Size = new Size(200, 22);
            dateTimePickerIntroductionDay.TabIndex = 6;
            dateTimePickerIntroductionDay.UsePersianFormat = true;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Gray;
            panel1.Controls.Add(btnSaveAndNew);
            panel1.Controls.Add(btnSaveAndExit);
            panel1.Controls.Add(btnExit);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 595);
            panel1.Name = "panel1";
            panel1.Size = new Size(1040, 38);
            panel1.TabIndex = 4;
            // 
            // btnSaveAndNew
            // 
            btnSaveAndNew.Appearance.Font = new Font("Tahoma", 9.5F);
            btnSaveAndNew.Appearance.Options.UseFont = true;
            btnSaveAndNew.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnSaveAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveAndNew.ImageOptions.SvgImage");
            btnSaveAndNew.ImageOptions.SvgImageSize = new Size(17, 17);
            btnSaveAndNew.Location = new Point(260, 10);
            btnSaveAndNew.Name = "btnSaveAndNew";
            btnSaveAndNew.Size = new Size(121, 22);
            btnSaveAndNew.StyleController = styleController1;
            btnSaveAndNew.TabIndex = 0;
            btnSaveAndNew.Text = "ثبت و جدید F2";
            btnSaveAndNew.Click += new EventHandler(BtnSaveAndNew_Click);
            btnSaveAndNew.Leave += new EventHandler(BtnSaveAndNew_Leave);
            // 
            // btnSaveAndExit
            // 
            btnSaveAndExit.Appearance.Font = new Font("Tahoma", 9.5F);
            btnSaveAndExit.Appearance.Options.UseFont = true;
            btnSaveAndExit.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnSaveAndExit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage");
            btnSaveAndExit.ImageOptions.SvgImageSize = new Size(17, 17);
            btnSaveAndExit.Location = new Point(134, 10);
            btnSaveAndExit.Name = "btnSaveAndExit";
            btnSaveAndExit.Size = new Size(121, 23);
            btnSaveAndExit.StyleController = styleController1;
            btnSaveAndExit.TabIndex = 1;
            btnSaveAndExit.Text = "ثبت و خروج F3";
            btnSaveAndExit.Click += new EventHandler(BtnSaveAndExit_Click);
            btnSaveAndExit.Leave += new EventHandler(BtnSaveAndExit_Leave);
            // 
            // btnExit
            // 
            btnExit.Appearance.Font = new Font("Tahoma", 9.5F);
            btnExit.Appearance.Options.UseFont = true;
            btnExit.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnExit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExit.ImageOptions.SvgImage");
            btnExit.ImageOptions.SvgImageSize = new Size(17, 17);
            btnExit.Location = new Point(8, 10);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(121, 23);
            btnExit.StyleController = styleController1;
            btnExit.TabIndex = 2;
            btnExit.Text = "خروج ESC";
            btnExit.Click += new EventHandler(BtnExit_Click);
            // 
            // groupControlOtherDescription
            // 
            groupControlOtherDescription.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            groupControlOtherDescription.AppearanceCaption.Options.UseFont = true;
            groupControlOtherDescription.Controls.Add(cbCreditSelling);
            groupControlOtherDescription.Controls.Add(cboIfDebtBigerValidity);
            groupControlOtherDescription.Controls.Add(txtCreditLimit);
            groupControlOtherDescription.Controls.Add(txtDescription);
            groupControlOtherDescription.Controls.Add(cbReturnFactorOfSell);
            groupControlOtherDescription.Controls.Add(cbSellFactor);
            groupControlOtherDescription.Controls.Add(label15);
            groupControlOtherDescription.Controls.Add(label14);
            groupControlOtherDescription.Controls.Add(label13);
            groupControlOtherDescription.Dock = DockStyle.Top;
            groupControlOtherDescription.Location = new Point(0, 402);
            groupControlOtherDescription.Name = "groupControlOtherDescription";
            groupControlOtherDescription.Size = new Size(1040, 168);
            groupControlOtherDescription.TabIndex = 3;
            groupControlOtherDescription.Text = "سایر موارد";
            // 
            // cbCreditSelling
            // 
            cbCreditSelling.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbCreditSelling.Location = new Point(359, 135);
            cbCreditSelling.Name = "cbCreditSelling";
            cbCreditSelling.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cbCreditSelling.Properties.Appearance.Options.UseFont = true;
            cbCreditSelling.Properties.Caption = "امکان فروش اعتباری";
            cbCreditSelling.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            cbCreditSelling.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            cbCreditSelling.Properties.CheckBoxOptions.SvgColorUnchecked = Color.Red;
            cbCreditSelling.Size = new Size(138, 22);
            cbCreditSelling.TabIndex = 126;
            cbCreditSelling.TabStop = false;
            // 
            // cboIfDebtBigerValidity
            // 
            cboIfDebtBigerValidity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboIfDebtBigerValidity.EditValue = "";
            cboIfDebtBigerValidity.Location = new Point(598, 95);
            cboIfDebtBigerValidity.Name = "cboIfDebtBigerValidity";
            cboIfDebtBigerValidity.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboIfDebtBigerValidity.Properties.Appearance.Options.UseFont = true;
            cboIfDebtBigerValidity.Properties.AutoHeight = false;
            cboIfDebtBigerValidity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboIfDebtBigerValidity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboIfDebtBigerValidity.Properties.Items.AddRange(new object[] { "هشدار هنگام ثبت عملیات مالی", "جلوگیری از ثبت عملیات مالی" });
            cboIfDebtBigerValidity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboIfDebtBigerValidity.Size = new Size(250, 22);
            cboIfDebtBigerValidity.TabIndex = 125;
            cboIfDebtBigerValidity.TabStop = false;
            cboIfDebtBigerValidity.SelectedIndexChanged += new EventHandler(CbIfDebtBigerValidity_SelectedIndexChanged);
            // 
            // txtCreditLimit
            // 
            txtCreditLimit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtCreditLimit.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtCreditLimit, true);
            txtCreditLimit.ImeMode = ImeMode.NoControl;
            txtCreditLimit.Location = new Point(853, 95);
            txtCreditLimit.Name = "txtCreditLimit";
            txtCreditLimit.Properties.AllowMouseWheel = false;
            txtCreditLimit.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtCreditLimit.Properties.Appearance.Options.UseFont = true;
            txtCreditLimit.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtCreditLimit.Properties.AppearanceFocused.Options.UseFont = true;
            txtCreditLimit.Properties.AutoHeight = false;
            txtCreditLimit.Properties.BeepOnError = false;
            txtCreditLimit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtCreditLimit.Properties.EditFormat.FormatString = "N0";
            txtCreditLimit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtCreditLimit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtCreditLimit.Properties.MaskSettings.Set("mask", "N0");
            txtCreditLimit.Properties.UseMaskAsDisplayFormat = true;
            txtCreditLimit.RightToLeft = RightToLeft.No;
            txtCreditLimit.Size = new Size(178, 22);
            txtCreditLimit.TabIndex = 1;
            txtCreditLimit.TextChanged += new EventHandler(TxtCreditLimit_TextChanged);
            // 
            // txtDescription
            // 
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDescription.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtDescription, true);
            txtDescription.ImeMode = ImeMode.NoControl;
            txtDescription.Location = new Point(158, 45);
            txtDescription.Name = "txtDescription";
            txtDescription.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtDescription.Properties.Appearance.Options.UseFont = true;
            txtDescription.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtDescription.Properties.AppearanceFocused.Options.UseFont = true;
            txtDescription.Properties.AutoHeight = false;
            txtDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtDescription.Size = new Size(874, 22);
            txtDescription.TabIndex = 0;
            // 
            // cbReturnFactorOfSell
            // 
            cbReturnFactorOfSell.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbReturnFactorOfSell.Location = new Point(504, 135);
            cbReturnFactorOfSell.Name = "cbReturnFactorOfSell";
            cbReturnFactorOfSell.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cbReturnFactorOfSell.Properties.Appearance.Options.UseFont = true;
            cbReturnFactorOfSell.Properties.Caption = "تسویه پیش\u200Cفرض نقدی (در فاکتور برگشت از فروش)";
            cbReturnFactorOfSell.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            cbReturnFactorOfSell.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            cbReturnFactorOfSell.Properties.CheckBoxOptions.SvgColorUnchecked = Color.Red;
            cbReturnFactorOfSell.Size = new Size(290, 22);
            cbReturnFactorOfSell.TabIndex = 4;
            cbReturnFactorOfSell.TabStop = false;
            // 
            // cbSellFactor
            // 
            cbSellFactor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbSellFactor.Location = new Point(800, 135);
            cbSellFactor.Name = "cbSellFactor";
            cbSellFactor.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cbSellFactor.Properties.Appearance.Options.UseFont = true;
            cbSellFactor.Properties.Caption = "تسویه پیش\u200Cفرض نقدی (در فاکتور فروش)";
            cbSellFactor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            cbSellFactor.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            cbSellFactor.Properties.CheckBoxOptions.SvgColorUnchecked = Color.Red;
            cbSellFactor.Size = new Size(231, 22);
            cbSellFactor.TabIndex = 3;
            cbSellFactor.TabStop = false;
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Tahoma", 9F);
            label15.Location = new Point(629, 78);
            label15.Name = "label15";
            label15.Size = new Size(221, 14);
            label15.TabIndex = 86;
            label15.Text = "در صورتی که بدهی از اعتبارش بیشتر شد:";
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Tahoma", 9F);
            label14.Location = new Point(929, 78);
            label14.Name = "label14";
            label14.Size = new Size(104, 14);
            label14.TabIndex = 86;
            label14.Text = "سقف اعتبار بدهی:";
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Tahoma", 9F);
            label13.Location = new Point(979, 28);
            label13.Name = "label13";
            label13.Size = new Size(54, 14);
            label13.TabIndex = 86;
            label13.Text = "توضیحات:";
            // 
            // groupControlAccountBank
            // 
            groupControlAccountBank.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            groupControlAccountBank.AppearanceCaption.Options.UseFont = true;
            groupControlAccountBank.Controls.Add(cboBank3);
            groupControlAccountBank.Controls.Add(cboBank2);
            groupControlAccountBank.Controls.Add(cboBank1);
            groupControlAccountBank.Controls.Add(txtAccountNumber3);
            groupControlAccountBank.Controls.Add(txtAccountNumber2);
            groupControlAccountBank.Controls.Add(txtAccountNumber1);
            groupControlAccountBank.Controls.Add(label20);
            groupControlAccountBank.Controls.Add(label19);
            groupControlAccountBank.Controls.Add(label18);
            groupControlAccountBank.Controls.Add(label12);
            groupControlAccountBank.Controls.Add(label4);
            groupControlAccountBank.Controls.Add(label5);
            groupControlAccountBank.Dock = DockStyle.Top;
            groupControlAccountBank.Location = new Point(0, 275);
            groupControlAccountBank.Name = "groupControlAccountBank";
            groupControlAccountBank.Size = new Size(1040, 127);
            groupControlAccountBank.TabIndex = 2;
            groupControlAccountBank.Text = "اطلاعات بانکی";
            // 
            // cboBank3
            // 
            cboBank3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboBank3.EditValue = "";
            cboBank3.Location = new Point(853, 95);
            cboBank3.Name = "cboBank3";
            cboBank3.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboBank3.Properties.Appearance.Options.UseFont = true;
            cboBank3.Properties.AutoHeight = false;
            cboBank3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboBank3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBank3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboBank3.Size = new Size(165, 22);
            cboBank3.TabIndex = 124;
            cboBank3.TabStop = false;
            // 
            // cboBank2
            // 
            cboBank2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboBank2.EditValue = "";
            cboBank2.Location = new Point(413, 45);
            cboBank2.Name = "cboBank2";
            cboBank2.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboBank2.Properties.Appearance.Options.UseFont = true;
            cboBank2.Properties.AutoHeight = false;
            cboBank2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboBank2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBank2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboBank2.Size = new Size(165, 22);
            cboBank2.TabIndex = 123;
            cboBank2.TabStop = false;
            // 
            // cboBank1
            // 
            cboBank1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cboBank1.EditValue = "";
            cboBank1.Location = new Point(853, 45);
            cboBank1.Name = "cboBank1";
            cboBank1.Properties.Appearance.Font = new Font("Tahoma", 9F);
            cboBank1.Properties.Appearance.Options.UseFont = true;
            cboBank1.Properties.AutoHeight = false;
            cboBank1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboBank1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBank1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboBank1.Size = new Size(165, 22);
            cboBank1.TabIndex = 122;
            cboBank1.TabStop = false;
            // 
            // txtAccountNumber3
            // 
            txtAccountNumber3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAccountNumber3.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtAccountNumber3, true);
            txtAccountNumber3.ImeMode = ImeMode.NoControl;
            txtAccountNumber3.Location = new Point(598, 95);
            txtAccountNumber3.Name = "txtAccountNumber3";
            txtAccountNumber3.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtAccountNumber3.Properties.Appearance.Options.UseFont = true;
            txtAccountNumber3.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtAccountNumber3.Properties.AppearanceFocused.Options.UseFont = true;
            txtAccountNumber3.Properties.AutoHeight = false;
            txtAccountNumber3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtAccountNumber3.RightToLeft = RightToLeft.No;
            txtAccountNumber3.Size = new Size(250, 22);
            txtAccountNumber3.TabIndex = 2;
            // 
            // txtAccountNumber2
            // 
            txtAccountNumber2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAccountNumber2.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtAccountNumber2, true);
            txtAccountNumber2.ImeMode = ImeMode.NoControl;
            txtAccountNumber2.Location = new Point(158, 45);
            txtAccountNumber2.Name = "txtAccountNumber2";
            txtAccountNumber2.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtAccountNumber2.Properties.Appearance.Options.UseFont = true;
            txtAccountNumber2.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtAccountNumber2.Properties.AppearanceFocused.Options.UseFont = true;
            txtAccountNumber2.Properties.AutoHeight = false;
            txtAccountNumber2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtAccountNumber2.RightToLeft = RightToLeft.No;
            txtAccountNumber2.Size = new Size(250, 22);
            txtAccountNumber2.TabIndex = 1;
            // 
            // txtAccountNumber1
            // 
            txtAccountNumber1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAccountNumber1.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtAccountNumber1, true);
            txtAccountNumber1.ImeMode = ImeMode.NoControl;
            txtAccountNumber1.Location = new Point(598, 45);
            txtAccountNumber1.Name = "txtAccountNumber1";
            txtAccountNumber1.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtAccountNumber1.Properties.Appearance.Options.UseFont = true;
            txtAccountNumber1.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtAccountNumber1.Properties.AppearanceFocused.Options.UseFont = true;
            txtAccountNumber1.Properties.AutoHeight = false;
            txtAccountNumber1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtAccountNumber1.RightToLeft = RightToLeft.No;
            txtAccountNumber1.Size = new Size(250, 22);
            txtAccountNumber1.TabIndex = 0;
            // 
            // label20
            // 
            label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Tahoma", 9F);
            label20.Location = new Point(968, 78);
            label20.Name = "label20";
            label20.Size = new Size(51, 14);
            label20.TabIndex = 92;
            label20.Text = "نام بانک:";
            // 
            // label19
            // 
            label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Tahoma", 9F);
            label19.Location = new Point(529, 28);
            label19.Name = "label19";
            label19.Size = new Size(51, 14);
            label19.TabIndex = 90;
            label19.Text = "نام بانک:";
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Tahoma", 9F);
            label18.Location = new Point(966, 28);
            label18.Name = "label18";
            label18.Size = new Size(51, 14);
            label18.TabIndex = 88;
            label18.Text = "نام بانک:";
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Tahoma", 9F);
            label12.Location = new Point(623, 78);
            label12.Name = "label12";
            label12.Size = new Size(227, 14);
            label12.TabIndex = 86;
            label12.Text = "شماره حساب / شماره کارت / شماره شبا:";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Tahoma", 9F);
            label4.Location = new Point(623, 28);
            label4.Name = "label4";
            label4.Size = new Size(227, 14);
            label4.TabIndex = 86;
            label4.Text = "شماره حساب / شماره کارت / شماره شبا:";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Tahoma", 9F);
            label5.Location = new Point(183, 28);
            label5.Name = "label5";
            label5.Size = new Size(227, 14);
            label5.TabIndex = 86;
            label5.Text = "شماره حساب / شماره کارت / شماره شبا:";
            // 
            // highlighter1
            // 
            highlighter1.ContainerControl = this;
            highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // txtHomePhone
            // 
            txtHomePhone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtHomePhone.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtHomePhone, true);
            txtHomePhone.Location = new Point(737, 35);
            txtHomePhone.Name = "txtHomePhone";
            txtHomePhone.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtHomePhone.Properties.Appearance.Options.UseFont = true;
            txtHomePhone.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtHomePhone.Properties.AppearanceFocused.Options.UseFont = true;
            txtHomePhone.Properties.AutoHeight = false;
            txtHomePhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtHomePhone.RightToLeft = RightToLeft.Yes;
            txtHomePhone.Size = new Size(280, 22);
            txtHomePhone.TabIndex = 0;
            // 
            // txtMobile
            // 
            txtMobile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtMobile.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtMobile, true);
            txtMobile.Location = new Point(407, 35);
            txtMobile.Name = "txtMobile";
            txtMobile.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtMobile.Properties.Appearance.Options.UseFont = true;
            txtMobile.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtMobile.Properties.AppearanceFocused.Options.UseFont = true;
            txtMobile.Properties.AutoHeight = false;
            txtMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtMobile.RightToLeft = RightToLeft.Yes;
            txtMobile.Size = new Size(280, 22);
            txtMobile.TabIndex = 1;
            // 
            // txtMobileForSms
            // 
            txtMobileForSms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtMobileForSms.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtMobileForSms, true);
            txtMobileForSms.Location = new Point(77, 35);
            txtMobileForSms.Name = "txtMobileForSms";
            txtMobileForSms.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtMobileForSms.Properties.Appearance.Options.UseFont = true;
            txtMobileForSms.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtMobileForSms.Properties.AppearanceFocused.Options.UseFont = true;
            txtMobileForSms.Properties.AutoHeight = false;
            txtMobileForSms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtMobileForSms.RightToLeft = RightToLeft.Yes;
            txtMobileForSms.Size = new Size(280, 22);
            txtMobileForSms.TabIndex = 2;
            // 
            // txtFax
            // 
            txtFax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFax.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtFax, true);
            txtFax.Location = new Point(737, 85);
            txtFax.Name = "txtFax";
            txtFax.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtFax.Properties.Appearance.Options.UseFont = true;
            txtFax.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtFax.Properties.AppearanceFocused.Options.UseFont = true;
            txtFax.Properties.AutoHeight = false;
            txtFax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtFax.RightToLeft = RightToLeft.Yes;
            txtFax.Size = new Size(280, 22);
            txtFax.TabIndex = 3;
            // 
            // txtEmail
            // 
            txtEmail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtEmail.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtEmail, true);
            txtEmail.Location = new Point(407, 85);
            txtEmail.Name = "txtEmail";
            txtEmail.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtEmail.Properties.Appearance.Options.UseFont = true;
            txtEmail.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtEmail.Properties.AppearanceFocused.Options.UseFont = true;
            txtEmail.Properties.AutoHeight = false;
            txtEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtEmail.RightToLeft = RightToLeft.Yes;
            txtEmail.Size = new Size(280, 22);
            txtEmail.TabIndex = 4;
            // 
            // txtPostalCode
            // 
            txtPostalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPostalCode.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtPostalCode, true);
            txtPostalCode.Location = new Point(77, 85);
            txtPostalCode.Name = "txtPostalCode";
            txtPostalCode.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtPostalCode.Properties.Appearance.Options.UseFont = true;
            txtPostalCode.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtPostalCode.Properties.AppearanceFocused.Options.UseFont = true;
            txtPostalCode.Properties.AutoHeight = false;
            txtPostalCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtPostalCode.RightToLeft = RightToLeft.Yes;
            txtPostalCode.Size = new Size(280, 22);
            txtPostalCode.TabIndex = 5;
            // 
            // txtAddress
            // 
            txtAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtAddress.EnterMoveNextControl = true;
            highlighter1.SetHighlightOnFocus(txtAddress, true);
            txtAddress.Location = new Point(407, 185);
            txtAddress.Name = "txtAddress";
            txtAddress.Properties.Appearance.Font = new Font("Tahoma", 9F);
            txtAddress.Properties.Appearance.Options.UseFont = true;
            txtAddress.Properties.AppearanceFocused.Font = new Font("Tahoma", 9F);
            txtAddress.Properties.AppearanceFocused.Options.UseFont = true;
            txtAddress.Properties.AutoHeight = false;
            txtAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtAddress.RightToLeft = RightToLeft.Yes;
            txtAddress.Size = new Size(610, 22);
            txtAddress.TabIndex = 9;
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(mainTab);
            tabPane1.Controls.Add(addressTab);
            tabPane1.Dock = DockStyle.Fill;
            tabPane1.Location = new Point(0, 0);
            tabPane1.Name = "tabPane1";
            tabPane1.Pages.AddRange(new NavigationPageBase[] { mainTab, addressTab });
            tabPane1.RegularSize = new Size(1040, 633);
            tabPane1.SelectedPage = mainTab;
            tabPane1.Size = new Size(1040, 633);
            tabPane1.TabIndex = 0;
            tabPane1.Text = "tabPane1";
            tabPane1.TransitionAnimationProperties.FrameInterval = 4000;
            tabPane1.TransitionType = DevExpress.Utils.Animation.Transitions.Shape;
            tabPane1.SelectedPageChanged += new SelectedPageChangedEventHandler(TabPane1_SelectedPageChanged);
            // 
            // mainTab
            // 
            mainTab.Caption = "اطلاعات اصلی شخص";
            mainTab.Controls.Add(groupControlOtherDescription);
            mainTab.Controls.Add(groupControlAccountBank);
            mainTab.Controls.Add(groupControlInfoPerson);
            mainTab.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            mainTab.Name = "mainTab";
            mainTab.Size = new Size(1040, 604);
            // 
            // addressTab
            // 
            addressTab.Caption = "راه\u200Cهای ارتباطی و نشانی";
            addressTab.Controls.Add(panelControl1);
            addressTab.Name = "addressTab";
            addressTab.Size = new Size(1040, 604);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labelCity);
            panelControl1.Controls.Add(labelCounty);
            panelControl1.Controls.Add(labelProvince);
            panelControl1.Controls.Add(txtAddress);
            panelControl1.Controls.Add(txtPostalCode);
            panelControl1.Controls.Add(txtEmail);
            panelControl1.Controls.Add(txtFax);
            panelControl1.Controls.Add(btnClearCity);
            panelControl1.Controls.Add(btnAddCity);
            panelControl1.Controls.Add(btnClearCounty);
            panelControl1.Controls.Add(btnAddCounty);
            panelControl1.Controls.Add(txtMobileForSms);
            panelControl1.Controls.Add(txtMobile);
            panelControl1.Controls.Add(btnClearProvince);
            panelControl1.Controls.Add(btnAddProvince);
            panelControl1.Controls.Add(txtHomePhone);
            panelControl1.Controls.Add(mobileforsms);
            panelControl1.Controls.Add(label2);
            panelControl1.Controls.Add(label17);
            panelControl1.Controls.Add(label11);
            panelControl1.Controls.Add(label10);
            panelControl1.Controls.Add(label9);
            panelControl1.Controls.Add(label3);
            panelControl1.Controls.Add(label8);
            panelControl1.Controls.Add(label7);
            panelControl1.Controls.Add(label6);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1040, 604);
            panelControl1.TabIndex = 4;
            // 
            // labelCity
            // 
            labelCity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelCity.AutoSizeMode = LabelAutoSizeMode.None;
            labelCity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelCity.Location = new Point(77, 135);
            labelCity.Name = "labelCity";
            labelCity.Size = new Size(200, 22);
            labelCity.TabIndex = 142;
            // 
            // labelCounty
            // 
            labelCounty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelCounty.AutoSizeMode = LabelAutoSizeMode.None;
            labelCounty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelCounty.Location = new Point(407, 135);
            labelCounty.Name = "labelCounty";
            labelCounty.Size = new Size(200, 22);
            labelCounty.TabIndex = 141;
            // 
            // labelProvince
            // 
            labelProvince.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelProvince.AutoSizeMode = LabelAutoSizeMode.None;
            labelProvince.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelProvince.Location = new Point(737, 135);
            labelProvince.Name = "labelProvince";
            labelProvince.Size = new Size(200, 22);
            labelProvince.TabIndex = 140;
            // 
            // btnClearCity
            // 
            btnClearCity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClearCity.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnClearCity.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearCity.ImageOptions.SvgImage");
            btnClearCity.ImageOptions.SvgImageSize = new Size(20, 20);
            btnClearCity.Location = new Point(282, 135);
            btnClearCity.Name = "btnClearCity";
            btnClearCity.Size = new Size(35, 22);
            btnClearCity.StyleController = styleController1;
            btnClearCity.TabIndex = 138;
            btnClearCity.TabStop = false;
            btnClearCity.Click += new EventHandler(BtnClearCity_Click);
            // 
            // btnAddCity
            // 
            btnAddCity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddCity.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnAddCity.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddCity.ImageOptions.SvgImage");
            btnAddCity.ImageOptions.SvgImageSize = new Size(20, 20);
            btnAddCity.Location = new Point(322, 135);
            btnAddCity.Name = "btnAddCity";
            btnAddCity.Size = new Size(35, 22);
            btnAddCity.StyleController = styleController1;
            btnAddCity.TabIndex = 8;
            btnAddCity.Click += new EventHandler(BtnAddCity_Click);
            // 
            // btnClearCounty
            // 
            btnClearCounty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClearCounty.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnClearCounty.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearCounty.ImageOptions.SvgImage");
            btnClearCounty.ImageOptions.SvgImageSize = new Size(20, 20);
            btnClearCounty.Location = new Point(612, 135);
            btnClearCounty.Name = "btnClearCounty";
            btnClearCounty.Size = new Size(35, 22);
            btnClearCounty.StyleController = styleController1;
            btnClearCounty.TabIndex = 135;
            btnClearCounty.TabStop = false;
            btnClearCounty.Click += new EventHandler(BtnClearCounty_Click);
            // 
            // btnAddCounty
            // 
            btnAddCounty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddCounty.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnAddCounty.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddCounty.ImageOptions.SvgImage");
            btnAddCounty.ImageOptions.SvgImageSize = new Size(20, 20);
            btnAddCounty.Location = new Point(652, 135);
            btnAddCounty.Name = "btnAddCounty";
            btnAddCounty.Size = new Size(35, 22);
            btnAddCounty.StyleController = styleController1;
            btnAddCounty.TabIndex = 7;
            btnAddCounty.Click += new EventHandler(BtnAddCounty_Click);
            // 
            // btnClearProvince
            // 
            btnClearProvince.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClearProvince.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnClearProvince.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearProvince.ImageOptions.SvgImage");
            btnClearProvince.ImageOptions.SvgImageSize = new Size(20, 20);
            btnClearProvince.Location = new Point(942, 135);
            btnClearProvince.Name = "btnClearProvince";
            btnClearProvince.Size = new Size(35, 22);
            btnClearProvince.StyleController = styleController1;
            btnClearProvince.TabIndex = 130;
            btnClearProvince.TabStop = false;
            btnClearProvince.Click += new EventHandler(BtnClearProvince_Click);
            // 
            // btnAddProvince
            // 
            btnAddProvince.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddProvince.ImageOptions.Location = ImageLocation.MiddleCenter;
            btnAddProvince.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddProvince.ImageOptions.SvgImage");
            btnAddProvince.ImageOptions.SvgImageSize = new Size(20, 20);
            btnAddProvince.Location = new Point(982, 135);
            btnAddProvince.Name = "btnAddProvince";
            btnAddProvince.Size = new Size(35, 22);
            btnAddProvince.StyleController = styleController1;
            btnAddProvince.TabIndex = 6;
            btnAddProvince.Click += new EventHandler(BtnAddProvince_Click);
            // 
            // mobileforsms
            // 
            mobileforsms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mobileforsms.AutoSize = true;
            mobileforsms.BackColor = Color.Transparent;
            mobileforsms.Font = new Font("Tahoma", 9F);
            mobileforsms.Location = new Point(216, 18);
            mobileforsms.Name = "mobileforsms";
            mobileforsms.Size = new Size(145, 14);
            mobileforsms.TabIndex = 88;
            mobileforsms.Text = "تلفن همراه مخصوص پیامک:";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 9F);
            label2.Location = new Point(886, 18);
            label2.Name = "label2";
            label2.Size = new Size(133, 14);
            label2.TabIndex = 86;
            label2.Text = "تلفن منزل / تلفن شرکت:";
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Tahoma", 9F);
            label17.Location = new Point(860, 168);
            label17.Name = "label17";
            label17.Size = new Size(159, 14);
            label17.TabIndex = 86;
            label17.Text = "نشانی منزل / نشانی شرکت:";
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Tahoma", 9F);
            label11.Location = new Point(326, 118);
            label11.Name = "label11";
            label11.Size = new Size(35, 14);
            label11.TabIndex = 86;
            label11.Text = "شهر:";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Tahoma", 9F);
            label10.Location = new Point(627, 118);
            label10.Name = "label10";
            label10.Size = new Size(63, 14);
            label10.TabIndex = 86;
            label10.Text = "شهرستان:";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Tahoma", 9F);
            label9.Location = new Point(977, 118);
            label9.Name = "label9";
            label9.Size = new Size(42, 14);
            label9.TabIndex = 86;
            label9.Text = "استان:";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Tahoma", 9F);
            label3.Location = new Point(624, 18);
            label3.Name = "label3";
            label3.Size = new Size(66, 14);
            label3.TabIndex = 86;
            label3.Text = "تلفن همراه:";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Tahoma", 9F);
            label8.Location = new Point(653, 68);
            label8.Name = "label8";
            label8.Size = new Size(37, 14);
            label8.TabIndex = 86;
            label8.Text = "ایمیل:";
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Tahoma", 9F);
            label7.Location = new Point(986, 68);
            label7.Name = "label7";
            label7.Size = new Size(33, 14);
            label7.TabIndex = 86;
            label7.Text = "نمابر:";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 9F);
            label6.Location = new Point(301, 68);
            label6.Name = "label6";
            label6.Size = new Size(60, 14);
            label6.TabIndex = 86;
            label6.Text = "کد پستی:";
            // 
            // FrmAddPerson
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1040, 633);
            Controls.Add(panel1);
            Controls.Add(tabPane1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmAddPerson.IconOptions.SvgImage");
            IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAddPerson";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "افزودن شخص";
            Load += new EventHandler(FormAddPerson_Load);
            KeyDown += new KeyEventHandler(FormAddPerson_KeyDown);
            KeyDown += new KeyEventHandler(FormAddPerson_TabKeyDown);
            ((System.ComponentModel.ISupportInitialize)groupControlInfoPerson).EndInit();
            groupControlInfoPerson.ResumeLayout(false);
            groupControlInfoPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)styleController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)personPictureEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstRemain.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGenter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCollaboration.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPersonKind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFirstPeriodRemain.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSubscriptionCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEconomicalCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCertificateCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLocationBorn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFatherNameOrManagerName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNationalCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFullName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbActivity.Properties).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControlOtherDescription).EndInit();
            groupControlOtherDescription.ResumeLayout(false);
            groupControlOtherDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbCreditSelling.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboIfDebtBigerValidity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCreditLimit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbReturnFactorOfSell.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbSellFactor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlAccountBank).EndInit();
            groupControlAccountBank.ResumeLayout(false);
            groupControlAccountBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboBank3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBank2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBank1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountNumber3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountNumber2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAccountNumber1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHomePhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMobileForSms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPostalCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            mainTab.ResumeLayout(false);
            addressTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
