/*
 * Runs the sale grid and saved invoice memories for the restaurant sale form. Row edits go through
 * GridCalculating, which writes a row's total, followed by DgvGoodsBindGrid and PayablePrice to
 * refresh the grid and the amount due. Each memory slot is a button whose name, minus its first
 * three characters, keys rows of InvoiceMemory for the current user. InvoiceMemory saves or
 * restores a slot, InvoiceMemories records what was restored so ClearMemory can delete it, and
 * CheckMemory recolors the slot buttons after either. Searching, customer choice, price editing
 * and printing hand off to other forms and classes.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using ExcelDataReader;
using Models;
using Newtonsoft.Json;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmRestaurantSaleInvoice : XtraForm
    {
        /// <summary>
        /// Lowers the focused row's quantity by one step of the good's unit, then recomputes the
        /// row and the payable total; barcode focus comes back either way.
        /// </summary>
        private void BtnDecreaseAmount_Click(object sender, EventArgs e)
        {
            int goodID = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("ID"));
            double amount = Convert.ToDouble(dgvGoods.GetFocusedRowCellValue("Amount"));
            FocusedRowHandle = dgvGoods.FocusedRowHandle;
            // The test uses a step of 1 whatever the unit, so a row at quantity 1 or less is left
            // alone.
            if ((amount = amount - 1) > 0)
            {
                var good = UnitOfWork.GoodRepository.GetById(goodID);
                // amount was already lowered by 1 in the test, so amount + 1 is the old quantity
                // again; the real step is TransforRate, or 1 when it is null or zero. For example
                // 3 with rate 0.5 becomes 2.5, and 3 with no rate becomes 2.
                dgvGoods.SetFocusedRowCellValue("Amount", amount + 1 - (good.TransforRate == null || good.TransforRate == 0 ? 1 : Convert.ToDouble(good.TransforRate) * 1));
                GridCalculating(dgvGoods.FocusedRowHandle);
                DgvGoodsBindGrid();
                PayablePrice();
            }
            txtBarcode.Focus();
        }

        /// <summary>
        /// Writes SumTotalPrice for row i as quantity × unit price − (DiscountAmount + Discount) +
        /// TaxAmount. For example 2 × 50,000 − 5,000 + 9,000 = 104,000. The callers rebind the grid
        /// and refresh the payable total after it.
        /// </summary>
        public void GridCalculating(int i)
        {
            var qty = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Amount"));
            var unitPrice = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "UnitPrice"));
            var discountAmount = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "DiscountAmount"));
            discountAmount += Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "Discount"));
            var taxAmount = Convert.ToDecimal(dgvGoods.GetRowCellValue(i, "TaxAmount"));
            var sumTotalPrice = (qty * unitPrice) - discountAmount + taxAmount;
            dgvGoods.SetRowCellValue(i, "SumTotalPrice", sumTotalPrice);
        }

        /// <summary>
        /// Up on the first search result sends focus back to the search editor, and Enter while the
        /// popup is open adds the focused good to the invoice.
        /// </summary>
        private void GridControlSearch_KeyDown(object sender, KeyEventArgs e)
        {
            int focusedRowHandle = this.dgvSearchGood.FocusedRowHandle;
            Keys keyCode = e.KeyCode;
            if (keyCode != Keys.Return)
            {
                if (keyCode == Keys.Up && this.dgvSearchGood.RowCount > 0 && focusedRowHandle == 0)
                {
                    this.SearchEditor.Focus();
                }
            }
            else if (SearchEditor.IsPopupOpen)
            {

                {
                    GoodBLL goodBLL = new GoodBLL(UnitOfWork);
                    int goodID = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
                    var good = goodBLL.GetGoodForFactorsGrid(goodID, true, goodForGrids, Variable.BranchID);
                    // The quantity checked is Amount × TransformRatio. Over the limit, an error is
                    // shown and the good is not added, but the grid is still rebound and the popup
                    // closed below.
                    if (CheckingForMaxCount(goodID, good.Amount * good.TransformRatio, false))
                        LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می\u200Cباشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    else
                    {
                        AddGoodToList(good);
                        // AddGoodToList leaves the added row focused, so the focused handle is the
                        // row whose total this computes.
                        GridCalculating(dgvGoods.FocusedRowHandle);

                        txtBarcode.Focus();
                    }

                }
                DgvGoodsBindGrid();
                PayablePrice();
                this.SearchEditor.ClosePopup();
                SearchEditor.Text = "";

            }
        }

        /// <summary>
        /// Only a nonzero CustomerID from the search dialog changes the customer, so closing it
        /// without a choice keeps the current one.
        /// </summary>
        private void BtnCustomerSearch_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch frmCustomer = new FrmCustomerSearch();
            frmCustomer.ShowDialog();
            if (frmCustomer.CustomerID != 0)
            {
                PersonID = frmCustomer.CustomerID;
                var person = UnitOfWork.PersonRepository.GetById(PersonID);
                txtPersonName.Text = person.RowName;
                txtMobileNumber.Text = person.MobileNumber;
                txtBarcode.Focus();
            }
            frmCustomer.Dispose();
        }

        /// <summary>
        /// Tiles whose RowID is -1 are drawn in red.
        /// </summary>
        private void tileView2_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {

            if (Convert.ToInt32(tileView2.GetRowCellValue(e.RowHandle, "RowID")) == -1)
            {
                e.Item.AppearanceItem.Normal.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Opens the price dialog only when one of the two coffee-sale flags is set. The form
        /// passes itself in and then reads price back afterwards.
        /// </summary>
        private void DgvGoods_DoubleClick(object sender, EventArgs e)
        {
            var gv = sender as GridView;
            if (CoffeSale || CofferSaleAlways)
            {
                // price starts as the row's current sell price, so if the dialog leaves it
                // unchanged the row keeps its price.
                price = Convert.ToDecimal(dgvGoods.GetFocusedRowCellValue("UnitPriceForSell"));
                string rowcode = dgvGoods.GetFocusedRowCellValue("ProductBarcode").ToString();
                string goodtype = dgvGoods.GetFocusedRowCellValue("Fix_GoodType_ID").ToString();
                FrmSalePrice frmSalePrice = new FrmSalePrice(this, null, CofferSaleAlways, CoffeSale, rowcode, goodtype);
                frmSalePrice.ShowDialog();
                dgvGoods.SetFocusedRowCellValue("UnitPriceForSell", price);
                // The total is worked out from the new unit price as GridCalculating does, so the
                // row's discount and tax stay in it.
                dgvGoods.SetFocusedRowCellValue("UnitPrice", price);
                GridCalculating(dgvGoods.FocusedRowHandle);
                var id = Convert.ToInt64(dgvGoods.GetFocusedRowCellValue("ID"));
                // The backing goodForGrids entry is updated as well, so a later rebind keeps the
                // new price.
                var good = goodForGrids.Where(x => x.ID == id).FirstOrDefault();
                good.UnitPrice = price;
                good.UnitPriceForSell = price;
                PayablePrice();
            }
        }

        /// <summary>
        /// Resets the customer to the user's default for sale invoices, or to 0 when no settings
        /// exist. It only touches the text boxes when the customer changes, and blanks them if no
        /// person is found.
        /// </summary>
        public void CheckPerson()
        {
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

        /// <summary>
        /// Asks for goods past MaxGoodReversion and merges them into the search list. Known goods
        /// only take the new SalePrice and RowCode, and unknown ones are appended.
        /// </summary>
        public void GoodListUpdate()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                var updatedGoods = unitOfWork.GoodRepository.GetUpdatedGoods(MaxGoodReversion);
                foreach (var item in updatedGoods)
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
                gridControlSearch.DataSource = GoodViews;
                // Moving the mark to the highest Reversion means the next call only asks for later
                // changes; if every Reversion is null it falls back to 0.
                MaxGoodReversion = GoodViews.Max(x => x.Reversion) ?? 0;
            }
        }

        /// <summary>
        /// Picks one of three cases from whether the grid has rows and whether the slot has saved
        /// rows. If the grid is empty and the slot is filled, the slot is loaded. If the grid has
        /// rows and the slot is empty, the grid is saved and cleared. If both hold, the user is
        /// asked before the slot is replaced. With both empty nothing changes but the refresh.
        /// </summary>
        private void InvoiceMemory(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SimpleButton simpleButton = sender as SimpleButton;
                // Slot names are the button name minus its first three characters, the same rule
                // CheckMemory uses.
                string memoryName = simpleButton.Name.Substring(3);
                var invoiceMemory = unitOfWork.InvoiceMemoryRepository.Get(x => x.User_ID == Variable.UserId && x.MemoryName == memoryName);
                if (dgvGoods.RowCount == 0 && invoiceMemory.Count() > 0)
                {
                    GoodBLL goodBLL = new GoodBLL(unitOfWork);
                    foreach (var item in invoiceMemory)
                    {
                        int measureUnitID = item.MeasureUnitID ?? 0;
                        goodForGrids.Add(goodBLL.GetGoodFromMemory(item.Good_ID, item.Quantity, goodForGrids, Variable.BranchID, measureUnitID));
                    }
                    // Restored rows are kept so ClearMemory can later delete them from storage.
                    InvoiceMemories = invoiceMemory.ToList();
                }
                else if (dgvGoods.RowCount > 0 && invoiceMemory.Count() == 0)
                {
                    // Rows with ID 0 are not saved.
                    var goods = goodForGrids.Where(x => x.ID != 0);
                    foreach (var item in goods)
                    {
                        unitOfWork.InvoiceMemoryRepository.Insert(new InvoiceMemory
                        {
                            Good_ID = (int)item.ID,
                            Quantity = item.Amount,
                            User_ID = (int)Variable.UserId,
                            MemoryName = memoryName,
                            FDate = Converting.ToShamsi(DateTime.Now),
                            FTime = DateTime.Now.ToString("HH:mm"),
                            MDate = DateTime.Now
                        });
                    }
                    unitOfWork.Save();
                    // Clearing the list, discount and restored-memory record leaves the form ready
                    // for a new invoice once the grid is rebound below.
                    goodForGrids.Clear();
                    DiscountPrice = 0;
                    InvoiceMemories.Clear();
                }
                else if (dgvGoods.RowCount > 0 && invoiceMemory.Count() > 0)
                {
                    if (LantaNexForTouch.Show("این خانه از حافظه پر می\u200Cباشد. آیا می\u200Cخواهید لیست جدید جایگزین لیست قبل شود؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                    {
                        // The old rows are deleted and saved before the new list is inserted, so
                        // the slot never holds both lists.
                        unitOfWork.InvoiceMemoryRepository.DeleteRange(invoiceMemory);
                        unitOfWork.Save();
                        var goods = goodForGrids.Where(x => x.ID != 0);
                        foreach (var add in goods)
                        {
                            unitOfWork.InvoiceMemoryRepository.Insert(new InvoiceMemory
                            {
                                Good_ID = (int)add.ID,
                                Quantity = add.Amount,
                                User_ID = (int)Variable.UserId,
                                MemoryName = memoryName,
                                FDate = Converting.ToShamsi(DateTime.Now),
                                FTime = DateTime.Now.ToString("HH:mm"),
                                MDate = DateTime.Now
                            });
                        }
                        unitOfWork.Save();
                        goodForGrids.Clear();
                        DiscountPrice = 0;
                        InvoiceMemories.Clear();
                    }
                }
                DgvGoodsBindGrid();
                PayablePrice();
                // Recolors the slot buttons so the one just filled or emptied shows its new state.
                CheckMemory();

            }
        }

        /// <summary>
        /// Marks in red every SimpleButton whose derived slot name has saved rows for the user, and
        /// gives the rest the default color. It runs over all SimpleButtons on the form, not just
        /// the slot buttons.
        /// </summary>
        public void CheckMemory()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                var Controls = GetAllControls(this, typeof(SimpleButton));
                foreach (var Control in Controls)
                {
                    string memoryName = Control.Name.Substring(3);
                    var Memory = Control as SimpleButton;
                    if (unitOfWork.InvoiceMemoryRepository.Exist(x => x.User_ID == Variable.UserId && x.MemoryName == memoryName))
                    {
                        Memory.Appearance.ForeColor = Color.Red;
                    }
                    else
                    {
                        Memory.Appearance.ForeColor = Control.DefaultForeColor;
                    }
                }
            }

        }

        /// <summary>
        /// Deletes the memory rows restored into this invoice by RowID and recolors the buttons. It
        /// does nothing when no slot was loaded.
        /// </summary>
        public void ClearMemory()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                if (InvoiceMemories.Count > 0)
                {
                    foreach (var item in InvoiceMemories)
                    {
                        unitOfWork.InvoiceMemoryRepository.Delete(item.RowID);
                    }
                    unitOfWork.Save();
                    InvoiceMemories.Clear();
                    CheckMemory();
                }
            }
        }

        /// <summary>
        /// Hands printing to PrintClass.FactorPrint, together with the form's report file, the
        /// current customer name, the extra amount and both printer names.
        /// </summary>
        public void InvoicePrint(WhDocH whDocH, List<GoodModel> goodList, decimal extra,string printer, string printer2)
        {
            PrintClass print = new PrintClass();
            print.FactorPrint(this, null, whDocH, ReportFile, true, goodList, txtPersonName.Text, extra, printer, printer2);
        }

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
