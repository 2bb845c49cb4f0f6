/*
 * Stores coffer records together with an opening-balance voucher, and reports a coffer's balance.
 * Insert and update both reject a duplicate RowName, then stamp server time, a fresh GUID and a
 * reversion one above the current maximum. Unless the remainder type is 1, they build a two-line
 * type-17 voucher from RemainderTot. Update and delete first remove any type-17 voucher tied to
 * the coffer through RelateRowID. Every write goes through the shared unit of work and is
 * committed by its Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBAL;
using Models;

namespace BLL
{
    public class CofferBLL
    {
        /// <summary>
        /// Shared by every method here; writes are committed by calling its Save.
        /// </summary>
        private UnitOfWork _unitOfWork;

        public CofferBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertCoffer(Coffer coffer, short financialYearId)
        {
            // A coffer with the same RowName rejects the insert before anything is stamped or
            // written.
            if (_unitOfWork.CofferRepository.Exist(x => x.RowName == coffer.RowName))
                return DBChangesEnum.RepeatName;
            coffer.UniqueIdentifierValue = Guid.NewGuid();
            coffer.InsertServerDateTime = _unitOfWork.CofferRepository.GetServerDateTime();
            // Reversion is one above the largest stored value; for example, a maximum of 41 gives
            // 42.
            coffer.Reversion = _unitOfWork.CofferRepository.MaxReversion() + 1;

            _unitOfWork.CofferRepository.Insert(coffer);
            // This Save runs before the voucher is built, so coffer.RowID is read after the coffer
            // is stored, and the voucher can point at it through Acc2RowID and RelateRowID.
            _unitOfWork.Save();

            // Remainder type 1 gets no voucher. For any other type RemainderTot.Value is read, so
            // RemainderTot must hold a value.
            if (coffer.Fix_PersonRemainderType_ID != 1)
            {
                var details = new List<DocD>();
                // The two lines mirror each other so the voucher balances. With type 3 and
                // RemainderTot 500, the account 7/3 line gets BesPrice 500 and the account 9 line
                // gets BedPrice 500. With any other type except 1, the sides swap.
                details.Add(new DocD
                {
                    Fix_Acc1_ID = 7, //حسابها و صندوق‌ها
                    Fix_Acc2Type_ID = 3, //حسابها و صندوق‌ها
                    BesPrice = coffer.Fix_PersonRemainderType_ID == 3 ? coffer.RemainderTot.Value : 0,
                    BedPrice = coffer.Fix_PersonRemainderType_ID == 3 ? 0 : coffer.RemainderTot.Value,
                    RowDesc = "مانده حساب اول دوره صندوق",
                    Acc2RowID = coffer.RowID,
                    Branch_ID = coffer.Branch_ID
                });
                details.Add(new DocD
                {
                    Fix_Acc1_ID = 9,
                    Fix_Acc2Type_ID = 0,
                    BesPrice = coffer.Fix_PersonRemainderType_ID == 3 ? 0 : coffer.RemainderTot.Value,
                    BedPrice = coffer.Fix_PersonRemainderType_ID == 3 ? coffer.RemainderTot.Value : 0,
                    RowDesc = "مانده حساب اول دوره صندوق",
                    Branch_ID = coffer.Branch_ID
                });
                // The header ties the voucher to the coffer by RelateRowID and type 17, which is
                // how UpdateCoffer and DeleteCoffer look it up again.
                _unitOfWork.DocHRepository.Insert(new DocH
                {
                    Fix_DocHType_ID = 17, // ثبت مانده اول دوره صندوق ها
                    FinancialYear_ID = financialYearId,
                    RelateRowID = coffer.RowID,
                    Branch_ID = coffer.Branch_ID,
                    FDate = coffer.FDate,
                    MDate = coffer.MDate,
                    RowDesc = "مانده حساب اول دوره صندوق",
                    DocD = details
                });
            }

            // The returned result reflects only this second Save.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateCoffer(Coffer coffer, short financialYearId)
        {
            // The name check leaves out the coffer's own RowID, so keeping an unchanged name is
            // allowed.
            if (_unitOfWork.CofferRepository.Exist(x => x.RowID != coffer.RowID && x.RowName == coffer.RowName))
                return DBChangesEnum.RepeatName;
            // The old opening voucher is deleted, not edited: its lines go first, then the header,
            // and a new voucher is built below from the current values.
            var oldRemainderDocH = _unitOfWork.DocHRepository.GetDocHByRelateRowID((long)coffer.RowID, 17);
            if (oldRemainderDocH != null)
            {
                _unitOfWork.DocDRepository.DeleteRange(oldRemainderDocH.DocD);
                _unitOfWork.DocHRepository.Delete(oldRemainderDocH);
            }
            coffer.UpdateServerDateTime = _unitOfWork.CofferRepository.GetServerDateTime();
            // Each update gets a new GUID and a reversion above the current maximum, just as an
            // insert does.
            coffer.UniqueIdentifierValue = Guid.NewGuid();
            coffer.Reversion = _unitOfWork.CofferRepository.MaxReversion() + 1;

            // This builds the same voucher as on insert. Here RowID comes from the incoming
            // coffer, so it must already identify the stored row.
            if (coffer.Fix_PersonRemainderType_ID != 1)
            {
                var details = new List<DocD>();
                details.Add(new DocD
                {
                    Fix_Acc1_ID = 7, //حسابها و صندوق‌ها
                    Fix_Acc2Type_ID = 3, //حسابها و صندوق‌ها
                    BesPrice = coffer.Fix_PersonRemainderType_ID == 3 ? coffer.RemainderTot.Value : 0,
                    BedPrice = coffer.Fix_PersonRemainderType_ID == 3 ? 0 : coffer.RemainderTot.Value,
                    RowDesc = "مانده حساب اول دوره صندوق",
                    Acc2RowID = coffer.RowID,
                    Branch_ID = coffer.Branch_ID
                });
                details.Add(new DocD
                {
                    Fix_Acc1_ID = 9,
                    Fix_Acc2Type_ID = 0,
                    BesPrice = coffer.Fix_PersonRemainderType_ID == 3 ? 0 : coffer.RemainderTot.Value,
                    BedPrice = coffer.Fix_PersonRemainderType_ID == 3 ? coffer.RemainderTot.Value : 0,
                    RowDesc = "مانده حساب اول دوره صندوق",
                    Branch_ID = coffer.Branch_ID
                });
                _unitOfWork.DocHRepository.Insert(new DocH
                {
                    Fix_DocHType_ID = 17, // ثبت مانده اول دوره صندوق ها
                    FinancialYear_ID = financialYearId,
                    RelateRowID = coffer.RowID,
                    Branch_ID = coffer.Branch_ID,
                    FDate = coffer.FDate,
                    MDate = coffer.MDate,
                    RowDesc = "مانده حساب اول دوره صندوق",
                    DocD = details
                });
            }

            // The removal of the old voucher and the insert of the new one are committed together
            // by this single Save.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// field is either a mode ("ShowAll" or "AllRows") or the name of a CofferModel property.
        /// condition is cast to both StringSearch and NumericSearch, and both are passed to
        /// FilterData.
        /// </summary>
        public List<CofferModel> GetCofferByAllConditions(string field, int condition, string text, bool? isActive)
        {
            var cond = (StringSearch)condition;
            var numericCondition = (NumericSearch)condition;
            // A null isActive returns coffers in any state; otherwise only coffers whose IsActive
            // matches it are returned.
            var e = isActive.HasValue ? _unitOfWork.CofferRepository.Get(x => x.IsActive == isActive) : _unitOfWork.CofferRepository.Get();
            // The projection flattens Branch to its name, giving an empty string when there is no
            // branch.
            var items = e.Select(x => new CofferModel
            {
                RowID = x.RowID,
                Branch = x.Branch?.RowName ?? "",
                FDate = x.FDate,
                FDateInsert = x.FDateInsert,
                FDateUpdate = x.FDateUpdate,
                PersonRemainderTypeID = (short?)x.Fix_PersonRemainderType_ID,
                RowName = x.RowName,
                RowDesc = x.RowDesc,
                FTimeInsert = x.FTimeInsert,
                FTimeUpdate = x.FTimeUpdate,
                InsertServerDateTime = x.InsertServerDateTime,
                UpdateServerDateTime = x.UpdateServerDateTime,
                IsActive = x.IsActive,
                IsSend = (short?)x.IsSend,
                MDate = x.MDate,
                RemainderTot = x.RemainderTot,
                RowUpdateVersion = x.RowUpdateVersion
            });
            // GetProperty finds nothing for the two mode names, but property is only used in the
            // default branch.
            var property = typeof(CofferModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A row matches when text occurs within RowName, or within RowDesc when
                    // RowDesc is not null.
                    items = items.Where(x => x.RowName.Contains(text) || (x.RowDesc != null && x.RowDesc.Contains(text)));
                    break;
                default:
                    // Every other field is filtered in string mode.
                    items = FilterData<CofferModel>.Filter(StringOrNumeric.String, cond, numericCondition, items, property, text);
                    break;
            }

            return items.ToList();
        }

        public Tuple<string, decimal> GetCofferReminder(int cofferId, short financialYearId)
        {
            // A missing remainder row counts as zero.
            var remainder = _unitOfWork.CofferRepository.GetCofferRemainder(cofferId, financialYearId);
            var remainderPrice = remainder?.Remainder ?? 0;
            string remainderType;
            // The sign picks the label and the magnitude is returned separately. For example, -250
            // gives the second label with 250, and 0 gives the third label with 0.
            if (remainderPrice > 0)
                remainderType = "بدهکار";
            else if (remainderPrice < 0)
                remainderType = "بستانکار";
            else
                remainderType = "بی\u200Cحساب";
            return Tuple.Create(remainderType, Math.Abs(remainderPrice));
        }

        /// <summary>
        /// As for bank accounts and treasuries: a coffer that vouchers other than its own opening
        /// voucher (type 17) post to is kept; otherwise the opening voucher goes with the coffer.
        /// </summary>
        public DBChangesEnum DeleteCoffer(int cofferId)
        {
            // A voucher line on account 7/3 that points at this coffer under a header of any type
            // other than 17 blocks the delete, and nothing is removed.
            if (_unitOfWork.DocDRepository.Exist(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3 &&
                x.DocH.Fix_DocHType_ID != 17 && x.Acc2RowID == cofferId))
                return DBChangesEnum.Error;
            // Past that check, the coffer's opening voucher is removed lines first, and its
            // deletion is committed together with the coffer's in one Save.
            var remainderDocH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(cofferId, 17);
            if (remainderDocH != null)
            {
                _unitOfWork.DocDRepository.DeleteRange(remainderDocH.DocD);
                _unitOfWork.DocHRepository.Delete(remainderDocH);
            }
            _unitOfWork.CofferRepository.Delete(cofferId);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
    }
}
