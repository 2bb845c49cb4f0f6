/*
 * Updates a stored WhDocH and holds the unit of work shared by both halves of this class. When
 * system numbering is not preferred, UpdateWhDocH first rejects a DocNo already used by another
 * row of the same type. Inside a transaction, it deletes the stored lines and increase/decrease
 * rows and saves. It then rebuilds the lines and a new WhDocHEdited snapshot from the caller's
 * lists and updates the affected Good prices for type 1. Next it either rewrites the two invoice
 * rows of the linked DocH or creates a DocH when none exists. One final Save commits or rolls back
 * everything.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace BLL
{
    public partial class WhDocHBLL
    {
        #region Field

        /// <summary>
        /// Every repository call, Save and transaction step in both partial files goes through this
        /// single instance, so the methods share its change tracking.
        /// </summary>
        private UnitOfWork _unitOfWork;

        #endregion Field

        /// <summary>
        /// The caller supplies the unit of work and keeps ownership of it. This class neither
        /// creates nor disposes it.
        /// </summary>
        public WhDocHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }



        /// <summary>
        /// ویرایش سرفاکتور انبار
        /// </summary>
        /// <param name="goodList"></param>
        /// <param name="invoceIncrease"></param>
        /// <param name="invoiceDecrease"></param>
        /// <returns></returns>
        public DBChangesEnum UpdateWhDocH(WhDocH whDocH, List<GoodModel> goodList
                                                , List<WhDocHInvoiceIncreaseModel> invoceIncrease
                                                , List<WhDocHInvoiceDecreaseModel> invoiceDecrease
                                                , byte docHTypeId)
        {
            // GetAppSettings() is used here without a null check, so settings must exist for an
            // update. The duplicate test excludes this row's own RowID, so saving a document under
            // its unchanged number is allowed.
            if(_unitOfWork.AppSettingsRepository.GetAppSettings().PreferDocNoBySystem == false)
            {
                if(_unitOfWork.WhDocHRepository.Exist(x=>x.RowID != whDocH.RowID && x.DocNo == whDocH.DocNo && x.Fix_WhDocType2_ID == whDocH.Fix_WhDocType2_ID))
                {
                    return DBChangesEnum.RepeatCode;
                }
            }

            // The transaction starts only after the duplicate test, so RepeatCode leaves nothing
            // to roll back.
            _unitOfWork.BeginTransaction();


            // The stored copy is loaded so that its children can be removed. The incoming whDocH
            // then receives a complete new set built from goodList and the two lists, and lines
            // not in goodList are gone after the update.
            WhDocH whDocHInDB = _unitOfWork.WhDocHRepository.GetById(whDocH.RowID);

            _unitOfWork.WhDocDRepository.DeleteRange(whDocHInDB.WhDocD);
            _unitOfWork.WhDocHInvoiceIncreaseRepository.DeleteRange(whDocHInDB.WhDocHInvoiceIncrease);
            _unitOfWork.WhDocHInvoiceDecreaseRepository.DeleteRange(whDocHInDB.WhDocHInvoiceDecrease);
            // This intermediate Save's result is ignored, and only the final Save decides the
            // outcome. It also removes this document's old lines from the database before the
            // later-purchase query below runs. Without it, if MDate were moved earlier, the old
            // lines could count as later purchases.
            _unitOfWork.Save();


            #region WhDocHEdited 
            // A new snapshot row is added on every update. It records the current local time in
            // FTimeInsert and the server time in InsertServerDateTime, in the same way
            // InsertWhDocH does.
            WhDocHEdited whDocHEdited = new WhDocHEdited
            {
                Branch_ID = whDocH.Branch_ID,
                ClientRowID = whDocH.ClientRowID,
                Coffer_ID = whDocH.Coffer_ID,
                Color = whDocH.Color,
                CustomerAddress = whDocH.CustomerAddress,
                DailyDocNo = whDocH.DailyDocNo,
                DefinedBySystem = whDocH.DefinedBySystem,
                DeliveryMan = whDocH.DeliveryMan,
                DeliveryType_ID = whDocH.DeliveryType_ID,
                DiscountPercent = whDocH.DiscountPercent,
                DiscountPrice = whDocH.DiscountPrice,
                DocNo = whDocH.DocNo,
                FDate = whDocH.FDate,
                FDateInsert = whDocH.FDateInsert,
                FDateSettlementDeadline = whDocH.FDateSettlementDeadline,
                FDateUpdate = whDocH.FDateUpdate,
                FinancialYear_ID = whDocH.FinancialYear_ID,
                Fix_DeliveryType = whDocH.Fix_DeliveryType,
                Fix_DiscountType = whDocH.Fix_DiscountType,
                Fix_DiscountType_ID = whDocH.Fix_DiscountType_ID,
                Fix_RecordStatusType_ID = whDocH.Fix_RecordStatusType_ID,
                Fix_WhDocType1_ID = whDocH.Fix_WhDocType1_ID,
                Fix_WhDocType2_ID = whDocH.Fix_WhDocType2_ID,
                FTimeInsert = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString(),
                FTimeUpdate = whDocH.FTimeUpdate,
                InsertedBy = Convert.ToInt16(whDocH.Good_ID),
                InsertServerDateTime = _unitOfWork.WhDocHRepository.GetServerDateTime(),
                IsSettled = whDocH.IsSettled,
                IsSend = whDocH.IsSend,
                ManufactureDocH_ID = whDocH.ManufactureDocH_ID,
                MDate = whDocH.MDate,
                MDateSettlementDeadline = whDocH.MDateSettlementDeadline,
                OfficialBill = whDocH.OfficialBill,
                PayablePrice = whDocH.PayablePrice,
                Person_ID = whDocH.Person_ID,
                QuantityInUnitPrice = whDocH.QuantityInUnitPrice,
                ReferenceValue = whDocH.ReferenceValue,
                RowDesc = whDocH.RowDesc,
                RowUpdateVersion = whDocH.RowUpdateVersion,
                ShiftDocH_ID = whDocH.ShiftDocH_ID,
                Warehouse_ID = whDocH.Warehouse_ID,
                WarehouseComputationDocH_ID = whDocH.WarehouseComputationDocH_ID,
                TotalTaxPriceItems = whDocH.TotalTaxPriceItems,
                TotalPrice = whDocH.TotalPrice,
                TotalIncreasePrice = whDocH.TotalIncreasePrice,
                TotalDecreasePrice = whDocH.TotalDecreasePrice,
                TotalDiscountPriceItems = whDocH.TotalDiscountPriceItems,
                Times = whDocH.Times,
                TaxPrice = whDocH.TaxPrice,
                TaxPercent = whDocH.TaxPercent,
                Table_ID = whDocH.Table_ID,
                SettlePrice = whDocH.SettlePrice,
                SumPercentPrice = whDocH.SumPercentPrice
            };
            #endregion


            #region WhDocD

            foreach (var item in goodList)
            {
                #region WhDocD 
                decimal? costOfGood;
                Good good = _unitOfWork.GoodRepository.GetById(item.ID);

                if (whDocH.Fix_WhDocType2_ID == 1) //فاکتور رسمی خرید
                {
                    // For type 1, the cost is SumTotalPrice divided by Amount, so 1200 for 4 units
                    // gives 300. An Amount of zero or less gives 0, and a null SumTotalPrice gives
                    // null. Other types keep the good's stored CostOfGood.
                    costOfGood = item.Amount <= 0 ? 0 : item.SumTotalPrice / (decimal)item.Amount;
                }
                else
                {
                    costOfGood = good.CostOfGood;
                }
                // The line matches the one InsertWhDocH builds, with WhDocH_ID also set to the
                // existing RowID. A unit id of 0 becomes null, and the discount type is 1 for a
                // non-zero DiscountPercent and 2 otherwise. Input quantities apply to types 1 and
                // 2 and output quantities to types 21 and 22, so Amount 3 with ratio 12 gives 36
                // calculated against 3 real. A null UnitPrice leaves QuantityInUnitPrice null
                // through lifted multiplication.
                whDocH.WhDocD.Add(new WhDocD
                {
                    FinancialYear_ID = whDocH.FinancialYear_ID,  //سال مالی
                    WhDocH_ID = whDocH.RowID,                   //شماره فاکتور
                    Good_ID = (int)item.ID,                      //شماره کالا
                    MeasureUnit_ID = item.DefaultUnitID == 0 ? null : item.DefaultUnitID,    //شماره واحد اندازه گیری
                    Main_MeasureUnit_ID = item.MainUnitID == 0 ? null : item.MainUnitID,     //شماره واحد اندازه گیری اصلی
                    Fix_DiscountType_ID = item.DiscountPercent != 0
                                        ? (byte)1  //تخفیف بر حسب درصد
                                        : (byte)2,  //تخفیف بر حسب مبلغ
                    CalculatedInputValue = (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ///فاکتور رسمی خرید یا فاکتور رسمی خریدبرگشتی
                                            ? item.Amount * item.TransformRatio
                                            : 0,  //مقدار ورودی محاسباتی
                    InputValue = (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) //فاکتور رسمی خرید یا فاکتور رسمی خریدبرگشتی
                                            ? item.Amount
                                            : 0,  //مقدار ورودی واقعی
                    CalculatedOutputValue = (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ///فاکتور رسمی فروش یا فاکتور رسمی فروش برگشتی
                                            ? item.Amount * item.TransformRatio
                                            : 0,  //مقدار خروجی محاسباتی
                    OutputValue = (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) //فاکتور رسمی فروش یا فاکتور رسمی فروش برگشتی
                                            ? item.Amount
                                            : 0,  //مقدار خروجی واقعی
                    UnitPrice = item.UnitPrice ?? 0,   //قیمت واحد
                    TotalPrice = item.SumTotalPrice ?? 0,  //مبلغ جمع
                    QuantityInUnitPrice = (decimal?)item.Amount * item.UnitPrice,
                    DiscountPercent = item.DiscountPercent, //درصد تخفیف
                    DiscountPrice = item.DiscountAmount, //مبلغ تخفیف
                    PurchaseUnitPrice = item.PurchasePrice, //قیمت واحد خرید
                    PurchaseTotalPrice = (decimal)item.Amount * item.PurchasePrice, //مبلغ جمع خرید
                    TaxPercent = item.TaxPercent, //درصد مالیات
                    TaxPrice = item.TaxAmount, //میزان مالیات
                    SaleUnitPrice = item.SellUnitPrice, //قیمت واحد فروش
                    RowDesc = item.Description, //توضیحات ردیف
                    SerialNumber = item.Serial, //سریال
                    Branch_ID = whDocH.Branch_ID, //شعبه
                    CostOfGood = costOfGood, //قیمت تمام شده کالا
                    PurchaseTotalPriceAverage = _unitOfWork.GoodRepository.GetAveragePurchasePrice(good.RowID),//میانگین قیمت خرید کالا
                    Discount1Percent = item.Discount1Percent,
                    Discount1Price = item.Discount1Price,
                    Discount2Percent = item.Discount2Percent,
                    Discount2Price = item.Discount2Price,
                    ServiceProvider = item.ServiceProvider_ID,
                });

                #endregion WhDocD

                #region WhDocDEdited
                // The snapshot line repeats the stored line's values, so both initializers must be
                // edited together.
                whDocHEdited.WhDocDEdited.Add(new WhDocDEdited
                {
                    FinancialYear_ID = whDocH.FinancialYear_ID,  //سال مالی
                    WhDocH_ID = whDocH.RowID,                   //شماره فاکتور
                    Good_ID = (int)item.ID,                      //شماره کالا
                    MeasureUnit_ID = item.DefaultUnitID == 0 ? null : item.DefaultUnitID,    //شماره واحد اندازه گیری
                    Main_MeasureUnit_ID = item.MainUnitID == 0 ? null : item.MainUnitID,     //شماره واحد اندازه گیری اصلی
                    Fix_DiscountType_ID = item.DiscountPercent != 0
                                        ? (byte)1  //تخفیف بر حسب درصد
                                        : (byte)2,  //تخفیف بر حسب مبلغ
                    CalculatedInputValue = (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) ///فاکتور رسمی خرید یا فاکتور رسمی خریدبرگشتی
                                            ? item.Amount * item.TransformRatio
                                            : 0,  //مقدار ورودی محاسباتی
                    InputValue = (whDocH.Fix_WhDocType2_ID == 1 || whDocH.Fix_WhDocType2_ID == 2) //فاکتور رسمی خرید یا فاکتور رسمی خریدبرگشتی
                                            ? item.Amount
                                            : 0,  //مقدار ورودی واقعی
                    CalculatedOutputValue = (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) ///فاکتور رسمی فروش یا فاکتور رسمی فروش برگشتی
                                            ? item.Amount * item.TransformRatio
                                            : 0,  //مقدار خروجی محاسباتی
                    OutputValue = (whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22) //فاکتور رسمی فروش یا فاکتور رسمی فروش برگشتی
                                            ? item.Amount
                                            : 0,  //مقدار خروجی واقعی
                    UnitPrice = item.UnitPrice ?? 0,   //قیمت واحد
                    TotalPrice = item.SumTotalPrice ?? 0,  //مبلغ جمع
                    QuantityInUnitPrice = (decimal?)item.Amount * item.UnitPrice,
                    DiscountPercent = item.DiscountPercent, //درصد تخفیف
                    DiscountPrice = item.DiscountAmount, //مبلغ تخفیف
                    PurchaseUnitPrice = item.PurchasePrice, //قیمت واحد خرید
                    PurchaseTotalPrice = (decimal)item.Amount * item.PurchasePrice, //مبلغ جمع خرید
                    TaxPercent = item.TaxPercent, //درصد مالیات
                    TaxPrice = item.TaxAmount, //میزان مالیات
                    SaleUnitPrice = item.SellUnitPrice, //قیمت واحد فروش
                    RowDesc = item.Description, //توضیحات ردیف
                    SerialNumber = item.Serial, //سریال
                    Branch_ID = whDocH.Branch_ID, //شعبه
                    CostOfGood = costOfGood, //قیمت تمام شده کالا
                    PurchaseTotalPriceAverage = _unitOfWork.GoodRepository.GetAveragePurchasePrice(good.RowID),//میانگین قیمت خرید کالا
                    Discount1Percent = item.Discount1Percent,
                    Discount1Price = item.Discount1Price,
                    Discount2Percent = item.Discount2Percent,
                    Discount2Price = item.Discount2Price,
                    ServiceProvider = item.ServiceProvider_ID,
                });
                #endregion WhDocDEdited


                #region Good 
                // Settings are read for each line. When they are null, the line changes neither
                // the good's prices nor its InterestRate.
                AppSettings appSettings = _unitOfWork.AppSettingsRepository.GetAppSettings();
                if (appSettings != null)
                {
                    // A line without a DefaultUnitID uses 0. That 0 is then compared with
                    // Main_MeasureUnit_ID and used to look up a GoodMeasureUnit.
                    int measureUnitID = item.DefaultUnitID ?? 0;


                    if (whDocH.Fix_WhDocType2_ID == 1) //فاکتور خرید
                    {
                        // For type 1, CostOfGood is overwritten with the line's cost on every
                        // update, whatever the later-purchase check below finds.
                        good.CostOfGood = costOfGood; //قیمت تمام شده کالا

                        //بدست آوردن فاکتور های بعد از فاکتور جاری
                        IEnumerable<WhDocD> whDocDAfterThisInvoice = _unitOfWork.WhDocDRepository.Get(x => x.Good_ID == good.RowID
                                                                                                   && x.WhDocH.MDate > whDocH.MDate
                                                                                                   && x.WhDocH.Fix_WhDocType2_ID == 1);


                        #region تغییر قیمت خرید
                        // Unlike InsertWhDocH, no GoodPurchasePriceChanges row is written here;
                        // only the price fields change.
                        if (appSettings.IsChangePurchasePriceWithInvoice == true)//تغییر قیمت خرید اگر تاریخ فاکتور جاری از تاریخ های فاکتور های بعدی جلوتر باشد و در تنظیمات هم انتخاب شده باشد
                        {
                            // The price moves only when no stored type 1 line for this good has a
                            // strictly later header MDate, so a newer purchase keeps its price.
                            if (whDocDAfterThisInvoice.Count() == 0) //اگر فاکتوری بعد از فاکتور جاری ثبت نشده باشد
                            {
                                //قیمت خرید واحد
                                decimal purchasePriceUnit = item.UnitPrice.Value;

                                //مالیات،تخفیفات و افزایش های واحد
                                decimal discountAmount = (item.DiscountAmount.Value / (decimal)item.Amount) * (decimal)item.TransformRatio;
                                // UnitPrice, DiscountAmount and TaxAmount must have values and
                                // Amount must be non-zero, or these reads and divisions throw. For
                                // example, discount 60, Amount 3 and ratio 12 give 60 / 3 × 12 =
                                // 240.
                                decimal discount1Amount = (item.Discount1Price / (decimal)item.Amount) * (decimal)item.TransformRatio;
                                decimal discount2Amount = (item.Discount2Price / (decimal)item.Amount) * (decimal)item.TransformRatio;
                                decimal taxAmount = (item.TaxAmount.Value / (decimal)item.Amount) * (decimal)item.TransformRatio;

                                // For example, a UnitPrice of 1000 less 240 of discounts plus 90
                                // of tax gives 850 when both settings are on; each setting applies
                                // independently.
                                if (appSettings.IsChangePurchasePriceWithInvoice_IsConsiderDiscount == true)//کسر تخفیف
                                {
                                    purchasePriceUnit = purchasePriceUnit - discountAmount;
                                    purchasePriceUnit = purchasePriceUnit - discount1Amount;
                                    purchasePriceUnit = purchasePriceUnit - discount2Amount;
                                }

                                if (appSettings.IsChangePurchasePriceWithInvoice_IsConsiderTax == true) //محاسبه مالیات
                                {
                                    purchasePriceUnit = purchasePriceUnit + taxAmount;
                                }

                                // Only goods with Fix_GoodType_ID 1 get a purchase price. It goes
                                // to the Good itself when the line is in its main unit and to the
                                // matching GoodMeasureUnit otherwise.
                                if (good.Fix_GoodType_ID == 1)//کالاهای انبار داری که قیمت فاکتور قیمت واحد اصلی کالا باشد
                                {
                                    if (good.Main_MeasureUnit_ID == measureUnitID) //اگر واحد فاکتور واحد اصلی کالا باشد
                                    {
                                        good.PurchasePrice = purchasePriceUnit;   //تغییر قیمت واحد خرید کالا 
                                    }
                                    else
                                    {
                                        // Where/Select/FirstOrDefault yields 0 when the good has
                                        // no unit matching the line. That 0 is then passed to
                                        // GetById.
                                        int goodMeasureUnitID = good.GoodMeasureUnit.Where(x => x.MeasureUnit_ID == measureUnitID).Select(x => x.RowID).FirstOrDefault();//شماره زیر گروه کالا
                                        GoodMeasureUnit goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.GetById(goodMeasureUnitID);
                                        goodMeasureUnit.PurchasePrice = purchasePriceUnit;    //اگر واحد فاکتور واحد فرعی کالا باشد-تغییر قیمت فرعی کالا
                                    }
                                }
                            }
                        }
                        #endregion تغییر قیمت خرید

                        #region تغییر قیمت فروش
                        // This check is not limited by Fix_GoodType_ID and does not skip a missing
                        // sale price. A null SellUnitPrice writes 0, and no ChangePrice history
                        // row is written on this path.
                        if (appSettings.IsChangeSalePriceWithInvoice == true)//تغییر قیمت فروش اگر در تنظیمات هم انتخاب شده باشد
                        {
                            decimal saleUnitPrice = item.SellUnitPrice ?? 0;//قیمت فروش واحد

                            if (good.Main_MeasureUnit_ID == measureUnitID) //اگر واحد فاکتور واحد اصلی کالا باشد
                            {
                                good.SalePrice = saleUnitPrice;          //تغییر قیمت واحد فروش کالا 
                            }
                            else
                            {
                                int goodMeasureUnitID = good.GoodMeasureUnit.Where(x => x.MeasureUnit_ID == measureUnitID).Select(x => x.RowID).FirstOrDefault();//شماره زیر گروه کالا
                                GoodMeasureUnit goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.GetById(goodMeasureUnitID);
                                goodMeasureUnit.SalePrice = saleUnitPrice;    //اگر واحد فاکتور واحد فرعی کالا باشد-تغییر قیمت فرعی کالا
                            }
                        }
                        #endregion تغییر قیمت فروش
                    }



                    // This runs for every document type whenever settings exist, using the Good's
                    // main-unit prices. For example, purchase 850 and sale 1000 give 17.647, which
                    // is stored as 17.65. A purchase price of zero or less gives 0 instead of
                    // dividing.
                    double interestRate = good.PurchasePrice > 0
                                      ? (double)((good.SalePrice - good.PurchasePrice) / good.PurchasePrice) * 100
                                      : 0;
                    good.InterestRate = Math.Round(interestRate, 2); //درصد سود کالا





                }
                #endregion Good
            }
            #endregion WhDocD


            #region WhDocHInvoiceIncrease 

            // Increase and decrease rows are rebuilt from the lists, because the stored ones were
            // deleted. Each row gets a fresh Guid and the header's Branch_ID.
            foreach (var item in invoceIncrease)
            {
                whDocH.WhDocHInvoiceIncrease.Add(new WhDocHInvoiceIncrease
                {
                    InvoiceIncrease_ID = item.InvoiceIncreaseID,
                    Fix_PercentOrPrice_ID = item.PercentOrPriceID,
                    IncreasePercent = item.IncreasePercent,
                    IncreasePrice = item.IncreasePrice,
                    RowDesc = item.Description,
                    Branch_ID = whDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                });
            }

            #endregion WhDocHInvoiceIncrease


            #region WhDocHInvoiceDecrease

            foreach (var item in invoiceDecrease)
            {
                whDocH.WhDocHInvoiceDecrease.Add(new WhDocHInvoiceDecrease
                {
                    InvoiceDecrease_ID = item.InvoiceDecreaseID,
                    Fix_PercentOrPrice_ID = item.PercentOrPriceID,
                    DecreasePercent = item.DecreasePercent,
                    DecreasePrice = item.DecreasePrice,
                    RowDesc = item.Description,
                    Branch_ID = whDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid()
                });
            }

            #endregion WhDocHInvoiceDecrease


            // The header gets a new UniqueIdentifierValue and the server time as
            // UpdateServerDateTime on every update.
            whDocH.UniqueIdentifierValue = Guid.NewGuid();
            whDocH.UpdateServerDateTime = _unitOfWork.WhDocHRepository.GetServerDateTime();

            _unitOfWork.WhDocHEditedRepository.Insert(whDocHEdited);

            // The linked accounting document is found by RelateRowID together with the caller's
            // docHTypeId. A DocH of another type is not matched, so the else branch creates a new
            // one.
            DocH docH = _unitOfWork.DocHRepository.Get(x => x.RelateRowID == whDocH.RowID && x.Fix_DocHType_ID == docHTypeId).FirstOrDefault();
            List<DBAL.DocD> lstDocD = new List<DBAL.DocD>();
            if (docH != null)
            {
                // whDocH.Fix_WhDocType2 must be loaded, because its RowName feeds every
                // description built below.
                docH.FDate = whDocH.FDate;
                docH.MDate = whDocH.MDate;
                docH.RowDesc = string.Format("{0} شماره {1}",
                    whDocH.Fix_WhDocType2.RowName,
                    whDocH.DocNo);

                var docDList = new List<DBAL.DocD>();

                // The first two rows returned are treated as the invoice rows that are rebuilt.
                // Every later row is copied before the delete so it survives. The copies keep the
                // listed fields but get no UniqueIdentifierValue.
                var docH_DList = _unitOfWork.DocDRepository.Get(x => x.DocH_ID == docH.RowID);
                foreach (var item in docH_DList.Skip(2))
                {
                    docDList.Add(new DBAL.DocD
                    {
                        Acc2RowID = item.Acc2RowID,
                        BedPrice = item.BedPrice,
                        Branch_ID = item.Branch_ID,
                        BesPrice = item.BesPrice,
                        Color = item.Color,
                        Description = item.Description,
                        DocH_ID = item.DocH_ID,
                        DocRowDesc = item.DocRowDesc,
                        Fix_Acc1 = item.Fix_Acc1,
                        Fix_Acc1_ID = item.Fix_Acc1_ID,
                        Fix_Acc2Type_ID = item.Fix_Acc2Type_ID,
                        IsSend = item.IsSend,
                        Note = item.Note,
                        RelateRowID = item.RelateRowID,
                        RowDesc = item.RowDesc
                    });
                }

                // All rows of the DocH are deleted and saved here, which is why the extra rows had
                // to be copied out first.
                _unitOfWork.DocDRepository.DeleteRange(docH.DocD);
                _unitOfWork.Save();

                // The rebuilt pair uses the layout from InsertWhDocH. For type 21, the first row
                // is Acc1 3 with Person_ID and PayablePrice in BedPrice, and the second is Acc1 2
                // with PayablePrice in BesPrice. For other types, the first row is Acc1 1 without
                // a person and the second is Acc1 3 with Person_ID. PayablePrice must not be null.
                lstDocD.Add(new DBAL.DocD
                {
                    Fix_Acc1_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)3 : (byte)1,
                    Fix_Acc2Type_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)1 : (byte)0,
                    Acc2RowID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (long?)whDocH.Person_ID : null,
                    BedPrice = whDocH.PayablePrice.Value,
                    BesPrice = 0,
                    RowDesc = string.Format("{0} شماره {1}",
                    whDocH.Fix_WhDocType2.RowName,
                    whDocH.DocNo),
                    Branch_ID = whDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = whDocH.RowDesc,
                    DocH_ID = docH.RowID

                });
                lstDocD.Add(new DBAL.DocD
                {
                    Fix_Acc1_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)2 : (byte)3,
                    Fix_Acc2Type_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)0 : (byte)1,
                    Acc2RowID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? null : (long?)whDocH.Person_ID,
                    BedPrice = 0,
                    BesPrice = whDocH.PayablePrice.Value,
                    RowDesc = string.Format("{0} شماره {1}",
                    whDocH.Fix_WhDocType2.RowName,
                    whDocH.DocNo),
                    Branch_ID = whDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = whDocH.RowDesc,
                    DocH_ID = docH.RowID
                });

                // The copied rows are appended after the rebuilt pair, which keeps the order that
                // the Skip(2) above expects on the next update.
                foreach (var item in docDList)
                {
                    lstDocD.Add(item);
                }

                _unitOfWork.DocDRepository.InsertRange(lstDocD); // درج سند حسابداری با حساب های بانکی
            }
            else
            {
                // The new DocH is created with Fix_DocHType_ID 1, not docHTypeId. A later update
                // looking it up by docHTypeId therefore finds it only when docHTypeId is 1.
                DBAL.DocH newDocH = new DBAL.DocH
                {
                    Fix_DocHType_ID = 1,
                    FinancialYear_ID = whDocH.FinancialYear_ID,
                    RelateRowID = whDocH.RowID,
                    Branch_ID = whDocH.Branch_ID,
                    FDate = whDocH.FDate,
                    MDate = whDocH.MDate,
                    RowDesc = string.Format("{0} شماره {1}",
                    whDocH.Fix_WhDocType2.RowName,
                    whDocH.DocNo),
                    UniqueIdentifierValue = Guid.NewGuid(),
                };

                // Here the column depends on the type. Types 21 and 22 put PayablePrice in the
                // first row's BedPrice and the second row's BesPrice. Any other type, such as type
                // 1, gets the first row Acc1 1 with PayablePrice in BesPrice and the second row
                // Acc1 3 with Person_ID and PayablePrice in BedPrice, which is the reverse of the
                // columns used in the existing-DocH branch.
                newDocH.DocD.Add(new DBAL.DocD
                {
                    Fix_Acc1_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)3 : (byte)1,
                    Fix_Acc2Type_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)1 : (byte)0,
                    Acc2RowID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (long?)whDocH.Person_ID : null,
                    BedPrice = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? whDocH.PayablePrice.Value : (decimal)0,
                    BesPrice = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (decimal)0 : whDocH.PayablePrice.Value,
                    RowDesc = string.Format("{0} شماره {1}",
                    whDocH.Fix_WhDocType2.RowName,
                    whDocH.DocNo),
                    Branch_ID = whDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = whDocH.RowDesc
                });

                newDocH.DocD.Add(new DBAL.DocD
                {
                    Fix_Acc1_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)2 : (byte)3,
                    Fix_Acc2Type_ID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (byte)0 : (byte)1,
                    Acc2RowID = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? null : (long?)whDocH.Person_ID,
                    BedPrice = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? (decimal)0 : whDocH.PayablePrice.Value,
                    BesPrice = whDocH.Fix_WhDocType2_ID == 21 || whDocH.Fix_WhDocType2_ID == 22 ? whDocH.PayablePrice.Value : (decimal)0,
                    RowDesc = string.Format("{0} شماره {1}",
                    whDocH.Fix_WhDocType2.RowName,
                    whDocH.DocNo),
                    Branch_ID = whDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    DocRowDesc = whDocH.RowDesc
                });

                _unitOfWork.DocHRepository.Insert(newDocH);
            }
            // The Saves after the deletes also ran after BeginTransaction, so their outcome
            // depends on this commit or rollback. A failed final Save returns Error.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }


            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;
        }
    }
}
