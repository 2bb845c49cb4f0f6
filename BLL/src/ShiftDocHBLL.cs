/*
 * Checks and saves shift document headers and builds the grid rows that list them.
 * GetShiftDocHForGrid reads headers whose MDate falls in a whole-day range, maps each to a
 * ShiftDocHModel with warehouse names, summed detail totals and user names, and then filters the
 * list by field. The three request variants run that same search and pass its result to
 * GetShiftDocHForGridOfRequests. That method reloads each header, keeps those made from a request
 * that pass a warehouse test, and adds request number, step and receiver details.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ShiftDocHBLL
    {
        private DBAL.UnitOfWork _unitOfWork;

        public ShiftDocHBLL(DBAL.UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertShiftDocH(DBAL.ShiftDocH shiftDocH)
        {
            // A DocNo already present returns RepeatCode and nothing is inserted.
            if (_unitOfWork.ShiftDocHRepository.Exist(x => x.DocNo == shiftDocH.DocNo))
            {
                return DBChangesEnum.RepeatCode;
            }
            else
            {
                _unitOfWork.ShiftDocHRepository.Insert(shiftDocH);

                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        public DBChangesEnum UpdateShiftDocH(DBAL.ShiftDocH shiftDocH)
        {
            // The header's own RowID is excluded, so keeping its DocNo is not a repeat. Save then
            // writes whatever the shared unit of work holds.
            if (_unitOfWork.ShiftDocHRepository.Exist(x => x.RowID != shiftDocH.RowID && x.DocNo == shiftDocH.DocNo))
            {
                return DBChangesEnum.RepeatCode;
            }
            else
            {
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        public List<ShiftDocHModel> GetShiftDocHForGrid(StringOrNumeric stringOrNumeric, string field, int condition
                , string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4)
        {
            int docNo;

            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;

            // time1 moves to the start of its day and time2 to 23:59:59 of its day. With the 5th
            // at 14:30 and the 7th at 09:00, every header from the 5th through the 7th is read.
            var time = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var time2NoTime = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            // time3 and time4 get the same whole-day widening and serve only as the date bounds
            // handed to Filter.
            var timeAdd = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            var time2NoTimeAdd = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            var listOfResult = new List<ShiftDocHModel>();

            var tempShiftDocH = _unitOfWork.ShiftDocHRepository.Get(x => x.MDate >= time && x.MDate <= time2NoTime);

            foreach (var item in tempShiftDocH)
            {
                // SumPrice adds the TotalPrice of the header's details, giving 0 for a header with
                // none. UpdateBy is empty when UpdatedBy is null, while InsertBy is always looked
                // up, so each row costs separate user reads.
                listOfResult.Add(new ShiftDocHModel
                {
                    ID = item.RowID,
                    FDate = item.FDate,
                    MDate = item.MDate,
                    DocNo = item.DocNo,
                    SourceWarehouse = item.Warehouse.RowName,
                    GoalWarehouse = item.Warehouse1.RowName,
                    SumPrice = item.ShiftDocD.Sum(x => x.TotalPrice),
                    Description = item.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(item.InsertedBy).RowName,
                    UpdateBy = item.UpdatedBy == null ? "" :
                                _unitOfWork.UserInfoRepository.GetById(item.UpdatedBy).RowName,
                    FDateInsert = item.FDateInsert,
                    MDateInsert = item.FDateInsert.ToGregorianDateTime()
                ,
                    FTimeInsert = item.FTimeInsert,
                    FDateUpdate = item.FDateUpdate,
                    MDateUpdate = item.FDateUpdate.ToGregorianDateTime(),
                    FTimeUpdate = item.FTimeUpdate,
                    RowUpdateVersion = item.RowUpdateVersion,
                    InsertByID = item.InsertedBy
                });
            }

            // If the text does not parse, docNo stays 0, so AllRows also keeps rows whose DocNo or
            // SumPrice equals 0.
            int.TryParse(text.CurrencyToString(), out docNo);

            // A Between search on an FDate field is moved to its MDate counterpart. Replace swaps
            // the prefix, so FDateInsert becomes MDateInsert and FDateUpdate becomes MDateUpdate.
            if (field.StartsWith("FDate") && stringCondition == StringSearch.Between)
            {
                field = field.Replace("FDate", "MDate");
            }

            // Read after the rename, so the property matches the field Filter compares.
            var propertyInfo = typeof(ShiftDocHModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    listOfResult = listOfResult.Where(x => x.DocNo == docNo || x.SourceWarehouse.Contains(text) || x.GoalWarehouse.Contains(text) || x.SumPrice == docNo || x.Description.Contains(text) || x.InsertBy.Contains(text)
                        || x.FDateInsert.Contains(text) || x.FTimeInsert.Contains(text) || x.UpdateBy.Contains(text) || x.FDateUpdate.Contains(text) || x.FTimeUpdate.Contains(text)).ToList();
                    break;
                default:
                    // The caller's string-or-numeric choice, the between bounds and the widened
                    // time3/time4 range are all passed on.
                    listOfResult = FilterData<ShiftDocHModel>.Filter(stringOrNumeric, stringCondition, numericCondition, listOfResult, propertyInfo, text, between1, between2, timeAdd, time2NoTimeAdd);
                    break;
            }

            return listOfResult.ToList();
        }

        /// <summary>
        /// Transfers made from requests that come into the given warehouses: the receiving
        /// warehouse's list to check (RequestGoodFinal).
        /// </summary>
        public List<ShiftDocHModel> GetShiftDocHForGridRequest(StringOrNumeric stringOrNumeric, string field, int condition
                , string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, List<short> warehouse)
        {
            // Keeps transfers whose destination warehouse is in the given list.
            return GetShiftDocHForGridOfRequests(GetShiftDocHForGrid(stringOrNumeric, field, condition, text, between1, between2, time1, time2, time3, time4),
                x => warehouse.Contains(x.Warehouse_ID_To));
        }

        /// <summary>
        /// Transfers made from requests that go out of the given warehouses, at every step: the
        /// sending warehouse's list (RequestGoodFinal).
        /// </summary>
        public List<ShiftDocHModel> GetShiftDocHForGridRequeststep4(StringOrNumeric stringOrNumeric, string field, int condition
                , string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, List<short> warehouse)
        {
            // Same search, kept when the source warehouse is in the list.
            return GetShiftDocHForGridOfRequests(GetShiftDocHForGrid(stringOrNumeric, field, condition, text, between1, between2, time1, time2, time3, time4),
                x => warehouse.Contains(x.Warehouse_ID_From));
        }

        /// <summary>
        /// The transfers of one request that go out of the given warehouses.
        /// </summary>
        public List<ShiftDocHModel> GetShiftDocHForGridRequestByRemittance(StringOrNumeric stringOrNumeric, string field, int condition
                , string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, List<short> warehouse, int requestID)
        {
            // The added RequestID match leaves only one request's transfers.
            return GetShiftDocHForGridOfRequests(GetShiftDocHForGrid(stringOrNumeric, field, condition, text, between1, between2, time1, time2, time3, time4),
                x => warehouse.Contains(x.Warehouse_ID_From) && x.RequestID == requestID);
        }

        /// <summary>
        /// Keeps the rows of transfers made from a request that match, with the request's number,
        /// the step (1 sent, 3 sent back, 4 received) and who received it and when.
        /// </summary>
        private List<ShiftDocHModel> GetShiftDocHForGridOfRequests(List<ShiftDocHModel> models, Func<DBAL.ShiftDocH, bool> where)
        {
            var listOfResult = new List<ShiftDocHModel>();
            foreach (var model in models)
            {
                // Each header is read again by ID, because the model does not carry the RequestID,
                // warehouse IDs or Steps the test needs.
                var shiftDocH = _unitOfWork.ShiftDocHRepository.GetById(model.ID);
                // Headers not made from a request are dropped before the warehouse test runs.
                if (shiftDocH.RequestID == null || !where(shiftDocH))
                    continue;

                // A request whose DocNo is null shows 0.
                model.havaleh = _unitOfWork.RemittanceHRepository.GetById(shiftDocH.RequestID).DocNo ?? 0;
                // A null step counts as 1; statusb repeats the same number.
                model.type = shiftDocH.Steps ?? 1;
                model.statusb = model.type;
                // Steps 4 and 3 each get their own text. Every other step, including the default
                // 1, gets the third.
                model.status = model.type == 4 ? "نهایی شده" : model.type == 3 ? "رد شده" : "در حال بررسی";
                // The receiver name stays empty until AcceptorID is set.
                model.recuser = shiftDocH.AcceptorID == null ? "" : _unitOfWork.UserInfoRepository.GetById(shiftDocH.AcceptorID).RowName;
                model.recdate = shiftDocH.REciveFdate;
                listOfResult.Add(model);
            }

            return listOfResult;
        }
    }
}
