/*
 * Keeps warehouse count documents, which compare each good's recorded stock with the amount
 * counted, together with the warehouse in and out documents that post the differences, and lists
 * count documents for a searchable grid. Insert and Update both write a count header, one count
 * row per good, and two approved warehouse documents tied to the header through
 * WarehouseComputationDocH_ID, one typed in and one typed out. A good whose count, converted by
 * TransformRatio, differs from its stock also gets a warehouse row in one of those two documents.
 * Update and Delete find the linked documents by the same key and queue their rows for removal
 * before the documents themselves. All of this goes through one shared unit of work, and nothing
 * queued is written until its Save.
 */
namespace BLL
{
    using DBAL;
    using Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public class WarehouseComputationDocHBLL
    {
        /// <summary>
        /// Gives access to every repository used here and to a single Save, so inserts and deletes
        /// from several repositories stay pending together until that Save.
        /// </summary>
        private UnitOfWork _unitOfWork;
        /// <summary>
        /// The unit of work comes from the caller and is shared with it; this class saves through
        /// it but never disposes it.
        /// </summary>
        public WarehouseComputationDocHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// Returns RepeatCode and writes nothing when the DocNo is taken, otherwise Success or
        /// Error from the final Save. Each GoodModel carries the recorded stock (Quantity), the
        /// count in its counting unit (Counting), the ratio of that unit to the main unit, and the
        /// additions and deductions worked out by the caller.
        /// </summary>
        public DBChangesEnum InsertWarehouseComputationDocH(WarehouseComputationDocH warehouseComputationDocH,
            List<GoodModel> goodList)
        {
            // DocNo must be unique across all count documents of every fiscal year, matching
            // how GenerateDocNo numbers them.
            if (_unitOfWork.WarehouseComputationDocHRepository.Exist(x => x.DocNo == warehouseComputationDocH.DocNo))
                return DBChangesEnum.RepeatCode;
            else
            {
                _unitOfWork.WarehouseComputationDocHRepository.Insert(warehouseComputationDocH);
                // Saved before anything else so that RowID, which is copied into both warehouse
                // documents and every count row below, holds the stored header's key.
                _unitOfWork.Save();
                // Both warehouse documents are created for every count, even when no good differs
                // and they end up with no rows. They share the count's DocNo and dates, start at
                // RowUpdateVersion 1 and have a TotalPrice of zero, which fits the zero-priced
                // rows added below.
                WhDocH whDocHWarehouseComputationIn = new WhDocH
                {
                    FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                    Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                    Fix_WhDocType1_ID = (byte)WhDocTypeEnum_1.WarehouseIn,
                    Fix_WhDocType2_ID = (byte)WhDocTypeEnum_2.WarehouseComputation,
                    Warehouse_ID = warehouseComputationDocH.Warehouse_ID,
                    WarehouseComputationDocH_ID = warehouseComputationDocH.RowID,
                    DocNo = warehouseComputationDocH.DocNo,
                    FDate = warehouseComputationDocH.FDate,
                    MDate = warehouseComputationDocH.MDate,
                    TotalPrice = decimal.Zero,
                    InsertedBy = warehouseComputationDocH.InsertedBy,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    Branch_ID = warehouseComputationDocH.Branch_ID
                };
                _unitOfWork.WhDocHRepository.Insert(whDocHWarehouseComputationIn);

                // Built like the in document but typed WarehouseOut and WarehouseComputationOut;
                // rows without additions are routed here.
                WhDocH whDocHWarehouseComputationOut = new WhDocH
                {
                    FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                    Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                    Fix_WhDocType1_ID = (byte)WhDocTypeEnum_1.WarehouseOut,
                    Fix_WhDocType2_ID = (byte)WhDocTypeEnum_2.WarehouseComputationOut,
                    Warehouse_ID = warehouseComputationDocH.Warehouse_ID,
                    WarehouseComputationDocH_ID = warehouseComputationDocH.RowID,
                    DocNo = warehouseComputationDocH.DocNo,
                    FDate = warehouseComputationDocH.FDate,
                    MDate = warehouseComputationDocH.MDate,
                    TotalPrice = decimal.Zero,
                    InsertedBy = warehouseComputationDocH.InsertedBy,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    Branch_ID = warehouseComputationDocH.Branch_ID
                };
                _unitOfWork.WhDocHRepository.Insert(whDocHWarehouseComputationOut);

                foreach (GoodModel goodModel in goodList)
                {
                    // The count row keeps the raw figures: Stock is the recorded amount, Quantity
                    // the count in the counting unit, and CalculatedQuantity that count in the
                    // main unit. Additions and deductions are copied as given, while the warehouse
                    // row below multiplies them by TransformRatio.
                    WarehouseComputationDocD warehouseComputationDocD = new WarehouseComputationDocD
                    {
                        FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                        WarehouseComputationDocH_ID = warehouseComputationDocH.RowID,
                        Good_ID = (int)goodModel.ID,
                        MeasureUnit_ID = goodModel.CountingUnitID,
                        Main_MeasureUnit_ID = goodModel.MainUnitID,
                        Stock = goodModel.Quantity,
                        Quantity = goodModel.Counting,
                        CalculatedQuantity = goodModel.Counting * goodModel.TransformRatio,
                        CalculatedInputValue = goodModel.WarehouseAdditions,
                        CalculatedOutputValue = goodModel.WarehouseDeductions,
                        RowDesc = goodModel.Description,
                        Branch_ID = warehouseComputationDocH.Branch_ID
                    };
                    warehouseComputationDocH.WarehouseComputationDocD.Add(warehouseComputationDocD);

                    // A warehouse row is made only when the converted count differs from the
                    // stock. For example, Quantity 10, Counting 4 and TransformRatio 3 give 12, so
                    // a row is made; with WarehouseAdditions 2 it has InputValue 2 and
                    // CalculatedInputValue 6. Counting 5 with ratio 2 against a stock of 10 posts
                    // nothing.
                    if (goodModel.Quantity != goodModel.Counting * goodModel.TransformRatio)
                    {
                        //انبار گردانی مغایرت باید کسر یا اضافه به انبار بشود
                        WhDocD whDocD = new WhDocD
                        {
                            FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                            Good_ID = (int)goodModel.ID,
                            MeasureUnit_ID = goodModel.CountingUnitID,
                            Main_MeasureUnit_ID = goodModel.MainUnitID,
                            InputValue = goodModel.WarehouseAdditions,
                            CalculatedInputValue = goodModel.WarehouseAdditions * goodModel.TransformRatio,
                            OutputValue = goodModel.WarehouseDeductions,
                            CalculatedOutputValue = goodModel.WarehouseDeductions * goodModel.TransformRatio,
                            UnitPrice = decimal.Zero,
                            TotalPrice = decimal.Zero,
                            Branch_ID = warehouseComputationDocH.Branch_ID
                        };

                        // The test reads the count row's CalculatedInputValue, which holds the
                        // unconverted WarehouseAdditions. Any nonzero addition sends the row to
                        // the in document; otherwise it goes to the out document, even when the
                        // deductions are zero too.
                        if (warehouseComputationDocD.CalculatedInputValue != 0)
                            whDocHWarehouseComputationIn.WhDocD.Add(whDocD);
                        else
                            whDocHWarehouseComputationOut.WhDocD.Add(whDocD);

                    }
                }
                // This second Save writes both warehouse documents, their rows and the count rows
                // added to the header's collection.
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }

        }

        /// <summary>
        /// Removes everything tied to one count header: the linked warehouse rows, then those
        /// documents, then the count rows and the header. Children are queued before their parents,
        /// and a single Save writes the whole removal.
        /// </summary>
        public DBChangesEnum DeleteWarehouseComputationDocH(int id)
        {
            // Matches both the in document and the out document, because both carry the header's
            // RowID.
            var whDocHInWarehouseComputationIn = _unitOfWork.WhDocHRepository.Get(x => x.WarehouseComputationDocH_ID == id);

            // The rows are gathered from each document's WhDocD collection so they can be queued
            // for removal before the documents that own them.
            _unitOfWork.WhDocDRepository.DeleteRange(from x in whDocHInWarehouseComputationIn from xx in x.WhDocD select xx);
            _unitOfWork.WhDocHRepository.DeleteRange(whDocHInWarehouseComputationIn);


            WarehouseComputationDocH warehouseComputationDocH =
                _unitOfWork.WarehouseComputationDocHRepository.GetById(id);
            // Count rows are reached through the header's own collection rather than by a separate
            // query.
            _unitOfWork.WarehouseComputationDocDRepository.DeleteRange(warehouseComputationDocH.WarehouseComputationDocD);
            _unitOfWork.WarehouseComputationDocHRepository.Delete(warehouseComputationDocH);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Rebuilds rather than edits. The old count rows and linked warehouse documents are
        /// deleted and new ones are built from goodList, so on every update the warehouse documents
        /// get the current insert date and time and RowUpdateVersion 1.
        /// </summary>
        public DBChangesEnum UpdateWarehouseComputationDocH(WarehouseComputationDocH warehouseComputationDocH,
            List<GoodModel> goodList)
        {
            // The duplicate test skips the document's own RowID, so a document may keep its DocNo.
            // Taking another document's number returns RepeatCode before anything is deleted.
            if (_unitOfWork.WarehouseComputationDocHRepository.Exist(x => x.RowID != warehouseComputationDocH.RowID && x.DocNo == warehouseComputationDocH.DocNo))
                return DBChangesEnum.RepeatCode;
            else
            {
                // The old count rows are found by a query on the header key, not through the
                // passed header's collection, which receives the new rows below.
                var warehouseComputationDocDToDelete = _unitOfWork.WarehouseComputationDocDRepository.Get(x => x.WarehouseComputationDocH_ID == warehouseComputationDocH.RowID);
                _unitOfWork.WarehouseComputationDocDRepository.DeleteRange(warehouseComputationDocDToDelete);

                var whDocHInWarehouseComputationIn = _unitOfWork.WhDocHRepository.Get(x => x.WarehouseComputationDocH_ID == warehouseComputationDocH.RowID);
                _unitOfWork.WhDocDRepository.DeleteRange(from x in whDocHInWarehouseComputationIn from xx in x.WhDocD select xx);
                _unitOfWork.WhDocHRepository.DeleteRange(whDocHInWarehouseComputationIn);

                // Built with exactly the same fields as in InsertWarehouseComputationDocH, so a
                // change to these builders belongs in both methods.
                WhDocH whDocHWarehouseComputationIn = new WhDocH
                {
                    FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                    Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                    Fix_WhDocType1_ID = (byte)WhDocTypeEnum_1.WarehouseIn,
                    Fix_WhDocType2_ID = (byte)WhDocTypeEnum_2.WarehouseComputation,
                    Warehouse_ID = warehouseComputationDocH.Warehouse_ID,
                    WarehouseComputationDocH_ID = warehouseComputationDocH.RowID,
                    DocNo = warehouseComputationDocH.DocNo,
                    FDate = warehouseComputationDocH.FDate,
                    MDate = warehouseComputationDocH.MDate,
                    TotalPrice = decimal.Zero,
                    InsertedBy = warehouseComputationDocH.InsertedBy,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    Branch_ID = warehouseComputationDocH.Branch_ID
                };

                _unitOfWork.WhDocHRepository.Insert(whDocHWarehouseComputationIn);

                WhDocH whDocHWarehouseComputationOut = new WhDocH
                {
                    FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                    Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                    Fix_WhDocType1_ID = (byte)WhDocTypeEnum_1.WarehouseOut,
                    Fix_WhDocType2_ID = (byte)WhDocTypeEnum_2.WarehouseComputationOut,
                    Warehouse_ID = warehouseComputationDocH.Warehouse_ID,
                    WarehouseComputationDocH_ID = warehouseComputationDocH.RowID,
                    DocNo = warehouseComputationDocH.DocNo,
                    FDate = warehouseComputationDocH.FDate,
                    MDate = warehouseComputationDocH.MDate,
                    TotalPrice = decimal.Zero,
                    InsertedBy = warehouseComputationDocH.InsertedBy,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = 1,
                    Branch_ID = warehouseComputationDocH.Branch_ID
                };

                _unitOfWork.WhDocHRepository.Insert(whDocHWarehouseComputationOut);


                foreach (GoodModel goodModel in goodList)
                {
                    WarehouseComputationDocD warehouseComputationDocD = new WarehouseComputationDocD
                    {
                        FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                        WarehouseComputationDocH_ID = warehouseComputationDocH.RowID,
                        Good_ID = (int)goodModel.ID,
                        MeasureUnit_ID = goodModel.CountingUnitID,
                        Main_MeasureUnit_ID = goodModel.MainUnitID,
                        Stock = goodModel.Quantity,
                        Quantity = goodModel.Counting,
                        CalculatedQuantity = goodModel.Counting * goodModel.TransformRatio,
                        CalculatedInputValue = goodModel.WarehouseAdditions,
                        CalculatedOutputValue = goodModel.WarehouseDeductions,
                        RowDesc = goodModel.Description,
                        Branch_ID = warehouseComputationDocH.Branch_ID
                    };
                    warehouseComputationDocH.WarehouseComputationDocD.Add(warehouseComputationDocD);

                    // The difference test, its conversions and the in or out routing repeat the
                    // insert loop; the example there applies here too.
                    if (goodModel.Quantity != goodModel.Counting * goodModel.TransformRatio)
                    {
                        //انبار گردانی مغایرت باید کسر یا اضافه به انبار بشود
                        WhDocD whDocD = new WhDocD
                        {
                            FinancialYear_ID = warehouseComputationDocH.FinancialYear_ID,
                            Good_ID = (int)goodModel.ID,
                            MeasureUnit_ID = goodModel.CountingUnitID,
                            Main_MeasureUnit_ID = goodModel.MainUnitID,
                            InputValue = goodModel.WarehouseAdditions,
                            CalculatedInputValue = goodModel.WarehouseAdditions * goodModel.TransformRatio,
                            OutputValue = goodModel.WarehouseDeductions,
                            CalculatedOutputValue = goodModel.WarehouseDeductions * goodModel.TransformRatio,
                            UnitPrice = decimal.Zero,
                            TotalPrice = decimal.Zero,
                            Branch_ID = warehouseComputationDocH.Branch_ID
                        };

                        if (warehouseComputationDocD.CalculatedInputValue != 0)
                            whDocHWarehouseComputationIn.WhDocD.Add(whDocD);
                        else
                            whDocHWarehouseComputationOut.WhDocD.Add(whDocD);

                    }

                }

                // One Save writes the deletions and the rebuilt rows together.
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Numbers run across all fiscal years: the first document gets 1, later ones the highest
        /// DocNo plus one, so with 3 and 7 present the next is 8 and gaps are not reused.
        /// </summary>
        public long GenerateDocNo(int financial)
        {
            // The empty check has to come first, because Max over no rows has no value to return.
            if (_unitOfWork.WarehouseComputationDocHRepository.Get(x => true).Count() == 0)
                return 1;
            long code = _unitOfWork.WarehouseComputationDocHRepository.Get(x => true).Max(x => x.DocNo);
            return ++code;
        }

        /// <summary>
        /// متد برای نمایش گرید سند انبارگردانی
        /// </summary>
        public List<WarehouseComputationDocHModel> GetWarehouseComputationDocHForGrid(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4)
        {

            // The same integer is read as both search enums; the date fields test it against
            // StringSearch.Between, and the shared filter receives both.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            // Each range is widened to whole days, from 00:00:00 on the first day to 23:59:59 on
            // the last, so a time1 at 14:30 still keeps rows stamped earlier that day. The first
            // pair limits which headers load; the second pair is passed to the filter for date
            // comparisons.
            DateTime start1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime end1 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            DateTime start2 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime end2 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            List<WarehouseComputationDocHModel> list = new List<WarehouseComputationDocHModel>();

            // Only headers whose MDate falls in the first range are loaded; every later filter
            // works on this in-memory list.
            var data = _unitOfWork.WarehouseComputationDocHRepository.Get(x => x.MDate >= start1 && x.MDate <= end1);
            foreach (var item in data)
            {
                // User names are looked up one row at a time. An unknown user or a null UpdatedBy
                // gives an empty string, so the text search never meets null in those fields.
                // MDateInsert and MDateUpdate convert the Shamsi strings so that date ranges can
                // be compared.
                list.Add(new WarehouseComputationDocHModel
                {
                    ID = item.RowID,
                    FDate = item.FDate,
                    MDate = item.MDate,
                    DocNo = item.DocNo,
                    Warehouse = item.Warehouse.RowName,
                    Description = item.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(item.InsertedBy)?.RowName ?? "",
                    UpdateBy = item.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(item.UpdatedBy)?.RowName ?? "",
                    InsertDate = item.FDateInsert,
                    MDateInsert = Tools.ToGregorianDateTime(item.FDateInsert),
                    InsertTime = item.FTimeInsert,
                    UpdateDate = item.FDateUpdate,
                    MDateUpdate = Tools.ToGregorianDateTime(item.FDateUpdate),
                    UpdateTime = item.FTimeUpdate,
                    RowUpdateVersion = item.RowUpdateVersion.ToString(),

                    InsertByID = item.InsertedBy,
                });
            }
            // A failed parse leaves the number at 0, so non-numeric text in AllRows compares DocNo
            // with 0.
            int.TryParse(text, out var number);
            int.TryParse(between1, out var number1);
            int.TryParse(between2, out var number2);

            // field names a model property. For InsertDate and UpdateDate with Between, the
            // DateTime counterpart is used instead, so the range compares dates rather than Shamsi
            // strings.
            var pInfo = typeof(WarehouseComputationDocHModel).GetProperty(field);
            if (field == "InsertDate")
                if (stringSearch == StringSearch.Between)
                    pInfo = typeof(WarehouseComputationDocHModel).GetProperty("MDateInsert");
            if (field == "UpdateDate")
                if (stringSearch == StringSearch.Between)
                    pInfo = typeof(WarehouseComputationDocHModel).GetProperty("MDateUpdate");

            switch (field)
            {
                // ShowAll keeps every row loaded for the first date range.
                case "ShowAll":

                    break;
                // The negated chain of "does not contain" tests acts as an OR: a row stays if text
                // appears in any listed field, if DocNo equals the parsed number, or if UpdateTime
                // contains text. Description, UpdateDate and UpdateTime go through ?? "" because
                // they can be null.
                case "AllRows":
                    list = list.Where(x => !(!x.FDate.Contains(text) && x.DocNo != number
                                                                     && !x.Warehouse.Contains(text)
                                                                     && !(x.Description ?? "").Contains(text)
                                                                     && !x.InsertBy.Contains(text)
                                                                     && !x.InsertDate.Contains(text)
                                                                     && !x.InsertTime.Contains(text) &&
                                                                     !x.UpdateBy.Contains(text)
                                                                     && !(x.UpdateDate ?? "").Contains(text)) ||
                                            (x.UpdateTime ?? "").Contains(text)).ToList();
                    break;
                default:
                    // Any other field goes to the shared filter with the property chosen above,
                    // the raw text and bounds, and the second date range.
                    list = FilterData<WarehouseComputationDocHModel>.Filter(StringOrNumeric.String, stringSearch, numericSearch, list, pInfo, text, between1,
                        between2, start2, end2);
                    break;

            }

            List<WarehouseComputationDocHModel> temp = list.ToList();
            return temp;
        }
    }
}
