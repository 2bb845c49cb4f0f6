/*
 * Records manufacturing documents together with the warehouse documents they imply, and lists
 * manufacturing documents for a grid. Insert and update share one build step over goodList. Each
 * produced good becomes a ManufactureDocD row and a WhDocD row that adds its converted quantity to
 * stock. Each production-formula component of that good becomes one WhDocD row that removes the
 * scaled component quantity. The two groups of rows are attached to two Approved WhDocH headers
 * that point back through ManufactureDocH_ID and copy DocNo, dates, warehouse and branch. All
 * reads and writes go through the shared UnitOfWork, and its final Save result decides between
 * Success and Error.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
    /// <summary>
    /// Keeps no state apart from the UnitOfWork given to the constructor; every repository and
    /// every Save call is reached through it.
    /// </summary>
    public class ManufactureDocHBLL
    {
        UnitOfWork _unitOfWork;
        public ManufactureDocHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        } 
        /// <summary>
        /// افزودن سند ساخت
        /// </summary>
        public DBChangesEnum InsertManufactureDocH(ManufactureDocH manufactureDocH, List<GoodModel> goodList)
        {
            // DocNo must be unique among manufacturing documents; a duplicate returns RepeatCode
            // before anything is added to the unit of work.
            if (_unitOfWork.ManufactureDocHRepository.Exist(x => x.DocNo == manufactureDocH.DocNo))
            {
                return DBChangesEnum.RepeatCode;
            }
            // One pass over goodList fills both lists: inputWhDocDList gets the produced goods
            // with InputValue set, and withdrowWhDocDList gets the formula components with
            // CalculatedOutputValue set; each list is handed to a header further down.
            List<WhDocD> withdrowWhDocDList = new List<WhDocD>();
            List<WhDocD> inputWhDocDList = new List<WhDocD>();
            foreach (GoodModel goodModel in goodList)
            {
                // Quantity keeps the amount in the chosen unit, and CalculatedQuantity converts it
                // to the main unit: ProductionValue 5 with TransformRatio 12 gives 60.
                manufactureDocH.ManufactureDocD.Add(new ManufactureDocD()
                {
                    FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                    ManufactureDocH_ID = manufactureDocH.RowID,
                    Good_ID = (int)goodModel.ID,
                    MeasureUnit_ID = goodModel.DefaultUnitID,
                    Main_MeasureUnit_ID = goodModel.MainUnitID,
                    Quantity = goodModel.ProductionValue,
                    CalculatedQuantity = goodModel.ProductionValue * goodModel.TransformRatio,
                    RowDesc = goodModel.Description,
                    Branch_ID = manufactureDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                });
                //مصرف
                inputWhDocDList.Add(new WhDocD
                {
                    FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                    Good_ID = (int)goodModel.ID,
                    MeasureUnit_ID = goodModel.DefaultUnitID,
                    Main_MeasureUnit_ID = goodModel.MainUnitID,
                    InputValue = goodModel.ProductionValue * goodModel.TransformRatio,
                    CalculatedInputValue = goodModel.ProductionValue * goodModel.TransformRatio,
                    OutputValue = 0,
                    CalculatedOutputValue = 0,
                    UnitPrice = goodModel.PurchasePrice,
                    TotalPrice = goodModel.PurchasePrice * (decimal)goodModel.ProductionValue * (decimal)goodModel.TransformRatio,
                    Branch_ID = manufactureDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                });
                //تحصیل
                var productionFormulaList = _unitOfWork.ProductionFormulaRepository.Get(where: x => x.Product_Good_ID == goodModel.ID);
                // Each formula row for the produced good names a component (Primary_Good_ID) and a
                // ConsumeValue, which is scaled by the converted product quantity; a good with no
                // formula rows adds no rows here.
                foreach (var productionFormula in productionFormulaList)
                {
                    // Example: 5 produced at ratio 12 with ConsumeValue 0.5 gives
                    // CalculatedOutputValue 30, and TotalPrice is 30 times the component's own
                    // PurchasePrice from Good1, not the product's price. OutputValue is left
                    // unset.
                    withdrowWhDocDList.Add(new WhDocD
                    {
                        FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                        Good_ID = productionFormula.Primary_Good_ID,
                        MeasureUnit_ID = productionFormula.Good1.Default_MeasureUnit_ID,
                        Main_MeasureUnit_ID = productionFormula.Good1.Main_MeasureUnit_ID,
                        InputValue = 0,
                        CalculatedInputValue = 0,
                        //خروجی سند تحصیل برابر است با تعداد آن کالا  که ساخته شده بر اند ازه مصرف فرمول تولیدی  آن کالا
                        CalculatedOutputValue = goodModel.ProductionValue * goodModel.TransformRatio * productionFormula.ConsumeValue,
                        UnitPrice = productionFormula.Good1.PurchasePrice,
                        TotalPrice = (decimal)goodModel.ProductionValue * (decimal)goodModel.TransformRatio * (decimal)productionFormula.ConsumeValue * productionFormula.Good1.PurchasePrice,
                        Branch_ID = manufactureDocH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
            }
            // Both headers are created as Approved and carry ManufactureDocH_ID, which is how
            // UpdateManufactureDocH finds them again. TotalPrice multiplies three separate sums
            // over goodList: prices 10 and 20, ratios 1 and 1, values 2 and 3 give 30 × 2 × 5 =
            // 300. Insert stamps come from the current clock, with the date from Tools.ToShamsi
            // and the time as HH:mm.
            WhDocH withdrowDoc = new WhDocH
            {
                FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                Fix_WhDocType1_ID = (byte)WhDocType1Enum.Withdrow,
                Fix_WhDocType2_ID = (byte)WhDocType2Enum.OthersWithdrow,
                Warehouse_ID = manufactureDocH.Warehouse_ID,
                ManufactureDocH_ID = manufactureDocH.RowID,
                DocNo = manufactureDocH.DocNo,
                FDate = manufactureDocH.FDate,
                MDate = manufactureDocH.MDate,
                TotalPrice = (decimal?)goodList.Sum(x => x.PurchasePrice) * (decimal)goodList.Sum(x => x.TransformRatio) * (decimal)goodList.Sum(x => x.ProductionValue),
                InsertedBy = manufactureDocH.InsertedBy,
                FDateInsert = Tools.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                Branch_ID = manufactureDocH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid(),
                WhDocD = inputWhDocDList
            };
            // Same fields as the header above but with Input types; it receives the component rows
            // gathered in the formula loop.
            WhDocH inputDoc = new WhDocH
            {
                FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                Fix_WhDocType1_ID = (byte)WhDocType1Enum.Input,
                Fix_WhDocType2_ID = (byte)WhDocType2Enum.OthersInput,
                Warehouse_ID = manufactureDocH.Warehouse_ID,
                ManufactureDocH_ID = manufactureDocH.RowID,
                DocNo = manufactureDocH.DocNo,
                FDate =manufactureDocH.FDate,
                MDate = manufactureDocH.MDate,
                TotalPrice = (decimal?)goodList.Sum(x => x.PurchasePrice) * (decimal)goodList.Sum(x => x.TransformRatio) * (decimal)goodList.Sum(x => x.ProductionValue),
                InsertedBy = manufactureDocH.InsertedBy,
                FDateInsert = Tools.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                Branch_ID = manufactureDocH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid(),
                WhDocD = withdrowWhDocDList
            };
            // The warehouse headers are added before the manufacturing header, and the single Save
            // that follows gives the method its result.
            _unitOfWork.WhDocHRepository.InsertRange(new List<WhDocH>() { withdrowDoc, inputDoc });
            _unitOfWork.ManufactureDocHRepository.Insert(manufactureDocH);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// ویرایش سند ساخت
        /// </summary>
        public DBChangesEnum UpdateManufactureDocH(ManufactureDocH manufactureDocH, List<GoodModel> goodList)
        {
            // The uniqueness check skips the document's own RowID, so an update may keep its DocNo
            // while still colliding with any other document.
            if (_unitOfWork.ManufactureDocHRepository.Exist(x => x.RowID != manufactureDocH.RowID && x.DocNo == manufactureDocH.DocNo))
            {
                return DBChangesEnum.RepeatCode;
            }
            //حذف جزئیات
            var manufactureDocD = _unitOfWork.ManufactureDocHRepository.GetManufactureDocDByManufactureDocHId(manufactureDocH.RowID);
            // Old detail rows are removed, not edited; the loop below recreates them from
            // goodList.
            _unitOfWork.ManufactureDocDRepository.DeleteRange(manufactureDocD);
            //حذف اسناد انبار
            var whDocHs = _unitOfWork.WhDocHRepository.Get(x => x.ManufactureDocH_ID == manufactureDocH.RowID);
            // Takes every WhDocH linked to this document, which covers both headers made at
            // insert, and deletes their detail rows before the headers themselves.
            _unitOfWork.WhDocDRepository.DeleteRange(whDocHs.SelectMany(x => x.WhDocD));
            _unitOfWork.WhDocHRepository.DeleteRange(whDocHs);
            // This Save writes the deletions on its own, and its result is ignored; the rebuilt
            // rows are written by the last Save, so an Error returned there comes after the old
            // rows are already gone.
            _unitOfWork.Save();
            List<WhDocD> withdrowWhDocDList = new List<WhDocD>();
            List<WhDocD> inputWhDocDList = new List<WhDocD>();
            // The rebuild repeats the body of InsertManufactureDocH, so any change to quantity or
            // price formulas has to be made in both methods.
            foreach (GoodModel goodModel in goodList)
            {
                manufactureDocH.ManufactureDocD.Add(new ManufactureDocD()
                {
                    FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                    ManufactureDocH_ID = manufactureDocH.RowID,
                    Good_ID = (int)goodModel.ID,
                    MeasureUnit_ID = goodModel.DefaultUnitID,
                    Main_MeasureUnit_ID = goodModel.MainUnitID,
                    Quantity = goodModel.ProductionValue,
                    CalculatedQuantity = goodModel.ProductionValue * goodModel.TransformRatio,
                    RowDesc = goodModel.Description,
                    Branch_ID = manufactureDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                });
                //مصرف
                inputWhDocDList.Add(new WhDocD
                {
                    FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                    Good_ID = (int)goodModel.ID,
                    MeasureUnit_ID = goodModel.DefaultUnitID,
                    Main_MeasureUnit_ID = goodModel.MainUnitID,
                    InputValue = goodModel.ProductionValue * goodModel.TransformRatio,
                    CalculatedInputValue = goodModel.ProductionValue * goodModel.TransformRatio,
                    OutputValue = 0,
                    CalculatedOutputValue = 0,
                    UnitPrice = goodModel.PurchasePrice,
                    TotalPrice = goodModel.PurchasePrice * (decimal)goodModel.ProductionValue * (decimal)goodModel.TransformRatio,
                    Branch_ID = manufactureDocH.Branch_ID,
                    UniqueIdentifierValue = Guid.NewGuid(),
                });
                //تحصیل
                var productionFormulaList = _unitOfWork.ProductionFormulaRepository.Get(where: x => x.Product_Good_ID == goodModel.ID);
                foreach (var productionFormula in productionFormulaList)
                {
                    withdrowWhDocDList.Add(new WhDocD
                    {
                        FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                        Good_ID = productionFormula.Primary_Good_ID,
                        MeasureUnit_ID = productionFormula.Good1.Default_MeasureUnit_ID,
                        Main_MeasureUnit_ID = productionFormula.Good1.Main_MeasureUnit_ID,
                        InputValue = 0,
                        CalculatedInputValue = 0,
                        CalculatedOutputValue = goodModel.ProductionValue * goodModel.TransformRatio * productionFormula.ConsumeValue,
                        UnitPrice = productionFormula.Good1.PurchasePrice,
                        TotalPrice = (decimal)goodModel.ProductionValue * (decimal)goodModel.TransformRatio * (decimal)productionFormula.ConsumeValue * productionFormula.Good1.PurchasePrice,
                        Branch_ID = manufactureDocH.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
            }
            // The new headers start again at RowUpdateVersion 1 with fresh insert stamps, because
            // they replace the deleted headers rather than update them.
            WhDocH withdrowDoc = new WhDocH
            {
                FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                Fix_WhDocType1_ID = (byte)WhDocType1Enum.Withdrow,
                Fix_WhDocType2_ID = (byte)WhDocType2Enum.OthersWithdrow,
                Warehouse_ID = manufactureDocH.Warehouse_ID,
                ManufactureDocH_ID = manufactureDocH.RowID,
                DocNo = manufactureDocH.DocNo,
                MDate = manufactureDocH.MDate,
                FDate = manufactureDocH.FDate,
                TotalPrice = (decimal?)goodList.Sum(x => x.PurchasePrice) * (decimal)goodList.Sum(x => x.TransformRatio) * (decimal)goodList.Sum(x => x.ProductionValue),
                InsertedBy = manufactureDocH.InsertedBy,
                FDateInsert = Tools.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                Branch_ID = manufactureDocH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid(),
                WhDocD = inputWhDocDList
            };
            WhDocH inputDoc = new WhDocH
            {
                FinancialYear_ID = manufactureDocH.FinancialYear_ID,
                Fix_RecordStatusType_ID = (byte)RecordStatusTypeEnum.Approved,
                Fix_WhDocType1_ID = (byte)WhDocType1Enum.Input,
                Fix_WhDocType2_ID = (byte)WhDocType2Enum.OthersInput,
                Warehouse_ID = manufactureDocH.Warehouse_ID,
                ManufactureDocH_ID = manufactureDocH.RowID,
                DocNo = manufactureDocH.DocNo,
                MDate = manufactureDocH.MDate,
                FDate = manufactureDocH.FDate,
                TotalPrice = (decimal?)goodList.Sum(x => x.PurchasePrice) * (decimal)goodList.Sum(x => x.TransformRatio) * (decimal)goodList.Sum(x => x.ProductionValue),
                InsertedBy = manufactureDocH.InsertedBy,
                FDateInsert = Tools.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                Branch_ID = manufactureDocH.Branch_ID,
                UniqueIdentifierValue = Guid.NewGuid(),
                WhDocD = withdrowWhDocDList
            };
            _unitOfWork.WhDocHRepository.InsertRange(new List<WhDocH>() { withdrowDoc, inputDoc });
            // The manufacturing header is updated in place and keeps its RowID, so
            // ManufactureDocH_ID on the new rows stays valid.
            _unitOfWork.ManufactureDocHRepository.Update(manufactureDocH);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Loads documents whose MDate falls between time1 and time2, maps them to grid models, and
        /// then narrows that list in memory according to field and condition; time3 and time4 give
        /// the date range passed to FilterData.
        /// </summary>
        public List<ManufactureDocHModel> GetManufactureDocHForGrid(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2
            , DateTime time1, DateTime time2, DateTime time3, DateTime time4)
        {
            #region genarate searchClass
            // condition is cast to both enums; FilterData decides which one applies from
            // stringOrNumeric.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            // The bounds are widened to whole days: a time1 at 14:30 becomes 00:00:00 of its day,
            // and time2 becomes 23:59:59 of its day.
            var fromDateTime1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            var toDateTime1 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var fromFDateInsert = new DateTime(time3.Year, time3.Month, time3.Day, 00, 00, 00);
            var toFDateInsert = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);
            #endregion
            List<ManufactureDocHModel> user = new List<ManufactureDocHModel>();
            var qr = _unitOfWork.ManufactureDocHRepository.Get(x => x.MDate >= fromDateTime1 && x.MDate <= toDateTime1);
            foreach (var s in qr)
            {
                // Each row looks up its inserter, and its updater if one is set, by id, which is
                // one repository call per row; when UpdatedBy is null the updater name becomes an
                // empty string.
                user.Add(new ManufactureDocHModel()
                {
                    ID = s.RowID,
                    FDate = s.FDate,
                    MDate = s.MDate,
                    DocNo = s.DocNo,
                    Warehouse = s.Warehouse.RowName,
                    Description = s.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(s.InsertedBy).RowName,
                    UpdateBy = s.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(s.UpdatedBy).RowName,
                    FDateInsert = s.FDateInsert,
                    MDateInsert = Tools.ToGregorianDateTime(s.FDateInsert),
                    FTimeInsert = s.FTimeInsert,
                    FDateUpdate = s.FDateUpdate,
                    MDateUpdate = Tools.ToGregorianDateTime(s.FDateUpdate),
                    FTimeUpdate = s.FTimeUpdate,
                    RowUpdateVersion = s.RowUpdateVersion,
                    InsertByID = s.InsertedBy,
                });
            }
            // Text that does not parse leaves num at 0, so the AllRows search then compares DocNo
            // with 0.
            int.TryParse(text, out int num);
            int.TryParse(between1, out int startDate);
            int.TryParse(between2, out int endDate);
            // For a Between search on an insert or update date, the F-prefixed string column is
            // replaced by the M-prefixed DateTime built by Tools.ToGregorianDateTime, so the range
            // is compared as dates.
            if (stringSearch == StringSearch.Between)
            {
                switch (field)
                {
                    case "FDateInsert":
                        field = "MDateInsert";
                        break;
                    case "FDateUpdate":
                        field = "MDateUpdate";
                        break;
                }
            }
            // The property is looked up by name after that swap, so a Between date search filters
            // on MDateInsert or MDateUpdate.
            var property = typeof(ManufactureDocHModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                // The negated conjunction works out to an OR: a row is kept when DocNo equals num
                // or any listed text column contains text, and FTimeUpdate is checked outside the
                // group.
                case "AllRows":
                    user = user.Where(x => (!(x.DocNo != num && !x.Warehouse.Contains(text) && !x.Description.Contains(text) && !x.InsertBy.Contains(text) && !x.FDateInsert.Contains(text)
                                               && !x.FTimeInsert.Contains(text) && !x.UpdateBy.Contains(text) && !x.FDateUpdate.Contains(text))) || x.FTimeUpdate.Contains(text))
                                               .ToList();
                    break;
                default:

                    // Every other field goes to FilterData along with the whole-day insert-date
                    // range built from time3 and time4.
                    user = FilterData<ManufactureDocHModel>.Filter(stringOrNumeric, stringSearch, numericSearch, user, property, text, between1, between2, fromFDateInsert, toFDateInsert);
                    break;
            }
            return user;
        }
    }
}
