/*
 * Loads one user's stored application settings and quick-access menu flags into the form's
 * controls, lets the user pick or clear a default coffer, bank account, person and background
 * picture, and writes everything back on save. UserID falls back to the logged-in user during
 * load, and save reads UserID.Value, so load has to run first. The default ids live in form fields
 * that load fills, the pick and clear buttons change, and save copies into the settings row.
 * Coffer, warehouse and bank account use 0 for "none", while the person uses null. Save commits
 * both rows through a single UnitOfWork.Save. On failure it shows an error and the form stays
 * open; on success it refreshes the main window's quick-access menu and closes.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DBAL;
using Models;
using IO = System.IO;
namespace Melrefen
{
    public partial class FrmUserSetting : DevExpress.XtraEditors.XtraForm
    {
        #region Events handles

        /// <summary>
        /// Load works in two passes. First it sets fixed defaults, then it overrides them from the
        /// stored row. Many of those defaults are replaced by "?? false", so a null column ends up
        /// unchecked even where a default turned the box on.
        /// </summary>
        private void FrmUserSetting_Load(object sender, EventArgs e)
        {
            // The box starts with no picture, and only a stored PicBackGround replaces it below.
            PicBackGround.Image = null;
            // With no user passed in, the form edits the current user's settings. After this point
            // UserID always has a value, which later ".Value" reads depend on.
            if (!UserID.HasValue)
            {
                UserID = Variable.UserId;
            }

            // The id must match a user row, because RowName is read without a null check.
            UserInfo userInfo = UnitOfWork.UserInfoRepository.GetById(UserID);

            labelUserName.Text = userInfo.RowName;
            var cofferList = UnitOfWork.CofferRepository.Get();
            var warehouses = UnitOfWork.WarehouseRepository.Get(x => x.IsActive == true).ToList();
            var bankAccounts = UnitOfWork.BankAccountRepository.Get(x => x.IsActive == true).ToList();
            // A single report list, filtered by section and the current branch, backs both
            // print-size lookups.
            var fixReports = UnitOfWork.FixReportsRepository.GetReportsBySectionId(1L, Variable.BranchID);

            /// Prepare Printer ComboBox
            this.lookUpPrintSize.Properties.DataSource = fixReports;
            // Each lookup shows RowName and holds RowID as EditValue, which save converts with
            // Convert.ToInt16.
            this.lookUpPrintSize.Properties.DisplayMember = "RowName";
            this.lookUpPrintSize.Properties.ValueMember = "RowID";

            /// Prepare Coffer Printer ComboBox
            this.lookUpCofferSizePrintFactor.Properties.DataSource = fixReports;
            this.lookUpCofferSizePrintFactor.Properties.DisplayMember = "RowName";
            this.lookUpCofferSizePrintFactor.Properties.ValueMember = "RowID";

            // Two characters cap a typed count at 99, which stays inside the byte range that save
            // parses into.
            txtPrintCount.Properties.MaxLength = 2;
            cbPreviewPrint.Checked = true;

            txtCofferPrintCount.Properties.MaxLength = 2;
            cbAutoCashSettleInSaleInvoice.Checked = true;
            cbAutoCashSettleInReturnSaleInvoice.Checked = true;
            cboTypeOfAddingGood.SelectedIndex = 0;

            comboBoxAddPerson.SelectedIndex = 0;
            comboBoxEditPerson.SelectedIndex = 0;
            comboBoxSeePerson.SelectedIndex = 0;
            cbRememberDate.Checked = true;

            // The row must exist, because several reads below (PicBackGround, PaymentPage,
            // DefaultFix_Reports_ID, CustomerSearchTypeID) use "." rather than "?.".
            var settings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(UserID.Value);
            if (settings.PicBackGround != null)
                PicBackGround.Image = byteArrayToImage(settings?.PicBackGround);
            // Each flag is nullable in the row, and a null reads as unchecked.
            cbShowSettlementAfterBuyInvoice.Checked = settings?.ShowMixedSettleFormAfterPurchase ?? false;
            cbShowSettlementAfterSaleInvoice.Checked = settings?.ShowMixedSettleFormAfterSale ?? false;
            cbShowSettlementAfterReturnBuyInvoice.Checked = settings?.ShowMixedSettleFormAfterPurchaseReturn ?? false;
            cbShowSettlementAfterReturnSaleInvoice.Checked = settings?.ShowMixedSettleFormAfterSaleReturn ?? false;

            // These overwrite the "true" defaults set above. A stored null turns them off.
            cbAutoCashSettleInSaleInvoice.Checked = settings?.AutomaticSettelAfterSale ?? false;
            cbAutoCashSettleInReturnSaleInvoice.Checked = settings?.AutomaticSettelAfterSaleReturn ?? false;



            #region Coffer
            // A null coffer becomes 0, which means "none", and save turns 0 back into null. A
            // stored coffer disables both coffer buttons and its label, so that default cannot be
            // changed on this form.
            DefaultCofferId = settings?.Coffer_ID ?? 0;
            if (DefaultCofferId.HasValue && DefaultCofferId != 0)
            {
                simpleButton2.Enabled = false;
                simpleButton1.Enabled = false;
                labelCofferName.Enabled = false;

                // This lookup uses a fresh UnitOfWork instead of the form's own. The coffer row
                // must exist for RowName to be read.
                UnitOfWork uow = new UnitOfWork();
                Coffer coffer = uow.CofferRepository.GetById(DefaultCofferId);
                labelCofferName.Text = coffer.RowName;

            }
            #endregion

            #region Warehouse
            // The warehouse uses the same 0-for-none mapping as the coffer, but nothing is
            // disabled for it. The label shows the name only when an id is stored.
            DefaultWarehousId = settings?.Warehouse_ID ?? 0;
            if (DefaultWarehousId.HasValue && DefaultWarehousId.Value != 0)
            {
                UnitOfWork uow = new UnitOfWork();
                Warehouse warehouse = uow.WarehouseRepository.GetById(DefaultWarehousId);
                labelWarehousName.Text = warehouse.RowName;
            }

            #endregion

            #region BankAccount
            // The bank account uses the same mapping. The handlers further down for simpleButton5
            // and simpleButton6 pick and clear this id.
            DefaultBankAccountId = settings?.BankAccount_ID ?? 0;
            if (DefaultBankAccountId.HasValue && DefaultBankAccountId != 0)
            {
                UnitOfWork uow = new UnitOfWork();
                BankAccount bankAccount = uow.BankAccountRepository.GetById(DefaultBankAccountId);
                labelBankAccountName.Text = bankAccount.RowName;
            }
            #endregion


            // These texts are replaced again after the print lookups are set, where a null count
            // shows "1" instead of "".
            txtPrintCount.Text = settings?.PrintCount != null ? settings?.PrintCount.ToString() : "";
            txtCofferPrintCount.Text = settings?.CofferPrintCount != null ? settings?.CofferPrintCount.ToString() : "";
            cbPreviewPrint.Checked = settings?.InvoicePrintPreview ?? false;
            cbVocalAlarmIfNotFoundGood.Checked = settings?.VocalAlarmIfNotFoundGood ?? false;
            cbMsgboxAlarmIfNotFoundGood.Checked = settings?.MsgboxAlarmIfNotFoundGood ?? false;
            cbAutomaticSummurizeWhDocD.Checked = settings?.AutomaticSummurizeWhDocD ?? false;
            cbRememberDate.Checked = settings?.IsSaveSearchFDate ?? false;
            // Index 1 is chosen only when the stored value equals Grid. Any other value, including
            // null, selects index 0.
            cboTypeOfAddingGood.SelectedIndex = (settings?.AddGoodsToInvoicesMode == (int)Variable.AddGoodsToInvoicesMode.Grid) ? 1 : 0;
            // The search type follows the same rule: only TextFilter maps to index 1.
            comboBoxSearchType.SelectedIndex = (settings?.DefaultSearchType == (int)Variable.DefaultSearchType.TextFilter) ? 1 : 0;

            cbMemoryUsing.Checked = settings?.CofferMemory ?? false;
            cbSelectiveDiscount.Checked = settings?.CofferSelectiveDiscount ?? false;
            cbManualDiscount.Checked = settings?.ManualDiscount ?? false;
            cbSendAndReceiveFactor.Checked = settings?.CofferSendAndReceiveFactor ?? false;
            cbAddPerson.Checked = settings?.CofferAddPerson ?? false;
            cbMergeItems.Checked = settings?.CofferMergeItems ?? false;
            editfactor.Checked = settings?.EditFactors ?? false;
            cbCardReaderAutoSettlement.Checked = settings?.CardReaderAutoSettlement ?? false;
            // A PaymentPage of 0 or null checks radioButton1. A value of 1 checks radioButton2 and
            // restores the default-page index. Any other value checks neither button, and
            // DefultPage is loaded only for page 1.
            if (settings.PaymentPage == 0 || settings.PaymentPage == null)
                radioButton1.Checked = true;
            else if (settings.PaymentPage == 1)
            {
                radioButton2.Checked = true;
                cbDefultPage.SelectedIndex = settings?.DefultPage ?? 0;
            }
            cbReturnSale.Checked = settings?.CofferReturnSale ?? false;
            cbSalesWithoutReceipts.Checked = settings?.CofferSalesWithoutReceipts ?? false;
            cbPosDirectSending.Checked = settings?.CofferPosDirectSending ?? false;
            cbMergeItemsWeight.Checked = settings?.CofferMergeItemsWeight ?? false;
            cbAllowPersonSeaech.Checked = settings?.AllowPersonSearch ?? false;
            cbsale.Checked = settings?.CofferSale ?? false;
            CbSaleAlways.Checked = settings?.CofferSaleAlways ?? false;


            // A null report id leaves the lookup empty, and save then writes null back.
            lookUpPrintSize.EditValue = settings.DefaultFix_Reports_ID;
            lookUpCofferSizePrintFactor.EditValue = settings.CofferDefaultFix_Reports_ID;
            // This replaces the earlier text. For example, a null CofferPrintCount shows "1" here,
            // while a stored 3 shows "3".
            txtCofferPrintCount.Text = settings?.CofferPrintCount?.ToString() ?? "1";
            txtPrintCount.Text = settings?.PrintCount?.ToString() ?? "1";
            // This is the inverse of the mapping save uses, so for example a stored 3 selects
            // index 1. Values other than 1, 2 and 3 leave the radio group as designed.
            if (settings.CustomerSearchTypeID.HasValue)
                switch (settings.CustomerSearchTypeID.Value)
                {
                    case 1:
                        radioGroup1.SelectedIndex = 2;
                        break;
                    case 2:
                        radioGroup1.SelectedIndex = 0;
                        break;
                    case 3:
                        radioGroup1.SelectedIndex = 1;
                        break;
                    default:
                        break;
                }

            #region Person default

            // The person has no 0 sentinel: null means none. If the id no longer matches a row,
            // the code and name show empty, but DefaultPersonId keeps the id, and save writes it
            // back.
            DefaultPersonId = settings?.DefaultPerson_ID_FactorForosh;

            if (DefaultPersonId.HasValue)
            {
                Person person = UnitOfWork.PersonRepository.GetById(DefaultPersonId.Value);

                labelPersonName.Text = person?.RowName ?? "";
                txtPersonCode.Text = person?.RowCode ?? "";
            }
            #endregion

            // When the user has no quick-access row, these checkboxes keep their designer state,
            // and save skips them as well.
            QuickAccess quickAccess = UnitOfWork.QuickAccessRepository.GetQuickAccessByUserID(UserID.Value);
            if (quickAccess != null)
            {
                cbShowQuickAccessMenu.Checked = quickAccess.ShowQuickAccessMenu ?? false;
                cbFrmBuyFactor.Checked = quickAccess.FrmBuyFactor ?? false;
                cbFrmSellFactor.Checked = quickAccess.FrmSellFactor ?? false;
                cbFrmReturneBuyFactor.Checked = quickAccess.FrmReturneBuyFactor ?? false;
                cbFrmReturneSellyFactor.Checked = quickAccess.FrmReturneSellyFactor ?? false;
                cbFrmPreSalesFactor.Checked = quickAccess.FrmPreSalesFactor ?? false;
                cbFrmAddDocumentProduce.Checked = quickAccess.FrmAddDocumentProduce ?? false;
                cbFrmAddLosses.Checked = quickAccess.FrmAddLosses ?? false;
                cbFrmAddDocumentTransferGoodsBetweenStore.Checked = quickAccess.FrmAddDocumentTransferGoodsBetweenStore ?? false;
                cbFrmAddOrderCustomer.Checked = quickAccess.FrmAddOrderCustomer ?? false;
                cbFrmAccountSide.Checked = quickAccess.frmAccountSide ?? false;
                cbFrmGood.Checked = quickAccess.frmGood ?? false;
                cbFrmService.Checked = quickAccess.FrmService ?? false;
                cbFrmCategoryPersons.Checked = quickAccess.FrmCategoryPersons ?? false;
                cbFrmCategoryGoods.Checked = quickAccess.FrmCategoryGoods ?? false;
                cbFrmTreeCategoryGood.Checked = quickAccess.FrmTreeCategoryGood ?? false;
                cbFrmAccountBank.Checked = quickAccess.FrmAccountBank ?? false;
                cbFrmDemandNotePack.Checked = quickAccess.FrmDemandNotePack ?? false;
                cbFrmProducts_ProductionFormulation.Checked = quickAccess.FrmProducts_ProductionFormulation ?? false;
                cbFrmCashDesk.Checked = quickAccess.FrmCashDesk ?? false;
                cbFrmTypeOfCosts.Checked = quickAccess.FrmTypeOfCosts ?? false;
                cbFrmEditFactors.Checked = quickAccess.FrmEditFactors ?? false;
                cbFrmUnpaidDemand.Checked = quickAccess.FrmUnpaidDemand ?? false;
                cbFrmGotPaidDemand.Checked = quickAccess.FrmGotPaidDemand ?? false;
                cbFrmAccountingBookReport.Checked = quickAccess.FrmAccountingBookReport ?? false;
                cbFrmDayBook.Checked = quickAccess.FrmDayBook ?? false;
                cbFrmWhatsUpToday.Checked = quickAccess.FrmWhatsUpToday ?? false;
                cbBankToCoffer.Checked = quickAccess.FrmBankToCoffer ?? false;
                cbCofferToBank.Checked = quickAccess.FrmCofferToBank ?? false;
                cbPaymentTheBank.Checked = quickAccess.FrmPaymentTheBank ?? false;
                cbPaymentTheCoffer.Checked = quickAccess.FrmPaymentTheCoffer ?? false;
                cbPaymentThetreasury.Checked = quickAccess.FrmPaymentThetreasury ?? false;
                cbPaymentTheCheq.Checked = quickAccess.FrmPaymentTheCheq ?? false;
                cbPaymentCombinedAccount.Checked = quickAccess.FrmPaymentCombinedAccount ?? false;
                cbReceivedCombinedAccount.Checked = quickAccess.FrmReceivedCombinedAccount ?? false;
                cbFinancialDocument.Checked = quickAccess.FrmFinancialDocument ?? false;
                cbSettlementCoffer.Checked = quickAccess.FrmSettlementCoffer ?? false;
                cbManualDocument.Checked = quickAccess.FrmManualDocument ?? false;


            }


        }

        /// <summary>
        /// This closes without calling UnitOfWork.Save, so edits made in the controls are not
        /// written.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes back what the form's load shows: the user's settings row and quick-access row. The
        /// main window then redraws its quick-access menu, and the screens opened next read the
        /// new values.
        /// </summary>
        private void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            // The row is fetched again by UserID.Value. Every field below is overwritten from the
            // controls before one Save commits the settings and quick-access changes together.
            var settings = UnitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(UserID.Value);
            settings.ShowMixedSettleFormAfterPurchase = cbShowSettlementAfterBuyInvoice.Checked;
            settings.ShowMixedSettleFormAfterSale = cbShowSettlementAfterSaleInvoice.Checked;
            settings.ShowMixedSettleFormAfterPurchaseReturn = cbShowSettlementAfterReturnBuyInvoice.Checked;
            settings.ShowMixedSettleFormAfterSaleReturn = cbShowSettlementAfterReturnSaleInvoice.Checked;
            settings.AutomaticSettelAfterSale = cbAutoCashSettleInSaleInvoice.Checked;
            settings.AutomaticSettelAfterSaleReturn = cbAutoCashSettleInReturnSaleInvoice.Checked;
            // A cleared default (0) is stored as null, matching load's "?? 0". For example,
            // clearing the coffer and saving leaves Coffer_ID null. A person is stored as-is,
            // because it already uses null.
            settings.Coffer_ID = DefaultCofferId != 0 ? DefaultCofferId : null;
            settings.Warehouse_ID = DefaultWarehousId != 0 ? DefaultWarehousId : null;
            settings.BankAccount_ID = DefaultBankAccountId != 0 ? DefaultBankAccountId : null;
            settings.DefaultPerson_ID_FactorForosh = DefaultPersonId;
            // An empty or non-numeric text stores null, and "05" stores 5. Load then shows a null
            // count as "1".
            settings.PrintCount = byte.TryParse(txtPrintCount.Text, out byte printCount) ? printCount : (byte?)null;
            settings.CofferPrintCount = byte.TryParse(txtCofferPrintCount.Text, out byte cofferPrintCount) ? cofferPrintCount : (byte?)null;
            settings.InvoicePrintPreview = cbPreviewPrint.Checked;
            settings.VocalAlarmIfNotFoundGood = cbVocalAlarmIfNotFoundGood.Checked;
            settings.MsgboxAlarmIfNotFoundGood = cbMsgboxAlarmIfNotFoundGood.Checked;
            settings.AutomaticSummurizeWhDocD = cbAutomaticSummurizeWhDocD.Checked;
            settings.IsSaveSearchFDate = cbRememberDate.Checked;
            // Index 1 stores the Grid value and index 0 stores the literal 1. Load maps any
            // non-Grid value to index 0, so the choice round-trips.
            settings.AddGoodsToInvoicesMode = (short)(cboTypeOfAddingGood.SelectedIndex == 1 ? (int)Variable.AddGoodsToInvoicesMode.Grid : 1);
            // This uses the same pattern as the mode above: TextFilter for index 1, and the
            // literal 1 otherwise.
            settings.DefaultSearchType = comboBoxSearchType.SelectedIndex == 1 ? (int)Variable.DefaultSearchType.TextFilter : 1;
            settings.CofferMemory = cbMemoryUsing.Checked;
            settings.CofferSelectiveDiscount = cbSelectiveDiscount.Checked;
            settings.ManualDiscount = cbManualDiscount.Checked;
            settings.CofferSendAndReceiveFactor = cbSendAndReceiveFactor.Checked;
            settings.CofferAddPerson = cbAddPerson.Checked;
            settings.CofferMergeItems = cbMergeItems.Checked;
            settings.EditFactors = editfactor.Checked;
            settings.CardReaderAutoSettlement = cbCardReaderAutoSettlement.Checked;
            // DefultPage is replaced only when radioButton2 is checked. Otherwise the stored value
            // is kept unchanged.
            settings.PaymentPage = radioButton2.Checked ? 1 : 0;
            settings.DefultPage = radioButton2.Checked ? cbDefultPage.SelectedIndex : settings.DefultPage;
            settings.CofferReturnSale = cbReturnSale.Checked;
            settings.CofferSalesWithoutReceipts = cbSalesWithoutReceipts.Checked;
            settings.CofferPosDirectSending = cbPosDirectSending.Checked;
            settings.CofferMergeItemsWeight = cbMergeItemsWeight.Checked;
            settings.AllowPersonSearch = cbAllowPersonSeaech.Checked;
            settings.CofferSale = cbsale.Checked;
            settings.CofferSaleAlways = CbSaleAlways.Checked;
            // EditValue holds the report's RowID, so the id has to fit in a short for
            // Convert.ToInt16.
            settings.DefaultFix_Reports_ID = lookUpPrintSize.EditValue != null ? Convert.ToInt16(lookUpPrintSize.EditValue) : (short?)null;
            settings.CofferDefaultFix_Reports_ID = lookUpCofferSizePrintFactor.EditValue != null ? Convert.ToInt16(lookUpCofferSizePrintFactor.EditValue) : (short?)null;
            // The radio group lists national code, mobile number and subscription code; their
            // ids are 2, 3 and 1.
            settings.CustomerSearchTypeID = radioGroup1.SelectedIndex == 0 ? (byte)2 : radioGroup1.SelectedIndex == 1 ? (byte)3 : radioGroup1.SelectedIndex == 2 ? (byte)1 : settings.CustomerSearchTypeID;
            // A cleared picture stores null, which removes the stored background.
            settings.PicBackGround = PicBackGround.Image != null ? ImageToByteArray(PicBackGround.Image) : null;

            // Only an existing quick-access row is updated. None is created here, so a user
            // without one saves only the settings row.
            QuickAccess quickAccess = UnitOfWork.QuickAccessRepository.GetQuickAccessByUserID(UserID.Value);
            if (quickAccess != null)
            {
                quickAccess.ShowQuickAccessMenu = cbShowQuickAccessMenu.Checked;
                quickAccess.FrmBuyFactor = cbFrmBuyFactor.Checked;
                quickAccess.FrmSellFactor = cbFrmSellFactor.Checked;
                quickAccess.FrmReturneBuyFactor = cbFrmReturneBuyFactor.Checked;
                quickAccess.FrmReturneSellyFactor = cbFrmReturneSellyFactor.Checked;
                quickAccess.FrmPreSalesFactor = cbFrmPreSalesFactor.Checked;
                quickAccess.FrmAddDocumentProduce = cbFrmAddDocumentProduce.Checked;
                quickAccess.FrmAddLosses = cbFrmAddLosses.Checked;
                quickAccess.FrmAddDocumentTransferGoodsBetweenStore = cbFrmAddDocumentTransferGoodsBetweenStore.Checked;
                quickAccess.FrmAddOrderCustomer = cbFrmAddOrderCustomer.Checked;
                quickAccess.frmAccountSide = cbFrmAccountSide.Checked;
                quickAccess.frmGood = cbFrmGood.Checked;
                quickAccess.FrmService = cbFrmService.Checked;
                quickAccess.FrmCategoryPersons = cbFrmCategoryPersons.Checked;
                quickAccess.FrmCategoryGoods = cbFrmCategoryGoods.Checked;
                quickAccess.FrmTreeCategoryGood = cbFrmTreeCategoryGood.Checked;
                quickAccess.FrmAccountBank = cbFrmAccountBank.Checked;
                quickAccess.FrmDemandNotePack = cbFrmDemandNotePack.Checked;
                quickAccess.FrmProducts_ProductionFormulation = cbFrmProducts_ProductionFormulation.Checked;
                quickAccess.FrmCashDesk = cbFrmCashDesk.Checked;
                quickAccess.FrmTypeOfCosts = cbFrmTypeOfCosts.Checked;
                quickAccess.FrmEditFactors = cbFrmEditFactors.Checked;
                quickAccess.FrmUnpaidDemand = cbFrmUnpaidDemand.Checked;
                quickAccess.FrmGotPaidDemand = cbFrmGotPaidDemand.Checked;
                quickAccess.FrmAccountingBookReport = cbFrmAccountingBookReport.Checked;
                quickAccess.FrmDayBook = cbFrmDayBook.Checked;
                quickAccess.FrmWhatsUpToday = cbFrmWhatsUpToday.Checked;
                quickAccess.FrmBankToCoffer = cbBankToCoffer.Checked;
                quickAccess.FrmCofferToBank = cbCofferToBank.Checked;
                quickAccess.FrmPaymentTheBank = cbPaymentTheBank.Checked;
                quickAccess.FrmPaymentTheCoffer = cbPaymentTheCoffer.Checked;
                quickAccess.FrmPaymentThetreasury = cbPaymentThetreasury.Checked;
                quickAccess.FrmPaymentTheCheq = cbPaymentTheCheq.Checked;
                quickAccess.FrmPaymentCombinedAccount = cbPaymentCombinedAccount.Checked;
                quickAccess.FrmReceivedCombinedAccount = cbReceivedCombinedAccount.Checked;
                quickAccess.FrmFinancialDocument = cbFinancialDocument.Checked;
                quickAccess.FrmSettlementCoffer = cbSettlementCoffer.Checked;
                quickAccess.FrmManualDocument = cbManualDocument.Checked;
            }

            // On failure an error box appears and the form stays open with its edits, so the user
            // can retry.
            if (!UnitOfWork.Save())
            {
                lantanex.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // FrmMain can be null, and the menu refresh is then skipped. The refresh runs only
            // after a successful Save, so it reads the committed flags.
            FrmMain?.QuickAccessElements();
            this.Close();
        }

        /// <summary>
        /// F3 behaves like the save button, including staying open when Save fails. Escape closes
        /// without saving.
        /// </summary>
        private void FrmUserSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                BtnSaveAndExit_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Only DialogResult.Yes takes the picked coffer. Any other result keeps the current one.
        /// The id is held in memory until save writes it.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.coffer, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                DefaultCofferId = frm.ID;
                labelCofferName.Text = frm.SearchName;
            }
        }

        /// <summary>
        /// Setting 0 makes save store Coffer_ID as null.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            DefaultCofferId = 0;
            labelCofferName.Text = "";
        }

        /// <summary>
        /// The bank account counterpart of the coffer picker. Only a Yes result changes the held id
        /// and label.
        /// </summary>
        private void SimpleButton5_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.bankAccount, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                DefaultBankAccountId = frm.ID;
                labelBankAccountName.Text = frm.SearchName;
            }
        }

        /// <summary>
        /// A value of 0 makes save store BankAccount_ID as null.
        /// </summary>
        private void SimpleButton6_Click(object sender, EventArgs e)
        {
            DefaultBankAccountId = 0;
            labelBankAccountName.Text = "";
        }

        /// <summary>
        /// The person search also returns a code, which fills txtPersonCode next to the name.
        /// </summary>
        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                DefaultPersonId = frm.ID;
                txtPersonCode.Text = frm.Code;
                labelPersonName.Text = frm.SearchName;
            }
        }

        /// <summary>
        /// This sets null rather than 0, because the person field uses null for "none" and save
        /// copies it unchanged.
        /// </summary>
        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            DefaultPersonId = null;
            txtPersonCode.Text = "";
            labelPersonName.Text = "";
        }

        /// <summary>
        /// The file's bytes go through the same byteArrayToImage path as stored bytes, and save
        /// re-encodes the image with ImageToByteArray. Cancelling the dialog keeps the current
        /// picture.
        /// </summary>
        private void BtnPicLoad_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "تصاویر|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    PicBackGround.Image = byteArrayToImage(IO.File.ReadAllBytes(openFileDialog.FileName));
            }
        }

        /// <summary>
        /// Clearing the image makes save write null for PicBackGround.
        /// </summary>
        private void SimpleButton7_Click(object sender, EventArgs e)
        {
            PicBackGround.Image = null;
        }


        #endregion
    }
}
