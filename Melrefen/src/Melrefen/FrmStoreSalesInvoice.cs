/*
 * The store till (coffer): goods are sold by barcode, the keypad or the search list, quantities and
 * discounts are changed on the touch buttons, up to nine lists are held in memory, and the payment
 * window (FrmPayment) settles, saves and prints the invoice through the members below. Its
 * restaurant twin is FrmRestaurantSaleInvoice.
 */
using BLL;
using BLL.Models.Converting;
using CEWorld.Convert;
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmStoreSalesInvoice : XtraForm
    {
        /// <summary>
        /// Holds the form's designer components; Dispose releases them only when disposing is true
        /// and the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;

        /// <summary>
        /// Rows of the invoice being built, discount rows included (ID 0, negative price). The
        /// goods grid is bound to a new list made from this one on each DgvGoodsBindGrid, so adding
        /// or removing rows shows only after a rebind. The row objects themselves are shared, so
        /// cell edits made through dgvGoods reach these items.
        /// </summary>
        public List<GoodModel> GoodForGrids = new List<GoodModel>();
        /// <summary>
        /// Payments already received for the current invoice. While it holds any entry, closing the
        /// form, clearing the list and closing the coffer are refused. LoadForEdit empties it.
        /// </summary>
        public List<SettlementModel> SettlementForGrids = new List<SettlementModel>();
        /// <summary>
        /// Bank account payments; handed to FrmPayment and, for print method 2, to FactorPrint2.
        /// </summary>
        public List<WhDocHBankAccount> WhDocHBankAccounts = new List<WhDocHBankAccount>();
        /// <summary>
        /// Invoice additions; PayablePrice adds their IncreasePrice, with null counted as 0.
        /// </summary>
        public List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseForGrids = new List<WhDocHInvoiceIncreaseModel>();
        /// <summary>
        /// Invoice deductions; PayablePrice subtracts their DecreasePrice, with null counted as 0.
        /// </summary>
        public List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseForGrids = new List<WhDocHInvoiceDecreaseModel>();
        /// <summary>
        /// The additions and deductions button that FrmAddictDeaddictSelrct colours; the till's
        /// layout does not show it.
        /// </summary>
        public SimpleButton addictdeaddct = new SimpleButton();
        /// <summary>
        /// Running sum of the discount rows. SetDiscount adds to it, removing a discount row
        /// subtracts from it, and clearing, sending or storing the list resets it to 0.
        /// </summary>
        public decimal DiscountPrice = 0;
        /// <summary>
        /// Exchange value for FrmSalePrice: DgvGoods_DoubleClick puts the row's current sale price
        /// here, opens the dialog, then copies whatever is here into the row. If the dialog leaves
        /// it alone, the price stays the same.
        /// </summary>
        public decimal price;
        /// <summary>
        /// Set to true by LoadForEdit once a saved invoice has been put back in the list.
        /// </summary>
        public bool editfactor = false;
        /// <summary>
        /// ID of the saved invoice that LoadForEdit loaded.
        /// </summary>
        public long whids;

        /// <summary>
        /// Current customer; 0 means none. It is set from the default at load, by LoadPerson and by
        /// CheckPerson, and cleared by BtnClearPerson_Click.
        /// </summary>
        int PersonID = 0;
        /// <summary>
        /// One-shot target row for DgvGoodsBindGrid. A value of 0 or more moves the focus by that
        /// many rows; -1 moves it to the last row. Every bind resets it to -1, so it has to be set
        /// again just before each bind that should keep a row.
        /// </summary>
        int FocusedRowHandle = -1;
        /// <summary>
        /// Highest Reversion seen in GoodViews; GoodListUpdate asks only for goods changed after
        /// it.
        /// </summary>
        int MaxGoodReversion;
        /// <summary>
        /// When either this or CofferSaleAlways is on, double-clicking a goods row opens the price
        /// dialog.
        /// </summary>
        bool CoffeSale;
        bool CofferSaleAlways;
        /// <summary>
        /// True only while the lock screen dialog is open. FormClosing then skips the
        /// received-amounts check.
        /// </summary>
        bool LockScreen;
        /// <summary>
        /// Set after a successful coffer closing so FormClosing lets the form go without asking.
        /// </summary>
        bool CloseCoffer = false;
        string User = "";
        /// <summary>
        /// Receipt template bytes chosen at load; may be null when no report is found. Passed to
        /// FrmPayment and PrintClass.
        /// </summary>
        byte[] ReportFile;
        UserInfo UserInfo;
        AppUserSettings AppUserSetting;
        /// <summary>
        /// Active goods for the search grid, filled by the background worker and extended by
        /// GoodListUpdate.
        /// </summary>
        List<GoodView> GoodViews = new List<GoodView>();
        /// <summary>
        /// Memory rows recalled into the current list, kept so that ClearMemory can delete them
        /// from their slot later.
        /// </summary>
        List<InvoiceMemory> InvoiceMemories = new List<InvoiceMemory>();
        /// <summary>
        /// Unit of work that lives as long as the form. Several methods open their own short-lived
        /// units of work instead and dispose them when done.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();

        public FrmStoreSalesInvoice()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Load and close

        /// <summary>
        /// Starts the goods load in the background, then reads the user's settings. With no
        /// settings row, every optional button stays disabled, sale-price editing is off and no
        /// customer is preset. The receipt template is resolved last, then the memory buttons are
        /// coloured.
        /// </summary>
        private void FrmStoreSalesInvoice2_Load(object sender, EventArgs e)
        {
            // The search grid gets its data only in BackgroundWorker1_RunWorkerCompleted, so
            // searching right after opening can find nothing yet.
            backgroundWorker1.RunWorkerAsync();
            // Drives Timer1_Tick, which refreshes the clock, date and user label.
            timer1.Start();

            AppUserSetting = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
            UserInfo = UnitOfWork.UserInfoRepository.GetById(Variable.UserId);
            User = UserInfo?.RowName ?? "";
            // The lock button is shown only when the till runs as the application's main system.
            btnLockScreen.Visible = Variable.StoreSaleSystemIsRunning;

            // A grid layout saved under this form's name for this user replaces the designer's
            // column layout.
            GridFonts gridFonts = UnitOfWork.GridFontsRepository.Get(x => x.RowName == this.Name && x.Userid == Variable.UserId).FirstOrDefault();
            if (gridFonts != null)
            {
                dgvGoods.RestoreLayoutFromStream(new MemoryStream(gridFonts.GridStyle));
            }

            // The default sale customer becomes the current customer, if set.
            PersonID = AppUserSetting?.DefaultPerson_ID_FactorForosh ?? 0;
            btnAddPerson.Enabled = AppUserSetting?.CofferAddPerson ?? false;
            btnSelectiveDiscount.Enabled = AppUserSetting?.CofferSelectiveDiscount ?? false;
            btnManualDiscount.Enabled = AppUserSetting?.ManualDiscount ?? false;
            btnReturnSale.Enabled = AppUserSetting?.CofferReturnSale ?? false;
            btnCustomerSearch.Enabled = AppUserSetting?.AllowPersonSearch ?? false;
            btnSendFactor.Enabled = AppUserSetting?.CofferSendAndReceiveFactor ?? false;
            btnReceiveFactor.Enabled = AppUserSetting?.CofferSendAndReceiveFactor ?? false;
            // All nine memory slots share one setting, so they are switched on or off together.
            foreach (SimpleButton memory in new[] { btnMemoryA, btnMemoryB, btnMemoryC, btnMemoryD, btnMemoryE, btnMemoryF, btnMemoryG, btnMemoryH, btnMemoryI })
            {
                memory.Enabled = AppUserSetting?.CofferMemory ?? false;
            }
            CoffeSale = AppUserSetting?.CofferSale ?? false;
            CofferSaleAlways = AppUserSetting?.CofferSaleAlways ?? false;

            // Customer fields are filled only for a non-zero default; a missing person leaves them
            // empty.
            if (PersonID != 0)
            {
                var person = UnitOfWork.PersonRepository.GetById(PersonID);
                txtPersonName.Text = person?.RowName ?? "";
                txtMobileNumber.Text = person?.MobileNumber ?? "";
            }

            // The receipt template is the user's coffer report, else report 10 as in the
            // restaurant till.
            string reportName = AppUserSetting?.Fix_Reports1?.RowDesc ?? "";
            short reportId = UnitOfWork.FixReportsRepository.GetFixReportByRowDesc((int)ReportSections.Invoice, reportName, Variable.BranchID)?.RowID ?? 10;
            // Stays null when the chosen report row has no file.
            ReportFile = UnitOfWork.FixReportsRepository.GetById(reportId)?.ReportFile;

            CheckMemory();
            // The barcode box gets the focus so scanner input lands there.
            txtBarcode.Focus();
        }

        private void FrmStoreSalesInvoice2_Resize(object sender, EventArgs e)
        {
            // The grids keep the designer's fonts; only the search popup follows the editor's width.
            popupContainerControl1.Width = SearchEditor.Width;
        }

        /// <summary>
        /// Runs in this order: a coffer-closing exit passes at once, then the user confirms, then
        /// received payments block the close unless the screen is locked. The question text depends
        /// on whether closing ends the whole application.
        /// </summary>
        private void FrmStoreSalesInvoice2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CloseCoffer)
                return;
            string question = Variable.StoreSaleSystemIsRunning ? "آیا از بستن برنامه مطمئن هستید؟" : "آیا از بستن فرم صندوق مطمئن هستید؟";
            if (LantaNexForTouch.Show(question, "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else if (SettlementForGrids.Count > 0 && !LockScreen)
            {
                // Payments are recorded but the invoice is not saved, so the close is cancelled.
                LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. لطفا نسبت به ثبت فاکتور اقدام فرمایید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// When the till is the running system, closing it ends the application as well.
        /// </summary>
        private void FrmStoreSalesInvoice2_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Variable.StoreSaleSystemIsRunning)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Form-wide shortcuts. F7 and F11 first check the button's Enabled state, so the key obeys
        /// the same user setting as the button. Delete and F8 both remove the focused row.
        /// </summary>
        private void FrmStoreSalesInvoice2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    txtBarcode.Focus();
                    break;
                case Keys.F2:
                    BtnPrintAndBuy_Click(sender, e);
                    break;
                case Keys.F5:
                    txtMobileNumber.Focus();
                    break;
                case Keys.F6:
                    BtnQuantity_Click(sender, e);
                    break;
                case Keys.F7:
                    if (btnSelectiveDiscount.Enabled)
                        BtnSelectiveDiscount_Click(sender, e);
                    break;
                case Keys.F9:
                    SearchEditor.Focus();
                    break;
                case Keys.F10:
                    BtnShow10LatestFactor_Click(sender, e);
                    break;
                case Keys.F11:
                    if (btnReturnSale.Enabled)
                        BtnReturnSale_Click(sender, e);
                    break;
                case Keys.F12:
                    UnitButton_Click(sender, e);
                    break;
                case Keys.Delete:
                case Keys.F8:
                    RemoveFocusedRow();
                    break;
                // Up and Down steer the goods grid from any other control. When the grid itself
                // has focus, it moves its own focus.
                case Keys.Up:
                    if (!gridControlGoods.Focused)
                        dgvGoods.MovePrev();
                    break;
                case Keys.Down:
                    if (!gridControlGoods.Focused)
                        dgvGoods.MoveNext();
                    break;
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refuses while payments are pending. Otherwise, after a Yes, closes the coffer for this
        /// user, branch and financial year through CloseCofferBLL. Only a Success result marks
        /// CloseCoffer, so the Close call that follows skips the FormClosing questions.
        /// </summary>
        private void BtnCloseCoffer_Click(object sender, EventArgs e)
        {
            if (SettlementForGrids.Count > 0)
            {
                LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. لطفا نسبت به ثبت فاکتور اقدام فرمایید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else if (LantaNexForTouch.Show("آیا از بستن صندوق مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                // A separate unit of work, disposed as soon as the closing finishes.
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    var result = new CloseCofferBLL(unitOfWork).CloseCoffer(Variable.UserId, Variable.BranchID, Variable.FinancialYearID);
                    if (result == DBChangesEnum.Success)
                    {
                        LantaNexForTouch.Show("عملیات با موفقیت انجام شد", "انجام عملیات", MessageBoxButtonOk.Ok, MessageBoxIconOk.Success);
                        CloseCoffer = true;
                        Close();
                    }
                    else
                    {
                        LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the till and shows FrmLockScreen modally. The till is shown again only when the
        /// dialog returns Yes; LockScreen is true only while the dialog is open.
        /// </summary>
        private void BtnLockScreen_Click(object sender, EventArgs e)
        {
            Hide();
            FrmLockScreen frm = new FrmLockScreen(this, null);
            LockScreen = true;
            if (frm.ShowDialog() == DialogResult.Yes)
                Show();
            LockScreen = false;
        }

        /// <summary>
        /// After the settings dialog closes, the settings are read again so later reads of
        /// AppUserSetting, such as merging and customer search, see the new values. Button states
        /// set in Load are not touched here.
        /// </summary>
        private void BtnSettings_Click(object sender, EventArgs e)
        {
            FrmStoreSaleSettings frm = new FrmStoreSaleSettings(this, UserInfo, null);
            frm.ShowDialog();
            using (UnitOfWork unitOfWork = new UnitOfWork())
                AppUserSetting = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
        }

        /// <summary>
        /// Saves the goods grid layout with the grid font's name and size under this form's name
        /// and user, which is what Load restores. The size is cast to int, so 10.5 is stored as 10.
        /// </summary>
        private void BtnSaveGridSettings_Click(object sender, EventArgs e)
        {
            if (LantaNexForTouch.Show("آیا از ذخیره‌ی تنظیمات گرید اطمینان دارید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                MemoryStream stream = new MemoryStream();
                dgvGoods.SaveLayoutToStream(stream);
                Font gridFont = gridControlGoods.Font;
                UnitOfWork.GridFontsRepository.SetGridSettings(gridFont.Name, (int)gridFont.Size, this.Name, 0, stream.ToArray(), Variable.UserId);
                UnitOfWork.Save();
            }
        }

        /// <summary>
        /// Switches between two skins: from Office 2019 Black to Office 2019 Colorful, and from any
        /// other skin to Black.
        /// </summary>
        private void BarButtonDarkMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var lookAndFeel = DevExpress.LookAndFeel.UserLookAndFeel.Default;
            lookAndFeel.SkinName = lookAndFeel.SkinName == "Office 2019 Black" ? "Office 2019 Colorful" : "Office 2019 Black";
        }

        /// <summary>
        /// Shows the time, the Shamsi date and the user's name, refreshed on each tick.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            labelUser.Text = DateTime.Now.ToString("HH:mm:ss") + "  |  " + Converting.ToShamsi(DateTime.Now) + "  | " + User;
        }

        #endregion

        #region Goods list

        /// <summary>
        /// Runs off the UI thread with its own unit of work and loads only goods whose IsActive is
        /// true. The grid is not touched here; that happens in RunWorkerCompleted.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodViews = unitOfWork.GoodRepository.GetGoodView(x => x.IsActive == true).ToList();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the load finishes. It binds the search grid and records the
        /// highest Reversion, using 0 when every Reversion is null.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gridControlSearch.DataSource = GoodViews;
            MaxGoodReversion = GoodViews.Max(x => x.Reversion).GetValueOrDefault();
        }

        /// <summary>
        /// Refresh button: merges changed goods into the search list without reloading it all.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            GoodListUpdate();
        }

        /// <summary>
        /// Merges the goods changed since the last seen reversion into the search list.
        /// </summary>
        public void GoodListUpdate()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // A good already in the list gets only its SalePrice and RowCode updated; any
                // other field keeps its old value. A good not yet in the list is appended whole.
                foreach (var item in unitOfWork.GoodRepository.GetUpdatedGoods(MaxGoodReversion))
                {
                    var good = GoodViews.FirstOrDefault(x => x.ID == item.ID);
                    if (good != null)
                    {
                        good.SalePrice = item.SalePrice;
                        good.RowCode = item.RowCode;
                    }
                    else
                    {
                        GoodViews.Add(item);
                    }
                }
                // A new list is bound so the grid takes it as a new data source and shows the
                // merged rows.
                gridControlSearch.DataSource = GoodViews.ToList();
                MaxGoodReversion = GoodViews.Max(x => x.Reversion) ?? 0;
            }
        }

        private void SearchEditor_TextChanged(object sender, EventArgs e)
        {
            // Filtering starts at three characters. Each space-separated word must appear in the
            // name, or the whole text must appear in the barcode. For example, "red tea" gives
            // Contains([ProductName], 'red') AND Contains([ProductName], 'tea') OR
            // Contains([ProductBarcode], 'red tea').
            if (SearchEditor.Text.Length >= 3)
            {
                var names = SearchEditor.Text.Split(' ');
                // Single quotes are doubled so a quote typed in the search box stays inside the
                // filter string literal.
                string filterText = string.Join(" AND ", names.Select(x => "Contains([ProductName], '" + x.Replace("'", "''") + "')"));
                filterText += " OR Contains([ProductBarcode], '" + SearchEditor.Text.Replace("'", "''") + "')";
                dgvSearchGood.ActiveFilter.Add(dgvSearchGood.Columns["ProductName"], new ColumnFilterInfo(filterText));
                SearchEditor.ShowPopup();
                dgvSearchGood.MoveFirst();
            }
            else
            {
                // Going below three characters only closes the popup; the filter stays until
                // AddGoodToList clears it.
                SearchEditor.ClosePopup();
            }
        }

        private void SearchEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Down goes into the results, or into the goods grid when nothing matched. Enter adds
            // the focused result straight away.
            if (e.KeyCode == Keys.Down)
            {
                if (dgvSearchGood.RowCount > 0)
                    dgvSearchGood.Focus();
                else
                    dgvGoods.Focus();
            }
            else if (e.KeyCode == Keys.Enter && dgvSearchGood.RowCount > 0)
            {
                AddSearchedGood();
            }
        }

        private void SearchEditor_Leave(object sender, EventArgs e)
        {
            // The popup stays open when the focus moved into the results grid, so Down from the
            // editor can reach it.
            if (!gridControlSearch.Focused)
                SearchEditor.ClosePopup();
        }

        private void GridControlSearch_DoubleClick(object sender, EventArgs e)
        {
            AddSearchedGood();
        }

        private void GridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up on the first result goes back to the editor; Return adds the focused result while
            // the popup is open.
            if (e.KeyCode == Keys.Up && dgvSearchGood.RowCount > 0 && dgvSearchGood.FocusedRowHandle == 0)
                SearchEditor.Focus();
            else if (e.KeyCode == Keys.Return && SearchEditor.IsPopupOpen)
                AddSearchedGood();
        }

        private void AddSearchedGood()
        {
            // The ID comes from the focused search row; GetGoodForFactorsGrid builds the invoice
            // row with the current list passed in.
            int goodId = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
            var good = new GoodBLL(UnitOfWork).GetGoodForFactorsGrid(goodId, true, GoodForGrids, Variable.BranchID);
            // The check uses the new row's quantity in main units, Amount times TransformRatio. A
            // refused good is not added, but the grid is rebound and the search box reset anyway.
            if (CheckingForMaxCount(goodId, good.Amount * good.TransformRatio, false))
            {
                LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                AddGoodToList(good);
                // After AddGoodToList, the focus is on the new last row or on the merged row, so
                // this recalculates that row.
                GridCalculating(dgvGoods.FocusedRowHandle);
            }
            DgvGoodsBindGrid();
            PayablePrice();
            SearchEditor.ClosePopup();
            SearchEditor.Text = "";
            txtBarcode.Focus();
        }

        #endregion

        #region Barcode and keypad

        private void Numbers(object sender, EventArgs e)
        {
            // Each digit button adds its own caption and moves the caret to the end, so typing
            // continues after it.
            txtBarcode.Text += ((SimpleButton)sender).Text;
            txtBarcode.Focus();
            txtBarcode.SelectionStart = txtBarcode.Text.Length;
        }

        private void BtnUndo_Click(object sender, EventArgs e)
        {
            if (txtBarcode.Text.Length > 0)
            {
                // Removes the last character only; an empty box is left alone.
                txtBarcode.Text = txtBarcode.Text.Remove(txtBarcode.Text.Length - 1);
                txtBarcode.Focus();
                txtBarcode.SelectionStart = txtBarcode.Text.Length;
            }
        }

        /// <summary>
        /// The keypad's confirm key does what Enter does in the barcode box.
        /// </summary>
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            TxtBarcode_KeyDown(txtBarcode, new KeyEventArgs(Keys.Return));
        }

        private void TxtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // From the second key on, the editor's mask is switched off, so later input, including
            // the '+' suffixes, is not held to it.
            if (txtBarcode.Text.Length >= 1)
            {
                txtBarcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                txtBarcode.Properties.Mask.EditMask = "";
            }
        }

        /// <summary>
        /// Enter looks the code up, as in the restaurant till: "n++" and "n+" set the focused row's
        /// amount to n after the maximum check, anything else is a barcode.
        /// </summary>
        private void TxtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must be exactly Return, so Enter with Shift or Ctrl does nothing here.
            if (e.KeyData != Keys.Return)
                return;
            string text = txtBarcode.Text.Trim();
            // Counting the pluses keeps inputs like "2+3+" out of both amount forms; they fall
            // through to the barcode lookup.
            int plusChars = text.Count(x => x == '+');
            // A discount row or an empty grid gives 0, which blocks both amount forms.
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            double amount;
            // "3++" sets the focused row to 3, and the max check counts that row's current amount
            // out first. "3+" also sets the row to 3, but its check adds 3 on top of the rows
            // already there. A text that does not parse, or an amount of 0 or less, changes
            // nothing. Parsing uses the current culture.
            if (text.EndsWith("++") && plusChars == 2)
            {
                if (double.TryParse(text.Substring(0, text.Length - 2), out amount) && goodId != 0 && amount > 0)
                {
                    if (CheckingForMaxCount(goodId, amount, true))
                    {
                        LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    else
                    {
                        dgvGoods.SetFocusedRowCellValue("Amount", amount);
                        GridCalculating(dgvGoods.FocusedRowHandle);
                        PayablePrice();
                    }
                }
            }
            else if (text.EndsWith("+") && plusChars == 1)
            {
                if (double.TryParse(text.Substring(0, text.Length - 1), out amount) && goodId != 0 && amount > 0)
                {
                    if (CheckingForMaxCount(goodId, amount, false))
                    {
                        LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    }
                    else
                    {
                        dgvGoods.SetFocusedRowCellValue("Amount", amount);
                        GridCalculating(dgvGoods.FocusedRowHandle);
                        PayablePrice();
                    }
                }
            }
            else if (text != "")
            {
                // Any other non-empty text is treated as a barcode.
                EnterBarcode(text);
            }
            // The box is emptied whatever happened, so a refused entry has to be typed again.
            txtBarcode.Text = "";
            SumItems();
        }

        private void EnterBarcode(string barcode)
        {
            // Checks in order: not found, weighted barcode, inactive good, over the maximum. Only
            // a good that passes all four is added. The payable box is refreshed in every case.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                bool isWeighted = false;
                // The quantity passed is 1. isWeighted is set by the lookup and refuses the sale
                // here.
                GoodModel model = new GoodBLL(unitOfWork).GetGoodByBarcode(barcode, 1, true, GoodForGrids, Variable.BranchID, ref isWeighted);
                if (model == null)
                {
                    LantaNexForTouch.Show("بارکد وارد شده یافت نشد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else if (isWeighted)
                {
                    LantaNexForTouch.Show("بارکد وارد شده به صورت عددی تعریف شده و امکان فروش به صورت کیلویی وجود ندارد", "هشدار", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else if (!model.IsActive)
                {
                    LantaNexForTouch.Show("کالای مورد نظر غیر فعال می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else if (CheckingForMaxCount((int)model.ID, model.Amount * model.TransformRatio, false))
                {
                    LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    AddGoodToList(model);
                    GridCalculating(dgvGoods.FocusedRowHandle);
                }
                PayablePrice();
            }
        }

        /// <summary>
        /// Repeated goods merge into one row under the user's merge setting, as in the restaurant
        /// till; goods with several sale prices ask for the price first.
        /// </summary>
        public void AddGoodToList(GoodModel good)
        {
            // For a good with several prices the user picks one. Cancelling keeps the good's own
            // price.
            if (good.MultipleSalePrice)
            {
                FrmSelectMultipleSalePrice frm = new FrmSelectMultipleSalePrice(good.ID, good.UnitPriceForSell.Value);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    good.UnitPriceForSell = frm.SelectedPrice;
                    good.UnitPrice = frm.SelectedPrice;
                    good.ConsumerPrice = frm.SelectedConsumerPrice;
                }
            }
            // Merging needs either merge setting on and a DefaultUnitID of 2 or 3. Any other unit
            // always starts a new row, even for a repeated good.
            bool merge = (AppUserSetting?.CofferMergeItems == true || AppUserSetting?.CofferMergeItemsWeight == true) && (good.DefaultUnitID == 3 || good.DefaultUnitID == 2);
            // Only a row with the same good, the same unit and the same sale price is a merge
            // target; a changed price gives a new row.
            GoodModel same = GoodForGrids.FirstOrDefault(x => x.ID == good.ID && x.DefaultUnitID == good.DefaultUnitID && x.UnitPriceForSell == good.UnitPriceForSell);
            if (merge && same != null)
            {
                same.Amount += good.Amount;
                // The merged total is recomputed here. For example, amount 2 plus 1 gives 3; at
                // unit price 5000 with no discounts and tax 450, the total is 15450. The nullable
                // DiscountAmount, UnitPrice and TaxAmount must have values at this point.
                same.SumTotalPrice = Convert.ToDecimal(same.Amount) * same.UnitPrice.Value - same.DiscountAmount.Value - Convert.ToDecimal(same.Discount) + same.TaxAmount.Value;
                DgvGoodsBindGrid();
                // The bind above already moved to the last row, so the merged row is focused
                // directly by its list position, and the handle is then reset for the next bind.
                FocusedRowHandle = GoodForGrids.IndexOf(same);
                dgvGoods.FocusedRowHandle = FocusedRowHandle;
                FocusedRowHandle = -1;
            }
            else
            {
                // A non-zero TransforRate replaces the incoming amount; a rate of 12 makes the new
                // row's amount 12.
                if (good.TransforRate != 0)
                    good.Amount = Convert.ToDouble(good.TransforRate);
                GoodForGrids.Add(good);
                DgvGoodsBindGrid();
            }
            // Clears the search filter so the next search starts from the full list.
            dgvSearchGood.ActiveFilter.Clear();
            dgvSearchGood.MoveFirst();
        }

        /// <summary>
        /// True when the good's total in main units, with goodQuantity added (and the focused row's
        /// amount taken out when it is replaced), passes the good's MaxCount.
        /// </summary>
        private bool CheckingForMaxCount(int goodId, double goodQuantity, bool replaceQuantity)
        {
            // Adds up the good's rows in main units plus the new quantity. For example, with
            // MaxCount 10 and rows of 2 with ratio 4 (8 in all), adding 1 gives 9 and passes,
            // while adding 3 gives 11 and is refused.
            double sumCounts = GoodForGrids.Where(x => x.ID == goodId).Sum(x => x.Amount * x.TransformRatio) + goodQuantity;
            if (replaceQuantity)
                sumCounts -= Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount")) * Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("TransformRatio"));
            var good = UnitOfWork.GoodRepository.GetById(goodId);
            // A MaxCount of 0 or less means no limit. The good is read again through the form's
            // unit of work on each call.
            return good.MaxCount > 0 && sumCounts > good.MaxCount;
        }

        /// <summary>
        /// Sells the focused good in its main unit (F12).
        /// </summary>
        private void UnitButton_Click(object sender, EventArgs e)
        {
            // The row is found by its Index value, not its grid handle. Discount rows, goods with
            // no main unit and rows already in the main unit are left alone.
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            var row = GoodForGrids.FirstOrDefault(x => x.Index == index);
            if (row == null || row.ID == 0 || row.MainUnitID == null || row.DefaultUnitID == row.MainUnitID)
                return;
            GoodForGrids.Remove(row);
            // The row is rebuilt in the main unit with the same amount number, and appended, so it
            // moves to the bottom of the list. The bind then focuses it and GridCalculating
            // recalculates it.
            var good = new GoodBLL(UnitOfWork).GetGoodFromMemory((int)row.ID, row.Amount, GoodForGrids, Variable.BranchID, row.MainUnitID.Value);
            GoodForGrids.Add(good);
            DgvGoodsBindGrid();
            GridCalculating(dgvGoods.FocusedRowHandle);
            PayablePrice();
        }

        #endregion

        #region Goods grid

        public void DgvGoodsBindGrid()
        {
            // Binds a new list holding the same row objects. With a stored handle, MoveBy moves
            // the focus by that many rows from where the rebind left it; otherwise the last row
            // gets the focus.
            gridControlGoods.DataSource = GoodForGrids.ToList();
            if (FocusedRowHandle >= 0)
                dgvGoods.MoveBy(FocusedRowHandle);
            else
                dgvGoods.MoveLast();
            FocusedRowHandle = -1;
            // Every bind also refreshes the item count and the payable amount.
            SumItems();
            PayablePrice();
        }

        /// <summary>
        /// The sum of the rows, with the invoice's additions less its deductions; a negative sum
        /// shows as zero and a zero sum as an empty box.
        /// </summary>
        public void PayablePrice()
        {
            // For example, rows of 15450 and a discount row of -2000, with 500 in additions and no
            // deductions, give 13950, shown as 13,950.
            decimal sum = Convert.ToDecimal(GoodForGrids.Sum(x => x.SumTotalPrice))
                + whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice ?? 0)
                - whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice ?? 0);
            if (sum < 0) sum = 0;
            // An empty box means nothing to pay. BtnPrintAndBuy stops on the empty text, and
            // SetDiscount reads the number back from this text, so the N0 format is part of their
            // input.
            txtNumericPayablePrice.Text = sum != 0 ? sum.ToString("N0") : "";
            // The words are built from the integer part only, and the currency word is added after
            // them.
            txtPayablePriceInWords.Text = sum != 0 ? NumberToWord.PersianConvertNumberToWord(decimal.Truncate(sum).ToString()) + " ریال" : "";
        }

        /// <summary>
        /// Row total: amount times unit price, less both discount columns, plus tax.
        /// </summary>
        public void GridCalculating(int i)
        {
            // Null cells convert to 0. For example, amount 3 at 5000 with DiscountAmount 500,
            // Discount 0 and tax 450 gives 15000 - 500 + 450 = 14950. The value is written through
            // the grid into the shared GoodModel.
            var qty = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount"));
            var unitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"));
            var discount = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "DiscountAmount")) + Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Discount"));
            var tax = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "TaxAmount"));
            dgvGoods.SetRowCellValue(i, "SumTotalPrice", qty * unitPrice - discount + tax);
        }

        void SumItems()
        {
            // Rows with DefaultUnitID 1 count by their amount; every other row counts as one.
            // Amounts 2.5 in unit 1 plus two other rows show 4.5.
            double sumAmount = GoodForGrids.Where(x => x.DefaultUnitID == 1).Sum(x => x.Amount) + GoodForGrids.Count(x => x.DefaultUnitID != 1);
            txtSumItems.Text = sumAmount > 0 ? sumAmount.ToString() : "";
        }

        private void RemoveFocusedRow()
        {
            // The row is found by its Index value, and the user confirms with the product's name.
            if (dgvGoods.RowCount == 0)
                return;
            int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
            var good = GoodForGrids.FirstOrDefault(x => x.Index == index);
            if (good != null && LantaNexForTouch.Show("آیا از حذف " + good.ProductName + " مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                // A discount row (ID 0) takes its amount back off the invoice discount.
                if (good.ID == 0)
                    DiscountPrice -= Math.Abs(good.UnitPriceForSell.Value);
                GoodForGrids.Remove(good);
                DgvGoodsBindGrid();
                PayablePrice();
            }
        }

        private void RepositoryItemButtonDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RemoveFocusedRow();
        }

        private void BtnClearList_Click(object sender, EventArgs e)
        {
            // Refused while payments are pending. Clearing also resets the invoice discount sum.
            if (SettlementForGrids.Count > 0)
            {
                LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. لطفا نسبت به ثبت فاکتور اقدام فرمایید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else if (dgvGoods.RowCount > 0 && LantaNexForTouch.Show("آیا از پاک کردن لیست مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                GoodForGrids.Clear();
                DiscountPrice = 0;
                DgvGoodsBindGrid();
                PayablePrice();
            }
        }

        private void BtnUp_Click(object sender, EventArgs e)
        {
            dgvGoods.MovePrev();
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
            dgvGoods.MoveNext();
        }

        private void DgvGoods_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Sale price and total cells are drawn centred; Handled stops the grid's own drawing
            // of them.
            if (e.Column.FieldName == "UnitPriceForSell" || e.Column.FieldName == "SumTotalPrice")
            {
                StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, sf);
                sf.Dispose();
                e.Handled = true;
            }
        }

        private void DgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The row indicator shows a 1-based row number; negative handles, such as group rows,
            // keep their default.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void DgvGoods_ShowCustomizationForm(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The sale price of a row is changed on double click when one of the user's sale-price
        /// settings is on; FrmSalePrice writes the new price into price.
        /// </summary>
        private void DgvGoods_DoubleClick(object sender, EventArgs e)
        {
            // Discount rows (ID 0) cannot be repriced. FrmSalePrice receives this form and the two
            // settings, and reads and writes the price field.
            if ((CoffeSale || CofferSaleAlways) && Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID")) != 0)
            {
                price = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPriceForSell"));
                string rowcode = Convert.ToString(dgvGoods.GetFocusedRowCellValue("ProductBarcode"));
                string goodtype = Convert.ToString(dgvGoods.GetFocusedRowCellValue("Fix_GoodType_ID"));
                new FrmSalePrice(null, this, CofferSaleAlways, CoffeSale, rowcode, goodtype).ShowDialog();
                int index = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
                // The edited row is found again by Index after the dialog, and both its price
                // fields get the new value.
                var good = GoodForGrids.First(x => x.Index == index);
                good.UnitPrice = price;
                good.UnitPriceForSell = price;
                DgvGoodsBindGrid();
                GridCalculating(dgvGoods.FocusedRowHandle);
                PayablePrice();
            }
        }

        #endregion

        #region Quantity and discount

        private void BtnIncreaseAmount_Click(object sender, EventArgs e)
        {
            // The handle is stored first so the rebind returns to this row.
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            FocusedRowHandle = dgvGoods.FocusedRowHandle;
            if (dgvGoods.RowCount > 0 && goodId != 0)
            {
                // The check adds 1; the row then grows by the good's TransforRate, or by 1 when
                // that rate is null or 0. With a rate of 6, an amount of 6 becomes 12.
                if (CheckingForMaxCount(goodId, 1, false))
                {
                    LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
                else
                {
                    var good = UnitOfWork.GoodRepository.GetById(goodId);
                    double amount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
                    dgvGoods.SetFocusedRowCellValue("Amount", amount + (good.TransforRate == null || good.TransforRate == 0 ? 1 : Convert.ToDouble(good.TransforRate)));
                    // The row is recalculated before the rebind, while the focused handle still
                    // points at it.
                    GridCalculating(dgvGoods.FocusedRowHandle);
                    DgvGoodsBindGrid();
                    PayablePrice();
                }
            }
            txtBarcode.Focus();
        }

        private void BtnDecreaseAmount_Click(object sender, EventArgs e)
        {
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            double amount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            FocusedRowHandle = dgvGoods.FocusedRowHandle;
            // Only runs when the amount is above 1 and the row is not a discount row. The step is
            // the good's TransforRate, or 1 when that rate is null or 0; with a rate of 6, 12
            // becomes 6.
            if (goodId != 0 && amount - 1 > 0)
            {
                var good = UnitOfWork.GoodRepository.GetById(goodId);
                dgvGoods.SetFocusedRowCellValue("Amount", amount - (good.TransforRate == null || good.TransforRate == 0 ? 1 : Convert.ToDouble(good.TransforRate)));
                GridCalculating(dgvGoods.FocusedRowHandle);
                DgvGoodsBindGrid();
                PayablePrice();
            }
            txtBarcode.Focus();
        }

        private void BtnQuantity_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                // The handle is stored so the rebind after the dialog keeps this row focused.
                FocusedRowHandle = dgvGoods.FocusedRowHandle;
                new FrmSetQuantity(this, null, null).ShowDialog();
            }
        }

        public void SetQuantity(double quantity)
        {
            // Discount rows and an empty grid are skipped.
            int goodId = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            if (goodId == 0)
                return;
            // The check replaces the focused row's current amount with the given quantity.
            if (CheckingForMaxCount(goodId, quantity, true))
            {
                LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            var good = UnitOfWork.GoodRepository.GetById(goodId);
            // The handle is taken before any rebind, because a rebind can move the focus.
            int handle = dgvGoods.FocusedRowHandle;
            // A TransforRate multiplies the entry: a rate of 12 and a quantity of 2 set the amount
            // to 24.
            dgvGoods.SetFocusedRowCellValue("Amount", good.TransforRate == null || good.TransforRate == 0 ? quantity : Convert.ToDouble(good.TransforRate) * quantity);
            GridCalculating(handle);
            FocusedRowHandle = handle;
            DgvGoodsBindGrid();
            PayablePrice();
        }

        private void BtnManualDiscount_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                FocusedRowHandle = dgvGoods.FocusedRowHandle;
                // The same quantity dialog is opened under the name FrmSetDiscount with a
                // manual-discount caption.
                new FrmSetQuantity(this, null, null) { Name = "FrmSetDiscount", Text = "تخفیف دستی" }.ShowDialog();
            }
        }

        private void BtnSelectiveDiscount_Click(object sender, EventArgs e)
        {
            if (dgvGoods.RowCount > 0)
            {
                FocusedRowHandle = dgvGoods.FocusedRowHandle;
                new FrmSelectiveDiscount(this, null).ShowDialog();
            }
        }

        /// <summary>
        /// A discount is a row of its own (ID 0, negative price); DiscountPrice keeps their sum for
        /// the invoice header. A discount that leaves nothing to pay is refused.
        /// </summary>
        public void SetDiscount(decimal discount)
        {
            decimal payable;
            // An empty or unreadable box leaves payable at 0, so any positive discount is refused.
            // For example, "13,950" with a discount of 2000 leaves 11950 and is accepted.
            decimal.TryParse(txtNumericPayablePrice.Text, System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out payable);
            if (payable - discount <= 0)
            {
                LantaNexForTouch.Show("مقدار تخفیف از مبلغ قابل پرداخت بیشتر یا برابر آن می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            DiscountPrice += discount;
            // The discount row gets the next Index and no ID. Paying, sending and storing the list
            // filter on ID != 0, so these steps leave it out, while PayablePrice subtracts it
            // through its SumTotalPrice.
            GoodForGrids.Add(new GoodModel
            {
                ProductName = "تخفیف",
                SumTotalPrice = -discount,
                UnitPriceForSell = -discount,
                Index = GoodForGrids.Max(x => x.Index) + 1,
                Amount = 1
            });
            DgvGoodsBindGrid();
            PayablePrice();
        }

        /// <summary>
        /// A discount in percent of the payable amount.
        /// </summary>
        public void SetPercentDiscount(decimal discount)
        {
            decimal payable;
            decimal.TryParse(txtNumericPayablePrice.Text, System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out payable);
            if (payable - discount <= 0)
            {
                LantaNexForTouch.Show("مقدار تخفیف از مبلغ قابل پرداخت بیشتر یا برابر آن می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // The payable amount in the box is scaled by the percentage: 10 on 13950 passes 1395
            // to SetDiscount, which checks it against the payable amount again.
            SetDiscount(payable * discount / 100);
        }

        #endregion

        #region Person

        private void TxtMobileNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            Person person;
            // The lookup follows the search-type setting: 1 is subscription code, 2 is national
            // code and 3 is phone. Any other value, or no setting, searches all fields.
            switch (AppUserSetting?.CustomerSearchTypeID)
            {
                case 1:
                    person = UnitOfWork.PersonRepository.GetCustomerBySubscriptionCode(txtMobileNumber.Text);
                    break;
                case 2:
                    person = UnitOfWork.PersonRepository.GetCustomerByNationalCode(txtMobileNumber.Text);
                    break;
                case 3:
                    person = UnitOfWork.PersonRepository.GetCustomerByPhoneNumber(txtMobileNumber.Text);
                    break;
                default:
                    person = UnitOfWork.PersonRepository.GetCustomerByAllRows(txtMobileNumber.Text);
                    break;
            }
            if (person == null)
            {
                // With adding allowed and a Yes, FrmAddCustomer opens with the typed text.
                // Otherwise the customer is cleared, and the not-found message is shown only when
                // adding is not allowed.
                if (AppUserSetting?.CofferAddPerson == true && LantaNexForTouch.Show("مشتری با این مشخصات پیدا نشد\n\nآیا می‌خواهید شخص جدید ثبت کنید؟", "خطا", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    new FrmAddCustomer(this, txtMobileNumber.Text, 0, null, AppUserSetting.CustomerSearchTypeID).ShowDialog();
                }
                else
                {
                    if (AppUserSetting?.CofferAddPerson != true)
                        LantaNexForTouch.Show("مشتری با این مشخصات پیدا نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    BtnClearPerson_Click(sender, e);
                }
            }
            else
            {
                LoadPerson(person.RowID);
            }
            txtBarcode.Focus();
        }

        public void LoadPerson(int personId)
        {
            // The person is expected to exist; its name and mobile number replace the boxes.
            var person = UnitOfWork.PersonRepository.GetById(personId);
            txtPersonName.Text = person.RowName;
            txtMobileNumber.Text = person.MobileNumber;
            PersonID = personId;
        }

        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            // An ID of 0 opens the dialog for a new customer.
            new FrmAddCustomer(this, "", 0, null, AppUserSetting.CustomerSearchTypeID).ShowDialog();
        }

        private void BtnEditPerson_Click(object sender, EventArgs e)
        {
            // Editing needs a current customer.
            if (PersonID != 0)
                new FrmAddCustomer(this, "", PersonID, null, AppUserSetting.CustomerSearchTypeID).ShowDialog();
        }

        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            txtPersonName.Text = "";
            txtMobileNumber.Text = "";
            PersonID = 0;
        }

        private void BtnCustomerSearch_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch frmCustomer = new FrmCustomerSearch();
            frmCustomer.ShowDialog();
            // A CustomerID of 0 means the search was closed without a choice.
            if (frmCustomer.CustomerID != 0)
            {
                LoadPerson(frmCustomer.CustomerID);
                txtBarcode.Focus();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmCustomer.Dispose();
        }

        /// <summary>
        /// Puts the user's default customer back after a sale.
        /// </summary>
        public void CheckPerson()
        {
            // The default customer is read from the database rather than from AppUserSetting. A
            // default of 0 empties the customer boxes.
            var appUserSettings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
            int defaultPerson = appUserSettings?.DefaultPerson_ID_FactorForosh ?? 0;
            if (PersonID != defaultPerson)
            {
                PersonID = defaultPerson;
                var person = UnitOfWork.PersonRepository.GetById(PersonID);
                txtPersonName.Text = person?.RowName ?? "";
                txtMobileNumber.Text = person?.MobileNumber ?? "";
            }
        }

        #endregion

        #region Memory and sent invoices

        /// <summary>
        /// Memory slot A to I, per user, as in the restaurant till: an empty list recalls a full
        /// slot, a full list fills an empty slot and clears, and a full slot is replaced on Yes.
        /// </summary>
        private void InvoiceMemory(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The slot key is the button name without its first three characters: btnMemoryA
                // gives MemoryA.
                string memoryName = ((SimpleButton)sender).Name.Substring(3);
                var invoiceMemory = unitOfWork.InvoiceMemoryRepository.Get(x => x.User_ID == Variable.UserId && x.MemoryName == memoryName).ToList();
                // A recall adds the slot's goods at today's prices through GetGoodFromMemory and
                // keeps the slot's rows in InvoiceMemories. The slot itself is not emptied here.
                if (GoodForGrids.Count == 0 && invoiceMemory.Count > 0)
                {
                    GoodBLL goodBLL = new GoodBLL(unitOfWork);
                    foreach (var item in invoiceMemory)
                        GoodForGrids.Add(goodBLL.GetGoodFromMemory(item.Good_ID, item.Quantity, GoodForGrids, Variable.BranchID, item.MeasureUnitID ?? 0));
                    InvoiceMemories = invoiceMemory;
                }
                else if (GoodForGrids.Count > 0 && (invoiceMemory.Count == 0
                    || LantaNexForTouch.Show("این خانه از حافظه پر می\u200Cباشد. آیا می\u200Cخواهید لیست جدید جایگزین لیست قبل شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes))
                {
                    // Storing replaces the slot: old rows are deleted, and each non-discount row
                    // is saved with its good, amount and unit. Discounts are not kept in memory.
                    unitOfWork.InvoiceMemoryRepository.DeleteRange(invoiceMemory);
                    foreach (var item in GoodForGrids.Where(x => x.ID != 0))
                    {
                        unitOfWork.InvoiceMemoryRepository.Insert(new InvoiceMemory
                        {
                            Good_ID = (int)item.ID,
                            Quantity = item.Amount,
                            MeasureUnitID = item.DefaultUnitID,
                            User_ID = Variable.UserId,
                            MemoryName = memoryName,
                            FDate = Converting.ToShamsi(DateTime.Now),
                            FTime = DateTime.Now.ToString("HH:mm"),
                            MDate = DateTime.Now
                        });
                    }
                    // One Save commits the delete and all the inserts together. The list, the
                    // discount sum and the recall record are then cleared.
                    unitOfWork.Save();
                    GoodForGrids.Clear();
                    DiscountPrice = 0;
                    InvoiceMemories.Clear();
                }
                // With a full list and a No, or with both the list and the slot empty, only the
                // views are refreshed.
                DgvGoodsBindGrid();
                PayablePrice();
                CheckMemory();
            }
        }

        public void CheckMemory()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // One query per button marks each filled slot of this user in red and shows the
                // rest in the default colour.
                foreach (SimpleButton memory in new[] { btnMemoryA, btnMemoryB, btnMemoryC, btnMemoryD, btnMemoryE, btnMemoryF, btnMemoryG, btnMemoryH, btnMemoryI })
                {
                    string memoryName = memory.Name.Substring(3);
                    memory.Appearance.ForeColor = unitOfWork.InvoiceMemoryRepository.Exist(x => x.User_ID == Variable.UserId && x.MemoryName == memoryName) ? Color.Red : Control.DefaultForeColor;
                }
            }
        }

        /// <summary>
        /// Empties the memory slot that the saved list was recalled from.
        /// </summary>
        public void ClearMemory()
        {
            // Nothing to do unless the list came from a memory slot.
            if (InvoiceMemories.Count == 0)
                return;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                foreach (var item in InvoiceMemories)
                    unitOfWork.InvoiceMemoryRepository.Delete(item.RowID);
                unitOfWork.Save();
            }
            InvoiceMemories.Clear();
            CheckMemory();
        }

        /// <summary>
        /// Sends the current list to the shared queue of sent invoices, where another till receives
        /// it, and clears the list.
        /// </summary>
        private void BtnSendFactor_Click(object sender, EventArgs e)
        {
            // Discount rows are not sent; a list with only discounts sends nothing.
            var goods = GoodForGrids.Where(x => x.ID != 0).ToList();
            if (goods.Count == 0)
                return;
            // The header and its detail lines go in through the navigation collection and are
            // committed by one Save on the form's unit of work.
            var sendInvoice = new SendInvoiceH { User_ID = Variable.UserId, FDate = Converting.ToShamsi(DateTime.Now), FTime = DateTime.Now.ToString("HH:mm"), MDate = DateTime.Now };
            foreach (var item in goods)
                sendInvoice.SendInvoiceD.Add(new SendInvoiceD { Good_ID = (int)item.ID, Quantity = item.Amount, MeasureUnitID = item.DefaultUnitID });
            UnitOfWork.SendInvoiceHRepository.Insert(sendInvoice);
            UnitOfWork.Save();
            GoodForGrids.Clear();
            DiscountPrice = 0;
            DgvGoodsBindGrid();
            PayablePrice();
        }

        /// <summary>
        /// Takes the oldest sent invoice off the queue into the empty list.
        /// </summary>
        private void BtnReceiveFactor_Click(object sender, EventArgs e)
        {
            // Works only into an empty list. The queue is not filtered by user, so the oldest sent
            // invoice by RowID from any till is taken.
            if (GoodForGrids.Count > 0)
                return;
            var sendInvoice = UnitOfWork.SendInvoiceHRepository.Get().OrderBy(x => x.RowID).FirstOrDefault();
            if (sendInvoice == null)
                return;
            GoodBLL goodBLL = new GoodBLL(UnitOfWork);
            // Loops over a copy of the lines so that deleting each one does not change the
            // collection being read. Rows are rebuilt at current prices in the saved unit.
            foreach (var item in sendInvoice.SendInvoiceD.ToList())
            {
                GoodForGrids.Add(goodBLL.GetGoodFromMemory(item.Good_ID, item.Quantity, GoodForGrids, Variable.BranchID, item.MeasureUnitID ?? 0));
                UnitOfWork.SendInvoiceDRepository.Delete(item);
            }
            // The header is deleted after its lines, and one Save removes the whole invoice from
            // the queue.
            UnitOfWork.SendInvoiceHRepository.Delete(sendInvoice);
            UnitOfWork.Save();
            DgvGoodsBindGrid();
            PayablePrice();
        }

        #endregion

        #region Invoice

        /// <summary>
        /// Opens the payment window for the list; every row needs a positive amount and a price,
        /// and a customer.
        /// </summary>
        private void BtnPrintAndBuy_Click(object sender, EventArgs e)
        {
            // An empty grid or an empty payable box, meaning zero to pay, stops here without a
            // message.
            if (dgvGoods.RowCount == 0 || txtNumericPayablePrice.Text == string.Empty)
                return;
            if (GoodForGrids.Any(x => x.Amount <= 0))
            {
                LantaNexForTouch.Show("لیست کالاها دارای کالایی با مقدار 0 یا نادرست است. لطفا آن را اصلاح کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // Discount rows have a negative price, so only a zero-price good trips this check.
            if (GoodForGrids.Any(x => x.UnitPriceForSell == 0))
            {
                LantaNexForTouch.Show("لیست کالاها دارای کالایی با بهای فروش 0 است. لطفا آن را اصلاح کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // A customer that cannot be found is replaced by the default customer. Only when no
            // default exists is the sale refused.
            if (UnitOfWork.PersonRepository.GetById(PersonID) == null)
            {
                CheckPerson();
                if (PersonID == 0)
                {
                    LantaNexForTouch.Show("طرف حساب انتخاب نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    txtMobileNumber.Focus();
                    return;
                }
            }
            // The displayed text is parsed back with the current culture, whose number style
            // allows the group separators written by N0.
            decimal payablePrice = Convert.ToDecimal(txtNumericPayablePrice.Text);
            // The amount includes discounts and additions, but the goods passed on exclude
            // discount rows.
            FrmPayment frm = new FrmPayment(payablePrice, this, txtPersonName.Text)
            {
                WhDocHBankAccounts = WhDocHBankAccounts,
                PersonID = PersonID,
                goodForGrids = GoodForGrids.Where(x => x.ID != 0).ToList(),
                SettlementForGrids = SettlementForGrids,
                description = txtdescription.Text,
                ReportFilePrint = ReportFile
            };
            // The payment grids are filled before the dialog opens, so they show the values set
            // just above.
            frm.GridBinding();
            frm.ShowDialog();
            txtBarcode.Focus();
        }

        /// <summary>
        /// Prints the saved invoice through PrintClass; print method 2 prints with the card
        /// payments, the others as the restaurant till does.
        /// </summary>
        public void InvoicePrint(WhDocH whDocH, List<GoodModel> goodList, decimal extra, int printMethod, sbyte printCount, string printer)
        {
            PrintClass print = new PrintClass();
            string printer2;
            using (UnitOfWork unitOfWork = new UnitOfWork())
                printer2 = unitOfWork.AppSystemSettingsRepository.GetAppSystemSettings(Variable.SystemID)?.Printer2;
            // Method 2 prints with the bank account payments; any other method uses FactorPrint.
            if (printMethod == 2)
                print.FactorPrint2(null, this, whDocH, ReportFile, true, goodList, txtPersonName.Text, extra, printer, printer2, WhDocHBankAccounts);
            else
                print.FactorPrint(null, this, whDocH, ReportFile, true, goodList, txtPersonName.Text, extra, printer, printer2);
        }

        /// <summary>
        /// Puts a saved invoice (from the ten latest) back in the list for editing.
        /// </summary>
        public void LoadForEdit(long whid)
        {
            // The current rows and payments are dropped before loading.
            GoodForGrids.Clear();
            SettlementForGrids.Clear();
            var wh = UnitOfWork.WhDocHRepository.GetById(whid);
            whids = whid;
            foreach (var item in wh.WhDocD)
            {
                // Each saved line goes through AddGoodToList, so the merge settings apply and
                // goods with several prices ask for a price again. Index is taken before each add,
                // giving 1, 2, 3 and so on.
                AddGoodToList(new GoodModel
                {
                    ID = Convert.ToInt64(item.Good_ID),
                    ConsumerPrice = item.Good.ConsumerPrice,
                    SalePrice = Convert.ToDecimal(item.SaleUnitPrice),
                    ProductName = item.Good.RowName,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    RowCode = item.Good.RowCode,
                    Amount = item.CalculatedOutputValue,
                    UnitPrice = item.UnitPrice,
                    DefaultUnit = item.MeasureUnit?.RowName,
                    UnitPriceForSell = item.SaleUnitPrice,
                    SumTotalPrice = item.TotalPrice,
                    ProductBarcode = item.Good.RowCode,
                    IsActive = true,
                    Index = GoodForGrids.Count + 1
                });
            }
            // Only the customer ID is set; the customer name and mobile boxes are not updated
            // here.
            PersonID = Convert.ToInt32(wh.Person_ID);
            txtdescription.Text = wh.RowDesc;
            DgvGoodsBindGrid();
            PayablePrice();
            // The edit flag is raised only after the list is fully loaded.
            editfactor = true;
        }

        private void BtnShow10LatestFactor_Click(object sender, EventArgs e)
        {
            new Frm10LatestFactors(this, null).ShowDialog();
        }

        private void BtnReturnSale_Click(object sender, EventArgs e)
        {
            new FrmReturnGoods().ShowDialog();
        }

        #endregion

        #region Controls

        private TableLayoutPanel Maintable;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel DiscountTable;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel Imemory;
        private TableLayoutPanel UpDowTable;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel18;
        private TableLayoutPanel tableLayoutPanel19;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tableLayoutPanel21;
        private TableLayoutPanel tableLayoutPanel22;
        private TableLayoutPanel tableLayoutPanel23;
        private TableLayoutPanel tableLayoutPanel24;
        private TableLayoutPanel tableLayoutPanel28;
        private TableLayoutPanel tableLayoutPanel29;
        private TableLayoutPanel tableLayoutPanel25;
        private TableLayoutPanel tableLayoutPanel26;
        private Label label10;
        private Label label2;
        private Label label4;
        private Label label1;
        private Label labelUser;
        private SimpleButton btnClearList;
        /// <summary>
        /// The memory buttons' names are the slot keys: the name after its first three characters
        /// picks the saved rows. Renaming a button therefore changes which slot it reaches.
        /// </summary>
        private SimpleButton btnMemoryA;
        private SimpleButton btnMemoryB;
        private SimpleButton btnMemoryC;
        private SimpleButton btnSelectiveDiscount;
        private SimpleButton btnManualDiscount;
        private SimpleButton btnMemoryF;
        private SimpleButton btnMemoryD;
        private SimpleButton btnMemoryE;
        private SimpleButton btnUp;
        private SimpleButton btnDown;
        private SimpleButton btnMemoryI;
        private SimpleButton btnMemoryG;
        private SimpleButton btnMemoryH;
        private SimpleButton btnUndo;
        private SimpleButton btnIncreaseAmount;
        private SimpleButton btnQuantity;
        private SimpleButton btnDecreaseAmount;
        private SimpleButton simpleButton20;
        private SimpleButton simpleButton22;
        private SimpleButton simpleButton21;
        private SimpleButton simpleButton25;
        private SimpleButton simpleButton27;
        private SimpleButton simpleButton26;
        private SimpleButton simpleButton29;
        private SimpleButton simpleButton31;
        private SimpleButton simpleButton30;
        private SimpleButton btnConfirm;
        private SimpleButton simpleButton34;
        private SimpleButton simpleButton33;
        private SimpleButton btnReturnSale;
        private SimpleButton btnShow10LatestFactor;
        private SimpleButton btnSendFactor;
        private SimpleButton btnReceiveFactor;
        private SimpleButton btnPrintAndBuy;
        private TextEdit txtPayablePriceInWords;
        private TextEdit txtBarcode;
        private TextEdit txtSumItems;
        /// <summary>
        /// Its text is read back as a number by SetDiscount, SetPercentDiscount and
        /// BtnPrintAndBuy_Click.
        /// </summary>
        private TextEdit txtNumericPayablePrice;
        private GridControl gridControlSearch;
        private GridControl gridControlGoods;
        private GridView dgvSearchGood;
        /// <summary>
        /// Rows are matched back to GoodForGrids by the Index column, so the Index and ID columns
        /// must stay in the view's column set.
        /// </summary>
        private GridView dgvGoods;
        private GridColumn RowID;
        private GridColumn GoodBarcode;
        private GridColumn GoodName;
        private GridColumn Unit;
        private GridColumn SalePrice;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private GridColumn ProductName1;
        private GridColumn Amount;
        private GridColumn DefaultUnit;
        private GridColumn ConsumerPrice;
        private GridColumn UnitPrice;
        private GridColumn UnitPriceForSell;
        private GridColumn SumTotalPrice;
        private GridColumn Remove;
        /// <summary>
        /// Row identity used by removal, unit change and repricing; it must be unique within the
        /// list.
        /// </summary>
        private GridColumn Index;
        private GridColumn TransformRatio;
        private GridColumn TaxAmount;
        private GridColumn DiscountAmount;
        private GridColumn Discount;
        private GridColumn QuantityInBox;
        private GridColumn DefaultUnitID;
        private GridColumn ProductBarcode;
        private GridColumn DiscountPercent;
        private GridColumn TaxPercent;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn Fix_GoodType_id;
        private GridColumn gridColumn5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonDelete;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

        #endregion
    }
}
