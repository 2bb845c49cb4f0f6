/*
 * Handles DocH records through a shared UnitOfWork: insert with a duplicate-RowID check, update,
 * delete, and a searchable list of accounting documents. Each write returns a DBChangesEnum, and
 * Success or Error comes from the result of UnitOfWork.Save. The listing first narrows rows in the
 * repository by date range and financial year. It then projects them to DocHModel and filters that
 * in-memory list by the chosen field.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
    public class DocHBLL
    {
        /// <summary>
        /// Every repository call and Save in this class goes through this one instance, which the
        /// caller supplies.
        /// </summary>
        private UnitOfWork _unitOfWork;
        public DocHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public DBChangesEnum InsertDocH(DBAL.DocH docH)
        {
            // A RowID that already exists returns Repeat before any GUID is assigned or Insert is
            // called.
            if (_unitOfWork.DocHRepository.Exist(x => x.RowID == docH.RowID))
            {
                return DBChangesEnum.Repeat;
            }
            else
            {
                docH.UniqueIdentifierValue = Guid.NewGuid();
                _unitOfWork.DocHRepository.Insert(docH);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }
        public DBChangesEnum UpdateDocH(DBAL.DocH docH)
        {
            // No repository call comes before Save, so the fresh GUID and any other edits on docH
            // are left for Save to persist.
            docH.UniqueIdentifierValue = Guid.NewGuid();
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        public DBChangesEnum DeleteDocH(DocH docH)
        {
            _unitOfWork.DocHRepository.Delete(docH);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        public List<DocHModel> GetDocHForAccountingDocuments(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, int financial)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;
            // Widens the range to whole days: day D at 14:30 becomes D 00:00:00, and time2 on day
            // E becomes E 23:59:59, so both end days are included.
            var mDateMinus = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var mDatePlus = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            List<DocHModel> results = new List<DocHModel>();
            // Date range and financial year are applied here in the repository; the field search
            // below runs in memory on the mapped models.
            var docHs = _unitOfWork.DocHRepository.Get(x => (x.MDate >= mDateMinus && x.MDate <= mDatePlus && x.FinancialYear_ID == financial));

            foreach (var docH in docHs)
            {
                results.Add(new DocHModel()
                {
                    ID = docH.RowID,
                    DocDate = docH.FDate,
                    DocType = docH.Fix_DocHType.RowName,
                    DocDescription = docH.RowDesc
                });
            }

            // Null for ShowAll, AllRows or any name DocHModel lacks; only the default branch uses
            // it.
            var prop = typeof(DocHModel).GetProperty(field);

            switch (field)
            {
                case "ShowAll": break;
                case "AllRows":
                    // A null DocDate, DocType or DocDescription on a row simply does not match.
                    results = results.Where(x => ((x.DocDate?.Contains(text) ?? false) ||
                                                 (x.DocType?.Contains(text) ?? false) ||
                                                 (x.DocDescription?.Contains(text) ?? false))).ToList();
                    break;
                default:
                    // Receives both enum readings of condition, the between strings and the
                    // widened date bounds.
                    results = FilterData<DocHModel>.Filter(stringOrNumeric, stringSearch, numericSearch, results, prop, text, between1, between2, mDateMinus, mDatePlus);
                    break;
            }
            return results;
        }
    }
}
