/*
 * Records asset purchase and sale documents (document type 1 or 2 on the header) with their item
 * rows, and keeps a two-row accounting voucher in step with each one. The voucher's header is tied
 * to the document through RelateRowID and a voucher type of 22 or 23. Insert, update and delete
 * each run inside one transaction on the shared unit of work: several intermediate Save calls
 * happen, but only the last Save decides commit or rollback. Read methods turn entities into
 * models for editing and for a filtered grid. The rest attach bank-account, card-reader and cheque
 * settlements to a document and total them.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BLL
{
    /// <summary>
    /// Every read and write goes through the one unit of work passed in. Methods that open a
    /// transaction also end it on their last Save.
    /// </summary>
    public class EhDocHBLL
    {
        /// <summary>
        /// Shared by all methods. Insert, update and delete call BeginTransaction on it, then Save
        /// more than once before a single commit or rollback.
        /// </summary>
        private UnitOfWork _unitOfWork;
        public EhDocHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #region EhDocH
        /// <summary>
        /// Builds the item rows from the models and stores the header with them. It then builds a
        /// voucher of one header and two balancing rows for the stored document. Returns RepeatCode
        /// if the DocNo is already used for the same type, otherwise Success or Error from the
        /// final Save.
        /// </summary>
        public DBChangesEnum InsertEhDocH(EhDocH ehDocH, List<EhDocDModel> ehDocDs)
        {
            // The quantity goes into both the input columns for type 1 or both the output columns
            // for type 2, and the other pair gets 0. For any other type, all four get 0. Example:
            // Quantity 5 on type 2 gives OutputValue 5, CalculatedOutputValue 5, InputValue 0 and
            // CalculatedInputValue 0.
            List<EhDocD> ehDocDsInsert = ehDocDs.Select(x => new EhDocD
            {
                Branch_ID = ehDocH.Branch_ID,
                FinancialYear_ID = ehDocH.FinancialYear_ID,
                Estate_ID = x.EstateID,
                MeasureUnit_ID = x.MeasureUnitID,
                MainMeasureUnit_ID = x.MainMeasureUnitID,
                Fix_DiscountType_ID = x.FixDiscountTypeID,
                //در ورود و خروج
                InputValue = ehDocH.Fix_EhDocType_ID == 1 ? x.Quantity : 0,
                CalculatedInputValue = ehDocH.Fix_EhDocType_ID == 1 ? x.Quantity : 0,
                OutputValue = ehDocH.Fix_EhDocType_ID == 2 ? x.Quantity : 0,
                CalculatedOutputValue = ehDocH.Fix_EhDocType_ID == 2 ? x.Quantity : 0,
                UnitPrice = x.UnitPrice,
                TotalPrice = x.TotalPrice,
                QuantityInUnitPrice = x.QuantityInUnitPrice,
                DiscountPercent = x.DiscountPercent,
                DiscountPrice = x.DiscountPrice,
                PurchaseUnitPrice = x.PurchaseUnitPrice,
                PurchaseTotalPrice = x.PurchaseTotalPrice,
                TaxPercent = x.TaxPercent,
                TaxPrice = x.TaxPrice,
                SaleUnitPrice = x.SaleUnitPrice,
                RowDesc = x.RowDesc
            }).ToList();
            // Attaching the rows to the header's collection lets the header insert below store
            // them with it, without a separate insert per row.
            ehDocH.EhDocD = ehDocDsInsert;

            #region Insert Doc
            // DocNo must be unique only within one document type, so the same number may appear
            // once as type 1 and once as type 2. This return comes before BeginTransaction, so no
            // transaction is left open.
            if (_unitOfWork.EhDocHRepository.Exist(x => x.DocNo == ehDocH.DocNo && x.Fix_EhDocType_ID == ehDocH.Fix_EhDocType_ID))
                return DBChangesEnum.RepeatCode;

            // Everything from here to the final Save commits or rolls back as one unit, including
            // the header saved before the voucher exists.
            _unitOfWork.BeginTransaction();

            // The timestamp comes from the database server through the repository, not from the
            // local clock.
            ehDocH.InsertServerDateTime = _unitOfWork.EhDocHRepository.GetServerDateTime();
            _unitOfWork.EhDocHRepository.Insert(ehDocH);
            // The header is saved first so that ehDocH.RowID holds its stored key before it is
            // copied into the voucher's RelateRowID below. The return value of this Save is not
            // checked. Only the final Save picks commit or rollback.
            _unitOfWork.Save();

            List<DocD> docDs = new List<DocD>();
            // First voucher row: the debit side (BedPrice) for the full PayablePrice. For type 1
            // it is on Acc1 14 with Acc2Type 10 and no Acc2RowID. For other types it is on Acc1 3
            // with Acc2Type 1 and the document's person. PayablePrice.Value throws if PayablePrice
            // is null.
            docDs.Add(new DocD()
            {
                Branch_ID = ehDocH.Branch_ID,
                Fix_Acc1_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)14 : (byte)3,
                Fix_Acc2Type_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)10 : (byte)1,
                Acc2RowID = ehDocH.Fix_EhDocType_ID == 1 ? null : ehDocH.Person_ID,
                BedPrice = ehDocH.PayablePrice.Value,
                BesPrice = decimal.Zero,
                RowDesc = ehDocH.Fix_EhDocType_ID == 1 ? $"خرید اموال شماره {ehDocH.DocNo}" : $"فروش اموال شماره {ehDocH.DocNo}",
                UniqueIdentifierValue = Guid.NewGuid()
            });
            // Second row mirrors the first: the same amount as credit (BesPrice), with the two
            // accounts swapped. Debit always equals credit. Example: PayablePrice 500 on type 1
            // gives Bed 500 on Acc1 14, then Bes 500 on Acc1 3 with Person_ID. On type 2 the debit
            // is on Acc1 3 and the credit on 14.
            docDs.Add(new DocD()
            {
                Branch_ID = ehDocH.Branch_ID,
                Fix_Acc1_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)3 : (byte)14,
                Fix_Acc2Type_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)1 : (byte)10,
                Acc2RowID = ehDocH.Fix_EhDocType_ID == 1 ? ehDocH.Person_ID : null,
                BedPrice = decimal.Zero,
                BesPrice = ehDocH.PayablePrice.Value,
                RowDesc = ehDocH.Fix_EhDocType_ID == 1 ? $"خرید اموال شماره {ehDocH.DocNo}" : $"فروش اموال شماره {ehDocH.DocNo}",
                UniqueIdentifierValue = Guid.NewGuid()
            });

            // Voucher type 22 pairs with document type 1 and 23 with every other type. Delete and
            // update find the voucher again by this type plus RelateRowID, so the two must stay
            // consistent.
            DocH docH = new DocH()
            {
                Branch_ID = ehDocH.Branch_ID,
                Fix_DocHType_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)22 : (byte)23,
                FinancialYear_ID = ehDocH.FinancialYear_ID.Value,
                RelateRowID = ehDocH.RowID,
                FDate = ehDocH.FDate,
                MDate = ehDocH.MDate,
                RowDesc = ehDocH.Fix_EhDocType_ID == 1 ? $"خرید اموال شماره {ehDocH.DocNo}" : $"فروش اموال شماره {ehDocH.DocNo}",
                UniqueIdentifierValue = Guid.NewGuid(),
                DocD = docDs
            };

            // The two rows are inserted through the header's DocD collection, which is why no
            // DocH_ID is set on them here. The update path sets it explicitly because it inserts
            // rows on their own.
            _unitOfWork.DocHRepository.Insert(docH);
            #endregion

            // This Save covers the voucher. Its result alone chooses commit or rollback for the
            // whole method, including the header saved earlier.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Deletes a document, its item rows, its voucher header and the voucher rows in one
        /// transaction. Expects the id to name an existing document that has a voucher. Returns
        /// Success or Error from the final Save.
        /// </summary>
        public DBChangesEnum DeleteEhDocH(long ehDocHId)
        {
            _unitOfWork.BeginTransaction();

            EhDocH ehDocH = _unitOfWork.EhDocHRepository.GetById(ehDocHId);

            // Child rows are removed before the parents (item rows, then voucher rows, then
            // voucher header, then document). This order lets each delete run without leaving rows
            // that still point at a removed parent.
            var ehDocDs = _unitOfWork.EhDocDRepository.Get(x => x.EhDocH_ID == ehDocH.RowID);
            _unitOfWork.EhDocDRepository.DeleteRange(ehDocDs);

            // This intermediate Save is inside the transaction, so a later rollback still undoes
            // it. Its return value is not checked.
            _unitOfWork.Save();

            // The voucher type is derived the same way as on insert: 22 for document type 1, 23
            // otherwise. It is read before the document is deleted, while Fix_EhDocType_ID is
            // still loaded.
            byte docHType = (byte)(ehDocH.Fix_EhDocType_ID == 1 ? 22 : 23);
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(ehDocH.RowID, docHType);

            var docDs = _unitOfWork.DocDRepository.Get(x => x.DocH_ID == docH.RowID);
            _unitOfWork.DocDRepository.DeleteRange(docDs);

            // The voucher header is removed after its rows and before the document it relates to.
            _unitOfWork.DocHRepository.Delete(docH);

            _unitOfWork.EhDocHRepository.Delete(ehDocH);

            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Replaces the stored header fields, item rows and voucher rows with the model's contents
        /// inside one transaction. The voucher header itself is kept and only retyped and
        /// relabelled. Returns RepeatCode, Success or Error.
        /// </summary>
        public DBChangesEnum UpdateEhDocH(EhDocHModel ehDocHModel)
        {
            // The same per-type DocNo uniqueness as on insert applies, but the document itself is
            // excluded so it can keep its own number. This early return happens before
            // BeginTransaction and before the header is changed, so nothing is left open.
            if (_unitOfWork.EhDocHRepository.Exist(x => x.RowID != ehDocHModel.RowID && x.DocNo == ehDocHModel.DocNo && x.Fix_EhDocType_ID == ehDocHModel.EhDocTypeID))
                return DBChangesEnum.RepeatCode;

            _unitOfWork.BeginTransaction();

            // Same quantity split as on insert, but built from the model's type and carrying each
            // row's RowID and the header's RowID as EhDocH_ID.
            List<EhDocD> ehDocDs = ehDocHModel.EhDocDList.Select(x => new EhDocD
            {
                RowID = x.RowID,
                Branch_ID = ehDocHModel.BranchID,
                FinancialYear_ID = ehDocHModel.FinancialYearID,
                Estate_ID = x.EstateID,
                MeasureUnit_ID = x.MeasureUnitID,
                MainMeasureUnit_ID = x.MainMeasureUnitID,
                Fix_DiscountType_ID = x.FixDiscountTypeID,
                //در ورود و خروج
                InputValue = ehDocHModel.EhDocTypeID == 1 ? x.Quantity : 0,
                CalculatedInputValue = ehDocHModel.EhDocTypeID == 1 ? x.Quantity : 0,
                OutputValue = ehDocHModel.EhDocTypeID == 2 ? x.Quantity : 0,
                CalculatedOutputValue = ehDocHModel.EhDocTypeID == 2 ? x.Quantity : 0,
                UnitPrice = x.UnitPrice,
                TotalPrice = x.TotalPrice,
                QuantityInUnitPrice = x.QuantityInUnitPrice,
                DiscountPercent = x.DiscountPercent,
                DiscountPrice = x.DiscountPrice,
                PurchaseUnitPrice = x.PurchaseUnitPrice,
                PurchaseTotalPrice = x.PurchaseTotalPrice,
                TaxPercent = x.TaxPercent,
                TaxPrice = x.TaxPrice,
                SaleUnitPrice = x.SaleUnitPrice,
                RowDesc = x.RowDesc,
                EhDocH_ID = ehDocHModel.RowID
            }).ToList();

            // The loaded entity is edited in place. Every field listed below is overwritten from
            // the model, including the insert-audit fields and InsertServerDateTime, so the model
            // must carry their current values.
            EhDocH ehDocH = _unitOfWork.EhDocHRepository.GetById(ehDocHModel.RowID);

            // The type may change on edit. The voucher lookup below uses the type held before this
            // edit, and the voucher is then moved to the new type (22 or 23).
            var oldEhDocTypeId = ehDocH.Fix_EhDocType_ID;
            ehDocH.Fix_EhDocType_ID = ehDocHModel.EhDocTypeID;
            ehDocH.Branch_ID = ehDocHModel.BranchID;
            ehDocH.FinancialYear_ID = ehDocHModel.FinancialYearID;
            ehDocH.DocNo = ehDocHModel.DocNo;
            ehDocH.FDate = ehDocHModel.FDate;
            ehDocH.MDate = ehDocHModel.MDate;
            ehDocH.Person_ID = ehDocHModel.PersonID;
            ehDocH.EstateLocation_ID = ehDocHModel.EstateLocationID;
            ehDocH.DiscountPercent = ehDocHModel.DiscountPercent;
            ehDocH.DiscountPrice = ehDocHModel.DiscountPrice;
            ehDocH.TaxPercent = ehDocHModel.TaxPercent;
            ehDocH.TaxPrice = ehDocHModel.TaxPrice;
            ehDocH.TotalPrice = ehDocHModel.TotalPrice;
            ehDocH.QuantityInUnitPrice = ehDocHModel.QuantityInUnitPrice;
            ehDocH.TotalDiscountPriceItems = ehDocHModel.TotalDiscountPriceItems;
            ehDocH.TotalTaxPriceItems = ehDocHModel.TotalTaxPriceItems;
            ehDocH.TotalIncreasePrice = ehDocHModel.TotalIncreasePrice;
            ehDocH.TotalDecreasePrice = ehDocHModel.TotalDecreasePrice;
            ehDocH.PayablePrice = ehDocHModel.PayablePrice;
            ehDocH.RowDesc = ehDocHModel.RowDesc;
            ehDocH.InsertedBy = ehDocHModel.InsertedBy;
            ehDocH.FDateInsert = ehDocHModel.FDateInsert;
            ehDocH.FTimeInsert = ehDocHModel.FTimeInsert;
            ehDocH.UpdatedBy = ehDocHModel.UpdatedBy;
            ehDocH.FDateUpdate = ehDocHModel.FDateUpdate;
            ehDocH.FTimeUpdate = ehDocHModel.FTimeUpdate;
            ehDocH.RowUpdateVersion = ehDocHModel.RowUpdateVersion;
            ehDocH.InsertServerDateTime = ehDocHModel.InsertServerDateTime;
            ehDocH.Times = ehDocHModel.Times;
            ehDocH.IsSettled = ehDocHModel.IsSettled;
            ehDocH.EhDocD = ehDocDs;
            ehDocH.SettlePrice = ehDocHModel.SettlePrice;
            ehDocH.Coffer_ID = ehDocHModel.Coffer_ID;

            // The rows currently stored for the header are deleted, and the header's collection
            // now holds the newly built list. The first Save below applies both changes.
            var currentEhDocDs = _unitOfWork.EhDocDRepository.Get(x => x.EhDocH_ID == ehDocH.RowID);
            _unitOfWork.EhDocDRepository.DeleteRange(currentEhDocDs);

            // The return value is ignored. The final Save decides commit or rollback.
            _unitOfWork.Save();

            // Set after the intermediate Save, so it is written by the final Save together with
            // the voucher changes.
            ehDocH.UpdateServerDateTime = _unitOfWork.EhDocHRepository.GetServerDateTime();

            byte docHType = (byte)(oldEhDocTypeId == 1 ? 22 : 23);
            DocH docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(ehDocH.RowID, docHType);
            // The voucher is found under the old type, then moved to the type that matches the new
            // document type. Example: a document changed from type 1 to 2 is found as voucher type
            // 22 and saved as 23.
            docH.Fix_DocHType_ID = (byte)(ehDocH.Fix_EhDocType_ID == 1 ? 22 : 23);
            docH.RowDesc = ehDocH.Fix_EhDocType_ID == 1 ? $"خرید اموال شماره {ehDocH.DocNo}" : $"فروش اموال شماره {ehDocH.DocNo}";

            // All existing voucher rows are replaced rather than edited, so the amounts and
            // accounts always follow the current PayablePrice, type and person.
            var docDs = _unitOfWork.DocDRepository.Get(x => x.DocH_ID == docH.RowID);
            _unitOfWork.DocDRepository.DeleteRange(docDs);

            //اضافه کردن ردیف‌های جدید حسابداری  

            #region Insert DocD
            _unitOfWork.DocDRepository.Insert(new DocD()
            {
                Branch_ID = ehDocH.Branch_ID,
                DocH_ID = docH.RowID,
                Fix_Acc1_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)14 : (byte)3,
                Fix_Acc2Type_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)10 : (byte)1,
                Acc2RowID = ehDocH.Fix_EhDocType_ID == 1 ? null : ehDocH.Person_ID,
                BedPrice = ehDocH.PayablePrice.Value,
                BesPrice = decimal.Zero,
                RowDesc = docH.RowDesc,
                UniqueIdentifierValue = Guid.NewGuid()
            });
            // The credit row mirrors the debit row inserted just above, with the same account swap
            // by type as on insert. DocH_ID is set by hand here because these rows are inserted on
            // their own, not through docH's collection.
            _unitOfWork.DocDRepository.Insert(new DocD()
            {
                Branch_ID = ehDocH.Branch_ID,
                DocH_ID = docH.RowID,
                Fix_Acc1_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)3 : (byte)14,
                Fix_Acc2Type_ID = ehDocH.Fix_EhDocType_ID == 1 ? (byte)1 : (byte)10,
                Acc2RowID = ehDocH.Fix_EhDocType_ID == 1 ? ehDocH.Person_ID : null,
                BedPrice = decimal.Zero,
                BesPrice = ehDocH.PayablePrice.Value,
                RowDesc = docH.RowDesc,
                UniqueIdentifierValue = Guid.NewGuid()
            });
            #endregion

            // One Save covers the voucher changes and UpdateServerDateTime. Its result alone
            // chooses commit or rollback.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            else
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }
        }
        /// <summary>
        /// Loads one document and maps it, with its item rows from the header's EhDocD collection,
        /// into a model. Each .Value on a nullable column throws when that column is null, while
        /// the GetValueOrDefault fields become 0. Unlike GetEhDocHForEdit, Times, IsSettled,
        /// FTimeUpdate and the person and estate names are not filled.
        /// </summary>
        public EhDocHModel GetEhDocHByID(int ehDocHID)
        {
            EhDocH ehDocH = _unitOfWork.EhDocHRepository.GetById(ehDocHID);

            // Quantity is taken from the raw InputValue for type 1 and from OutputValue otherwise,
            // not from the calculated columns. This Select runs only when ToList is called at the
            // end.
            var edD = ehDocH.EhDocD.Select(x => new EhDocDModel
            {
                RowID = x.RowID,
                BranchID = x.Branch_ID,
                FinancialYearID = x.FinancialYear_ID,
                EhDocHID = x.EhDocH_ID,
                EstateID = x.Estate_ID,
                MeasureUnitID = x.MeasureUnit_ID,
                MainMeasureUnitID = x.MainMeasureUnit_ID,
                FixDiscountTypeID = x.Fix_DiscountType_ID,
                InputValue = x.InputValue,
                CalculatedInputValue = x.CalculatedInputValue,
                OutputValue = x.OutputValue,
                CalculatedOutputValue = x.CalculatedOutputValue,
                UnitPrice = x.UnitPrice,
                TotalPrice = x.TotalPrice,
                QuantityInUnitPrice = x.QuantityInUnitPrice,
                DiscountPercent = x.DiscountPercent,
                DiscountPrice = x.DiscountPrice,
                PurchaseUnitPrice = x.PurchaseUnitPrice,
                PurchaseTotalPrice = x.PurchaseTotalPrice,
                TaxPercent = x.TaxPercent,
                TaxPrice = x.TaxPrice,
                SaleUnitPrice = x.SaleUnitPrice,
                RowDesc = x.RowDesc,
                Quantity = ehDocH.Fix_EhDocType_ID == 1 ? x.InputValue : x.OutputValue
            });

            // A null FDateUpdate becomes an empty string. UpdatedBy is passed through as it is and
            // may be null.
            return new EhDocHModel()
            {
                RowID = ehDocH.RowID,
                EhDocTypeID = ehDocH.Fix_EhDocType_ID,
                BranchID = ehDocH.Branch_ID.Value,
                DocNo = ehDocH.DocNo,
                FDate = ehDocH.FDate,
                MDate = ehDocH.MDate,
                PersonID = ehDocH.Person_ID.Value,
                EstateLocationID = ehDocH.EstateLocation_ID.Value,
                DiscountPercent = ehDocH.DiscountPercent.Value,
                DiscountPrice = ehDocH.DiscountPrice.Value,
                TaxPercent = ehDocH.TaxPercent.Value,
                TaxPrice = ehDocH.TaxPrice.Value,
                QuantityInUnitPrice = ehDocH.QuantityInUnitPrice.GetValueOrDefault(),
                TotalDiscountPriceItems = ehDocH.TotalDiscountPriceItems.GetValueOrDefault(),
                TotalTaxPriceItems = ehDocH.TotalTaxPriceItems.GetValueOrDefault(),
                TotalIncreasePrice = ehDocH.TotalIncreasePrice.GetValueOrDefault(),
                TotalDecreasePrice = ehDocH.TotalDecreasePrice.GetValueOrDefault(),
                TotalPrice = ehDocH.TotalPrice.GetValueOrDefault(),
                PayablePrice = ehDocH.PayablePrice.Value,
                RowDesc = ehDocH.RowDesc,
                InsertedBy = ehDocH.InsertedBy.Value,
                FDateInsert = ehDocH.FDateInsert,
                FTimeInsert = ehDocH.FTimeInsert,
                FDateUpdate = ehDocH.FDateUpdate??"",
                UpdatedBy = ehDocH.UpdatedBy,
                FinancialYearID = ehDocH.FinancialYear_ID.Value,
                RowUpdateVersion = ehDocH.RowUpdateVersion.Value,
                InsertServerDateTime = ehDocH.InsertServerDateTime,
                SettlePrice = ehDocH.SettlePrice,
                Coffer_ID = ehDocH.Coffer_ID,
                EhDocDList = edD.ToList()
            };
        }
        /// <summary>
        /// Lists documents of one type whose MDate falls within the two days given, then narrows
        /// the list by field. Field "0" applies no filter, "AllRows" searches several columns at
        /// once, and any other value is treated as the name of an EhDocHModel property.
        /// </summary>
        public List<EhDocHModel> GetEhDocHForGrid(
            StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime date1, DateTime date2, short ehDocTypeId)
        {

            // The same integer is cast to both the string and the numeric search enum. FilterData
            // receives both, along with stringOrNumeric.
            StringSearch SASsting = (StringSearch)condition;
            NumericSearch SASint = (NumericSearch)condition;

            List<EhDocHModel> list = new List<EhDocHModel>();

            #region Set Datetime
            // Only the calendar day of each input is kept. The lower bound becomes 00:00:00 of
            // date1's day and the upper bound 23:59:59 of date2's day. Example: a date1 of 14:30
            // becomes 00:00:00 that same day.
            DateTime FromdateBetween =
                            new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);


            DateTime TodateBetween =
                        new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            #endregion

            // Both range ends are inclusive, and the type filter is applied in the same query as
            // the date range.
            var ehDocHs = _unitOfWork.EhDocHRepository.Get(x => x.MDate >= FromdateBetween && x.MDate <= TodateBetween && x.Fix_EhDocType_ID == ehDocTypeId);

            // Each row costs one user lookup for InsertedByName, plus a second lookup when
            // UpdatedBy is set. A missing user or person yields an empty name.
            foreach (var ehDocH in ehDocHs)
            {
                list.Add(new EhDocHModel
                {
                    RowID = ehDocH.RowID,
                    EhDocTypeID = ehDocH.Fix_EhDocType_ID,
                    BranchID = ehDocH.Branch_ID.Value,
                    FinancialYearID = ehDocH.FinancialYear_ID.Value,
                    DocNo = ehDocH.DocNo,
                    FDate = ehDocH.FDate,
                    MDate = ehDocH.MDate,
                    PersonID = ehDocH.Person_ID.Value,
                    PersonCode = ehDocH.Person?.RowCode ?? "",
                    PersonName = ehDocH.Person?.RowName ?? "",
                    EstateLocationID = ehDocH.EstateLocation_ID.Value,
                    DiscountPercent = ehDocH.DiscountPercent.Value,
                    DiscountPrice = ehDocH.DiscountPrice.Value,
                    TaxPercent = ehDocH.TaxPercent.Value,
                    TaxPrice = ehDocH.TaxPrice.Value,
                    TotalPrice = ehDocH.TotalPrice.Value,
                    TotalIncreasePrice = ehDocH.TotalIncreasePrice.GetValueOrDefault(),
                    TotalDecreasePrice = ehDocH.TotalDecreasePrice.GetValueOrDefault(),
                    PayablePrice = ehDocH.PayablePrice.Value,
                    RowDesc = ehDocH.RowDesc,
                    InsertedBy = ehDocH.InsertedBy.Value,
                    InsertedByName = _unitOfWork.UserInfoRepository.GetById(ehDocH.InsertedBy.Value)?.RowName ?? "",
                    UpdatedByName = ehDocH.UpdatedBy == null ? "" : (_unitOfWork.UserInfoRepository.GetById(ehDocH.UpdatedBy.Value)?.RowName ?? ""),
                    FDateInsert = ehDocH.FDateInsert,
                    FDateUpdate = ehDocH.FDateUpdate,
                    FTimeInsert = ehDocH.FTimeInsert,
                    FTimeUpdate = ehDocH.FTimeUpdate,
                    RowUpdateVersion = ehDocH.RowUpdateVersion.Value
                });
            }

            #region Filter List
            // Resolved by name through reflection and used only in the default branch. A name that
            // matches no property gives null.
            PropertyInfo filterFeild = typeof(EhDocHModel).GetProperty(field);

            int Result;
            // With AllowThousands and the invariant culture, "1,200" parses to 1200. Text that
            // does not parse, such as "-5" or "abc", leaves Result at 0.
            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out Result);

            int ResultBetween1;
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ResultBetween1);

            int ResultBetween2;
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ResultBetween2);

            // The switch compares the raw field string, so "0" and "AllRows" are reserved and
            // never looked up as property names.
            switch (field)
            {
                case "0":
                    break;
                // A row matches if DocNo, TotalPrice or PayablePrice equals the parsed number, or
                // if any listed text column contains the search text. The search is case-sensitive
                // because string.Contains is ordinal. Update fields are null-guarded because they
                // are empty until a first edit. When the text is not a number, Result is 0, so
                // rows whose DocNo or prices equal 0 also match.
                case "AllRows":
                    list = list.
                        Where(x => x.DocNo == Result ||
                        x.TotalPrice == Result ||
                        x.PayablePrice == Result ||
                        x.PersonCode.Contains(text) ||
                        x.PersonName.Contains(text) ||
                        x.RowDesc.Contains(text) ||
                        x.InsertedByName.Contains(text) || x.FTimeInsert.Contains(text) ||
                        x.FDateInsert.Contains(text) || x.UpdatedByName.Contains(text) ||
                        (x.FTimeUpdate ?? "").Contains(text) || (x.FDateUpdate ?? "").Contains(text)).ToList();
                    break;
                // Passes the normalised day bounds, not the raw dates, so date filters use the
                // same whole-day range as the query.
                default:
                    list = FilterData<EhDocHModel>.Filter(stringOrNumeric, SASsting, SASint, list, filterFeild, text, between1, between2,
                                                         FromdateBetween, TodateBetween);
                    break;
            }

            #endregion

            return list;
        }
        /// <summary>
        /// Loads one document and its item rows into the model used by the edit form. The item rows
        /// are queried by header id instead of through the header's collection. The header's Person
        /// and each row's Estate are read directly, so both must be present. A missing measure unit
        /// only gives an empty Unit.
        /// </summary>
        public EhDocHModel GetEhDocHForEdit(int id)
        {
            var ehDocH = _unitOfWork.EhDocHRepository.GetById(id);
            List<EhDocDModel> ehDocDs = new List<EhDocDModel>();

            var ehDocDsTemp = _unitOfWork.EhDocDRepository.Get(x => x.EhDocH_ID == id);
            foreach (var ehDocDsTemp1 in ehDocDsTemp)
            {
                // Quantity comes from the calculated input or output column, depending on type.
                // Index numbers rows in query order: the first gets 1 and each later one gets the
                // current maximum plus 1, so three rows get 1, 2 and 3.
                ehDocDs.Add(new EhDocDModel
                {
                    RowID = ehDocDsTemp1.RowID,
                    EstateID = ehDocDsTemp1.Estate_ID,
                    EstateName = ehDocDsTemp1.Estate.RowName,
                    EstateCode = ehDocDsTemp1.Estate.RowCode,
                    Quantity = ehDocH.Fix_EhDocType_ID == 1 ? ehDocDsTemp1.CalculatedInputValue : ehDocDsTemp1.CalculatedOutputValue,
                    UnitPrice = ehDocDsTemp1.UnitPrice,
                    Unit = ehDocDsTemp1.MeasureUnit1?.RowName ?? "",
                    MeasureUnitID = ehDocDsTemp1.MeasureUnit_ID,
                    DiscountPercent = ehDocDsTemp1.DiscountPercent,
                    DiscountPrice = ehDocDsTemp1.DiscountPrice,
                    TaxPercent = ehDocDsTemp1.TaxPercent,
                    TaxPrice = ehDocDsTemp1.TaxPrice,
                    RowDesc = ehDocDsTemp1.RowDesc,
                    Index = ehDocDs.Count > 0 ? ehDocDs.Max(x => x.Index) + 1 : 1
                });
            }

            // This model fills PersonCode, PersonName, FTimeUpdate, Times and IsSettled but not
            // the total-item and increase/decrease fields. Times.Value throws when Times is null.
            EhDocHModel ehDocHModel = new EhDocHModel()
            {
                RowID = ehDocH.RowID,
                EhDocTypeID = ehDocH.Fix_EhDocType_ID,
                BranchID = ehDocH.Branch_ID.Value,
                FinancialYearID = ehDocH.FinancialYear_ID.Value,
                DocNo = ehDocH.DocNo,
                FDate = ehDocH.FDate,
                MDate = ehDocH.MDate,
                PersonID = ehDocH.Person_ID.Value,
                PersonCode = ehDocH.Person.RowCode,
                PersonName = ehDocH.Person.RowName,
                EstateLocationID = ehDocH.EstateLocation_ID.Value,
                DiscountPercent = ehDocH.DiscountPercent.Value,
                DiscountPrice = ehDocH.DiscountPrice.Value,
                TaxPercent = ehDocH.TaxPercent.Value,
                TaxPrice = ehDocH.TaxPrice.Value,
                TotalPrice = ehDocH.TotalPrice.Value,
                PayablePrice = ehDocH.PayablePrice.Value,
                RowDesc = ehDocH.RowDesc,
                RowUpdateVersion = ehDocH.RowUpdateVersion.Value,
                InsertedBy = ehDocH.InsertedBy.Value,
                FDateInsert = ehDocH.FDateInsert,
                FTimeInsert = ehDocH.FTimeInsert,
                UpdatedBy = ehDocH.UpdatedBy,
                FDateUpdate = ehDocH.FDateUpdate,
                FTimeUpdate = ehDocH.FTimeUpdate,
                InsertServerDateTime = ehDocH.InsertServerDateTime,
                Times = ehDocH.Times.Value,
                IsSettled = ehDocH.IsSettled,
                EhDocDList = ehDocDs
            };


            return ehDocHModel;
        }

        #endregion

        #region EhDocHBankAccount
        /// <summary>
        /// Returns the bank-account settlements of one document for a grid. Pos stays null for rows
        /// without a card reader, which is the same split GetSettlePriceWithCardReader and
        /// GetSettlePriceWithBankAccount use.
        /// </summary>
        public List<EhDocHBankAccountForGrid> GetEhDocHBankAccountsForGrids(int ehDocHId)
        {
            List<EhDocHBankAccountForGrid> ehDocHBankAccountForGrids = new List<EhDocHBankAccountForGrid>();

            var ehDocHBankAccounts = _unitOfWork.EhDocHBankAccountRepository.Get(x => x.EhDocH_ID == ehDocHId);

            foreach (var ehDocHBankAccount in ehDocHBankAccounts)
            {
                // BankAccount is read without a null check, so each settlement row needs its bank
                // account.
                ehDocHBankAccountForGrids.Add(new EhDocHBankAccountForGrid
                {
                    ID = ehDocHBankAccount.RowID,
                    EhDocHID = ehDocHBankAccount.EhDocH_ID,
                    BankAccountID = ehDocHBankAccount.BankAccount_ID,
                    BankAccountName = ehDocHBankAccount.BankAccount.RowName,
                    BankAccountNumber = ehDocHBankAccount.BankAccount.RowCode,
                    SettlePrice = ehDocHBankAccount.SettlePrice,
                    Pos = ehDocHBankAccount.POS?.RowName
                });
            }

            return ehDocHBankAccountForGrids.ToList();
        }
        #endregion

        #region Cheque
        /// <summary>
        /// Merges paid and received cheques tied to one document into one list: paid cheques first
        /// with Type 1, then received cheques with Type 2. The two kinds take their number and
        /// account text from different sources.
        /// </summary>
        public List<ChequeModel> GetChequePayHForGrid(int ehDocHId)
        {

            List<ChequeModel> list = new List<ChequeModel>();

            // A paid cheque's number and account come through its cheque book page, the cheque
            // book and that book's bank account. All of these links must exist.
            List<ChequePayH> chequePayHs = _unitOfWork.EhDocHChequePayHRepository.Get(x => x.EhDocH_ID == ehDocHId).Select(x => x.ChequePayH).ToList();

            foreach (var chequePayH in chequePayHs)
            {
                ChequeModel chequeModel = new ChequeModel();
                chequeModel.ID = chequePayH.RowID;
                chequeModel.ChequeNumber = chequePayH.ChequeBookPage.PageSerial;
                chequeModel.FDate1 = chequePayH.FDate1;
                chequeModel.FDate2 = chequePayH.FDate2;
                chequeModel.ChequeAccountDetail = chequePayH.ChequeBookPage.ChequeBook.BankAccount.RowCode + " " + chequePayH.ChequeBookPage.ChequeBook.BankAccount.RowName;
                chequeModel.ChequePrice = chequePayH.ChequePrice;
                chequeModel.Type = 1;
                list.Add(chequeModel);
            }

            // A received cheque stores its own page serial, bank, branch and account number. These
            // are joined with single spaces here.
            List<ChequeRecH> chequeRecHs = _unitOfWork.EhDocHChequeRecHRepository.Get(x => x.EhDocH_ID == ehDocHId).Select(c => c.ChequeRecH).ToList();

            foreach (var chequeRecH in chequeRecHs)
            {
                ChequeModel chequeModel = new ChequeModel();
                chequeModel.ID = chequeRecH.RowID;
                chequeModel.ChequeNumber = chequeRecH.PageSerial;
                chequeModel.FDate1 = chequeRecH.FDate1;
                chequeModel.FDate2 = chequeRecH.FDate2;
                chequeModel.ChequeAccountDetail = chequeRecH.BankName + " " + chequeRecH.BranchName + " " + chequeRecH.AccountNumber;
                chequeModel.ChequePrice = chequeRecH.ChequePrice;
                chequeModel.Type = 2;
                list.Add(chequeModel);
            }

            return list.ToList();
        }
        /// <summary>
        /// Lists only the received cheques of one document, joining bank, branch and account number
        /// with two spaces instead of the single space used in GetChequePayHForGrid.
        /// </summary>
        public List<ChequeRecHModel> GetChequeRecHForGrid(int ehDocHId)
        {
            List<ChequeRecHModel> chequeRecHModels = new List<ChequeRecHModel>();

            var chequeRecHs = _unitOfWork.EhDocHChequeRecHRepository.Get(x => x.EhDocH_ID == ehDocHId).Select(c => c.ChequeRecH);

            foreach (var chequeRecH in chequeRecHs)
            {
                // The query is enumerated as this loop runs, since no ToList is called on it.
                chequeRecHModels.Add(new ChequeRecHModel
                {
                    ID = chequeRecH.RowID,
                    ChequeNumber = chequeRecH.PageSerial,
                    FDate1 = chequeRecH.FDate1,
                    FDate2 = chequeRecH.FDate2,
                    ChequeAccountDetail = chequeRecH.BankName + "  " + chequeRecH.BranchName + "  " + chequeRecH.AccountNumber,
                    ChequePrice = chequeRecH.ChequePrice
                });
            }

            return chequeRecHModels;
        }
        #endregion

        #region Settle
        /// <summary>
        /// Totals the settlements made through a card reader, meaning bank-account rows whose POS
        /// is set. Returns 0 when there are none.
        /// </summary>
        public decimal GetSettlePriceWithCardReader(int ehDocHId)
        {
            var ehDocHBankAccount = _unitOfWork.EhDocHBankAccountRepository.Get(x => x.EhDocH_ID == ehDocHId && x.POS != null);

            // The query is enumerated twice, once for Count and once for Sum.
            return ehDocHBankAccount.Count() > 0 ? ehDocHBankAccount.Sum(x => x.SettlePrice) : 0;
        }
        /// <summary>
        /// The complement of GetSettlePriceWithCardReader: rows without a POS. Example: rows of 100
        /// with a POS and 250 without give 100 here for the card reader and 250 for the bank
        /// account.
        /// </summary>
        public decimal GetSettlePriceWithBankAccount(int ehDocHId)
        {
            var ehDocHBankAccount = _unitOfWork.EhDocHBankAccountRepository.Get(x => x.EhDocH_ID == ehDocHId && x.POS == null);

            return ehDocHBankAccount.Count() > 0 ? ehDocHBankAccount.Sum(x => x.SettlePrice) : 0;
        }
        /// <summary>
        /// A single insert with one Save and no transaction. The Save result maps to Success or
        /// Error.
        /// </summary>
        public DBChangesEnum InsertEhDocHBankAccount(EhDocHBankAccount ehDocHBankAccount)
        {
            _unitOfWork.EhDocHBankAccountRepository.Insert(ehDocHBankAccount);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Deletes by key through the repository, then saves once.
        /// </summary>
        public DBChangesEnum DeleteEhDocHBankAccount(long ehDocHBankAccountId)
        {
            _unitOfWork.EhDocHBankAccountRepository.Delete(ehDocHBankAccountId);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Returns the first link row for the given paid cheque, or null when it is linked to no
        /// document.
        /// </summary>
        public EhDocHChequePayH GetEhDocHChequePayHByChequePayH(int chequePayHId)
        {
            return _unitOfWork.EhDocHChequePayHRepository.Get(x => x.ChequePayH_ID == chequePayHId).FirstOrDefault();
        }
        /// <summary>
        /// Links a paid cheque to a document with one Save.
        /// </summary>
        public DBChangesEnum InsertEhDocHChequePayH(EhDocHChequePayH ehDocHChequePayH)
        {
            _unitOfWork.EhDocHChequePayHRepository.Insert(ehDocHChequePayH);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Removes the given link entity. Only the link is deleted here, not the cheque it refers
        /// to.
        /// </summary>
        public DBChangesEnum DeleteEhDocHChequePayH(EhDocHChequePayH ehDocHChequePayH)
        {
            _unitOfWork.EhDocHChequePayHRepository.Delete(ehDocHChequePayH);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Returns the first link row for the given received cheque, or null when none exists.
        /// </summary>
        public EhDocHChequeRecH GetEhDocHChequeRecHByChequeRecH(int chequeRecHId)
        {
            return _unitOfWork.EhDocHChequeRecHRepository.Get(x => x.ChequeRecH_ID == chequeRecHId).FirstOrDefault();
        }
        /// <summary>
        /// Links a received cheque to a document with one Save.
        /// </summary>
        public DBChangesEnum InsertEhDocHChequeRecH(EhDocHChequeRecH ehDocHChequeRecH)
        {
            _unitOfWork.EhDocHChequeRecHRepository.Insert(ehDocHChequeRecH);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Removes only the link to the received cheque.
        /// </summary>
        public DBChangesEnum DeleteEhDocHChequeRecH(EhDocHChequeRecH ehDocHChequeRecH)
        {
            _unitOfWork.EhDocHChequeRecHRepository.Delete(ehDocHChequeRecH);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Total cheque settlement of one document: the prices of all paid cheques plus all
        /// received cheques linked to it. Example: paid cheques of 300 and received cheques of 200
        /// give 500. Empty lists add 0.
        /// </summary>
        public decimal GetChequeSettlement(int ehDocHId)
        {
            decimal total = 0;

            List<EhDocHChequePayH> ehDocHDocHChequePayHs = _unitOfWork.EhDocHChequePayHRepository.Get(x => x.EhDocH_ID == ehDocHId).ToList();

            // Each link must lead to its cheque, whose ChequePrice is summed.
            total += ehDocHDocHChequePayHs == null ? 0 : ehDocHDocHChequePayHs.Select(c => c.ChequePayH).Sum(p => p.ChequePrice);

            List<EhDocHChequeRecH> ehDocHDocHChequeRecHs = _unitOfWork.EhDocHChequeRecHRepository.Get(x => x.EhDocH_ID == ehDocHId).ToList();

            total += ehDocHDocHChequeRecHs == null ? 0 : ehDocHDocHChequeRecHs.Select(c => c.ChequeRecH).Sum(p => p.ChequePrice);

            return total;
        }
        #endregion

    }
}
