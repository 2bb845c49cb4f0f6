/*
 * Manages the goods list and the customer on the restaurant sale invoice form. Goods reach the
 * in-memory list goodForGrids from the tile category browser or from the search editor. Both paths
 * first pass CheckingForMaxCount, then go through AddGoodToList, which either merges a good into
 * an existing row or appends it. The handlers that change goodForGrids then rebind the grid with
 * DgvGoodsBindGrid and recompute totals with PayablePrice, so those calls must follow any change
 * to the list. Entering text in the mobile-number box resolves a Person using the user's
 * configured search type, may register a new one, and stores the result in PersonID.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Models;
using ExcelDataReader;
using System.Data;
using DBAL;
using BLL;
using BLL.Models.Converting;
using Newtonsoft.Json;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using CEWorld.Convert;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Base;
using System.Runtime.CompilerServices;

namespace Melrefen
{
    public partial class FrmRestaurantSaleInvoice : XtraForm
    {
        /// <summary>
        /// Adds a good chosen by a caller to goodForGrids, either merging it into a matching row or
        /// appending it as a new row, then resets the search grid.
        /// </summary>
        public void AddGoodToList(GoodModel good)
        {
            // For goods with several sale prices the user picks one. If the dialog is not
            // confirmed with OK, the good keeps the prices it arrived with.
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

            // Merging needs either merge setting switched on, a unit ID of 2 or 3, and an existing
            // row with the same ID, unit and sale price. Otherwise the good becomes a separate
            // row.
            if ((AppUserSetting.CofferMergeItems == true && (good.DefaultUnitID == 3 || good.DefaultUnitID == 2) ||
                AppUserSetting.CofferMergeItemsWeight == true && (good.DefaultUnitID == 3 || good.DefaultUnitID == 2)) &&
                goodForGrids.Any(x => x.ID == good.ID && x.DefaultUnitID == good.DefaultUnitID && x.UnitPriceForSell == good.UnitPriceForSell) &&
                goodForGrids.Count > 0)
            {
                GoodModel goods = goodForGrids.FirstOrDefault(x => x.ID == good.ID && x.DefaultUnitID == good.DefaultUnitID && x.UnitPriceForSell == good.UnitPriceForSell);
                // The new quantity is added to the existing row and its total is recomputed. For
                // example, 2 + 1.5 = 3.5 units at UnitPrice 10000, with DiscountAmount 300,
                // Discount 200 and TaxAmount 0, gives 3.5 × 10000 − 500 + 0 = 34500.
                goods.Amount = goods.Amount + good.Amount;
                decimal? discount = goods.DiscountAmount.Value;
                discount += Convert.ToDecimal(goods.Discount);
                goods.SumTotalPrice = Convert.ToDecimal(goods.Amount) * goods.UnitPrice.Value - (discount.Value) + goods.TaxAmount.Value;

                DgvGoodsBindGrid();
                // Scans the bound rows for the merged good's ID. The loop does not stop at the
                // first match, so the last matching row ends up focused.
                for (int i = 0; i < dgvGoods.DataRowCount; i++)
                {
                    var item = dgvGoods.GetRowCellValue(i, "ID");
                    if (item != null)
                        if (item.Equals(good.ID))
                            dgvGoods.FocusedRowHandle = i;
                }
            }
            else
            {
                // On the append path, a non-zero TransforRate replaces the incoming Amount as the
                // row quantity.
                if (good.TransforRate != 0 && good.TransforRate != null)
                    good.Amount = Convert.ToDouble(good.TransforRate);
                goodForGrids.Add(good);
                DgvGoodsBindGrid();
            }

            // Clearing the search filter and moving to the first row leaves the search grid
            // unfiltered for the next lookup.
            DgvGoodsBindGrid();
            dgvSearchGood.ActiveFilter.Clear();
            dgvSearchGood.MoveFirst();
        }

        private void TileView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The focused category tile's RowID selects the products shown. A null value converts
            // to 0, which falls through to the special-category list.
            var row = tileView2.GetFocusedRowCellValue("RowID");
            var categoryId = Convert.ToInt32(row);
            var productList = new List<Good>();

            // Only active goods with a sale price above zero are shown, both for a real category
            // and for the special category.
            if (categoryId > 0)
                productList.AddRange(UnitOfWork.GoodRepository.Get(x => x.GoodCategory_ID == categoryId && x.IsActive == true && x.SalePrice > 0));
            else
                productList.AddRange(UnitOfWork.GoodRepository.Get(x => x.SpecialCategory == true && x.IsActive == true && x.SalePrice > 0));

            gridControl3.DataSource = productList;
        }

        private void BtnSelectGood_Click(object sender, EventArgs e)
        {
            var goodBLL = new GoodBLL(UnitOfWork);
            var row = tileView3.GetFocusedRowCellValue("RowID");
            var id = Convert.ToInt32(row);
            if (id != 0)
            {
                // The current grid list is passed in along with the branch, so the returned good
                // is built against the rows already on the invoice.
                var good = goodBLL.GetGoodForFactorsGrid(id, true, goodForGrids, Variable.BranchID);
                // The quantity is checked in converted units (Amount × TransformRatio). A true
                // result means the configured maximum would be exceeded, so the good is not added.
                if (CheckingForMaxCount(id, good.Amount * good.TransformRatio, false))
                {
                    LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    AddGoodToList(good);
                    GridCalculating(dgvGoods.FocusedRowHandle);
                }

                // The grid is rebound, moved to its last row and the payable amount recomputed
                // even when the good was rejected.
                DgvGoodsBindGrid();
                dgvGoods.MoveLast();
                PayablePrice();
            }
        }

        private void FrmRestaurantSaleInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts for the form. Several of them only forward to existing button
            // handlers.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    BtnPrintAndBuy_Click(sender, e);
                    break;

                case Keys.F5:
                    txtMobileNumber.Focus();
                    break;

                case Keys.F9:
                    SearchEditor.Focus();
                    break;

                case Keys.F6:
                    BtnQuantity_Click(sender, e);
                    break;

                // Delete and F8 run the same steps: they confirm with the user, then remove the
                // focused row.
                case Keys.Delete:
                    if (dgvGoods.RowCount > 0)
                    {
                        // Rows are matched by their Index column value, not by grid row handle, so
                        // removal still targets the right item when the grid is sorted.
                        int intRow = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
                        var good = goodForGrids.FirstOrDefault(x => x.Index == intRow);
                        if (LantaNexForTouch.Show("آیا از حذف " + good.ProductName + " مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // A row with ID 0 has its price counted in DiscountPrice. Removing it
                            // takes the absolute value of its sale price back out of
                            // DiscountPrice.
                            if(good.ID == 0)
                            {
                                DiscountPrice -= Math.Abs(good.UnitPriceForSell.Value);
                            }
                            goodForGrids.Remove(goodForGrids.FirstOrDefault(x => x.Index == intRow));
                            DgvGoodsBindGrid();
                            PayablePrice();

                        }
                    }
                    break;

                case Keys.F8:
                    if (dgvGoods.RowCount > 0)
                    {
                        int intRow = Convert.ToInt32(dgvGoods.GetFocusedRowCellValue("Index"));
                        var good = goodForGrids.FirstOrDefault(x => x.Index == intRow);
                        if (LantaNexForTouch.Show("آیا از حذف " + good.ProductName + " مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if(good.ID == 0)
                            {
                                DiscountPrice -= Math.Abs(good.UnitPriceForSell.Value);
                            }
                            goodForGrids.Remove(goodForGrids.FirstOrDefault(x => x.Index == intRow));
                            DgvGoodsBindGrid();
                            PayablePrice();

                        }
                    }
                    break;

                // When the goods grid already has focus it navigates with the arrow keys itself.
                // The form moves the grid only when focus is elsewhere.
                case Keys.Up:
                    if (gridControlGoods.Focused)
                        break;
                    dgvGoods.MovePrev();
                    break;

                case Keys.Down:
                    if (gridControlGoods.Focused)
                        break;
                    dgvGoods.MoveNext();
                    break;

                // F10 and F11 act only while their buttons are enabled, so the shortcut respects
                // the same state as a click.
                case Keys.F10:
                    if (btnShow10LatestFactor.Enabled)
                        BtnShow10LatestFactor_Click(sender, e);
                    break;

                case Keys.F11:
                    if (btnReturnSale.Enabled)
                        BtnReturnSale_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Runs on the worker thread and loads all active good views into GoodViews. It uses its
        /// own UnitOfWork, disposed at the end, rather than the form's shared UnitOfWork field.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodViews = unitOfWork.GoodRepository.GetGoodView(x => x.IsActive == true).ToList();
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The status label shows the current time, the Shamsi date and the user, refreshed on
            // each timer tick.
            labelUser.Text = DateTime.Now.ToString("HH:mm:ss") + "  |  " + Converting.ToShamsi(DateTime.Now) + "  | " + User;
        }

        /// <summary>
        /// Numbers the row indicators from 1. Row handle 0 shows "1", and negative handles keep the
        /// default indicator text.
        /// </summary>
        private void DgvGoods_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowIndex = e.RowHandle + 1;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = rowIndex.ToString();

            // Handle −1 gives rowIndex 0 and is skipped, so only data rows and handles of 0 or
            // above are custom-drawn.
            if (rowIndex > 0)
            {
                System.Drawing.StringFormat indicatorFormat = new System.Drawing.StringFormat();
                indicatorFormat.Alignment = StringAlignment.Center;
                indicatorFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                // The indicator text uses the cell font size of column 1. The font and format
                // objects are disposed right after drawing.
                System.Drawing.Font indicatorFont = new System.Drawing.Font(e.Appearance.Font.FontFamily, dgvGoods.Columns[1].AppearanceCell.Font.Size);
                e.Graphics.DrawString(e.Info.DisplayText, indicatorFont, e.Appearance.GetForeBrush(e.Cache), e.Bounds, indicatorFormat);
                indicatorFont.Dispose();
                indicatorFormat.Dispose();
                // Setting Handled stops the grid from drawing its default indicator over the
                // custom one.
                e.Handled = true;
            }
        }

        private void BtnClearList_Click(object sender, EventArgs e)
        {
            // The list cannot be cleared while SettlementForGrids holds received payments. The
            // user is told to register the invoice instead.
            if(SettlementForGrids.Count > 0)
            {
                LantaNexForTouch.Show("فاکتور فعلی دارای مبالغ دریافتی می‌باشد. لطفا نسبت به ثبت فاکتور اقدام فرمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dgvGoods.RowCount > 0)
            {
                if (LantaNexForTouch.Show("آیا از پاک کردن لیست مطمئن هستید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    goodForGrids.Clear();
                    DgvGoodsBindGrid();
                    PayablePrice();
                }
            }
        }

        private void SearchEditor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Down moves focus to the search results when there are any, and otherwise to the
                // goods grid.
                case Keys.Down:
                    if (dgvSearchGood.RowCount > 0)
                    {
                        dgvSearchGood.Focus();
                        break;
                    }
                    if (dgvSearchGood.RowCount == 0)
                        dgvGoods.Focus();
                    break;

                case Keys.Enter:
                    // Enter adds the focused search result by the same steps as
                    // BtnSelectGood_Click, including the max-count check.
                    if (dgvSearchGood.RowCount > 0)
                    {
                        GoodBLL goodBLL = new GoodBLL(UnitOfWork);
                        int id = Convert.ToInt32(dgvSearchGood.GetFocusedRowCellValue("ID"));
                        var good = goodBLL.GetGoodForFactorsGrid(id, true, goodForGrids, Variable.BranchID);
                        if (CheckingForMaxCount(id, good.Amount * good.TransformRatio, false))
                        {
                            LantaNexForTouch.Show("مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            AddGoodToList(good);
                            GridCalculating(dgvGoods.FocusedRowHandle);
                            txtBarcode.Focus();
                        }

                        DgvGoodsBindGrid();
                        PayablePrice();
                        // Clearing the text brings it under three characters, so
                        // SearchEditor_TextChanged also keeps the popup closed.
                        SearchEditor.ClosePopup();
                        SearchEditor.Text = "";
                    }
                    break;
            }
        }

        private void SearchEditor_TextChanged(object sender, EventArgs e)
        {
            // Filtering starts at three characters. For "pizza large" the criteria become
            // Contains([ProductName],'pizza') AND Contains([ProductName],'large') OR
            // Contains([ProductBarcode],'pizza large').
            if (SearchEditor.Text.Length >= 3)
            {
                var view = dgvSearchGood;
                var names = SearchEditor.Text.Split(' ');
                string simpleFilterText = null;

                for (int x = 0; x < names.Length; x++)
                {
                    if (x == 0)
                    {
                        // Single quotes are doubled so a word containing one does not end the
                        // criteria string literal.
                        simpleFilterText = simpleFilterText + "Contains([ProductName], '" + names[x].Replace("'", "''") + "')";

                    }
                    else
                    {
                        simpleFilterText = simpleFilterText + " AND Contains([ProductName], '" + names[x].Replace("'", "''") + "')";

                    }
                }

                // AND binds tighter than OR, so a barcode match on the whole typed text alone is
                // enough to show a row.
                simpleFilterText = simpleFilterText + " OR Contains([ProductBarcode], '" + SearchEditor.Text.Replace("'", "''") + "')";
                view.ActiveFilter.Add(view.Columns["ProductName"], new ColumnFilterInfo(simpleFilterText));
                SearchEditor.ShowPopup();
                dgvSearchGood.MoveFirst();
            }
            else
            {
                SearchEditor.ClosePopup();
            }
        }

        private void BtnAddPerson_Click(object sender, EventArgs e)
        {
            // A person ID of 0 with empty text opens the customer form for a new person.
            // BtnEditPerson_Click passes the current PersonID instead.
            FrmAddCustomer frmAddCustomer = new FrmAddCustomer(null, "", 0, this, AppUserSetting.CustomerSearchTypeID);
            frmAddCustomer.ShowDialog();
        }

        private void TileView3_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
        }

        private void BtnSaveGridSettings_Click(object sender, EventArgs e)
        {
            if (LantaNexForTouch.Show("آیا از ذخیره‌ی تنظیمات گرید اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Saves the goods grid layout bytes, together with the grid font, under this
                // form's Name and the current user.
                Stream stream = new MemoryStream();
                dgvGoods.SaveLayoutToStream(stream);
                stream.Seek(0, SeekOrigin.Begin);
                byte[] layout = this.ReadToEnd(stream);

                Font gridFont = gridControlGoods.Font;
                // The font size is cast to int, so 10.5 is stored as 10.
                UnitOfWork.GridFontsRepository.SetGridSettings(gridFont.Name, (int)gridFont.Size, this.Name, 0, layout, Variable.UserId);
                UnitOfWork.Save();
            }
        }

        /// <summary>
        /// Returns the whole content of a seekable stream from position 0 and then restores the
        /// caller's position. A non-seekable stream is read from its current position.
        /// </summary>
        byte[] ReadToEnd(System.IO.Stream stream)
        {
            long originalPosition = 0;

            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                // The buffer starts at 4096 bytes. Each read fills the space still free, so a read
                // asking for zero bytes returns 0 and ends the loop.
                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    // When the buffer is full, one byte is read ahead. If it exists, the buffer
                    // doubles and the byte is stored. For a 5000-byte stream: 4096 read, probe
                    // gives byte 4097, buffer grows to 8192, then 903 more bytes are read.
                    if (totalBytesRead == readBuffer.Length)
                    {
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                byte[] buffer = readBuffer;
                // The buffer is trimmed to the bytes actually read, so 5000 bytes come back in a
                // 5000-byte array. A stream of exactly 4096 bytes returns the original buffer
                // without copying.
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }

        private void BtnSettings_Click(object sender, EventArgs e)
        {
            FrmStoreSaleSettings frm = new FrmStoreSaleSettings(null, UserInfo, this);
            frm.ShowDialog();
            // The user settings are reloaded after the dialog closes, so changed merge or
            // search-type options apply to later actions on this form.
            using (UnitOfWork unitOfWork = new UnitOfWork())
                this.AppUserSetting = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
        }

        private void BtnEditPerson_Click(object sender, EventArgs e)
        {
            if (PersonID != 0)
            {
                FrmAddCustomer frmAddCustomer = new FrmAddCustomer(null, "", PersonID, this, AppUserSetting.CustomerSearchTypeID);
                frmAddCustomer.ShowDialog();
            }
        }

        private void TxtMobileNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the customer lookup against a fresh UnitOfWork.
            if (e.KeyCode == Keys.Enter)
            {
                using (UnitOfWork unitOfWork = new UnitOfWork())
                {
                    // CofferAddPerson is read from freshly loaded settings, while the search type
                    // comes from the cached AppUserSetting.
                    AppUserSettings appUserSettings = unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                    AppSettings appSettings = unitOfWork.AppSettingsRepository.GetAppSettings();

                    Person person;
                    // Search type 1 matches the subscription code, 2 the national code and 3 the
                    // phone number. Any other value searches all fields.
                    switch (this.AppUserSetting.CustomerSearchTypeID)
                    {
                        case 1:
                            person = unitOfWork.PersonRepository.GetCustomerBySubscriptionCode(txtMobileNumber.Text);
                            break;
                        case 2:
                            person = unitOfWork.PersonRepository.GetCustomerByNationalCode(txtMobileNumber.Text);
                            break;
                        case 3:
                            person = unitOfWork.PersonRepository.GetCustomerByPhoneNumber(txtMobileNumber.Text);
                            break;
                        default:
                            person = unitOfWork.PersonRepository.GetCustomerByAllRows(txtMobileNumber.Text);
                            break;
                    }

                    var customerSearchType = unitOfWork.FixCustomerSearchTypeRepository.GetById(this.AppUserSetting.CustomerSearchTypeID);
                    // If no search type record is found, a fixed label is used in the prompts.
                    var strSearchType = customerSearchType?.RowName ?? "شماره همراه";

                    if (person is null)
                    {
                        // Auto-registration is allowed only for search types up to 3. This reads
                        // customerSearchType.RowID only when a search type was found.
                        if (appUserSettings.CofferAddPerson == true && customerSearchType != null && !(customerSearchType.RowID > 3))
                        {
                            // The typed text becomes the new person's name and fills only the
                            // field matching the search type. For example, with RowID 2 it goes
                            // into NationalCode and the mobile and subscription fields stay empty.
                            if (appSettings.RegisterType == 2)                        //حسابداری تنها
                            {
                                Person newPerson = new Person
                                {
                                    RowName = txtMobileNumber.Text,
                                    MobileNumber = (customerSearchType.RowID == 3 || customerSearchType.RowID == 4) ? txtMobileNumber.Text : "",
                                    NationalCode = customerSearchType.RowID == 2 ? txtMobileNumber.Text : "",
                                    SubscriptionCode = customerSearchType.RowID == 1 ? txtMobileNumber.Text : "",
                                    RowCode = this.UnitOfWork.PersonRepository.GenerateRowCode().ToString(),
                                    Fix_PersonType_ID = 2,
                                    Fix_PersonRemainderType_ID = 1,
                                    RemainderTot = 0,
                                    IsActive = true,
                                    InsertedBy = Variable.UserId,
                                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                                    Branch_ID = Variable.BranchID
                                };

                                // The RowCode is generated through the form's UnitOfWork, while
                                // the insert and save go through the local one.
                                unitOfWork.PersonRepository.Insert(newPerson);
                                unitOfWork.Save();

                                // The saved person is reloaded by the RowID assigned on insert.
                                person = unitOfWork.PersonRepository.GetById(newPerson.RowID);
                            }

                            // This is reached for any other register type, or when the reload
                            // returned nothing. The user may then open the customer form with the
                            // typed text.
                            if (person is null)
                            {
                                if (LantaNexForTouch.Show("مشتری با این " + strSearchType + " پیدا نشد\n\nآیا می‌خواهید شخص جدید با این " + strSearchType + " ثبت کنید؟", "خطا", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    FrmAddCustomer frmAddCustomer = new FrmAddCustomer(null, txtMobileNumber.Text, 0, this, this.AppUserSetting.CustomerSearchTypeID);
                                    // After the customer form closes with Cancel, the person is
                                    // looked up by phone number, whatever the configured search
                                    // type.
                                    if (frmAddCustomer.ShowDialog() == DialogResult.Cancel)
                                        person = unitOfWork.PersonRepository.GetCustomerByPhoneNumber(txtMobileNumber.Text);
                                }
                                else
                                {
                                    // Declining resets the text boxes and PersonID, so no customer
                                    // stays attached to the invoice.
                                    txtMobileNumber.Text = "";
                                    txtPersonName.Text = "";
                                    this.PersonID = 0;
                                }
                            }
                        }
                        else
                        {
                            LantaNexForTouch.Show("مشتری با این مشخصات پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtMobileNumber.Text = "";
                            txtPersonName.Text = "";
                        }
                    }

                    // Any person found or created is shown by name and stored in PersonID. Focus
                    // then returns to the barcode box for the next item.
                    if (person != null)
                    {
                        txtPersonName.Text = person.RowName ?? "";
                        this.PersonID = person.RowID;
                    }
                    txtBarcode.Focus();
                }
            }
        }

        private void BtnClearPerson_Click(object sender, EventArgs e)
        {
            txtPersonName.Text = "";
            txtMobileNumber.Text = "";
            this.PersonID = 0;
        }

        /// <summary>
        /// Counts items for the summary box: unit 1 rows add their quantity and other rows add one
        /// each. Two unit-1 rows of 2 and 3 plus one unit-3 row of 1.5 give 6. A total of zero
        /// leaves the box empty.
        /// </summary>
        void SumItems()
        {
            double sumAmount = 0;
            sumAmount += goodForGrids.Where(x => x.DefaultUnitID == 1).Sum(x => x.Amount);
            sumAmount += goodForGrids.Where(x => x.DefaultUnitID != 1).Count();
            txtSumItems.Text = sumAmount > 0 ? sumAmount.ToString() : "";
        }
    }
}
