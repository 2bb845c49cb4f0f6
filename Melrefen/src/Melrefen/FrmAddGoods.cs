/*
 * Adds a stockable good or edits an existing one in a DevExpress form. On load it uses one
 * UnitOfWork to read the good, its codes in each active coding system, its price for each active
 * sale-price type and its first-stock unit price; for a new good it fills defaults and generated
 * codes instead. InsertAndUpdate checks the text fields and highlights empty required fields. It
 * then copies the controls into a Good entity and hands it to GoodBLL with the barcode rows and
 * SalePriceList. Lookup dialogs and the warehouse lookup keep their choices in private ID fields
 * that the save reads, while the main barcode box and grid row 0 mirror each other through two
 * event handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BLL;
using Models;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevComponents.DotNetBar.Validator;
using Newtonsoft.Json;
using BLL.Models.Converting;
using Melrefen.Forms.Defintion;

namespace Melrefen
{
    public partial class FrmAddGoods : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The good being edited; 0 adds a new one.
        /// </summary>
        private long ID;
        /// <summary>
        /// The new good's RowID after an add, read by the invoice that opened this form; 0 when
        /// nothing was added.
        /// </summary>
        public int GoodInFactorID;
        /// <summary>
        /// The goods list that opened this form, or null; its Search is called after every save
        /// that is not rejected.
        /// </summary>
        private frmGood FrmGood;
        /// <summary>
        /// Main measure unit from the smallest-unit search or from the loaded good; 0 until one of
        /// those sets it, and saved as Main_MeasureUnit_ID.
        /// </summary>
        private int SmallestUnitID;
        /// <summary>
        /// Default measure unit, set only by the default-unit search or on load, and put back to 0
        /// by its clear button; the insert path does not read it.
        /// </summary>
        private int DefaultUnitID;
        /// <summary>
        /// These IDs are what gets saved, while the matching labels are only for display; null
        /// means no choice.
        /// </summary>
        private int? TaxGroupID;
        private int? DiscountGroupID;
        private int? GoodCategoryID;
        /// <summary>
        /// Copied from the warehouse lookup in its EditValueChanged handler; a null edit value
        /// leaves the last choice in place.
        /// </summary>
        private int? WarehouseID;
        /// <summary>
        /// Prices as loaded, passed to UpdateGood next to the new ones; they stay 0 for a new good.
        /// </summary>
        private decimal OldSalePrice;
        private decimal OldPurchasePrice;
        /// <summary>
        /// One row per sale-price type, edited in FrmEditGoodSellPrices and saved with the good.
        /// </summary>
        private List<GoodSalePriceModel> SalePriceList = new List<GoodSalePriceModel>();

        /// <summary>
        /// A barcode that an invoice did not find; the new good starts with it.
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// Opened from the goods list (searched again after a save) or, with null, from an
        /// invoice or another list; id 0 adds a good, any other id edits that good.
        /// </summary>
        public FrmAddGoods(frmGood frmGood, long id)
        {
            InitializeComponent();
            FrmGood = frmGood;
            ID = id;
        }

        /// <summary>
        /// Loads lookup data and the good in one UnitOfWork. A new good gets zero defaults and the
        /// method returns early; an existing good has its columns copied into the controls and the
        /// private ID fields.
        /// </summary>
        private void FrmAddGoods_Load(object sender, EventArgs e)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                lookUpFirstStockWarehouse.Properties.DataSource = db.WarehouseRepository.Get(x => x.IsActive == true).ToList();
                lookUpFirstStockWarehouse.Properties.DisplayMember = "RowName";
                lookUpFirstStockWarehouse.Properties.ValueMember = "RowID";

                // ID 0 means a new good, so no row is read and good stays null; every later branch
                // keys off that null.
                Good good = ID != 0 ? db.GoodRepository.GetById(ID) : null;
                var codes = good != null ? db.GoodCodingSystemsRepository.Get(x => x.Good_ID == good.RowID).ToList() : new List<GoodCodingSystems>();
                var otherBarcodes = new List<GoodCodingModel>();
                // One grid row is built per active coding system in RowID order, so row 0 is the
                // active system with the smallest RowID; a system with no stored code for this
                // good gets a null barcode.
                foreach (var codingsystem in db.CodingSystemsRepository.Get(x => x.IsActive == true).OrderBy(x => x.RowID))
                {
                    string code = codes.FirstOrDefault(x => x.CodingSystems_ID == codingsystem.RowID)?.RowCode;
                    // A new good gets a generated code in each system marked
                    // IsBarcodePreferedBySystem; an existing good shows only its stored codes.
                    if (good == null && codingsystem.IsBarcodePreferedBySystem == true)
                        code = db.GoodRepository.GenerateRowCodeByCodingSystemId(codingsystem.RowID).ToString();
                    otherBarcodes.Add(new GoodCodingModel { DefinedBySystem = codingsystem.DefinedBySystem, RowName = codingsystem.RowName, RowID = codingsystem.RowID, GoodID = ID, Barcode = code });
                }
                gridControlOtherGoodBarcodes.DataSource = otherBarcodes;

                var prices = good != null ? db.GoodSalePriceRepository.Get(x => x.Good_ID == good.RowID).ToList() : new List<GoodSalePrice>();
                // One entry per active sale-price type. A type with no stored price gets 0 for
                // both prices and a null description, so FrmEditGoodSellPrices sees every active
                // type.
                foreach (var type in db.SalePriceTypeRepository.Get(x => x.IsActive))
                {
                    var price = prices.FirstOrDefault(x => x.SalePriceType_ID == type.RowID);
                    SalePriceList.Add(new GoodSalePriceModel { IDSalePrice = type.RowID, TypeOfSalePrice = type.RowName, SalePrice = price?.SalePrice ?? 0, ConsumerPrice = price?.ConsumerPrice ?? 0, Description = price?.RowDesc });
                }

                if (good == null)
                {
                    // Seeding zeros means the required-field checks and the decimal conversions in
                    // InsertAndUpdate meet numbers, not empty text, unless the user clears a box.
                    txtBuyPrice.EditValue = 0m;
                    txtSellPrice.EditValue = 0m;
                    txtConsumerPrice.EditValue = 0m;
                    txtInterestRate.Text = "0";
                    txtFirstStock.Text = "0";
                    txtFirstStockUnitPrice.EditValue = 0m;
                    transferrate.EditValue = 0m;
                    checkBoxActivity.Checked = true;
                    var settings = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                    // The user's saved warehouse wins. With no settings row or a null
                    // Warehouse_ID, the first active warehouse's RowID is used, and 0 if there is
                    // no active warehouse.
                    lookUpFirstStockWarehouse.EditValue = settings?.Warehouse_ID ?? db.WarehouseRepository.Get(x => x.IsActive == true).Select(x => x.RowID).FirstOrDefault();
                    // A barcode handed over by an invoice takes precedence over a generated system
                    // code. With neither, the box stays empty.
                    if (!string.IsNullOrEmpty(barcode))
                        txtProductBarcode.Text = barcode;
                    else if (otherBarcodes.Any(x => x.DefinedBySystem && x.Barcode != null))
                        txtProductBarcode.Text = otherBarcodes.First(x => x.DefinedBySystem && x.Barcode != null).Barcode;
                    // Row 0 is then made to match the main box, the same link
                    // TxtProductBarcode_TextChanged keeps while the user types; a generated code
                    // in row 0 is overwritten even when the box is empty.
                    if (otherBarcodes.Count > 0)
                        otherBarcodes[0].Barcode = txtProductBarcode.Text;
                    // The rest of the method fills the controls from a stored good, so a new good
                    // stops here.
                    return;
                }

                txtProductName.Text = good.RowName;
                txtProductBarcode.Text = good.RowCode;
                txtProductLatinName.Text = good.RowNameEN;
                txtProductNickName.Text = good.RowNameAlias;
                txtBuyPrice.EditValue = good.PurchasePrice;
                txtSellPrice.EditValue = good.SalePrice;
                txtConsumerPrice.EditValue = good.ConsumerPrice ?? 0;
                // Format 0.## drops trailing zeros, so 12.50 shows as 12.5 and 12 shows as 12.
                txtInterestRate.Text = (good.InterestRate ?? 0).ToString("0.##");
                txtCostOfGood.EditValue = good.CostOfGood ?? 0;
                // A null FirstStock shows as empty text, which the required-field check in
                // InsertAndUpdate then flags.
                txtFirstStock.Text = good.FirstStock?.ToString() ?? "";
                txtOrderPoint.EditValue = (decimal)(good.OrderPoint ?? 0);
                txtDiscountPrice.EditValue = good.DiscountPrice ?? 0;
                txtMaxCount.Text = good.MaxCount?.ToString() ?? "";
                txtQuantityInBox.Text = good.QuantityInBox;
                transferrate.EditValue = good.TransforRate ?? 0;
                txtDescription.Text = good.RowDesc;
                txtBriefDescription.Text = good.BriefDescription;
                txtFullDescription.Text = good.FullDescription;
                checkBoxActivity.Checked = good.IsActive;
                checkBoxMultipleSalePrice.Checked = good.MultipleSalePrice ?? false;
                cbIsHasSize.Checked = good.IsHasSize ?? false;
                SpecialCategoryCheckBox.Checked = good.SpecialCategory ?? false;
                dateTimeSelector1.Value = good.MDate;
                pictureBoxGoods.Image = ImageClass.ByteArrayToImage(good.IMG_1);
                // Kept so that UpdateGood receives both the old and the new prices.
                OldSalePrice = good.SalePrice;
                OldPurchasePrice = good.PurchasePrice;

                // A missing unit becomes 0 and its label empty, because GetById(0) gives null
                // here; an empty unit label blocks saving until a unit is chosen.
                SmallestUnitID = good.Main_MeasureUnit_ID ?? 0;
                labelSmallestUnit.Text = db.MeasureUnitRepository.GetById(SmallestUnitID)?.RowName ?? "";
                DefaultUnitID = good.Default_MeasureUnit_ID ?? 0;
                labelDefaultUnit.Text = db.MeasureUnitRepository.GetById(DefaultUnitID)?.RowName ?? "";
                TaxGroupID = good.TaxGroupGood_ID;
                labelTaxGroup.Text = good.TaxGroupGood?.RowName ?? "";
                DiscountGroupID = good.DiscountGroupGood_ID;
                labelDiscountGroup.Text = good.DiscountGroupGood?.RowName ?? "";
                GoodCategoryID = good.GoodCategory_ID;
                labelProductCategory.Text = good.GoodCategory?.RowName ?? "";
                // Setting EditValue raises lookUpFirstStockWarehouse_EditValueChanged, which
                // copies a non-null value into WarehouseID.
                lookUpFirstStockWarehouse.EditValue = good.Warehouse_ID;

                // The first-stock unit price is not read from Good. It comes from the first line
                // of the good's incoming first-stock warehouse document, and is 0 when there is no
                // document or no line.
                var firstStock = db.WhDocHRepository.GetGoodFirstStockWhDocH((short)WhDocType1.In, (short)WhDocType2.ParticipationFirstStock, good.RowID);
                var firstStockLine = firstStock != null ? db.WhDocDRepository.GetByWhDoHId(firstStock.RowID).FirstOrDefault() : null;
                txtFirstStockUnitPrice.EditValue = firstStockLine?.UnitPrice ?? 0;
            }
        }

        #region InsertAndUpdate
        /// <summary>
        /// ثبت و بروزرسانی اطلاعات
        /// </summary>
        public void InsertAndUpdate(object button)
        {
            // button decides how the method ends: close the form, or clear it for the next good.
            // Every failed check shows a message or highlights fields and returns before anything
            // is written.
            using (UnitOfWork db = new UnitOfWork())
            {
                GoodBLL goodBLL = new GoodBLL(db);

                #region ChackChanges

                // This stays Success unless the BLL call replaces it, since the checks below
                // return before any call.
                DBChangesEnum result = DBChangesEnum.Success;

                double FirstStock;
                
                // Empty first stock passes this parse check and is caught by the required-field
                // check below; non-numeric text such as 12a stops here.
                if (!double.TryParse(txtFirstStock.Text, out FirstStock))
                    if (txtFirstStock.Text != String.Empty)
                    {
                        lantanex.Show("موجودی اولیه کالا صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }

                double MaxCount;
                // Maximum sale count is optional: empty text passes and is later saved as null.
                if (!double.TryParse(txtMaxCount.Text, out MaxCount))
                    if (txtMaxCount.Text != String.Empty)
                    {
                        lantanex.Show("حداکثر مقدار فروش صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }

                double InterestRate;
                // Unlike the two checks above, the interest rate must parse, so an empty box is
                // rejected here.
                if (!double.TryParse(txtInterestRate.Text, out InterestRate))
                {
                    lantanex.Show("درصد سود صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                // The 20-character limit is checked on the main barcode box only.
                if (txtProductBarcode.Text.Length > 20)
                {
                    lantanex.Show("طول بارکد وارد شده بیشتر از حد مجاز است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                var barcodes = new List<string>();
                // Every non-null Barcode cell is collected, blank ones included; DataRowCount
                // counts only the grid's data rows.
                for (int i = 0; i < dgvOtherGoodBarcodes.DataRowCount; i++)
                {
                    if (dgvOtherGoodBarcodes.GetRowCellValue(i, "Barcode") != null)
                    {
                        barcodes.Add(dgvOtherGoodBarcodes.GetRowCellValue(i, "Barcode").ToString());
                    }
                }

                // Equal strings are grouped, and those seen more than once are kept unless they
                // are empty once spaces are removed. For cells 111, 111, blank, blank the result
                // is 111 alone. The comparison is exact, so 111 and 111 with a trailing space
                // count as different.
                var duplicatedBarcodes = barcodes
                .GroupBy(x => x)
                .Where(g => g.Count() > 1 && g.Key.Replace(" ", "") != "")
                .Select(g => g.Key);

                // The query is lazy, so it runs once for the count and again for the message.
                if (duplicatedBarcodes.Count() > 0)
                {
                    lantanex.Show(" در لیست بارکدها موارد تکراری موجود است" + Environment.NewLine + string.Join(",", duplicatedBarcodes), "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                #endregion

                // Every empty required field is highlighted before the method returns, so the user
                // sees them all at once; LeaveHighlight removes these marks.
                bool IsNullValue = false;
                #region تشخیص نال یا فضای خالی در فیلدهای اجباری
                if (this.txtProductBarcode.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.txtProductBarcode, eHighlightColor.Red);
                    IsNullValue = true;
                }
                if (this.txtProductName.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.txtProductName, eHighlightColor.Red);
                    IsNullValue = true;
                }
                if (this.txtBuyPrice.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.txtBuyPrice, eHighlightColor.Red);
                    IsNullValue = true;
                }
                if (this.txtSellPrice.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.txtSellPrice, eHighlightColor.Red);
                    IsNullValue = true;
                }
                // The unit checks read the labels, not SmallestUnitID or DefaultUnitID, so an
                // empty label blocks saving even while its ID field holds a value.
                if (this.labelSmallestUnit.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.labelSmallestUnit, eHighlightColor.Red);
                    IsNullValue = true;
                }
                if (this.labelDefaultUnit.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.labelDefaultUnit, eHighlightColor.Red);
                    IsNullValue = true;
                }
                if (this.txtFirstStock.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.txtFirstStock, eHighlightColor.Red);
                    IsNullValue = true;
                }
                if (this.txtFirstStockUnitPrice.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(this.txtFirstStockUnitPrice, eHighlightColor.Red);
                    IsNullValue = true;
                }
                #endregion

                if (IsNullValue)
                    return;

                // Edit path: the good is read again in this UnitOfWork, and each column is
                // overwritten from the controls before UpdateGood runs.
                if (ID != 0) //ویرایش
                {
                    var accGood = db.GoodRepository.GetById(ID);
                    accGood.RowID = (int)ID;
                    accGood.RowName = txtProductName.Text;
                    accGood.RowCode = txtProductBarcode.Text;
                    // Branch and user come from the session-wide Variable values. Update date and
                    // time come from the local clock, with the date converted by
                    // Converting.ToShamsi.
                    accGood.Branch_ID = Variable.BranchID;
                    accGood.PurchasePrice = System.Convert.ToDecimal(this.txtBuyPrice.EditValue);
                    accGood.SalePrice = System.Convert.ToDecimal(this.txtSellPrice.EditValue);
                    accGood.UpdatedBy = Variable.UserId;
                    accGood.UpdateServerDateTime = DateTime.Now;
                    accGood.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    accGood.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    accGood.IsActive = checkBoxActivity.Checked;
                    accGood.RowDesc = this.txtDescription.Text;
                    accGood.Fix_GoodType_ID = (byte)GoodType.Stockable;
                    accGood.RowNameEN = this.txtProductLatinName.Text;
                    accGood.RowNameAlias = this.txtProductNickName.Text;
                    // Empty first stock would become null, but the required-field check has
                    // already stopped an empty box.
                    accGood.FirstStock = txtFirstStock.Text == "" ? (double?)null : System.Convert.ToDouble(this.txtFirstStock.EditValue);
                    accGood.ConsumerPrice = System.Convert.ToDecimal(this.txtConsumerPrice.EditValue);
                    accGood.InterestRate = System.Convert.ToDouble(this.txtInterestRate.EditValue);
                    accGood.BriefDescription = this.txtBriefDescription.Text;
                    accGood.FullDescription = this.txtFullDescription.Text;
                    // The smallest and default unit IDs are taken from the form's fields; a cleared
                    // default unit leaves DefaultUnitID at zero, which is saved as is.
                    accGood.Main_MeasureUnit_ID = SmallestUnitID;
                    accGood.Default_MeasureUnit_ID = DefaultUnitID;
                    accGood.DiscountGroupGood_ID = this.DiscountGroupID;
                    accGood.IMG_1 = ImageClass.ImageToByteArray(pictureBoxGoods.Image);
                    accGood.TaxGroupGood_ID = TaxGroupID;
                    accGood.Warehouse_ID = (short?)WarehouseID;
                    accGood.GoodCategory_ID = GoodCategoryID;
                    accGood.TransforRate = Convert.ToDecimal(this.transferrate.EditValue);
                    // FDate holds the Shamsi text of the picked date and MDate the DateTime; both
                    // are null when no date is picked.
                    accGood.FDate = dateTimeSelector1.Value != null ? Converting.ToShamsi((DateTime)dateTimeSelector1.Value) : null;
                    accGood.MDate = dateTimeSelector1.Value;
                    accGood.IsHasSize = cbIsHasSize.Checked;
                    accGood.OrderPoint = System.Convert.ToDouble(this.txtOrderPoint.EditValue);
                    accGood.DiscountPrice = System.Convert.ToDecimal(this.txtDiscountPrice.EditValue);
                    // MaxCount is parsed again because the earlier TryParse set it to 0 for an
                    // empty box; here empty text becomes null.
                    accGood.MaxCount = double.TryParse(txtMaxCount.Text, out MaxCount) ? MaxCount : (double?)null;
                    accGood.QuantityInBox = this.txtQuantityInBox.Text;
                    accGood.MultipleSalePrice = checkBoxMultipleSalePrice.Checked;
                    accGood.SpecialCategory = SpecialCategoryCheckBox.Checked;

                    // Only rows with non-blank barcodes are sent to UpdateGood. Each model's RowID
                    // is the coding system's RowID from the grid row, converted to Int16.
                    List<GoodCodingModel> goodBarcodes = new List<GoodCodingModel>();
                    for (int i = 0; i < dgvOtherGoodBarcodes.DataRowCount; i++)
                    {
                        if (dgvOtherGoodBarcodes.GetRowCellValue(i, "Barcode") != null)
                        {
                            var barcode = dgvOtherGoodBarcodes.GetRowCellValue(i, "Barcode");
                            if (barcode != null && barcode.ToString().Replace(" ", "") != "")
                            {
                                goodBarcodes.Add(new GoodCodingModel
                                {
                                    GoodID = ID,
                                    Barcode = barcode.ToString(),
                                    RowID = Convert.ToInt16(dgvOtherGoodBarcodes.GetRowCellValue(i, "RowID"))
                                });
                            }
                        }
                    }

                    // An unparsable unit price becomes 0 through the TryParse out value, and the
                    // return value is ignored.
                    decimal.TryParse(txtFirstStockUnitPrice.Text, out decimal FirstStockUnitPrice);
                    result = goodBLL.UpdateGood(accGood, goodBarcodes, SalePriceList, FirstStockUnitPrice, Variable.FinancialYearID, OldSalePrice, OldPurchasePrice);

                }

                else //ثبت 
                {


                    // Only the insert path is wrapped. Any exception while building or inserting
                    // shows the generic error and returns with GoodInFactorID untouched.
                    try
                    {
                        // Both Main_MeasureUnit_ID and Default_MeasureUnit_ID take SmallestUnitID
                        // here. An empty interest rate would map to 0, but the parse check above
                        // has already required a number.
                        var good = new Good
                        {
                            RowName = txtProductName.Text,
                            RowCode = txtProductBarcode.Text,
                            Branch_ID = Variable.BranchID,
                            PurchasePrice = Convert.ToDecimal(txtBuyPrice.EditValue),
                            SalePrice = Convert.ToDecimal(txtSellPrice.EditValue),
                            InsertedBy = Variable.UserId,
                            InsertServerDateTime = DateTime.Now,
                            FDateInsert = Converting.ToShamsi(DateTime.Now),
                            FTimeInsert = DateTime.Now.ToString("HH:mm"),
                            IsActive = checkBoxActivity.Checked,
                            RowDesc = txtDescription.Text,
                            Fix_GoodType_ID = (byte)GoodType.Stockable,
                            FirstStock = txtFirstStock.Text == "" ? (double?)null : Convert.ToDouble(txtFirstStock.EditValue),
                            ConsumerPrice = Convert.ToDecimal(txtConsumerPrice.EditValue),
                            InterestRate = txtInterestRate.Text == "" ? 0 : Convert.ToDouble(txtInterestRate.EditValue),
                            BriefDescription = txtBriefDescription.Text,
                            IMG_1 = ImageClass.ImageToByteArray(pictureBoxGoods.Image),
                            FullDescription = this.txtFullDescription.Text,
                            Main_MeasureUnit_ID = SmallestUnitID,
                            Default_MeasureUnit_ID = SmallestUnitID,
                            DiscountGroupGood_ID = this.DiscountGroupID,
                            TaxGroupGood_ID = this.TaxGroupID,
                            Warehouse_ID = (short?)WarehouseID,
                            GoodCategory_ID = GoodCategoryID,
                            TransforRate = Convert.ToDecimal(transferrate.EditValue),
                            RowNameEN = this.txtProductLatinName.Text,
                            RowNameAlias = this.txtProductNickName.Text,
                            FDate = dateTimeSelector1.Value != null ? Converting.ToShamsi((DateTime)dateTimeSelector1.Value) : null,
                            MDate = dateTimeSelector1.Value,
                            IsHasSize = cbIsHasSize.Checked,
                            OrderPoint = Convert.ToDouble(txtOrderPoint.EditValue),
                            DiscountPrice = Convert.ToDecimal(txtDiscountPrice.EditValue),
                            MaxCount = double.TryParse(txtMaxCount.Text, out MaxCount) ? MaxCount : (double?)null,
                            QuantityInBox = txtQuantityInBox.Text,
                            MultipleSalePrice = checkBoxMultipleSalePrice.Checked,
                            SpecialCategory = SpecialCategoryCheckBox.Checked,
                        };
                        // This list stays empty and is what InsertGood receives; the coding rows
                        // go onto good.GoodCodingSystems in the loop below.
                        var otherBarcodes = new List<GoodCodingModel>();

                        for (int i = 0; i < dgvOtherGoodBarcodes.DataRowCount; i++)
                        {
                            var barcode = dgvOtherGoodBarcodes.GetRowCellValue(i, "Barcode");
                            if (barcode != null && barcode.ToString().Replace(" ", "") != "")
                            {
                                // Each entry's CodingSystems_ID is the grid row's RowID, that is,
                                // the coding system's RowID; blank barcodes are skipped.
                                good.GoodCodingSystems.Add(new GoodCodingSystems
                                {
                                    RowCode = barcode.ToString(),
                                    CodingSystems_ID = Convert.ToInt16(dgvOtherGoodBarcodes.GetRowCellValue(i, "RowID"))
                                });
                            }
                        }

                        decimal.TryParse(txtFirstStockUnitPrice.Text, out decimal FirstStockUnitPrice);
                        result = goodBLL.InsertGood(good, otherBarcodes, SalePriceList, Variable.FinancialYearID, FirstStockUnitPrice);
                        // good.RowID is copied only on Success; otherwise GoodInFactorID keeps
                        // whatever value it had.
                        if (result == DBChangesEnum.Success)
                        {
                            GoodInFactorID = good.RowID;
                        }
                    }
                    catch (Exception)
                    {
                        lantanex.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }

                }

                // Both duplicate results show the same message. Any result other than these and
                // Error carries on as a success.
                if (result == DBChangesEnum.Repeat || result == DBChangesEnum.RepeatCode)
                {
                    lantanex.Show("بارکد تکراری است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                else if (result == DBChangesEnum.Error)
                {
                    lantanex.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                // The list is searched with ID, which is still 0 after an insert.
                FrmGood?.Search((int)ID);

                // Buttons are compared by reference, so any other object saves without closing or
                // clearing.
                if (button == this.btnSaveAndExit)
                {
                    MemoryManagement.FlushMemory();
                    this.Close();
                }
                if (button == this.btnSaveAndNew)
                {
                    // Only the controls below are reset. The unit, tax, discount, category and
                    // warehouse IDs, SalePriceList, the picture and ID keep their values for the
                    // next save.
                    this.txtProductName.ResetText();
                    this.txtProductBarcode.ResetText();
                    this.txtProductNickName.ResetText();
                    this.txtBuyPrice.ResetText();
                    this.labelTaxGroup.ResetText();
                    this.labelSmallestUnit.ResetText();
                    this.txtProductLatinName.ResetText();
                    this.txtInterestRate.Text = "0";
                    this.txtFirstStock.ResetText();
                    this.txtConsumerPrice.Text = "0";
                    this.txtFullDescription.ResetText();
                    this.txtBriefDescription.ResetText();
                    this.txtBuyPrice.Text = "0";
                    this.txtSellPrice.Text = "0";
                    this.txtFirstStock.Text = "0";
                    this.transferrate.Text = "0";
                    this.txtDescription.ResetText();
                    this.txtProductBarcode.Focus();
                    var otherBarcodes = new List<GoodCodingModel>();
                    var goodCodingSystem = db.CodingSystemsRepository.Get(x => x.IsActive == true);
                    // If any active system is both defined by the system and preferred, the main
                    // box gets GenerateRowCode(1). The next test looks only at the first
                    // system-defined system and may generate again, overwriting that text.
                    if (goodCodingSystem.Any(x => x.DefinedBySystem == true && x.IsBarcodePreferedBySystem == true))
                    {
                        this.txtProductBarcode.Text = db.GoodRepository.GenerateRowCode(1).ToString();
                    }
                    // FirstOrDefault returns null when no active system is defined by the system,
                    // and the condition is then false.
                    if (goodCodingSystem.Where(x => x.DefinedBySystem == true).FirstOrDefault()?.IsBarcodePreferedBySystem == true)
                    {
                        this.txtProductBarcode.Text = db.GoodRepository.GenerateRowCode(1).ToString();
                    }
                    // Grid rows are rebuilt in RowID order, with generated codes for preferred
                    // systems and null elsewhere. GoodID keeps its default, and row 0 is not
                    // copied from the main box as it is in the load path.
                    foreach (var codingsystem in goodCodingSystem.OrderBy(x => x.RowID))
                    {
                        string barcode = null;
                        if (codingsystem.IsBarcodePreferedBySystem == true)
                        {
                            barcode = db.GoodRepository.GenerateRowCodeByCodingSystemId(codingsystem.RowID).ToString();

                        }
                        otherBarcodes.Add(new GoodCodingModel
                        {
                            DefinedBySystem = codingsystem.DefinedBySystem,
                            RowName = codingsystem.RowName,
                            RowID = codingsystem.RowID,
                            Barcode = barcode,
                        });
                    }
                    this.gridControlOtherGoodBarcodes.DataSource = otherBarcodes.ToList();
                    // Puts the caret after any generated code so typing continues from the end.
                    this.txtProductBarcode.SelectionStart = this.txtProductBarcode.Text.Length;
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Both buttons call InsertAndUpdate with themselves as the argument, and that object picks
        /// the ending.
        /// </summary>
        private void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(this.btnSaveAndExit);
        }

        private void BtnSaveAndNew_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(this.btnSaveAndNew);
        }

        /// <summary>
        /// Clears every mark the required-field check can set, plus the one on the warehouse
        /// lookup.
        /// </summary>
        public void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(txtProductBarcode, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtProductName, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtBuyPrice, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtSellPrice, eHighlightColor.None);
            highlighter1.SetHighlightColor(labelSmallestUnit, eHighlightColor.None);
            highlighter1.SetHighlightColor(lookUpFirstStockWarehouse, eHighlightColor.None);
            highlighter1.SetHighlightColor(labelDefaultUnit, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtFirstStock, eHighlightColor.None);
            highlighter1.SetHighlightColor(txtFirstStockUnitPrice, eHighlightColor.None);
        }

        /// <summary>
        /// اضافه کردن واحد کوچکتر تعداد
        /// </summary>
        private void BtnAddSmallestUnit_Click(object sender, EventArgs e)
        {
            // A DialogResult.Yes from the unit search means a unit was chosen. Its name goes to
            // both unit labels, but only SmallestUnitID changes, so DefaultUnitID keeps its
            // earlier value, which is 0 for a new good.
            FrmSearch frm = new FrmSearch(SearchEnums.allMeasureUnit, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                this.labelSmallestUnit.Text = frm.SearchName;
                this.labelDefaultUnit.Text = frm.SearchName;
                this.SmallestUnitID = frm.ID;
                // ProcessTabKey(true) moves focus to the next control in tab order.
                this.ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Only the labels are cleared, not the ID fields; the empty labels then fail the
        /// required-field check until a unit is chosen again.
        /// </summary>
        private void BtnClearSamalllestUnit_Click(object sender, EventArgs e)
        {
            this.labelSmallestUnit.ResetText();
            this.labelDefaultUnit.ResetText();
        }

        private void BtnAddTaxGroup_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.taxGroupGood, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                this.labelTaxGroup.Text = frm.SearchName;
                this.TaxGroupID = frm.ID;
                this.ProcessTabKey(true);
            }
            // Focus moves to the first-stock box whether or not a group was chosen, after any
            // ProcessTabKey move.
            this.txtFirstStock.Focus();
        }

        private void BtnClearTaxGroup_Click(object sender, EventArgs e)
        {
            this.labelTaxGroup.ResetText();
            // A null TaxGroupID is saved as no tax group.
            this.TaxGroupID = null;
        }

        private void BtnGoodSellPrices_Click(object sender, EventArgs e)
        {
            // The dialog gets this good's ID and this form. SalePriceList is assigned before the
            // modal dialog opens, and TopMost keeps the dialog above other windows.
            FrmEditGoodSellPrices frm = new FrmEditGoodSellPrices(ID, this);
            frm.TopMost = true;
            frm.SalePriceList = SalePriceList;
            frm.ShowDialog();
        }

        private void BtnAddProductCategory_Click(object sender, EventArgs e)
        {
            FrmTreeCategoryGood frm = new FrmTreeCategoryGood(2);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                // CategoryId and CategoryName are read only when the dialog returns Yes; otherwise
                // the previous category stays.
                this.GoodCategoryID = frm.CategoryId;
                this.labelProductCategory.Text = frm.CategoryName;
                this.ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Typed text is mirrored into grid row 0 only while the user edits the box. Text set by
        /// code, as in DgvOtherGoodBarcodes_HiddenEditor or on load, is not written back, so the
        /// two handlers do not feed each other.
        /// </summary>
        private void TxtProductBarcode_TextChanged(object sender, EventArgs e)
        {
            if (txtProductBarcode.IsEditorActive)
            {
                this.dgvOtherGoodBarcodes.SetRowCellValue(0, "Barcode", this.txtProductBarcode.Text);
            }
            highlighter1.SetHighlightColor(txtProductBarcode, eHighlightColor.None);
        }

        private void BtnClearProductCategory_Click(object sender, EventArgs e)
        {
            this.GoodCategoryID = null;
            this.labelProductCategory.ResetText();
        }

        private void FrmAddGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 saves and clears, F3 saves and closes, and Escape closes without saving; the save
            // keys do nothing while their button is hidden.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    if (!this.btnSaveAndNew.Visible)
                        return;
                    this.btnSaveAndNew.Focus();
                    BtnSaveAndNew_Click(this.btnSaveAndNew, e);
                    MemoryManagement.FlushMemory();
                    break;

                case Keys.F3:
                    if (!this.btnSaveAndExit.Visible)
                        return;
                    // Enter is posted to the active control before the save; SendKeys.Send does
                    // not wait for it to be handled.
                    SendKeys.Send("{Enter}");
                    this.btnSaveAndExit.Focus();
                    BtnSaveAndExit_Click(this.btnSaveAndExit, e);
                    MemoryManagement.FlushMemory();
                    break;
                case Keys.Escape:
                    // Here the form closes before the memory flush; in the F2 and F3 cases the
                    // flush follows the save.
                    this.Close();
                    MemoryManagement.FlushMemory();
                    break;
                default:
                    break;
            }
        }

        private void BtnAddDefaultUnit_Click(object sender, EventArgs e)
        {
            // The goodMeasureUnit search receives this good's ID, so for a new good it is called
            // with 0.
            FrmSearch frm = new FrmSearch(SearchEnums.goodMeasureUnit, this.ID, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                this.labelDefaultUnit.Text = frm.SearchName;
                this.DefaultUnitID = frm.ID;
                this.ProcessTabKey(true);
            }
        }

        private void BtnAddDiscountGroup_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.discountGroupGood, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                this.labelDiscountGroup.Text = frm.SearchName;
                this.DiscountGroupID = frm.ID;
                this.ProcessTabKey(true);
            }
        }

        private void txtDiscountPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the discount price box sends focus back to the barcode box.
            if (e.KeyCode == Keys.Return)
                txtProductBarcode.Focus();
        }

        private void DgvOtherGoodBarcodes_HiddenEditor(object sender, EventArgs e)
        {
            // Runs when a grid cell editor closes. Convert.ToBoolean on a null cell gives false,
            // so a row with no DefinedBySystem value never copies its barcode.
            if (dgvOtherGoodBarcodes.RowCount > 0)
            {
                // Only system-defined rows write their barcode back to the main barcode box; a
                // null cell in that row writes an empty barcode.
                bool DefinedBySystem = Convert.ToBoolean(dgvOtherGoodBarcodes.GetFocusedRowCellValue("DefinedBySystem"));
                if (DefinedBySystem == true)
                {
                    var barcode = Convert.ToString(dgvOtherGoodBarcodes.GetFocusedRowCellValue("Barcode"));
                    // txtProductBarcode is not in edit mode here, so its TextChanged handler does
                    // not copy this value back into row 0.
                    this.txtProductBarcode.Text = barcode;
                }
            }
        }

        private void lookUpFirstStockWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup leaves WarehouseID at its previous value.
            if (lookUpFirstStockWarehouse.EditValue != null)
            {
                WarehouseID = Convert.ToInt32(lookUpFirstStockWarehouse.EditValue);
            }
        }

        /// <summary>
        /// The interest rate is recomputed only while the user types a sale price, using (sell -
        /// buy) * 100 / buy. A buy price of 200 and a sell price of 250 give 25.00. A zero or
        /// negative buy price gives 0, and a selling loss also shows 0 rather than a negative rate.
        /// </summary>
        private void txtSellPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (txtSellPrice.IsEditorActive)
            {
                decimal sellPrice = Convert.ToDecimal(txtSellPrice.EditValue);
                decimal buyPrice = Convert.ToDecimal(txtBuyPrice.EditValue);
                decimal rate = (buyPrice > 0) ? (sellPrice - buyPrice) * 100 / buyPrice : 0;
                txtInterestRate.Text = rate >= 0 ? rate.ToString("F2") : "0";
            }
        }

        private void tabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the highlighter whenever another tab page is selected.
            highlighter1.UpdateHighlights();
        }

        /// <summary>
        /// Unlike the smallest-unit clear button, this one also puts the ID back to 0.
        /// </summary>
        private void btnClearDefaultUnit_Click(object sender, EventArgs e)
        {
            this.labelDefaultUnit.ResetText();
            this.DefaultUnitID = 0;
        }
        #endregion
    }
}
