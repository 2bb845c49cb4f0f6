/*
 * Business logic for remittance documents (a header with detail lines), run through one shared
 * UnitOfWork. Headers are inserted or updated after a duplicate DocNo check. Grid rows are built
 * from headers filtered by date and branch; while doing so, a header is flagged final when its
 * received totals equal its ordered totals, and that flag is committed before the search filters
 * run. Detail lines are returned as GoodModel rows for edit screens. Some of those views pair
 * shift-document lines with the remittance lines of the request the shift document points to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DBAL;
using DBAL.Services.Good;
using Models;

namespace BLL.Goods
{
    public class RemittanceBll
    {
        /// <summary>
        /// Every method shares this unit of work, so Save commits whatever is pending on it,
        /// including changes made by earlier calls.
        /// </summary>
        private UnitOfWork _unitOfWork;
        public RemittanceBll(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// Returns RepeatCode without inserting when any header already uses the same DocNo.
        /// Returns Error when Save reports failure.
        /// </summary>
        public DBChangesEnum InsertRemittanceDocH(RemittanceH remittanceH)
        {
            if (_unitOfWork.RemittanceHRepository.Exist(x => x.DocNo == remittanceH.DocNo))
                return DBChangesEnum.RepeatCode;
            _unitOfWork.RemittanceHRepository.Insert(remittanceH);
            if (!_unitOfWork.Save())
                return DBChangesEnum.Error;
            return DBChangesEnum.Success;


        }
        public DBChangesEnum UpdateRemittanceDocH(RemittanceH remittanceH)
        {
            // The check skips the header's own RowID, so keeping its current DocNo is not a
            // duplicate. No repository call is made here; Save commits whatever the unit of work
            // has pending.
            if (_unitOfWork.RemittanceHRepository.Exist(x => x.RowID != remittanceH.RowID && x.DocNo == remittanceH.DocNo))
                return DBChangesEnum.RepeatCode;
            if (!_unitOfWork.Save())
                return DBChangesEnum.Error;
            return DBChangesEnum.Success;
        }
        /// <summary>
        /// Builds grid rows for headers in the time1–time2 date range. The header's branch must be
        /// in branchIds and its source warehouse in warehouseIds. The text arguments and
        /// time3–time4 then narrow the rows by the chosen field and condition.
        /// </summary>
        public List<ShiftDocHModel> GetRemittanceHForGridSteps2(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, List<int> branchIds, List<short> warehouseIds)
        {
            try
            {
                // time1 is widened to 00:00:00 and time2 to 23:59:59, so passing the same day for
                // both covers that whole day. DT3/DT4 get the same treatment for the between
                // search.
                var DT1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
                var DT2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
                var DT3 = new DateTime(time3.Year, time3.Month, time3.Day, 00, 00, 00);
                var DT4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);
                var req = new List<ShiftDocHModel>();
                // A null Branch_ID or FromWarehouse counts as 0, so such headers appear only when
                // the list contains 0. A null Type counts as 1 and so passes the Type check.
                foreach (var x in _unitOfWork.RemittanceHRepository.Get(x => x.Mdate >= DT1 && x.Mdate <= DT2
                && branchIds.Contains(x.Branch_ID ?? 0)
                && (x.Type ?? 1) >= 1
                && warehouseIds.Contains(x.FromWarehouse ?? 0)

                ))
                {
                    // If details have Quantity 5 and 3 and Recive 5 and 3, both sums are 8 and the
                    // header is marked final. A header with no details gives 0 == 0 and is marked
                    // final too.
                    var remains = x.RemittanceD.Sum(x2 => x2.Recive) == x.RemittanceD.Sum(x2 => x2.Quantity);
                    if (remains)
                    {
                        // This sets the tracked entity itself, and the Save after the loop
                        // persists it.
                        x.FinalCheck = true;
                    }
                    // InsertBy costs one user lookup per header. FTimeInsert is hours:minutes
                    // without zero padding (9:05 becomes "9:5") and falls back to the current time
                    // when InsertDatetime is null. The status text is chosen by FinalCheck first.
                    // After that it goes by Type: null gives an empty string, 1, 2 and 4 each have
                    // their own label, and any other value gets the last label.
                    req.Add(new ShiftDocHModel
                    {
                        ID = (int)x.RowID,
                        FDate = x.Fdate,
                        MDate = x.Mdate,
                        DocNo = (long)x.DocNo,
                        SourceWarehouse = x.Warehouse.RowName,
                        GoalWarehouse = x.Warehouse1.RowName,
                        Description = x.RowDesc,
                        InsertBy = _unitOfWork.UserInfoRepository.GetById(x.InsertBy).RowName,
                        FDateInsert = x.Fdate,
                        MDateInsert = Tools.ToGregorianDateTime(x.Fdate),
                        FTimeInsert = (x.InsertDatetime ?? DateTime.Now).TimeOfDay.Hours + ":" + (x.InsertDatetime ?? DateTime.Now).TimeOfDay.Minutes,
                        type = x.Type ?? 0,
                        FinalCheck = x.FinalCheck ?? false,
                        InsertByID = (short)x.InsertBy,
                        statusb = x.Type ?? 0,
                        status = x.FinalCheck == true ? "این سند نهایی شده است" : x.Type == null ? "" : x.Type == 1 ? "درخواست اولیه" : x.Type == 2 ? "در حال بررسی" : x.Type == 4 ? "رد شده" : "نهایی شده"

                    });
                }
                // Commits the FinalCheck flags set in the loop before any filtering.
                _unitOfWork.Save();
                // Currency formatting is stripped before parsing. When text is not a number, num
                // stays 0.
                int.TryParse(Tools.CurrencyToString(text), out int num);

                // For a between search on a Persian-date string field, the matching Gregorian
                // DateTime property is used instead. For example, "FDateInsert" becomes
                // "MDateInsert", so the range compares real dates.
                if (field.StartsWith("FDate") && condition == (int)StringSearch.Between)
                {
                    field = field.Replace("FDate", "MDate");
                }



                // This is null when field names no ShiftDocHModel property, as with "ShowAll" and
                // "AllRows".
                var property = typeof(ShiftDocHModel).GetProperty(field);

                // "ShowAll" skips filtering. "AllRows" runs a free-text search over many columns.
                // Any other field goes to FilterData, with condition cast to both the string and
                // numeric search enums.
                if (field != "ShowAll")
                {
                    // Number columns are compared with the parsed num and text columns with a
                    // case-sensitive Contains. Nullable text columns are treated as empty strings.
                    if (field == "AllRows")
                        req = req.Where(x =>
                            x.DocNo == num ||
                            x.SourceWarehouse.Contains(text) ||
                            x.GoalWarehouse.Contains(text) ||
                            x.SumPrice == num ||
                            (x.Description ?? "").Contains(text) ||
                            x.InsertBy.Contains(text) ||
                            x.FDateInsert.Contains(text) ||
                            x.FTimeInsert.Contains(text) ||
                            (x.UpdateBy ?? "").Contains(text) ||
                            (x.FDateUpdate ?? "").Contains(text) ||
                            (x.FTimeUpdate ?? "").Contains(text)).ToList();
                    else
                        req = FilterData<ShiftDocHModel>.Filter(stringOrNumeric, (StringSearch)condition,
                            (NumericSearch)condition, req, property, text, between1, between2, DT3, DT4);
                }

                // Rows are returned newest first by header RowID.
                return req.OrderByDescending(x => x.ID).ToList();

            }
            catch (Exception e)
            {
                // The message is only held in a local. The bare throw rethrows the exception with
                // its stack trace intact.
                var mes = e.Message;
                throw;
            }

        }
        /// <summary>
        /// Same steps as GetRemittanceHForGridSteps2, but with no Type or warehouse filter. DocNo
        /// is cast to int, and the status has no null-Type case, so a null Type falls through to
        /// the last label.
        /// </summary>
        public List<ShiftDocHModel> GetRemittanceHForGrid(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4, List<int> branchIds)
        {
            var DT1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            var DT2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var DT3 = new DateTime(time3.Year, time3.Month, time3.Day, 00, 00, 00);
            var DT4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);
            var req = new List<ShiftDocHModel>();
            foreach (var x in _unitOfWork.RemittanceHRepository.Get(x => x.Mdate >= DT1 && x.Mdate <= DT2
            && branchIds.Contains(x.Branch_ID??0)
            ))
            {
                var remains = x.RemittanceD.Sum(x2 => x2.Recive) == x.RemittanceD.Sum(x2 => x2.Quantity);
                if (remains)
                {
                    x.FinalCheck = true;
                }
                req.Add(new ShiftDocHModel
                {
                    ID = (int)x.RowID,
                    FDate = x.Fdate,
                    MDate = x.Mdate,
                    DocNo = (int)x.DocNo,
                    SourceWarehouse = x.Warehouse.RowName,
                    GoalWarehouse = x.Warehouse1.RowName,
                    Description = x.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(x.InsertBy).RowName,
                    FDateInsert = x.Fdate,
                    MDateInsert = Tools.ToGregorianDateTime(x.Fdate),
                    FTimeInsert = (x.InsertDatetime ?? DateTime.Now).TimeOfDay.Hours + ":" + (x.InsertDatetime ?? DateTime.Now).TimeOfDay.Minutes,
                    FinalCheck = x.FinalCheck ?? false,
                    InsertByID = (short)x.InsertBy,
                    type = x.Type ?? 0,
                    statusb = x.Type ?? 0,
                    status = x.FinalCheck == true ? "این سند نهایی شده است" : x.Type==1?"درخواست اولیه": x.Type == 2 ? "در حال بررسی" : x.Type == 4 ? "رد شده" : "نهایی شده"

                });
            }
            _unitOfWork.Save();
            int.TryParse(Tools.CurrencyToString(text), out int num);

            if (field.StartsWith("FDate") && condition == (int)StringSearch.Between)
            {
                field = field.Replace("FDate", "MDate");
            }



            var property = typeof(ShiftDocHModel).GetProperty(field);

            if (field != "ShowAll")
            {
                if (field == "AllRows")
                    req = req.Where(x =>
                        x.DocNo == num ||
                        x.SourceWarehouse.Contains(text) ||
                        x.GoalWarehouse.Contains(text) ||
                        x.SumPrice == num ||
                        (x.Description ?? "").Contains(text) ||
                        x.InsertBy.Contains(text) ||
                        x.FDateInsert.Contains(text) ||
                        x.FTimeInsert.Contains(text) ||
                        (x.UpdateBy ?? "").Contains(text) ||
                        (x.FDateUpdate ?? "").Contains(text) ||
                        (x.FTimeUpdate ?? "").Contains(text)).ToList();
                else
                    req = FilterData<ShiftDocHModel>.Filter(stringOrNumeric, (StringSearch)condition,
                        (NumericSearch)condition, req, property, text, between1, between2, DT3, DT4);
            }

            return req.OrderByDescending(x => x.ID).ToList();

        }
        /// <summary>
        /// Adds one detail line and saves at once. Returns Error when Save reports failure.
        /// </summary>
        public DBChangesEnum InsertRemittanceDocD(RemittanceD shiftDocD)
        {
            _unitOfWork.RemittanceDRepository.Insert(shiftDocD);
            if (!_unitOfWork.Save())
                return DBChangesEnum.Error;
            return DBChangesEnum.Success;
        }
        /// <summary>
        /// Lists the detail lines of one header. ID is the good's RowID, and Quantity and
        /// TransferValue both take the line quantity.
        /// </summary>
        public List<GoodModel> GetGoodsForEdit(long shiftDocHId)
        {
            List<GoodModel> req = new List<GoodModel>();
            foreach (var item in _unitOfWork.RemittanceDRepository.Get(x => x.RHID == shiftDocHId))
            {
                var data = _unitOfWork.GoodMeasureUnitRepository
                    .Get(x =>
                    x.Good_ID == item.GoodID && x.MeasureUnit_ID == item.MeasurmentID).FirstOrDefault();

                // Index counts up from 1 in loop order: 1 for the first line, then the current
                // maximum plus 1.
                req.Add(new GoodModel
                {
                    ID = item.Good.RowID,
                    ProductName = item.Good.RowName,
                    ProductBarcode = item.Good.RowCode,
                    Quantity = (double)item.Quantity,
                    DefaultUnit = item.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasurmentID,
                    TransferValue = (double)item.Quantity,
                    Index = (req.Count == 0 ? 1 : req.Max(x => x.Index) + 1)
                });
            }

            return req;
        }

        /// <summary>
        /// Unlike GetGoodsForEdit, ID here is the detail RowID, and the received amounts are
        /// included.
        /// </summary>
        public List<GoodModel> GetGoodsForEditRequest(long shiftDocHId)
        {
            List<GoodModel> req = new List<GoodModel>();
            foreach (var item in _unitOfWork.RemittanceDRepository.Get(x =>
                x.RHID == shiftDocHId))
            {
                var data = _unitOfWork.GoodMeasureUnitRepository
                        .Get(x =>
                            x.Good_ID == item.GoodID &&
                            x.MeasureUnit_ID == item.MeasurmentID)
                        .FirstOrDefault();

                // TransformRatio is 1 when the line uses the good's main unit. Otherwise it comes
                // from the good-unit row, or 1 if none exists. tindoc, remind and bad are all
                // Quantity minus Recive: 10 ordered and 4 received gives 6.
                req.Add(new GoodModel
                {
                    ID = item.RowID,
                    ProductName = item.Good.RowName,
                    ProductBarcode = item.Good.RowCode,
                    Quantity = (double)item.Quantity,
                    DefaultUnit = item.MeasureUnit?.RowName,
                    DefaultUnitID = item.MeasurmentID,
                    MainUnitID = item.Good.Main_MeasureUnit_ID,
                    goodid = (int)item.GoodID,
                    TransformRatio = item.MeasurmentID == item.Good.Main_MeasureUnit_ID ? 1 : data?.TransformRatio ?? 1,
                    TransferValue = (double)item.Quantity,
                    tindoc = (double)item.Quantity - (double)item.Recive,
                    remind = (double)item.Quantity - (double)item.Recive,

                    Index = (req.Count == 0 ? 1 : req.Max(x => x.Index) + 1),

                    bad = (double)item.Quantity - (double)item.Recive,
                    Recive = (double)item.Recive
                });
            }

            return req;
        }

        /// <summary>
        /// Loads the shift document, then the remittance header it references through RequestID. If
        /// either lookup finds nothing, the next dereference throws NullReferenceException.
        /// </summary>
        public List<GoodModel> GetGoodsForEditRequest2(long shiftDocHId)
        {
            List<GoodModel> req = new List<GoodModel>();
            ShiftDocH shiftDocDs = _unitOfWork.ShiftDocHRepository.Get(x => x.RowID == shiftDocHId).FirstOrDefault();
            RemittanceH remmittanceDs = _unitOfWork.RemittanceHRepository.Get(x => x.RowID == shiftDocDs.RequestID).FirstOrDefault();
            foreach (var item in shiftDocDs.ShiftDocD)
            {
                var data = _unitOfWork.GoodMeasureUnitRepository
                    .Get(x =>
                    x.Good_ID == item.Good_ID && x.MeasureUnit_ID == item.MeasureUnit_ID).FirstOrDefault();

                // Pairs each shift line with the first remittance line that has the same good and
                // unit. If none matches, the remittance values below count as 0.
                var remitD = remmittanceDs.RemittanceD.Where(x => x.GoodID == item.Good_ID && x.MeasurmentID == item.MeasureUnit_ID).FirstOrDefault();

                // TransferValue is the remittance quantity and tindoc the shift quantity. remind
                // and bad are their difference: remittance 10 and shift 4 gives 6, and with no
                // matching line the result is 0 - 4 = -4.
                req.Add(new GoodModel
                {
                    ID = item.RowID,
                    ProductName = item.Good.RowName,
                    ProductBarcode = item.Good.RowCode,
                    Quantity = (double)item.Quantity,
                    DefaultUnit = item.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasureUnit_ID,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    goodid = item.Good_ID,
                    TransformRatio = item.MeasureUnit_ID == item.Good.Main_MeasureUnit_ID ? 1 : data?.TransformRatio ?? 1,
                    TransferValue = (double)(remitD?.Quantity ?? 0),
                    tindoc = item.Quantity,
                    remind = (double)(remitD?.Quantity ?? 0) - (double)item.Quantity,
                    bad = (double)(remitD?.Quantity ?? 0) - (double)item.Quantity,
                    Recive = (double)(remitD?.Recive ?? 0)
                });
            }

            return req;
        }

        /// <summary>
        /// Same pairing as GetGoodsForEditRequest2, plus the matched remittance line's RowID in
        /// Category_id (0 when nothing matches).
        /// </summary>
        public List<GoodModel> GetGoodsForEditRequest3(long shiftDocHId)
        {
            List<GoodModel> req = new List<GoodModel>();
            ShiftDocH shiftDocDs = _unitOfWork.ShiftDocHRepository.Get(x => x.RowID == shiftDocHId).FirstOrDefault();
            RemittanceH remmittanceDs = _unitOfWork.RemittanceHRepository.Get(x => x.RowID == shiftDocDs.RequestID).FirstOrDefault();
            foreach (var item in shiftDocDs.ShiftDocD)
            {
                var data = _unitOfWork.GoodMeasureUnitRepository
                    .Get(x =>
                    x.Good_ID == item.Good_ID && x.MeasureUnit_ID == item.MeasureUnit_ID).FirstOrDefault();

                var remitD = remmittanceDs.RemittanceD.Where(x => x.GoodID == item.Good_ID && x.MeasurmentID == item.MeasureUnit_ID).FirstOrDefault();

                // Here Recive is the remittance line's received amount minus the shift quantity: 7
                // received and 4 shifted gives 3.
                req.Add(new GoodModel
                {
                    ID = item.RowID,
                    Category_id = remitD?.RowID ?? 0,
                    ProductName = item.Good.RowName,
                    ProductBarcode = item.Good.RowCode,
                    Quantity = (double)item.Quantity,
                    DefaultUnit = item.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasureUnit_ID,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    goodid = item.Good_ID,
                    TransformRatio = item.MeasureUnit_ID == item.Good.Main_MeasureUnit_ID ? 1 : data?.TransformRatio ?? 1,
                    TransferValue = (double)(remitD?.Quantity ?? 0),
                    tindoc = item.Quantity,
                    remind = (double)(remitD?.Quantity ?? 0) - (double)item.Quantity,
                    bad = (double)(remitD?.Quantity ?? 0) - item.Quantity,
                    Recive = (double)(remitD?.Recive ?? 0) - (double)item.Quantity
                });
            }

            return req;
        }

        /// <summary>
        /// Returns every detail line whose RHID equals the argument.
        /// </summary>
        public List<RemittanceD> GetremittanceHId(long shiftDocHId)
        {
            return _unitOfWork.RemittanceDRepository.Get(x => x.RHID == shiftDocHId).ToList();
        }
    }
}
