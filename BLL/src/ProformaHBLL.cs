/*
 * Builds, saves and lists proforma headers through a shared UnitOfWork. InsertProformaH and
 * UpdateProformaH reject a DocNo already used by another header of the same Fix_WhDocType2_ID.
 * Otherwise they turn the caller's good, increase and decrease models into child rows on the
 * header's collections and persist everything with one Save call, reporting Success, Error or
 * RepeatCode. GetProformaHForGrids loads the headers of one financial year, document type and
 * MDate window, maps them to ProformaHModel rows with user names looked up per row, and then
 * narrows that list in memory by the chosen field and condition.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class ProformaHBLL
    {
        /// <summary>
        /// Every repository read and write in this class goes through this one UnitOfWork, so the
        /// work each method stages is stored by that method's own Save call.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public ProformaHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        #region Insert
        /// <summary>
        /// Returns RepeatCode without adding anything when the DocNo is already taken for this
        /// document type. Otherwise it adds one ProformaD per good and one increase or decrease row
        /// per model, inserts the header, and turns Save's result into Success or Error. Any list
        /// may be empty, which gives a header with no rows of that kind, but none may be null
        /// because each is enumerated.
        /// </summary>
        public DBChangesEnum InsertProformaH(ProformaH proformaH, List<GoodModel> goodList, List<ProformaHInvoiceIncreaseModel> proformaHInvoiceIncreases, List<ProformaHInvoiceDecreaseModel> proformaHInvoiceDecreases)
        {
            DBChangesEnum result;

            // Uniqueness holds per pair, so the same DocNo may still exist under a different
            // Fix_WhDocType2_ID.
            if (_unitOfWork.ProformaHRepository.Exist(x => x.DocNo == proformaH.DocNo && x.Fix_WhDocType2_ID == proformaH.Fix_WhDocType2_ID))   //سند تکراری
            {
                result = DBChangesEnum.RepeatCode;
            }
            else
            {
                // Child rows are linked by adding them to the header's ProformaD collection rather
                // than by setting ProformaH_ID, so they go in together with the header inserted
                // below.
                foreach (GoodModel good in goodList)
                {
                    // Fix_DiscountType_ID is 2 when DiscountPercent is 0 and 1 otherwise. Only
                    // type 1 fills the input pair and only type 21 the output pair; any other type
                    // leaves all four at 0. The calculated value is Amount times TransformRatio: 3
                    // units with a ratio of 12 give 36, while InputValue or OutputValue keeps 3.
                    // QuantityInUnitPrice and PurchaseTotalPrice are Amount times UnitPrice, so 3
                    // × 1,500 = 4,500. TotalPrice copies SumTotalPrice as given.
                    proformaH.ProformaD.Add(new ProformaD()
                    {
                        FinancialYear_ID = proformaH.FinancialYear_ID,
                        Good_ID = (int)good.ID,
                        MeasureUnit_ID = good.DefaultUnitID,
                        Main_MeasureUnit_ID = good.MainUnitID,
                        Fix_DiscountType_ID = good.DiscountPercent == 0 ? (byte)2 : (byte)1,
                        CalculatedInputValue = proformaH.Fix_WhDocType2_ID == 1 ? good.Amount * good.TransformRatio : 0,
                        InputValue = proformaH.Fix_WhDocType2_ID == 1 ? good.Amount : 0,
                        CalculatedOutputValue = proformaH.Fix_WhDocType2_ID == 21 ? good.Amount * good.TransformRatio : 0,
                        OutputValue = proformaH.Fix_WhDocType2_ID == 21 ? good.Amount : 0,
                        UnitPrice = (decimal)good.UnitPrice,
                        TotalPrice = (decimal)good.SumTotalPrice,
                        QuantityInUnitPrice = Convert.ToDecimal(good.Amount) * good.UnitPrice,
                        DiscountPercent = good.DiscountPercent,
                        DiscountPrice = good.DiscountAmount,
                        PurchaseUnitPrice = good.UnitPrice,
                        PurchaseTotalPrice = Convert.ToDecimal(good.Amount) * Convert.ToDecimal(good.UnitPrice),
                        TaxPercent = good.TaxPercent,
                        TaxPrice = good.TaxAmount,
                        SaleUnitPrice = good.SalePrice,
                        RowDesc = good.Description,

                        Branch_ID = proformaH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid(),
                    });
                }
                // Increase and decrease rows copy the caller's values unchanged and take Branch_ID
                // from the header, and each gets its own fresh UniqueIdentifierValue.
                foreach (ProformaHInvoiceIncreaseModel invoiceIncrease in proformaHInvoiceIncreases)
                {
                    proformaH.ProformaHInvoiceIncrease.Add(new ProformaHInvoiceIncrease()
                    {
                        InvoiceIncrease_ID = invoiceIncrease.InvoiceIncreaseID,
                        Fix_PercentOrPrice_ID = invoiceIncrease.PercentOrPriceID,
                        IncreasePercent = invoiceIncrease.IncreasePercent,
                        IncreasePrice = invoiceIncrease.IncreasePrice,
                        RowDesc = invoiceIncrease.Description,

                        Branch_ID = proformaH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                foreach (ProformaHInvoiceDecreaseModel invoiceDecrease in proformaHInvoiceDecreases)
                {
                    proformaH.ProformaHInvoiceDecrease.Add(new ProformaHInvoiceDecrease()
                    {
                        InvoiceDecrease_ID = invoiceDecrease.InvoiceDecreaseID,
                        Fix_PercentOrPrice_ID = invoiceDecrease.PercentOrPriceID,
                        DecreasePercent = invoiceDecrease.DecreasePercent,
                        DecreasePrice = invoiceDecrease.DecreasePrice,
                        RowDesc = invoiceDecrease.Description,

                        Branch_ID = proformaH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                _unitOfWork.ProformaHRepository.Insert(proformaH);


                // Save reports its outcome as a bool, which maps here to Success or Error.
                if (_unitOfWork.Save())
                {
                    result = DBChangesEnum.Success;

                }
                else
                {
                    result = DBChangesEnum.Error;
                }


            }
            return result;
        }
        #endregion
        #region Update
        /// <summary>
        /// Follows the same rule and row building as InsertProformaH, but the duplicate check skips
        /// the header's own RowID, so resaving with an unchanged DocNo is allowed. Child rows are
        /// rebuilt in full rather than matched to stored ones, and every rebuilt row gets a new
        /// Guid.
        /// </summary>
        public DBChangesEnum UpdateProformaH(ProformaH proformaH, List<GoodModel> goodList, List<ProformaHInvoiceIncreaseModel> proformaHInvoiceIncreases, List<ProformaHInvoiceDecreaseModel> proformaHInvoiceDecreases)
        {
            DBChangesEnum result;
            if (_unitOfWork.ProformaHRepository.Exist(x => x.RowID != proformaH.RowID && x.DocNo == proformaH.DocNo && x.Fix_WhDocType2_ID == proformaH.Fix_WhDocType2_ID))   //سند تکراری
            {
                result = DBChangesEnum.RepeatCode;
            }
            else
            {
                // The header gets a new UniqueIdentifierValue on every update, and
                // UpdateServerDateTime comes from the repository's GetServerDateTime rather than
                // the local clock.
                proformaH.UniqueIdentifierValue = Guid.NewGuid();
                proformaH.UpdateServerDateTime = _unitOfWork.ProformaHRepository.GetServerDateTime();
                // The old rows are marked for deletion before the new ones are added. Both are
                // stored by the single Save below, so a failed Save leaves the old rows in place.
                _unitOfWork.ProformaHInvoiceIncreaseRepository.DeleteRange(_unitOfWork.ProformaHInvoiceIncreaseRepository.Get(x => x.ProformaH_ID == proformaH.RowID));
                _unitOfWork.ProformaHInvoiceDecreaseRepository.DeleteRange(_unitOfWork.ProformaHInvoiceDecreaseRepository.Get(x => x.ProformaH_ID == proformaH.RowID));
                _unitOfWork.ProformaDRepository.DeleteRange(_unitOfWork.ProformaDRepository.Get(x => x.ProformaH_ID == proformaH.RowID));
                // Uses the same mapping as in InsertProformaH; a change to either block must be
                // copied to the other, or inserted and updated documents will differ.
                foreach (GoodModel good in goodList)
                {
                    proformaH.ProformaD.Add(new ProformaD()
                    {
                        FinancialYear_ID = proformaH.FinancialYear_ID,
                        Good_ID = (int)good.ID,
                        MeasureUnit_ID = good.DefaultUnitID,
                        Main_MeasureUnit_ID = good.MainUnitID,
                        Fix_DiscountType_ID = good.DiscountPercent == 0 ? (byte)2 : (byte)1,
                        CalculatedInputValue = proformaH.Fix_WhDocType2_ID == 1 ? good.Amount * good.TransformRatio : 0,
                        InputValue = proformaH.Fix_WhDocType2_ID == 1 ? good.Amount : 0,
                        CalculatedOutputValue = proformaH.Fix_WhDocType2_ID == 21 ? good.Amount * good.TransformRatio : 0,
                        OutputValue = proformaH.Fix_WhDocType2_ID == 21 ? good.Amount : 0,
                        UnitPrice = (decimal)good.UnitPrice,
                        TotalPrice = (decimal)good.SumTotalPrice,
                        QuantityInUnitPrice = Convert.ToDecimal(good.Amount) * good.UnitPrice,
                        DiscountPercent = good.DiscountPercent,
                        DiscountPrice = good.DiscountAmount,
                        PurchaseUnitPrice = good.UnitPrice,
                        PurchaseTotalPrice = Convert.ToDecimal(good.Amount) * Convert.ToDecimal(good.UnitPrice),
                        TaxPercent = good.TaxPercent,
                        TaxPrice = good.TaxAmount,
                        SaleUnitPrice = good.SalePrice,
                        RowDesc = good.Description,

                        Branch_ID = proformaH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid(),
                    });
                }
                foreach (ProformaHInvoiceIncreaseModel invoiceIncrease in proformaHInvoiceIncreases)
                {
                    proformaH.ProformaHInvoiceIncrease.Add(new ProformaHInvoiceIncrease()
                    {
                        InvoiceIncrease_ID = invoiceIncrease.InvoiceIncreaseID,
                        Fix_PercentOrPrice_ID = invoiceIncrease.PercentOrPriceID,
                        IncreasePercent = invoiceIncrease.IncreasePercent,
                        IncreasePrice = invoiceIncrease.IncreasePrice,
                        RowDesc = invoiceIncrease.Description,

                        Branch_ID = proformaH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                foreach (ProformaHInvoiceDecreaseModel invoiceDecrease in proformaHInvoiceDecreases)
                {
                    proformaH.ProformaHInvoiceDecrease.Add(new ProformaHInvoiceDecrease()
                    {
                        InvoiceDecrease_ID = invoiceDecrease.InvoiceDecreaseID,
                        Fix_PercentOrPrice_ID = invoiceDecrease.PercentOrPriceID,
                        DecreasePercent = invoiceDecrease.DecreasePercent,
                        DecreasePrice = invoiceDecrease.DecreasePrice,
                        RowDesc = invoiceDecrease.Description,

                        Branch_ID = proformaH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }


                if (_unitOfWork.Save())
                {
                    result = DBChangesEnum.Success;

                }
                else
                {
                    result = DBChangesEnum.Error;
                }


            }
            return result;
        }
        #endregion

        #region تابع گرفتن فاکتورها برای نمایش در گرید
        /// <summary>
        /// time1 and time2 bound the stored MDate before any row is loaded. time3, time4 and the
        /// text arguments only feed the in-memory filter. condition is one int read both as a
        /// StringSearch and as a NumericSearch, and both readings go to FilterData along with
        /// stringOrNumeric.
        /// </summary>
        public List<ProformaHModel> GetProformaHForGrids(StringOrNumeric stringOrNumeric, string field, int condition, int whDocTypeID, string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, short financialYearId)
        {
            int intrDocNo;
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            List<ProformaHModel> proformaHModels = new List<ProformaHModel>();
            // Each range is widened to whole days: a start at 14:30 becomes 00:00:00 of that day
            // and an end at 14:30 becomes 23:59:59 of its day, so both end days count in full.
            DateTime gregorianStartDateTim1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            DateTime gregorianEndtDateTime2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime gregorianStartDateTim3 = new DateTime(time3.Year, time3.Month, time3.Day, 00, 00, 00);
            DateTime gregorianEndtDateTime4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            // Only rows of the given financial year, document type and MDate window are loaded;
            // all later filtering runs on this list in memory.
            var proformaHs = _unitOfWork.ProformaHRepository.Get(x => x.FinancialYear_ID == financialYearId && x.Fix_WhDocType2_ID == whDocTypeID && x.MDate >= gregorianStartDateTim1 && x.MDate <= gregorianEndtDateTime2);

            // Each header costs one UserInfo lookup for its creator and, when UpdatedBy is set, a
            // second for its updater, so a wide window means many calls.
            foreach (var pro in proformaHs)
            {
                proformaHModels.Add(new ProformaHModel()
                {
                    ID = pro.RowID,
                    WhDocTypeID = (int)pro.Fix_WhDocType2_ID,
                    FDate = pro.FDate,
                    MDate = pro.MDate,
                    DocNo = pro.DocNo,
                    TotalPrice = pro.TotalPrice,
                    PayablePrice = pro.PayablePrice,
                    PersonCode = pro.Person.RowCode,
                    PersonName = pro.Person.RowName,
                    Reference = pro.ReferenceValue,
                    Description = pro.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(pro.InsertedBy.Value)?.RowName,
                    InsertDate = pro.FDateInsert,
                    MDateInsert = pro.FDateInsert.ToGregorianDateTime(),
                    InsertTime = pro.FTimeInsert,
                    UpdateBy = pro.UpdatedBy != null ? _unitOfWork.UserInfoRepository.GetById(pro.UpdatedBy.Value)?.RowName : "",
                    UpdateDate = pro.FDateUpdate ?? "",
                    MDateUpdate = pro.FDateUpdate.ToGregorianDateTime(),
                    UpdateTime = pro.FTimeUpdate ?? "",
                    RowUpdateVersion = pro.RowUpdateVersion,
                    DiscountPercent = pro.DiscountPercent,
                    DiscountPrice = pro.DiscountPrice,
                    TaxPercent = pro.TaxPercent,
                    TaxPrice = pro.TaxPrice,
                    IncreasePrice = pro.TotalIncreasePrice,
                    DecreasePrice = pro.TotalDecreasePrice,
                    insertedby = pro.InsertedBy != null ? (int?)pro.InsertedBy : null,
                });

            }
            // Text that does not parse leaves the number at 0; AllowThousands with the invariant
            // culture lets "1,250" read as 1250.
            int.TryParse(text,
        System.Globalization.NumberStyles.AllowThousands,
        System.Globalization.CultureInfo.InvariantCulture, out intrDocNo);
            int.TryParse(between1,
        System.Globalization.NumberStyles.AllowThousands,
        System.Globalization.CultureInfo.InvariantCulture, out int IntrBetween1);
            int.TryParse(between2,
        System.Globalization.NumberStyles.AllowThousands,
        System.Globalization.CultureInfo.InvariantCulture, out int IntrBetween2);
            #region filter
            var propertyInfo = typeof(ProformaHModel).GetProperty(field); ;
            // A Between search on InsertDate or UpdateDate compares the DateTime properties
            // MDateInsert and MDateUpdate instead, because InsertDate and UpdateDate hold date
            // text. Other conditions on those fields still use the text property.
            if (stringSearch == StringSearch.Between)
            {
                if (field == "InsertDate")
                {
                    propertyInfo = typeof(ProformaHModel).GetProperty("MDateInsert");

                }
                if (field == "UpdateDate")
                {
                    propertyInfo = typeof(ProformaHModel).GetProperty("MDateUpdate");
                }
            }

            switch (field)
            {
                // ShowAll keeps every row loaded for the MDate window.
                case "ShowAll":
                    break;

                // Free-text search over every shown column. A null InsertBy makes Contains throw
                // when its user lookup finds nothing.
                case "AllRows":
                    // text is matched as a substring of the text columns and, in its parsed form,
                    // for equality with DocNo, TotalPrice and PayablePrice. Reference and
                    // Description count as empty when null.
                    proformaHModels = proformaHModels.Where(x => x.DocNo == intrDocNo ||
                                                       x.TotalPrice == intrDocNo ||
                                                       x.PayablePrice == intrDocNo ||
                                                       x.PersonCode.Contains(text) ||
                                                       x.PersonName.Contains(text) ||
                                                       (x.Reference ?? "").Contains(text) ||
                                                       (x.Description ?? "").Contains(text) ||
                                                       x.InsertBy.Contains(text) ||
                                                       x.InsertDate.Contains(text) ||
                                                       x.InsertTime.Contains(text) ||
                                                       x.UpdateBy.Contains(text) ||
                                                       x.UpdateDate.Contains(text) ||
                                                       x.UpdateTime.Contains(text)).ToList();

                    break;

                default:
                    // Every other field goes to FilterData with the property found above, the raw
                    // text and between strings, and the whole-day range built from time3 and
                    // time4.
                    proformaHModels = FilterData<ProformaHModel>.Filter(stringOrNumeric, stringSearch, numericSearch, proformaHModels, propertyInfo, text, between1, between2, gregorianStartDateTim3, gregorianEndtDateTime4);
                    break;
            }
            #endregion
            return proformaHModels;
        }
        #endregion
    }
}
