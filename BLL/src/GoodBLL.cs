/*
 * Business logic for goods and services, sitting between the forms and a shared UnitOfWork whose
 * repositories it queries and whose Save it calls. The insert, update and delete methods keep a
 * good's dependent rows in step: sale prices per price type, barcode coding rows, a system-defined
 * first-stock warehouse document, sale and purchase price history, and a deleted-record entry with
 * a Reversion counter. InsertGood, UpdateGood and DeleteGood wrap their work in BeginTransaction
 * and commit or roll back on the result of their final Save. The lookup methods turn a good, found
 * by id or by barcode, into a GoodModel row for an invoice, transfer or stock-count grid. For that
 * they split weighing-scale barcodes by the AppSettings layout and compute discount, tax, stock
 * and the next row Index. The search methods narrow reports by a field name and condition: they
 * handle ShowAll and AllRows themselves and pass any other property to FilterData.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Reflection;
using System;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;

namespace BLL
{
    public class GoodBLL
    {
        /// <summary>
        /// The one unit of work that every method reads and writes through. Repositories hang off
        /// it, and its Save, BeginTransaction, TransactionCommit and TransactionRollBack act on
        /// shared state, so changes staged through any repository are written by whichever Save
        /// runs next.
        /// </summary>
        UnitOfWork _unitOfWork;

        /// <summary>
        /// Takes the unit of work from the caller rather than creating one, so the caller owns its
        /// lifetime and can share one context and transaction with other logic classes.
        /// </summary>
        public GoodBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public List<CardexModel> CardexForGrids(long goodid, int warehouseid, DateTime start, DateTime end, int financial)
        {
            return null;
        }

        /// <summary>
        /// Moves each listed good, matched by code among stockable goods, into one category and
        /// stamps the updating user; a code that matches nothing is skipped without error. A zero
        /// discountGroupId or taxGroupId means keep the good's current group, so 0 cannot be used
        /// to clear a group. Each changed good gets a fresh UniqueIdentifierValue. Nothing is
        /// written until the single Save at the end, whose result alone decides Success or Error.
        /// </summary>
        public DBChangesEnum UpdateGoodCategoryForList(List<string> goods, int goodcategory, short userid, int discountGroupId, int taxGroupId)
        {
            foreach (var item in goods)
            {
                var good = _unitOfWork.GoodRepository.GetGoodByRowCode(item, (byte)GoodType.Stockable);
                if (good != null)
                {
                    good.UniqueIdentifierValue = Guid.NewGuid();
                    good.GoodCategory_ID = goodcategory;
                    good.UpdatedBy = userid;
                    if (discountGroupId != 0)
                        good.DiscountGroupGood_ID = discountGroupId;
                    if (taxGroupId != 0)
                        good.TaxGroupGood_ID = taxGroupId;
                }
            }
            return (_unitOfWork.Save() == true) ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Adds a service after two uniqueness checks that look only at service-type goods, so a
        /// stockable good may share the service's code or name. The code check runs first, so a
        /// service repeating both code and name reports RepeatCode. There is no transaction: the
        /// first Save writes the service, and the second writes the opening sale and purchase price
        /// history rows that refer to it. Only the second Save decides the returned value.
        /// </summary>
        public DBChangesEnum InsertService(Good service)
        {
            if (_unitOfWork.GoodRepository.Exist(x => x.RowCode == service.RowCode && x.Fix_GoodType_ID == (byte)GoodType.Service))
                return DBChangesEnum.RepeatCode;
            if (_unitOfWork.GoodRepository.Exist(x => x.RowName == service.RowName && x.Fix_GoodType_ID == (byte)GoodType.Service))
                return DBChangesEnum.RepeatName;


            service.UniqueIdentifierValue = Guid.NewGuid();
            // Reversion numbers goods in change order: the new row takes one past the current
            // highest, so a highest of 41 gives 42. UpdateGood bumps it the same way on every
            // edit.
            service.Reversion = _unitOfWork.GoodRepository.GetMaxGoodReversion() + 1;
            service.InsertServerDateTime = _unitOfWork.GoodRepository.GetServerDateTime();
            
            _unitOfWork.GoodRepository.Insert(service);

            // Saving here, before the history rows are built, is what fills service.RowID; the
            // ChangePrice and GoodPurchasePriceChanges rows below copy that id into their good
            // columns.
            _unitOfWork.Save();

            // Opening sale price history: oldprice 0 and newprice the service's price, with types
            // 1 as every ChangePrice in this class uses. Fdate is Tools.ToShamsi of now and
            // Inserttime is a TimeSpan, while the purchase history row below stores its time as an
            // "HH:mm" string.
            _unitOfWork.ChangePriceRepository.Insert(new ChangePrice
            {
                Bramch_id = service.Branch_ID,
                Fdate = Tools.ToShamsi(DateTime.Now),
                Good_id = service.RowID,
                types = 1,
                User_id = service.InsertedBy,
                oldprice = 0,
                newprice = service.SalePrice,
                Mdate = DateTime.Now,
                Inserttime = DateTime.Now.TimeOfDay
            });

            _unitOfWork.GoodPurchasePriceChangesRepository.Insert(new GoodPurchasePriceChanges
            {
                BranchID = service.Branch_ID,
                FDate = Tools.ToShamsi(System.DateTime.Now),
                GoodID = service.RowID,
                UserID = service.InsertedBy,
                OldPrice = 0,
                NewPrice = service.PurchasePrice,
                MDate = System.DateTime.Now,
                InsertTime = System.DateTime.Now.ToString("HH:mm")
            });

            return _unitOfWork.Save() == true ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Creates a stockable good together with its sale prices, barcodes and a first-stock
        /// warehouse document, all inside one transaction. The code must be unused in three places:
        /// among stockable goods, in GoodCodingSystems and in GoodMeasureUnitCodingSystems; any hit
        /// returns Repeat before the transaction starts. good.FirstStock must have a value, because
        /// the document line reads FirstStock.Value, and good.Warehouse_ID must fit in a byte (0 to
        /// 255) for Convert.ToByte.
        /// </summary>
        public DBChangesEnum InsertGood(Good good, List<GoodCodingModel> goodCodes, List<GoodSalePriceModel> goodSalePrices, short financialYear, decimal firstStockUnitPrice)
        {
            if (_unitOfWork.GoodRepository.Exist(x => x.RowCode == good.RowCode && x.Fix_GoodType_ID == (byte)GoodType.Stockable))
                return DBChangesEnum.Repeat;
            if (_unitOfWork.GoodCodingSystemsRepository.Exist(x => x.RowCode == good.RowCode))
                return DBChangesEnum.Repeat;
            if (_unitOfWork.GoodMeasureUnitCodingSystemsRepository.Exist(x => x.RowCode == good.RowCode))
                return DBChangesEnum.Repeat;

            _unitOfWork.BeginTransaction();

            // Only non-zero prices are attached, so a price type left at 0 in the form gets no
            // GoodSalePrice row at all. The rows go into the good's GoodSalePrice collection and
            // are inserted together with the good.
            foreach (var price in goodSalePrices)
            {
                if (price.SalePrice != 0)
                {
                    good.GoodSalePrice.Add(new GoodSalePrice
                    {
                        UniqueIdentifierValue = Guid.NewGuid(),
                        RowDesc = price.Description,
                        SalePrice = price.SalePrice,
                        SalePriceType_ID = price.IDSalePrice,
                        ConsumerPrice = price.ConsumerPrice
                    });
                }
            }

            // Every submitted code row is attached, empty barcodes included. The rows join the
            // good through its GoodCodingSystems collection, and each keeps the model's
            // CodingSystems_ID as its coding system.
            foreach (var code in goodCodes)
            {
                good.GoodCodingSystems.Add(new GoodCodingSystems
                {
                    IsSend = 0,
                    CodingSystems_ID = Convert.ToInt16(code.RowID),
                    Good_ID = Convert.ToInt32(code.GoodID),
                    RowCode = code.Barcode,
                    UniqueIdentifierValue = Guid.NewGuid()
                });
            }

            // The next first-stock document number is read before the good is inserted. It is the
            // highest DocNo among inbound ParticipationFirstStock documents, or 0 when none exist,
            // and the header below takes maxId + 1, so documents 1, 2 and 3 give 4. The Exist test
            // is needed because Max over an empty set throws.
            long maxId = 0;
            if (_unitOfWork.WhDocHRepository.Exist(x => x.Fix_WhDocType2_ID == (byte)WhDocType2.ParticipationFirstStock && x.Fix_WhDocType1_ID == (byte)WhDocType1.In))
            {
                maxId = _unitOfWork.WhDocHRepository
               .Get(x => x.Fix_WhDocType2_ID == (byte)WhDocType2.ParticipationFirstStock && x.Fix_WhDocType1_ID == (byte)WhDocType1.In)
               .Max(x => x.DocNo);
            }

            good.UniqueIdentifierValue = Guid.NewGuid();
            good.Reversion = _unitOfWork.GoodRepository.GetMaxGoodReversion() + 1;
            good.InsertServerDateTime = _unitOfWork.GoodRepository.GetServerDateTime();

            _unitOfWork.GoodRepository.Insert(good);

            // This first Save assigns good.RowID, and its result is not checked. The ChangePrice,
            // purchase-price and WhDocH rows below all copy that id.
            _unitOfWork.Save();

            _unitOfWork.ChangePriceRepository.Insert(new ChangePrice
            {
                Bramch_id = good.Branch_ID,
                Fdate = Tools.ToShamsi(DateTime.Now),
                Good_id = good.RowID,
                types = 1,
                User_id = good.InsertedBy,
                oldprice = 0,
                newprice = good.SalePrice,
                Mdate = DateTime.Now,
                Inserttime = DateTime.Now.TimeOfDay
            });

            _unitOfWork.GoodPurchasePriceChangesRepository.Insert(new GoodPurchasePriceChanges
            {
                GoodID = good.RowID,
                OldPrice = 0,
                NewPrice = good.PurchasePrice,
                FDate = Tools.ToShamsi(System.DateTime.Now),
                MDate = System.DateTime.Now,
                InsertTime = System.DateTime.Now.ToString("HH:mm"),
                UserID = good.InsertedBy,
                BranchID = good.Branch_ID
            });

            // A system-defined inbound document records the opening stock. Its dates and insert
            // stamps are copied from the good and TotalPrice on the header stays 0. Good_ID on the
            // header marks which good the document belongs to, which is how UpdateGood and
            // DeleteGood find it again.
            var firstStock = new WhDocH
            {
                FinancialYear_ID = financialYear,
                Fix_RecordStatusType_ID = (byte)RecordStatusType.Active,
                Fix_WhDocType1_ID = (byte)WhDocType1.In,
                Fix_WhDocType2_ID = (byte)WhDocType2.ParticipationFirstStock,
                Warehouse_ID = Convert.ToByte(good.Warehouse_ID),
                DocNo = maxId + 1,
                FDate = good.FDate,
                MDate = good.MDate,
                TotalPrice = 0,
                DefinedBySystem = true,
                InsertedBy = good.InsertedBy,
                FDateInsert = good.FDateInsert,
                FTimeInsert = good.FTimeInsert,
                InsertServerDateTime = good.InsertServerDateTime,
                RowUpdateVersion = 1,
                IsSend = 0,
                Good_ID = good.RowID,
                Branch_ID = good.Branch_ID
            };
            // One line carries the whole opening quantity in both the entered and the calculated
            // input columns. UnitPrice is the given firstStockUnitPrice, and the purchase columns
            // fall back to the good's PurchasePrice when that is 0. Example: FirstStock 10,
            // firstStockUnitPrice 0 and PurchasePrice 5,000 give TotalPrice 0, PurchaseUnitPrice
            // 5,000 and PurchaseTotalPrice 50,000. With firstStockUnitPrice 4,500, every price
            // column uses 4,500 and both totals are 45,000.
            firstStock.WhDocD.Add(new WhDocD
            {
                Branch_ID = good.Branch_ID,
                FinancialYear_ID = financialYear,
                Good_ID = good.RowID,
                MeasureUnit_ID = good.Default_MeasureUnit_ID,
                Main_MeasureUnit_ID = good.Main_MeasureUnit_ID,
                InputValue = Convert.ToDouble(good.FirstStock),
                CalculatedInputValue = Convert.ToDouble(good.FirstStock),
                OutputValue = 0,
                CalculatedOutputValue = 0,
                UnitPrice = firstStockUnitPrice,
                TotalPrice = firstStockUnitPrice * (decimal)good.FirstStock.Value,
                IsSend = 0,
                PurchaseUnitPrice = firstStockUnitPrice > 0 ? firstStockUnitPrice : good.PurchasePrice,
                PurchaseTotalPrice = firstStockUnitPrice > 0 ? firstStockUnitPrice * (decimal)good.FirstStock.Value : good.PurchasePrice * (decimal)good.FirstStock.Value,
                SaleUnitPrice = good.SalePrice,
            });

            _unitOfWork.WhDocHRepository.Insert(firstStock);

            // Only this last Save decides the outcome. Success commits the transaction; anything
            // else rolls back everything since BeginTransaction, including the good saved earlier.
            if (_unitOfWork.Save() == true)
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
        /// Uniqueness is checked against other rows of the same type as the service, excluding its
        /// own RowID, so saving with an unchanged code and name is allowed. oldSalePrice and
        /// oldPurchasePrice are the values from before the edit, supplied by the caller, and a
        /// history row is written only for a price that differs from them.
        /// </summary>
        public DBChangesEnum UpdateService(Good service, decimal oldSalePrice, decimal oldPurchasePrice)
        {
            if (_unitOfWork.GoodRepository.Exist(x => x.RowID != service.RowID && x.Fix_GoodType_ID == service.Fix_GoodType_ID && x.RowCode == service.RowCode))
                return DBChangesEnum.RepeatCode;
            if (_unitOfWork.GoodRepository.Exist(x => x.RowID != service.RowID && x.Fix_GoodType_ID == service.Fix_GoodType_ID && x.RowName == service.RowName))
                return DBChangesEnum.RepeatName;

            // Example: oldSalePrice 80,000 and a new SalePrice of 85,000 give one ChangePrice row
            // with oldprice 80,000, newprice 85,000 and the UpdatedBy user. Equal prices add
            // nothing.
            if (oldSalePrice != service.SalePrice)
            {
                _unitOfWork.ChangePriceRepository.Insert(new ChangePrice
                {
                    Bramch_id = service.Branch_ID,
                    Fdate = Tools.ToShamsi(DateTime.Now),
                    Good_id = service.RowID,
                    types = 1,
                    User_id = service.UpdatedBy,
                    oldprice = oldSalePrice,
                    newprice = service.SalePrice,
                    Mdate = DateTime.Now,
                    Inserttime = DateTime.Now.TimeOfDay
                });
            }

            if (oldPurchasePrice != service.PurchasePrice)
            {
                _unitOfWork.GoodPurchasePriceChangesRepository.Insert(new GoodPurchasePriceChanges
                {
                    GoodID = service.RowID,
                    OldPrice = oldPurchasePrice,
                    NewPrice = service.PurchasePrice,
                    FDate = Tools.ToShamsi(System.DateTime.Now),
                    MDate = System.DateTime.Now,
                    InsertTime = System.DateTime.Now.ToString("HH:mm"),
                    UserID = service.UpdatedBy,
                    BranchID = service.Branch_ID
                });
            }

            _unitOfWork.Save();

            if (_unitOfWork.Save() == true)
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Rewrites a stockable good and its dependents inside one transaction. The good is marked
        /// updated with a fresh Reversion first. Then its barcodes are checked and reconciled, sale
        /// prices are merged by type, the old first-stock document is replaced by a new one, and
        /// price history is appended for changed prices. A barcode already used by another good, as
        /// a good code or a measure-unit code, rolls back and returns RepeatCode before anything is
        /// saved.
        /// </summary>
        public DBChangesEnum UpdateGood(Good good, List<GoodCodingModel> goodCodes, List<GoodSalePriceModel> goodSalePrices, decimal firstStockUnitPrice, short financialYearId,
            decimal oldSalePrice, decimal oldPurchasePrice)
        {
            _unitOfWork.BeginTransaction();

            #region Update Good
            good.Reversion = _unitOfWork.GoodRepository.GetMaxGoodReversion() + 1;
            _unitOfWork.GoodRepository.Update(good);
            // The good's coding rows, read before the deletions below; the reconcile loop further
            // down matches against them by CodingSystems_ID.
            var goodCodingSystem = _unitOfWork.GoodCodingSystemsRepository.Get(x => x.Good_ID == good.RowID);
            foreach (var item in goodCodes)
            {
                // Empty or null barcodes are not checked, so a blank entry never blocks the save.
                // The measure-unit check finds the owning good through GoodMeasureUnit.Good_ID.
                if (item.Barcode != null && item.Barcode != "")
                {
                    var codingSystemExist = _unitOfWork.GoodCodingSystemsRepository.Exist(x => x.RowCode == item.Barcode && x.Good_ID != good.RowID);
                    var goodMeasureUnitCodingExist = _unitOfWork.GoodMeasureUnitCodingSystemsRepository.Exist(x => x.RowCode == item.Barcode && x.GoodMeasureUnit.Good_ID != good.RowID);
                    if (codingSystemExist || goodMeasureUnitCodingExist)
                    {
                        _unitOfWork.TransactionRollBack();
                        return DBChangesEnum.RepeatCode;
                    }
                }
            }

            // Coding rows whose code is no longer in the submitted list are removed. Example:
            // stored codes A, B and C with submitted codes A and D delete B and C; the loop then
            // inserts D or writes it over a surviving row.
            var codes = goodCodes.Select(y => y.Barcode);
            var codesMustBeDeleted = _unitOfWork.GoodCodingSystemsRepository.Get(x => x.Good_ID == good.RowID && !codes.Contains(x.RowCode));
            _unitOfWork.GoodCodingSystemsRepository.DeleteRange(codesMustBeDeleted);
            #region Update Good Codings
            // For each submitted coding system: if the good already has a row for that
            // CodingSystems_ID, the other rows of the same system are deleted and the kept row's
            // RowCode is overwritten with the submitted barcode. Otherwise a new row is inserted
            // with the model's GoodID. This leaves one row per submitted system.
            foreach (var one in goodCodes)
            {
                if (goodCodingSystem.Any(x => x.CodingSystems_ID == one.RowID))
                {
                    var firstCode = goodCodingSystem.FirstOrDefault(x => x.CodingSystems_ID == one.RowID);
                    var codesTemp = _unitOfWork.GoodCodingSystemsRepository.Get(x => x.Good_ID == firstCode.Good_ID && x.CodingSystems_ID == firstCode.CodingSystems_ID && x.RowID != firstCode.RowID);
                    _unitOfWork.GoodCodingSystemsRepository.DeleteRange(codesTemp);
                    goodCodingSystem.FirstOrDefault(x => x.CodingSystems_ID == one.RowID).RowCode = one.Barcode;
                }
                else
                {
                    _unitOfWork.GoodCodingSystemsRepository.Insert(new GoodCodingSystems()
                    {
                        CodingSystems_ID = Convert.ToInt16(one.RowID),
                        Good_ID = Convert.ToInt32(one.GoodID),
                        RowCode = one.Barcode,
                        UniqueIdentifierValue = Guid.NewGuid(),
                    });
                }
            }
            #endregion
            #region Update Good Saleprice
            // Sale prices are merged by price type. An existing type gets its SalePrice and
            // ConsumerPrice overwritten, even with 0, while a missing type is inserted only when
            // its price is non-zero. Types absent from goodSalePrices keep their stored rows.
            foreach (var item in goodSalePrices)
            {
                var salePrice = _unitOfWork.GoodSalePriceRepository.Get(x => x.Good_ID == good.RowID && x.SalePriceType_ID == item.IDSalePrice).FirstOrDefault();
                if (salePrice != null)
                {
                    salePrice.SalePrice = item.SalePrice;
                    salePrice.ConsumerPrice = item.ConsumerPrice;
                    var temps = _unitOfWork.GoodSalePriceRepository.GetById(salePrice.RowID);
                }
                else
                {
                    if (item.SalePrice != 0)
                    {
                        _unitOfWork.GoodSalePriceRepository.Insert(new GoodSalePrice
                        {
                            RowDesc = item.Description,
                            SalePrice = item.SalePrice,
                            SalePriceType_ID = item.IDSalePrice,
                            Good_ID = good.RowID,
                            ConsumerPrice = item.ConsumerPrice
                        });
                    }
                }
            }
            #endregion
            // The good's existing first-stock document is found by inbound type,
            // ParticipationFirstStock and good id, and is deleted with its lines so that a new one
            // can reflect the edited FirstStock and unit price. When none is found, the new one is
            // simply added.
            var oldFirstStock = _unitOfWork.WhDocHRepository.GetGoodFirstStockWhDocH((byte)(short)WhDocType1.In, (byte)(int)WhDocType2.ParticipationFirstStock, good.RowID);
            if (oldFirstStock != null)
            {
                var oldDocD = _unitOfWork.WhDocDRepository.GetByWhDoHId(oldFirstStock.RowID);
                _unitOfWork.WhDocDRepository.DeleteRange(oldDocD);
                _unitOfWork.WhDocHRepository.Delete(oldFirstStock);
            }

            #region add ChangePrice
            // Same history rule as UpdateService: a row is added only for a price that differs
            // from the caller's old value, stamped with good.UpdatedBy.
            if (oldSalePrice != good.SalePrice)
            {
                _unitOfWork.ChangePriceRepository.Insert(new ChangePrice
                {
                    Bramch_id = good.Branch_ID,
                    Fdate = Tools.ToShamsi(DateTime.Now),
                    Good_id = good.RowID,
                    types = 1,
                    User_id = good.UpdatedBy,
                    oldprice = oldSalePrice,
                    newprice = good.SalePrice,
                    Mdate = DateTime.Now,
                    Inserttime = DateTime.Now.TimeOfDay
                });
            }

            if (oldPurchasePrice != good.PurchasePrice)
            {
                _unitOfWork.GoodPurchasePriceChangesRepository.Insert(new GoodPurchasePriceChanges
                {
                    GoodID = good.RowID,
                    OldPrice = oldPurchasePrice,
                    NewPrice = good.PurchasePrice,
                    FDate = Tools.ToShamsi(System.DateTime.Now),
                    MDate = System.DateTime.Now,
                    InsertTime = System.DateTime.Now.ToString("HH:mm"),
                    UserID = good.UpdatedBy,
                    BranchID = good.Branch_ID
                });
            }
            #endregion

            // The document number here comes from GenerateDocNo for ParticipationFirstStock and is
            // used as returned, whereas InsertGood takes the highest existing DocNo and adds one.
            long maxId = _unitOfWork.WhDocHRepository.GenerateDocNo((byte)WhDocType2.ParticipationFirstStock);
            // Built the same way as in InsertGood, so the same byte range on Warehouse_ID and the
            // same need for FirstStock to have a value apply. The insert stamps are taken from the
            // good, not from the current time.
            var firstStock = new WhDocH
            {
                FinancialYear_ID = financialYearId,
                Fix_RecordStatusType_ID = (byte)RecordStatusType.Active,
                Fix_WhDocType1_ID = (byte)WhDocType1.In,
                Fix_WhDocType2_ID = (byte)WhDocType2.ParticipationFirstStock,
                Warehouse_ID = Convert.ToByte(good.Warehouse_ID),
                DocNo = maxId,
                FDate = good.FDate,
                MDate = good.MDate,
                TotalPrice = 0,
                DefinedBySystem = true,
                InsertedBy = good.InsertedBy,
                FDateInsert = good.FDateInsert,
                FTimeInsert = good.FTimeInsert,
                InsertServerDateTime = good.InsertServerDateTime,
                RowUpdateVersion = 1,
                IsSend = 0,
                Good_ID = good.RowID,
                Branch_ID = good.Branch_ID
            };
            firstStock.WhDocD.Add(new WhDocD
            {
                Branch_ID = good.Branch_ID,
                FinancialYear_ID = financialYearId,
                Good_ID = good.RowID,
                MeasureUnit_ID = good.Default_MeasureUnit_ID,
                Main_MeasureUnit_ID = good.Main_MeasureUnit_ID,
                InputValue = Convert.ToDouble(good.FirstStock),
                CalculatedInputValue = Convert.ToDouble(good.FirstStock),
                OutputValue = 0,
                CalculatedOutputValue = 0,
                UnitPrice = firstStockUnitPrice,
                TotalPrice = firstStockUnitPrice * (decimal)good.FirstStock.Value,
                IsSend = 0,
                PurchaseUnitPrice = firstStockUnitPrice > 0 ? firstStockUnitPrice : good.PurchasePrice,
                PurchaseTotalPrice = firstStockUnitPrice > 0 ? firstStockUnitPrice * (decimal)good.FirstStock.Value : good.PurchasePrice * (decimal)good.FirstStock.Value,
                SaleUnitPrice = good.SalePrice,
            });
            _unitOfWork.WhDocHRepository.Insert(firstStock);
            #endregion            
            // The single Save here writes every change staged above, and its result alone decides
            // between commit and rollback.
            if (_unitOfWork.Save() == true)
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
        /// Deletes a good only while it has no warehouse line outside its own first-stock document
        /// and no WhDocDTemp row; otherwise it returns Error without starting a transaction. Inside
        /// one transaction it then removes the good's measure units, sale prices, codes,
        /// first-stock document, both price histories and the good itself. A DeletedRecords row
        /// with the next Reversion then logs the deletion under PublishTables.Good.
        /// </summary>
        public DBChangesEnum DeleteGood(long goodId)
        {
            if (_unitOfWork.WhDocDRepository.Exist(x => x.WhDocH.Fix_WhDocType2_ID != (byte)WhDocType2.ParticipationFirstStock && x.Good_ID == goodId) ||
                _unitOfWork.WhDocDTempRepository.Exist(x => x.Good_ID == goodId))
                return DBChangesEnum.Error;
            _unitOfWork.BeginTransaction();
            // goodId must name an existing good, because good.RowID is read further down for the
            // history queries and the DeletedRecords row.
            var good = _unitOfWork.GoodRepository.GetById(goodId);

            // Dependent rows are removed before the good itself, so that no child row is left
            // pointing at a deleted good.
            var priceMeasure = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodId);
            if (priceMeasure.Count() > 0)
            {
                _unitOfWork.GoodMeasureUnitRepository.DeleteRange(priceMeasure);
            }

            var salePrice = _unitOfWork.GoodSalePriceRepository.Get(x => x.Good_ID == goodId);
            if (salePrice.Count() > 0)
            {
                _unitOfWork.GoodSalePriceRepository.DeleteRange(salePrice);
            }

            var code = _unitOfWork.GoodCodingSystemsRepository.Get(x => x.Good_ID == goodId);
            if (code.Count() > 0)
            {
                _unitOfWork.GoodCodingSystemsRepository.DeleteRange(code);
            }

            // Only the first first-stock document for the good is taken. Its lines are deleted and
            // saved before the header is deleted, so the detail rows are gone before their header
            // is removed. This intermediate Save runs inside the transaction, so a later failure
            // still rolls it back.
            var whdoch = _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == (byte)WhDocType2.ParticipationFirstStock && x.Good_ID == goodId).FirstOrDefault();
            if (whdoch != null)
            {
                _unitOfWork.WhDocDRepository.DeleteRange(whdoch.WhDocD);
                _unitOfWork.Save();
                _unitOfWork.WhDocHRepository.Delete(whdoch);
            }

            var goodPurchasePriceChange = _unitOfWork.GoodPurchasePriceChangesRepository.Get(x => x.GoodID == good.RowID);
            _unitOfWork.GoodPurchasePriceChangesRepository.DeleteRange(goodPurchasePriceChange);
            var changePrice = _unitOfWork.ChangePriceRepository.Get(x => x.Good_id == good.RowID);
            _unitOfWork.ChangePriceRepository.DeleteRange(changePrice);
            _unitOfWork.GoodRepository.Delete(good);

            // The deletion log is numbered the same way goods number their changes: the next
            // Reversion is one past the highest stored, so 57 gives 58.
            int max_deletedRowVersion = _unitOfWork.DeletedRecordsRepository.Get()?.Max(x => x.Reversion) ?? 0;

            _unitOfWork.DeletedRecordsRepository.Insert(new DeletedRecords
            {
                DeletedRowID = good.RowID,
                IsSend = 0,
                Fix_PublishTables_ID = (short)PublishTables.Good,
                Reversion = max_deletedRowVersion + 1
            });

            // Commit only when the final Save succeeds; otherwise every delete since
            // BeginTransaction is rolled back, the intermediate Save included.
            if (_unitOfWork.Save() == true)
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

        // services

        public List<GoodModel> GetServicesByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition,
            string text, string between1, string between2, bool? isActive)
        {
            // condition is one integer read two ways, as a StringSearch for text fields and as a
            // NumericSearch for number fields. Both casts are handed to FilterData together with
            // stringOrNumeric.
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;

            // A null isActive lists every service; true or false lists only the services with that
            // flag.
            var services = isActive == null ? _unitOfWork.GoodRepository.Get(x => x.Fix_GoodType_ID == (byte)GoodType.Service) :
                _unitOfWork.GoodRepository.Get(x => x.Fix_GoodType_ID == (byte)GoodType.Service && x.IsActive == isActive);
            var goodModels = services.Select(x => new GoodModel
            {
                ID = x.RowID,
                ProductName = x.RowName,
                RowCode = x.RowCode,
                PurchasePrice = x.PurchasePrice,
                SalePrice = x.SalePrice,
                RowDesc = x.RowDesc,
                IsActive = x.IsActive
            });
            // The search text goes through Tools.CurrencyToString and is parsed as a decimal for
            // the price comparisons. A failed parse leaves 0, so in AllRows a word such as "abc"
            // also matches services priced 0.
            decimal searchText;
            decimal.TryParse(Tools.CurrencyToString(text), out searchText);
            // field names a GoodModel property. ShowAll applies no filter, AllRows searches name,
            // code, description and both prices at once, and any other value is a property handed
            // to FilterData with no date bounds.
            var e = typeof(GoodModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;

                case "AllRows":
                    goodModels = goodModels.Where(x => x.ProductName.Contains(text) ||
                    x.RowCode.Contains(text) || x.RowDesc.Contains(text) || x.PurchasePrice == searchText
                    || x.SalePrice == searchText);
                    break;

                default:
                    goodModels =
                        FilterData<GoodModel>.Filter(stringOrNumeric, searchInString, searchInNumber, goodModels, e, text, between1, between2, null, null);
                    break;
            }

            return goodModels.ToList();
        }

        /// <summary>
        /// Active services only, for picking onto an invoice grid. An empty searchText lists all of
        /// them; any other text keeps the services whose name or code contains it. The code is
        /// returned as ProductBarcode.
        /// </summary>
        public List<GoodModel> GetServicesForGrid(string searchText)
        {
            var model = new List<GoodModel>();

            var service = _unitOfWork.GoodRepository.Get(x => x.Fix_GoodType_ID == (byte)GoodType.Service
            && x.IsActive == true);

            if (searchText != string.Empty)
                service = service.Where(x => x.RowName.Contains(searchText) || x.RowCode.Contains(searchText));
            foreach (var item in service)
            {
                model.Add(new GoodModel
                {
                    ID = item.RowID,
                    ProductBarcode = item.RowCode,
                    ProductName = item.RowName,
                    SalePrice = item.SalePrice,
                });
            }
            return model;
        }

        /// <summary>
        /// Builds rows only when searchText is the empty string; any other text returns an empty
        /// list, and GetGoodForWarehouseGrid covers that case. Every stockable good is listed,
        /// active or not, and item.MeasureUnit is read without a null check, so each good needs a
        /// main measure unit.
        /// </summary>
        public List<GoodModel> GetAllGoodForWarehouseGrid(int warehouseID, string searchText)
        {
            var goodModels = new List<GoodModel>();
            if (searchText == "")
            {
                var goods = _unitOfWork.GoodRepository.Get(x => x.Fix_GoodType_ID == (byte)GoodType.Stockable);
                foreach (var item in goods)
                {
                    goodModels.Add(new GoodModel
                    {
                        ID = item.RowID,
                        ProductBarcode = item.RowCode,
                        ProductName = item.RowName,
                        SmallestUnit = item.MeasureUnit.RowName,
                        PurchasePrice = item.PurchasePrice,
                        SalePrice = item.SalePrice,
                        InterestRate = item.InterestRate,
                        ConsumerPrice = item.ConsumerPrice,
                        OrderPoint = item.OrderPoint,
                        LatinProductName = item.RowNameEN,
                        ProductNickName = item.RowNameAlias,
                        DiscountPrice = item.DiscountPrice,
                        DateInsert = item.FDate,
                        Description = item.RowDesc,
                        IsHasSize = item.IsHasSize,
                        IsActive = item.IsActive,
                        MDate = item.MDate,
                        Fix_GoodType_ID = item.Fix_GoodType_ID,
                        Select = false,
                    });
                }
            }

            return goodModels.Distinct().ToList();
        }

        /// <summary>
        /// The goods a branch may request from a warehouse (FrmAddRequestGood), with their stock
        /// there; a warehouse that is not one the branch may request from lists nothing.
        /// </summary>
        public List<GoodModel> GetAllGoodForWarehouseGridRequest(short warehouseID, short financialYearId, List<short> branchWarehouses)
        {
            var goods = new List<GoodModel>();
            if (!branchWarehouses.Contains(warehouseID))
                return goods;
            // GetGoodStock runs once per active stockable good, with the requested warehouse and
            // financial year, so the stock column reflects that warehouse only.
            foreach (var item in _unitOfWork.GoodRepository.Get(x => x.Fix_GoodType_ID == (byte)GoodType.Stockable && x.IsActive))
            {
                goods.Add(new GoodModel
                {
                    ID = item.RowID,
                    ProductBarcode = item.RowCode,
                    ProductName = item.RowName,
                    GoodStock = _unitOfWork.GoodRepository.GetGoodStock(item.RowID, warehouseID, financialYearId),
                    SmallestUnit = item.MeasureUnit.RowName,
                    SalePrice = item.SalePrice,
                });
            }
            return goods;
        }

        /// <summary>
        /// Counterpart of GetAllGoodForWarehouseGrid: only a non-empty searchText yields rows,
        /// namely stockable goods whose name or code contains it, in the same row shape.
        /// </summary>
        public List<GoodModel> GetGoodForWarehouseGrid(int warehouseID, string searchText)
        {
            var goodModels = new List<GoodModel>();
            if (searchText != "")
            {
                var goods = _unitOfWork.GoodRepository.Get(x => (x.RowName.Contains(searchText) || x.RowCode.Contains(searchText)) &&
                    x.Fix_GoodType_ID == (byte)GoodType.Stockable);
                foreach (var item in goods)
                {
                    goodModels.Add(new GoodModel
                    {
                        ID = item.RowID,
                        ProductBarcode = item.RowCode,
                        ProductName = item.RowName,
                        SmallestUnit = item.MeasureUnit.RowName,
                        PurchasePrice = item.PurchasePrice,
                        SalePrice = item.SalePrice,
                        InterestRate = item.InterestRate,
                        ConsumerPrice = item.ConsumerPrice,
                        OrderPoint = item.OrderPoint,
                        LatinProductName = item.RowNameEN,
                        ProductNickName = item.RowNameAlias,
                        DiscountPrice = item.DiscountPrice,
                        DateInsert = item.FDate,
                        Description = item.RowDesc,
                        IsHasSize = item.IsHasSize,
                        IsActive = item.IsActive,
                        MDate = item.MDate,
                        Fix_GoodType_ID = item.Fix_GoodType_ID,
                        Select = false,
                });
                }
            }

            return goodModels.Distinct().ToList();
        }

        /// <summary>
        /// Builds one invoice grid row from a scanned code. A code that matches a configured
        /// weighing-scale prefix and length is split into a good code and a quantity; other codes
        /// are looked up as typed. The price comes from the measure unit owning the scanned code,
        /// else from the good's default unit row, else from the good. Discount and tax are filled
        /// only for sales. An unknown code returns null. notWeightBarcode is only ever set to true
        /// here, never reset.
        /// </summary>
        public GoodModel GetGoodByBarcode(string barcode, byte goodTypeID, bool isForSell, List<GoodModel> list, int branchId, ref bool notWeightBarcode)
        {
            int goodID = 0;
            var goodSalePrice = 0m;
            var discountPrice = 0m;
            var discountAmount = 0m;
            double discountPercent = 0;
            double taxPercent = 0;
            double transformRatio = 1;
            Good good = new Good();
            GoodModel model = new GoodModel();
            var appSetting = _unitOfWork.AppSettingsRepository.GetAppSettings();
            // A scale code needs a non-empty first prefix, a match on either prefix (the second
            // counts only when it is set) and exactly ScaleBarcode_Length characters. Start
            // indexes in AppSettings are 1-based, hence the −1. Example with prefix "21", length
            // 13, good code at 3 for 5 and quantity at 8 for 5: "2100123012505" yields the code
            // "00123" and the quantity "01250".
            if (appSetting.ScaleBarcode_FirstFixTwoCharacters_1 != "" && (barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_1) || (appSetting.ScaleBarcode_FirstFixTwoCharacters_2 != "" && barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_2))) && barcode.Length ==
                Convert.ToInt32(appSetting.ScaleBarcode_Length))
            {
                string barcodeString = barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeLength));
                transformRatio = Convert.ToDouble(barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_QuantityStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_QuantityLength)));
                var str = barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_QuantityStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_QuantityLength));
                int number;
                // The code is parsed as an integer and written back, which strips leading zeros:
                // "00123" becomes "123", and the good is looked up by that. From here on barcode
                // holds this short code, so the measure-unit lookup below uses it too. A code that
                // does not parse becomes "0".
                int.TryParse(barcodeString, out number);
                barcode = number.ToString();
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, goodTypeID);

                // When the unit in MeasureUnit1, the default unit in the row built below, is Kg,
                // the quantity is divided by 1000: 1250 gives 1.25.
                if (good?.MeasureUnit1.RowID == (int)MeasureUnitRowIDInt32.Kg)
                    transformRatio = transformRatio / 1000.0;

                // When the good's main unit is Number, the quantity is read again from the first
                // ScaleBarcode_GoodBarcodeLength characters of the quantity digits, or the first 5
                // if that setting is null. A value above 1000 is divided by 1000 and flagged
                // through notWeightBarcode. Example: "01250" with length 5 gives 1250, then 1.25
                // with the flag set, while "00800" stays 800 and leaves the flag alone. This runs
                // after the Kg step and can replace its result.
                if (good?.MeasureUnit.RowID == (int)MeasureUnitRowIDInt32.Number)
                {
                    int code = appSetting != null && appSetting.ScaleBarcode_GoodBarcodeLength != null ? int.Parse(appSetting.ScaleBarcode_GoodBarcodeLength) : 5;
                    transformRatio = Convert.ToDouble(str.ToString().Substring(0, code));
                    if (transformRatio > 1000)
                    {
                        transformRatio = transformRatio / 1000.0;
                        notWeightBarcode = true;
                    }
                }

            }
            else
            {
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, goodTypeID);
            }

            // A good found by either route yields a non-zero id; a failed lookup gives 0 and the
            // method returns null.
            goodID = good?.RowID ?? 0;
            if (goodID != 0)
            {
                // The unit and prices come from the measure unit whose coding rows contain the
                // scanned code, failing that from the good's default unit row, and failing both
                // from the good's own prices.
                var goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodID
                    && x.GoodMeasureUnitCodingSystems.Select(c => c.RowCode).Contains(barcode)).FirstOrDefault();
                if (goodMeasureUnit == null)
                {
                    goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodID &&
                        x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();
                }

                goodSalePrice = goodMeasureUnit?.SalePrice ?? good.SalePrice;

                discountPrice = goodMeasureUnit?.PurchasePrice ?? good.PurchasePrice;

                // Sales only. Tax percent comes from the good's tax group, or 0 without one. The
                // discount comes from the branch's DiscountGroupBranchGoods row for this good,
                // else from the good's discount group percent. A percent of 0 switches to a fixed
                // amount, the row's or the good's DiscountPrice; otherwise the amount is the
                // percent of quantity times unit price.
                if (isForSell)
                {
                    taxPercent = good.TaxGroupGood?.TaxPercent ?? 0;

                    var groupBranchGood = _unitOfWork.DiscountGroupBranchGoodsRepository.Get(x => x.GoodID == goodID &&
                        x.DiscountGroupBranch.Branch_ID == branchId).FirstOrDefault();

                    if (groupBranchGood != null)
                    {
                        discountPercent = (double)groupBranchGood.DiscountPercent;
                        discountAmount = discountPercent == 0 ? groupBranchGood.DiscountPrice ?? 0 : (decimal)discountPercent / 100 * ((decimal)transformRatio * goodSalePrice);
                    }
                    else
                    {
                        discountPercent = _unitOfWork.GoodRepository.GetDiscountGroupGoodPercent(goodID);
                        discountAmount = discountPercent == 0 ? good.DiscountPrice ?? 0 : (decimal)discountPercent / 100 * ((decimal)transformRatio * goodSalePrice);
                    }
                }
                // Worked sale: unit price 40,000, scale quantity 2.5, discount 10% and tax 9%.
                // Discount = 0.10 × (2.5 × 40,000) = 10,000; tax = (40,000 × 2.5 − 10,000) × 0.09
                // = 8,100. SumTotalPrice below is then (40,000 − 10,000 + 8,100) × 2.5 = 95,250
                // and DiscountedSalePrice is 30,000. For a purchase, discount and tax are 0 and
                // discountPrice holds the purchase price.
                decimal taxAmount = ((goodSalePrice * (decimal)transformRatio - discountAmount) * ((decimal)taxPercent / 100));

                // Amount is the good's TransforRate when it is set and non-zero, otherwise the
                // scale quantity (1 for a plain code). Index continues the caller's grid numbering
                // through GetIndexForFactorGrid.
                GoodModel goodModel = new GoodModel
                {
                    ID = good.RowID,
                    ProductBarcode = good.RowCode,
                    ProductName = good.RowName,
                    SmallestUnit = good.MeasureUnit?.RowName ?? "",
                    MainUnitID = good.MeasureUnit?.RowID ?? 0,
                    DefaultUnit = goodMeasureUnit?.MeasureUnit.RowName ?? good.MeasureUnit1?.RowName ?? "",
                    DefaultUnitID = goodMeasureUnit?.MeasureUnit_ID ?? good.Default_MeasureUnit_ID.GetValueOrDefault(),
                    PurchasePrice = discountPrice,
                    SalePrice = goodSalePrice,
                    InterestRate = good.InterestRate,
                    ConsumerPrice = good.ConsumerPrice,
                    OrderPoint = good.OrderPoint,
                    LatinProductName = good.RowNameEN ?? "",
                    ProductNickName = good.RowNameAlias ?? "",
                    FirstStock = good.FirstStock,
                    DiscountPrice = good.DiscountPrice,
                    DateInsert = good.FDate,
                    Description = "",
                    IsHasSize = good.IsHasSize,
                    IsActive = good.IsActive,
                    MDate = good.MDate,
                    Fix_GoodType_ID = good.Fix_GoodType_ID,
                    SumTotalPrice = isForSell ? (goodSalePrice - discountAmount + taxAmount) * (decimal)transformRatio : (discountPrice - discountAmount + taxAmount) * (decimal)transformRatio,
                    DiscountPercent = discountPercent,
                    DiscountAmount = discountAmount,
                    TaxPercent = taxPercent,
                    TaxAmount = taxAmount,
                    Amount = good.TransforRate == null || good.TransforRate == 0 ? transformRatio : Convert.ToDouble(good.TransforRate),
                    Serial = "",
                    SellUnitPrice = goodMeasureUnit?.SalePrice ?? good.SalePrice,
                    Index = GetIndexForFactorGrid(list),
                    UnitPrice = isForSell ? goodSalePrice : discountPrice,
                    TransformRatio = goodMeasureUnit?.TransformRatio ?? 1,
                    UnitPriceForSell = isForSell ? goodSalePrice : discountPrice,
                    Discount = 0,
                    QuantityInBox = good.QuantityInBox == null ? "" : good.QuantityInBox,
                    MultipleSalePrice = good?.MultipleSalePrice ?? false,
                    DiscountedSalePrice = goodSalePrice - discountAmount,
                };
                model = goodModel;
                return model;
            }
            else
                return null;
        }

        /// <summary>
        /// Builds the same row as GetGoodByBarcode for a known id, with three differences: the
        /// quantity is fixed at 1, the prices are always the good's own with no measure-unit
        /// lookup, and no Index is set. Returns null when GetById yields no good.
        /// </summary>
        public GoodModel GetGoodByID(long goodid, byte goodTypeID, bool isForSell, int branchId)
        {
            int goodID = 0;
            var goodSalePrice = 0m;
            var discountPrice = 0m;
            var discountAmount = 0m;
            double discountPercent = 0;
            double taxPercent = 0;
            double transformRatio = 1;
            Good good = new Good();
            GoodModel model = new GoodModel();

            good = _unitOfWork.GoodRepository.GetById(goodid);

            goodID = good?.RowID ?? 0;
            if (goodID != 0)
            {
                var Index = good.Main_MeasureUnit_ID;
                goodSalePrice = good.SalePrice;
                discountPrice = good.PurchasePrice;

                if (isForSell)
                {
                    taxPercent = good.TaxGroupGood?.TaxPercent ?? 0;

                    var groupBranchGood = _unitOfWork.DiscountGroupBranchGoodsRepository.Get(x => x.GoodID == goodID &&
                        x.DiscountGroupBranch.Branch_ID == branchId).FirstOrDefault();

                    if (groupBranchGood != null)
                    {
                        discountPercent = (double)groupBranchGood.DiscountPercent;
                        discountAmount = discountPercent == 0 ? groupBranchGood.DiscountPrice ?? 0 : (decimal)discountPercent / 100 * ((decimal)transformRatio * goodSalePrice);
                    }
                    else
                    {
                        discountPercent = _unitOfWork.GoodRepository.GetDiscountGroupGoodPercent(goodID);
                        discountAmount = discountPercent == 0 ? good.DiscountPrice ?? 0 : (decimal)discountPercent / 100 * ((decimal)transformRatio * goodSalePrice);
                    }
                }
                // With transformRatio fixed at 1, a unit price of 40,000 with 10% discount and 9%
                // tax gives discount 4,000, tax (40,000 − 4,000) × 0.09 = 3,240 and SumTotalPrice
                // 39,240.
                decimal taxAmount = ((goodSalePrice * (decimal)transformRatio - discountAmount) * ((decimal)taxPercent / 100));

                GoodModel goodModel = new GoodModel
                {
                    ID = good.RowID,
                    ProductBarcode = good.RowCode,
                    ProductName = good.RowName,
                    SmallestUnit = good.MeasureUnit?.RowName ?? "",
                    MainUnitID = good.MeasureUnit?.RowID ?? 0,
                    DefaultUnit = good.MeasureUnit1?.RowName ?? "",
                    DefaultUnitID = good.Default_MeasureUnit_ID.GetValueOrDefault(),
                    PurchasePrice = discountPrice,
                    SalePrice = goodSalePrice,
                    InterestRate = good.InterestRate,
                    ConsumerPrice = good.ConsumerPrice,
                    OrderPoint = good.OrderPoint,
                    LatinProductName = good.RowNameEN ?? "",
                    ProductNickName = good.RowNameAlias ?? "",
                    FirstStock = good.FirstStock,
                    DiscountPrice = good.DiscountPrice,
                    DateInsert = good.FDate,
                    Description = "",
                    IsHasSize = good.IsHasSize,
                    IsActive = good.IsActive,
                    MDate = good.MDate,
                    Fix_GoodType_ID = good.Fix_GoodType_ID,
                    SumTotalPrice = isForSell ? (goodSalePrice - discountAmount + taxAmount) * (decimal)transformRatio : (discountPrice - discountAmount + taxAmount) * (decimal)transformRatio,
                    DiscountPercent = discountPercent,
                    DiscountAmount = discountAmount,
                    TaxPercent = taxPercent,
                    TaxAmount = taxAmount,
                    Amount = good.TransforRate == null || good.TransforRate == 0 ? transformRatio : Convert.ToDouble(good.TransforRate),
                    Serial = "",
                    SellUnitPrice = good.SalePrice,
                    UnitPrice = isForSell ? goodSalePrice : discountPrice,
                    UnitPriceForSell = isForSell ? goodSalePrice : discountPrice,
                    Discount = 0,
                    QuantityInBox = good.QuantityInBox == null ? "" : good.QuantityInBox,
                    MultipleSalePrice = good?.MultipleSalePrice ?? false,
                    DiscountedSalePrice = goodSalePrice - discountAmount,
                };
                model = goodModel;
                return model;
            }
            else
                return null;
        }

        /// <summary>
        /// Builds a lighter row for the group price-change grid. The good is matched by the code
        /// exactly as given, with no scale parsing, and that code is echoed as ProductBarcode.
        /// Units and prices come from the measure unit owning the code, else the default unit row,
        /// else the good. No discount or tax is computed; both are set to 0.
        /// </summary>
        public GoodModel GetGoodByBarcodeForGroupPriceChange(string barcode, byte goodTypeID, bool isForSell, List<GoodModel> list)
        {
            int goodID = 0;
            var goodSalePrice = 0m;
            var discountPrice = 0m;
            GoodModel model = new GoodModel();
            var good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, goodTypeID);

            goodID = good?.RowID ?? 0;
            if (goodID != 0)
            {
                var goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodID
                    && x.GoodMeasureUnitCodingSystems.Select(c => c.RowCode).Contains(barcode)).FirstOrDefault();
                if (goodMeasureUnit == null)
                {
                    goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodID &&
                        x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();
                }

                goodSalePrice = goodMeasureUnit?.SalePrice ?? good.SalePrice;

                discountPrice = goodMeasureUnit?.PurchasePrice ?? good.PurchasePrice;

                GoodModel goodModel = new GoodModel
                {
                    ID = good.RowID,
                    ProductBarcode = barcode,
                    ProductName = good.RowName,
                    SmallestUnit = goodMeasureUnit?.MeasureUnit.RowName ?? good.MeasureUnit?.RowName ?? "",
                    MainUnitID = goodMeasureUnit?.MeasureUnit.RowID ?? good.MeasureUnit?.RowID,
                    DefaultUnit = goodMeasureUnit?.MeasureUnit.RowName ?? good.MeasureUnit1?.RowName ?? "",
                    DefaultUnitID = goodMeasureUnit?.MeasureUnit_ID ?? good.Default_MeasureUnit_ID.GetValueOrDefault(),
                    PurchasePrice = discountPrice,
                    SalePrice = goodSalePrice,
                    IsActive = good.IsActive,
                    MDate = good.MDate,
                    Fix_GoodType_ID = good.Fix_GoodType_ID,
                    Index = GetIndexForFactorGrid(list),
                    UnitPrice = (isForSell ? goodSalePrice : discountPrice),
                    TransformRatio = goodMeasureUnit?.TransformRatio ?? 1,
                    ConsumerPrice = good.ConsumerPrice,
                    CategoryName = good.GoodCategory?.RowName ?? "",
                    DiscountAmount = 0,
                    DiscountPercent = 0,
                    RowDesc=good.RowDesc
                };
                model = goodModel;
                return model;
            }
            else
                return null;
        }

        /// <summary>
        /// Searches stockable goods in GoodView for the goods grid. Filters stack in order:
        /// isActive when given, then category, then an exact barcode, then the field search. A
        /// barcode that finds no good filters by id 0. time1 and time2 are widened to whole days
        /// and passed to FilterData as the date range.
        /// </summary>
        public IEnumerable<GoodView> GetGoodByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition,
            bool hasSize, string text, string between1, string between2, DateTime time1, DateTime time2, bool? isActive, string barcode, int? categoryID)
        {
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;

            var first = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var end = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            IEnumerable<GoodView> Good
                = isActive != null ? _unitOfWork.GoodRepository.GetGoodView(x => x.IsActive == isActive && x.Fix_GoodType_ID == (byte)GoodType.Stockable) :
                _unitOfWork.GoodRepository.GetGoodView(x => x.Fix_GoodType_ID == (byte)GoodType.Stockable);
            if (categoryID != null)
                Good = Good.Where(x => x.GoodCategoryID == categoryID && x.Fix_GoodType_ID == (byte)GoodType.Stockable);
            if (barcode != null && barcode != "")
            {
                var good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, (byte)GoodType.Stockable);
                var id = good?.RowID ?? 0;
                Good = Good.Where(x => x.ID == id);
            }
            decimal searchText;
            decimal.TryParse(Tools.CurrencyToString(text), out searchText);
            // Integer columns compare against the search value clamped into int range before the
            // cast, so a huge number such as 30,000,000,000 becomes int.MaxValue instead of
            // overflowing. The cast then truncates, so 12.7 compares as 12.
            int searchInt = (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, searchText));
            var e = typeof(GoodView).GetProperty(field);
            // A Between search on DateInsert is redirected to the MDate property, which FilterData
            // compares with the first and end range; other searches on DateInsert use the property
            // as named.
            if (field == nameof(GoodView.DateInsert) && searchInString == StringSearch.Between)
            {
                e = typeof(GoodView).GetProperty("MDate");
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                // AllRows matches the text anywhere in the string columns and the parsed number
                // against the price, stock, order-point and interest columns. IsHasSize ignores
                // the text and keeps the goods that have sizes.
                case "AllRows":
                    Good = Good.Where(x => x.ProductName.Contains(text) ||
                    x.ProductBarcode.Contains(text) || x.PurchasePrice == searchText
                    || x.SalePrice == searchText || x.Description.Contains(text) || x.InterestRate == searchInt
                    || x.ConsumerPrice == searchText || x.CategoryName.Contains(text) || x.DiscountGroupGood.Contains(text)
                    || x.TaxGroupGood.Contains(text) || x.LatinProductName.Contains(text) || x.ProductNickName.Contains(text)
                    || x.FirstStock == searchInt || x.DiscountPrice == searchText || x.OrderPoint == searchInt
                    || x.DefaultUnit.Contains(text) || x.SmallestUnit.Contains(text) || x.DateInsert.Contains(text));
                    break;
                case "IsHasSize":
                    Good = Good.Where(x => x.IsHasSize == true);
                    break;
                default:
                    Good =
                        FilterData<GoodView>.Filter(stringOrNumeric, searchInString, searchInNumber, Good, e, text, between1, between2, first, end);
                    break;
            }
            return Good;
        }

        /// <summary>
        /// The goods that GetGoodByAllConditions finds and that have no line on an invoice of the
        /// given kind (a StockWarehouseTypeEnum value) dated between fromDate and toDate, both
        /// whole days included.
        /// </summary>
        public IEnumerable<GoodView> GetunsaleGoodByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition,
            bool hasSize, string text, string between1, string between2, DateTime fromDate, DateTime toDate, DateTime time1, DateTime time2,
            bool? isActive, string barcode, int? categoryID, int whDocType2)
        {
            // Whole-day bounds run from 00:00:00 of fromDate to 23:59:59 of toDate. The moved ids
            // are read into a list first, so the exclusion below is an in-memory Contains over the
            // search results.
            var first = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 0, 0, 0);
            var end = new DateTime(toDate.Year, toDate.Month, toDate.Day, 23, 59, 59);
            var movedGoods = _unitOfWork.WhDocDRepository
                .Get(x => x.WhDocH.Fix_WhDocType2_ID == whDocType2 && x.WhDocH.MDate >= first && x.WhDocH.MDate <= end)
                .Select(x => x.Good_ID).Distinct().ToList();
            return GetGoodByAllConditions(stringOrNumeric, field, condition, hasSize, text, between1, between2, time1, time2, isActive, barcode, categoryID)
                .Where(x => !movedGoods.Contains(x.ID));
        }

        /// <summary>
        /// Builds one invoice row for a good picked by id, priced in its default measure unit when
        /// such a row exists and otherwise from the good. The id must exist, since good is used
        /// without a check. Discount and tax are per unit with no quantity; purchases keep both at
        /// 0 and take the purchase price as SumTotalPrice. The discount percent comes from this
        /// class's GetDiscountGroupGoodPercent, not the repository's.
        /// </summary>
        public GoodModel GetGoodForFactorsGrid(int goodID, bool isForSell, List<GoodModel> list, int branchId)
        {
            var good = _unitOfWork.GoodRepository.GetById(goodID);
            var goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodID &&
            x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();
            decimal salePrice = goodMeasureUnit?.SalePrice ?? good.SalePrice;
            decimal purchasePrice = goodMeasureUnit?.PurchasePrice ?? good.PurchasePrice;
            double discountPercent = 0;
            double taxPercent = 0;
            decimal? discountAmount = 0;
            decimal? taxAmount = 0;
            if (isForSell)
            {
                var groupBranchGood = _unitOfWork.DiscountGroupBranchGoodsRepository.Get(x => x.GoodID == goodID &&
                        x.DiscountGroupBranch.Branch_ID == branchId).FirstOrDefault();

                if (groupBranchGood != null)
                {
                    discountPercent = (double)groupBranchGood.DiscountPercent;
                    discountAmount = discountPercent == 0 ? groupBranchGood.DiscountPrice : (decimal)discountPercent / 100 * salePrice;
                }
                else
                {
                    discountPercent = GetDiscountGroupGoodPercent(good.RowID);
                    discountAmount = discountPercent == 0 ? good.DiscountPrice : salePrice * ((decimal)discountPercent / 100);
                }
                taxPercent = good.TaxGroupGood?.TaxPercent ?? 0;
            }

            // discountAmount is nullable because DiscountPrice can be null, and a null discount
            // makes taxAmount, SumTotalPrice and UnitPriceForSell null too. Example: sale price
            // 50,000, percent 0, DiscountPrice 2,000 and tax 9% give tax = 48,000 × 0.09 = 4,320
            // and UnitPriceForSell = 52,320.
            taxAmount = (salePrice - discountAmount) * ((decimal)taxPercent / 100);
            GoodModel model = new GoodModel
            {
                ID = good.RowID,
                ProductBarcode = good.RowCode,
                ProductName = good.RowName,
                SmallestUnit = good.MeasureUnit?.RowName ?? "",
                MainUnitID = good.MeasureUnit?.RowID,
                DefaultUnit = good.MeasureUnit1?.RowName ?? "",
                DefaultUnitID = good.MeasureUnit1?.RowID,
                PurchasePrice = purchasePrice,
                SalePrice = salePrice,
                DiscountPrice = discountAmount,
                DateInsert = good.FDate,
                Description = "",
                IsHasSize = good.IsHasSize,
                IsActive = good.IsActive,
                MDate = good.MDate,
                Fix_GoodType_ID = good.Fix_GoodType_ID,
                SumTotalPrice = !isForSell ? purchasePrice : (salePrice - discountAmount + taxAmount),
                DiscountPercent = discountPercent,
                DiscountAmount = discountAmount,
                TaxPercent = taxPercent,
                TaxAmount = taxAmount,
                Amount = good.TransforRate == null || good.TransforRate == 0 ? 1 : Convert.ToDouble(good.TransforRate),
                Serial = "",
                SellUnitPrice = goodMeasureUnit?.SalePrice ?? good.SalePrice,
                Index = GetIndexForFactorGrid(list),
                UnitPrice = isForSell ? salePrice : purchasePrice,
                TransformRatio = goodMeasureUnit?.TransformRatio ?? 1,
                ConsumerPrice = good.ConsumerPrice,
                UnitPriceForSell = salePrice - discountAmount + taxAmount,
                Discount = 0,
                QuantityInBox = good.QuantityInBox == null ? "" : good.QuantityInBox,
                CategoryName = good.GoodCategory?.RowName ?? "",
                Discount1Percent = 0,
                Discount1Price = 0,
                Discount2Percent = 0,
                Discount2Price = 0,
            };
            return model;
        }

        /// <summary>
        /// Returns the percent of the good's discount group, or 0 when the good has no group or the
        /// group is inactive. A scheduled group counts only from the start of MDate1's day to
        /// 23:59:59 of MDate2's day, and both dates must be set when IsScheduled is true. An
        /// unscheduled active group always applies. A window ending on a given day still applies at
        /// 23:59:59 of that day, but no longer from midnight.
        /// </summary>
        public double GetDiscountGroupGoodPercent(int goodID)
        {
            double discountPercent = 0;

            var good = _unitOfWork.GoodRepository.GetById(goodID);
            var discountGroup = good.DiscountGroupGood;
            if (discountGroup != null && discountGroup.IsActive)
            {
                if (discountGroup.IsScheduled == true)
                {
                    var start = discountGroup.MDate1.Value;
                    var end = discountGroup.MDate2.Value;
                    var startDate = new DateTime(start.Year, start.Month, start.Day, 0, 0, 0);
                    var endDate = new DateTime(end.Year, end.Month, end.Day, 23, 59, 59);
                    if (DateTime.Now >= startDate && DateTime.Now <= endDate)
                        discountPercent = discountGroup.DiscountPercent;
                }
                else
                    discountPercent = discountGroup.DiscountPercent;
            }
            return discountPercent;
        }
        /// <summary>
        /// Rebuilds a sale row for a good already chosen, with a given quantity and unit. Prices
        /// come from the good's GoodMeasureUnit for unitId, else from the good, and the unit shown
        /// falls back to the good's default unit. Unlike GetGoodForFactorsGrid it always treats the
        /// row as a sale. A percent discount is scaled by the quantity, while tax is worked out per
        /// unit.
        /// </summary>
        public GoodModel GetGoodFromMemory(int goodID, double quantity, List<GoodModel> list, int branchId, int unitId)
        {
            var good = _unitOfWork.GoodRepository.GetById(goodID);
            GoodMeasureUnit goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodID
                && x.MeasureUnit_ID == unitId).FirstOrDefault();
            MeasureUnit measureUnit = goodMeasureUnit?.MeasureUnit;
            if (measureUnit == null)
            {
                measureUnit = good.MeasureUnit1;
            }
            decimal salePrice = goodMeasureUnit?.SalePrice ?? good.SalePrice;

            decimal purchasePrice = goodMeasureUnit?.PurchasePrice ?? good.PurchasePrice;
            double discountPercent = 0;
            double taxPercent = 0;
            decimal? discountAmount = 0;
            decimal? taxAmount = 0;
            taxPercent = good.TaxGroupGood?.TaxPercent ?? 0;

            DiscountGroupBranchGoods groupBranchGood = _unitOfWork.DiscountGroupBranchGoodsRepository.Get(x => x.GoodID == goodID &&
                        x.DiscountGroupBranch.Branch_ID == branchId).FirstOrDefault();

            if (groupBranchGood != null)
            {
                discountPercent = (double)groupBranchGood.DiscountPercent;
                discountAmount = discountPercent == 0 ? groupBranchGood.DiscountPrice : (decimal)discountPercent / 100 * ((decimal)quantity * salePrice);
            }
            else
            {
                discountPercent = _unitOfWork.GoodRepository.GetDiscountGroupGoodPercent(goodID);
                discountAmount = discountPercent == 0 ? good.DiscountPrice : (decimal)discountPercent / 100 * ((decimal)quantity * salePrice);
            }

            decimal tempSalePrice = salePrice;

            // Tax uses the unit price minus the whole discount. Example: sale price 100,000,
            // quantity 2, 5% discount and 9% tax: discount = 0.05 × 200,000 = 10,000; tax =
            // (100,000 − 10,000) × 0.09 = 8,100; SumTotalPrice = (100,000 − 10,000 + 8,100) × 2 =
            // 196,200.
            taxAmount = (tempSalePrice - discountAmount) * ((decimal)taxPercent / 100);
            // ConsumerPrice shows the good's consumer price only when it is above the sale price;
            // 0, null or any value not higher shows the sale price instead. sumConsumerPrice takes
            // the consumer price when it is set and not below the sale price, times the quantity:
            // sale 100, consumer 120 and quantity 3 give 360, while consumer 90 gives 300. Both
            // read the good's own prices, not the measure unit's.
            GoodModel model = new GoodModel
            {
                ID = good.RowID,
                ProductBarcode = good.RowCode,
                ProductName = good.RowName,
                SmallestUnit = good.MeasureUnit?.RowName ?? "",
                ConsumerPrice = good.ConsumerPrice == 0 || !(good.ConsumerPrice > good.SalePrice) ? good.SalePrice : (good.ConsumerPrice == null ? good.SalePrice : good.ConsumerPrice),
                MainUnitID = good.MeasureUnit?.RowID,
                DefaultUnit = measureUnit?.RowName ?? "",
                DefaultUnitID = measureUnit?.RowID,
                PurchasePrice = purchasePrice,
                SalePrice = salePrice,
                DiscountPrice = discountAmount,
                DateInsert = good.FDate,
                Description = "",
                IsHasSize = good.IsHasSize,
                IsActive = good.IsActive,
                MDate = good.MDate,
                Fix_GoodType_ID = good.Fix_GoodType_ID,
                SumTotalPrice = (salePrice - discountAmount + taxAmount) * (decimal)quantity,
                DiscountPercent = discountPercent,
                DiscountAmount = discountAmount,
                TaxPercent = taxPercent,
                TaxAmount = taxAmount,
                Amount = quantity,
                SellUnitPrice = goodMeasureUnit?.SalePrice ?? good.SalePrice,
                Index = GetIndexForFactorGrid(list),
                UnitPrice = salePrice,
                TransformRatio = goodMeasureUnit?.TransformRatio ?? 1,
                UnitPriceForSell = tempSalePrice - discountAmount + taxAmount,
                QuantityInBox = good.QuantityInBox == null ? "" : good.QuantityInBox,

                sumConsumerPrice = (good.ConsumerPrice != null && !(good.ConsumerPrice < good.SalePrice)) ? (decimal)good.ConsumerPrice * (decimal)quantity : good.SalePrice * (decimal)quantity
            };

            return model;
        }

        /// <summary>
        /// Builds a stock-count row for a good picked by id, with stock counted as of the end of
        /// maxdate in the financial year. Stock is the sum of calculated inputs minus calculated
        /// outputs over the good's document lines up to 23:59:59 of that day.
        /// </summary>
        public GoodModel GetGoodForWarehouseHandlingByDate(long goodID, int warehouseID, List<GoodModel> list, short financialYearId, DateTime maxdate)
        {
            var good = _unitOfWork.GoodRepository.GetById(goodID);
            DateTime maxdates = new DateTime(maxdate.Year, maxdate.Month, maxdate.Day, 23, 59, 59);
            double stock = (double)_unitOfWork.WhDocDRepository.SumQuantity(
                "select sum(CalculatedInputValue) - sum(CalculatedOutputValue) as quantity from whdocd,whdoch where WhDocD.WhDocH_ID = WhDocH.RowID and WhDocH.FinancialYear_ID = "
                + financialYearId + " and WhDocD.Good_ID = " + goodID + " and WhDocH.MDate <= '" + maxdates + "'");
            GoodMeasureUnit goodMeasureUnit = good.GoodMeasureUnit.Where(x => x.Good_ID == goodID
                && x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();
            var amount = goodMeasureUnit?.TransformRatio ?? 1;
            // With Counting at 0 the counted amount is 0, so the whole stock becomes the
            // difference: stock 7 gives deductions 7, and stock −4 gives additions 4.
            // PurchasePrice reads the default unit's GoodMeasureUnit whenever the default and main
            // units differ, so such a row must exist.
            GoodModel model = new GoodModel
            {
                ID = good.RowID,
                ProductName = good.RowName,
                ProductBarcode = good.RowCode,
                RowCode = good.RowCode,
                Quantity = Convert.ToDouble(stock),
                QuantityUnit = good.MeasureUnit.RowName,
                MainUnitID = good.Main_MeasureUnit_ID,
                SmallestUnit = good.MeasureUnit.RowName,
                DefaultUnitID = good.Default_MeasureUnit_ID,
                DefaultUnit = good.MeasureUnit1.RowName,
                Counting = 0,
                CountingUnit = good.MeasureUnit1.RowName,
                CountingUnitID = good.MeasureUnit1.RowID,
                Serial = "",
                Amount = 0,
                WarehouseAdditions = Convert.ToDouble(stock) < amount * 0 ? amount * 0 - Convert.ToDouble(stock) : 0,
                WarehouseDeductions = Convert.ToDouble(stock) >= amount * 0 ? Convert.ToDouble(stock) - amount * 0 : 0,
                AdditionsOrDeductionUnit = good.MeasureUnit.RowName,
                Description = "",
                TransformRatio = amount,
                Index = GetIndexForFactorGrid(list),
                PurchasePrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice,
                SumTotalPrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice
            };
            return model;
        }

        /// <summary>
        /// Builds the same row as the dated version above, but takes stock from GetGoodStock for
        /// the given warehouse and financial year instead of a dated sum.
        /// </summary>
        public GoodModel GetGoodForWarehouseHandling(int goodID, int warehouseID, List<GoodModel> list, short financialYearId)
        {
            var good = _unitOfWork.GoodRepository.GetById(goodID);
            var stock = _unitOfWork.GoodRepository.GetGoodStock(goodID, warehouseID, financialYearId);
            GoodMeasureUnit goodMeasureUnit = good.GoodMeasureUnit.Where(x => x.Good_ID == goodID
                && x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();

            var amount = goodMeasureUnit?.TransformRatio ?? 1;
            GoodModel model = new GoodModel
            {
                ID = good.RowID,
                ProductName = good.RowName,
                ProductBarcode = good.RowCode,
                RowCode = good.RowCode,
                Quantity = stock,
                QuantityUnit = good.MeasureUnit.RowName,
                MainUnitID = good.Main_MeasureUnit_ID,
                SmallestUnit = good.MeasureUnit.RowName,
                DefaultUnitID = good.Default_MeasureUnit_ID,
                DefaultUnit = good.MeasureUnit1.RowName,
                Counting = 0,
                CountingUnit = good.MeasureUnit1.RowName,
                CountingUnitID = good.MeasureUnit1.RowID,
                Serial = "",
                Amount = 0,
                WarehouseAdditions = stock < amount * 0 ? amount * 0 - stock : 0,
                WarehouseDeductions = stock >= amount * 0 ? stock - amount * 0 : 0,
                AdditionsOrDeductionUnit = good.MeasureUnit.RowName,
                Description = "",
                TransformRatio = amount,
                Index = GetIndexForFactorGrid(list),
                PurchasePrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice,
                SumTotalPrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice
            };

            return model;
        }
        /// <summary>
        /// Returns the next row number for a grid: one past the highest Index in the list, so 1, 2
        /// and 5 give 6. An empty list makes Max throw, and so does a null list; the catch turns
        /// either case into 1.
        /// </summary>
        public int GetIndexForFactorGrid(List<GoodModel> list)
        {
            int index;
            try
            {
                index = list.Select(x => x.Index).Max() + 1;
            }
            catch (Exception)
            {
                index = 1;
            }
            return index;
        }
        /// <summary>
        /// Builds a transfer row for a good picked by id. When the default unit has a
        /// GoodMeasureUnit row, the row is priced and scaled in that unit; otherwise it uses the
        /// good's purchase price with ratio 1. Quantity is the good's stock in the source warehouse
        /// and financial year, and TransferValue starts at 1.
        /// </summary>
        public GoodModel GetGoodForTransferBetweenStores(int goodID, int warehouseID, List<GoodModel> list, short financialYearId)
        {
            var good = _unitOfWork.GoodRepository.GetById(goodID);

            GoodMeasureUnit goodMeasureUnit = good.GoodMeasureUnit.Where(x => x.Good_ID == goodID
                && x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();

            var purchasePrice = goodMeasureUnit != null ? goodMeasureUnit.PurchasePrice : good.PurchasePrice;

            var amount = goodMeasureUnit != null ? goodMeasureUnit.TransformRatio : 1;

            GoodModel model = new GoodModel
            {
                ID = good.RowID,
                ProductName = good.RowName,
                ProductBarcode = good.RowCode,
                Quantity = _unitOfWork.GoodRepository.GetGoodStock(goodID, warehouseID, financialYearId),
                DefaultUnit = good.MeasureUnit1.RowName,
                DefaultUnitID = good.Default_MeasureUnit_ID,
                MainUnitID = good.Main_MeasureUnit_ID,
                Description = "",
                PurchasePrice = purchasePrice,
                SumTotalPrice = purchasePrice,
                TransformRatio = amount,
                TransferValue = 1,
                Index = GetIndexForFactorGrid(list)
            };
            return model;
        }

        /// <summary>
        /// Adds the good's transfer line to the list (FrmAddRequestGood).
        /// </summary>
        public void GetGoodForTransferBetweenStores(int goodID, int warehouseID, ref List<GoodModel> list, short financialYearId)
        {
            // The row's Index is computed from the list before the row is added, so it continues
            // the existing numbering.
            list.Add(GetGoodForTransferBetweenStores(goodID, warehouseID, list, financialYearId));
        }

        /// <summary>
        /// Builds a transfer row from a scanned code. A scale code supplies the transfer quantity,
        /// divided by 1000 when the default unit is Kg, and the good is looked up by the stripped
        /// code. A plain code is looked up as typed, with quantity 1. Returns null when no good
        /// matches.
        /// </summary>
        public GoodModel GetGoodForTransferBetweenStores(string barcode, int warehouseID, List<GoodModel> list, byte goodTypeID, short financialYearId)
        {
            Good good = new Good();
            GoodModel model = new GoodModel();
            double transferValue = 1;

            var appSetting = _unitOfWork.AppSettingsRepository.GetAppSettings();
            if (appSetting.ScaleBarcode_FirstFixTwoCharacters_1 != "" && (barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_1) || (appSetting.ScaleBarcode_FirstFixTwoCharacters_2 != "" && barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_2)))
                && barcode.Length ==
                Convert.ToInt32(appSetting.ScaleBarcode_Length))
            {
                string barcodeString = barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeLength));
                transferValue = Convert.ToDouble(barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_QuantityStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_QuantityLength)));
                int number;
                int.TryParse(barcodeString, out number);
                barcodeString = number.ToString();
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcodeString, goodTypeID);

                if (good?.MeasureUnit1.RowID == (int)MeasureUnitRowIDInt32.Kg)
                    transferValue = transferValue / 1000.0;
            }
            else
            {
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, goodTypeID);
            }
            int goodID = good?.RowID ?? 0;

            if (goodID != 0)
            {
                GoodMeasureUnit goodMeasureUnit = good.GoodMeasureUnit.Where(x => x.Good_ID == goodID
               && x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();

                decimal tempPurchasePrice = goodMeasureUnit != null ? goodMeasureUnit.PurchasePrice : good.PurchasePrice;

                double tranformRate = goodMeasureUnit != null ? goodMeasureUnit.TransformRatio : 1;

                GoodModel goodModel = new GoodModel
                {
                    ID = good.RowID,
                    ProductName = good.RowName,
                    ProductBarcode = good.RowCode,
                    Quantity = _unitOfWork.GoodRepository.GetGoodStock(goodID, warehouseID, financialYearId),
                    DefaultUnit = good.MeasureUnit1.RowName,
                    DefaultUnitID = good.Default_MeasureUnit_ID,
                    MainUnitID = good.Main_MeasureUnit_ID,
                    Description = "",
                    PurchasePrice = tempPurchasePrice,
                    SumTotalPrice = tempPurchasePrice,
                    TransformRatio = tranformRate,
                    TransferValue = transferValue,
                    Index = GetIndexForFactorGrid(list),
                };
                return goodModel;
            }
            else
                return null;
        }

        /// <summary>
        /// Builds a stock-count row from a scanned code. Counting is the scale quantity, or 0 for a
        /// plain code, so a plain scan opens the row with nothing counted yet. Stock comes from
        /// GetGoodStock for the warehouse and financial year.
        /// </summary>
        public GoodModel GetGoodForWarehouseHandling(string barcode, int warehouseID, List<GoodModel> list, byte goodTypeID, short financialYearId)
        {
            Good good = new Good();
            GoodModel model = new GoodModel();
            double transformRate = 0;
            var appSetting = _unitOfWork.AppSettingsRepository.GetAppSettings();
            if (appSetting.ScaleBarcode_FirstFixTwoCharacters_1 != "" && (barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_1) || (appSetting.ScaleBarcode_FirstFixTwoCharacters_2 != "" && barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_2)))
                && barcode.Length ==
                Convert.ToInt32(appSetting.ScaleBarcode_Length))
            {
                string barcodeString = barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeLength));
                transformRate = Convert.ToDouble(barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_QuantityStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_QuantityLength)));
                int number;
                int.TryParse(barcodeString, out number);
                barcodeString = number.ToString();
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcodeString, goodTypeID);

                if (good?.MeasureUnit1.RowID == (int)MeasureUnitRowIDInt32.Kg)
                    transformRate = transformRate / 1000.0;
            }
            else
            {
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, goodTypeID);
            }

            int goodID = good?.RowID ?? 0;

            if (goodID != 0)
            {
                var stock = _unitOfWork.GoodRepository.GetGoodStock(goodID, warehouseID, financialYearId);
                GoodMeasureUnit goodMeasureUnit = good.GoodMeasureUnit.Where(x => x.Good_ID == goodID
                   && x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();

                var amount = goodMeasureUnit?.TransformRatio ?? 1;

                // The counted amount in the main unit is TransformRatio × Counting, compared with
                // stock. Example: ratio 12 and 3 counted give 36; stock 30 then gives additions 6
                // and deductions 0, and stock 40 gives deductions 4. When the default and main
                // units differ, a GoodMeasureUnit row for the default unit must exist to supply
                // the price.
                GoodModel goodModel = new GoodModel
                {
                    ID = good.RowID,
                    ProductName = good.RowName,
                    RowCode = good.RowCode,
                    Quantity = stock,
                    QuantityUnit = good.MeasureUnit.RowName,
                    MainUnitID = good.Main_MeasureUnit_ID,
                    SmallestUnit = good.MeasureUnit.RowName,
                    DefaultUnitID = good.Default_MeasureUnit_ID,
                    DefaultUnit = good.MeasureUnit1.RowName,
                    Counting = transformRate,
                    CountingUnit = good.MeasureUnit1.RowName,
                    CountingUnitID = good.MeasureUnit1.RowID,
                    WarehouseAdditions = stock < amount * transformRate ? amount * transformRate - stock : 0,
                    WarehouseDeductions = stock >= amount * transformRate ? stock - amount * transformRate : 0,
                    AdditionsOrDeductionUnit = good.MeasureUnit.RowName,
                    Description = "",
                    TransformRatio = amount,
                    Index = GetIndexForFactorGrid(list),
                    PurchasePrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice,
                    SumTotalPrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice,
                    Amount = transformRate,
                    Serial = "",
                };
                return goodModel;
            }
            else
                return null;
        }

        /// <summary>
        /// Works like the barcode stock count above, but stock is a sum up to the moment in dates
        /// within the financial year. dates is used exactly as given, whereas the id-based dated
        /// version first moves maxdate to 23:59:59.
        /// </summary>
        public GoodModel GetGoodForWarehouseHandlingByDate(string barcode, int warehouseID, List<GoodModel> list, byte goodTypeID, short financialYearId, DateTime dates)
        {
            Good good = new Good();
            GoodModel model = new GoodModel();
            double transformRate = 0;
            var appSetting = _unitOfWork.AppSettingsRepository.GetAppSettings();
            if (appSetting.ScaleBarcode_FirstFixTwoCharacters_1 != "" && (barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_1) || (appSetting.ScaleBarcode_FirstFixTwoCharacters_2 != "" && barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_2)))
                && barcode.Length ==
                Convert.ToInt32(appSetting.ScaleBarcode_Length))
            {
                string barcodeString = barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeLength));
                transformRate = Convert.ToDouble(barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_QuantityStartIndex) - 1,
                    Convert.ToInt32(appSetting.ScaleBarcode_QuantityLength)));
                int number;
                int.TryParse(barcodeString, out number);
                barcodeString = number.ToString();
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcodeString, goodTypeID);

                if (good?.MeasureUnit1.RowID == (int)MeasureUnitRowIDInt32.Kg)
                    transformRate = transformRate / 1000.0;
            }
            else
            {
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, goodTypeID);
            }

            int goodID = good?.RowID ?? 0;

            if (goodID != 0)
            {
                // The stock is summed up to the given moment in the financial year across all
                // warehouses. The dynamic result is the quantity itself.
                dynamic device = _unitOfWork.WhDocDRepository.SumQuantity("select sum(CalculatedInputValue) - sum(CalculatedOutputValue) as quantity from whdocd,whdoch where WhDocD.WhDocH_ID = WhDocH.RowID and WhDocH.FinancialYear_ID = "
                + financialYearId + " and WhDocD.Good_ID = " + goodID + " and WhDocH.MDate <= '" + dates + "'");
                double stock = Convert.ToDouble(device);
                GoodMeasureUnit goodMeasureUnit = good.GoodMeasureUnit.Where(x => x.Good_ID == goodID
                   && x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();

                var amount = goodMeasureUnit?.TransformRatio ?? 1;

                GoodModel goodModel = new GoodModel
                {
                    ID = good.RowID,
                    ProductName = good.RowName,
                    RowCode = good.RowCode,
                    Quantity = stock,
                    QuantityUnit = good.MeasureUnit.RowName,
                    MainUnitID = good.Main_MeasureUnit_ID,
                    SmallestUnit = good.MeasureUnit.RowName,
                    DefaultUnitID = good.Default_MeasureUnit_ID,
                    DefaultUnit = good.MeasureUnit1.RowName,
                    Counting = transformRate,
                    CountingUnit = good.MeasureUnit1.RowName,
                    CountingUnitID = good.MeasureUnit1.RowID,
                    WarehouseAdditions = stock < amount * transformRate ? amount * transformRate - stock : 0,
                    WarehouseDeductions = stock >= amount * transformRate ? stock - amount * transformRate : 0,
                    AdditionsOrDeductionUnit = good.MeasureUnit.RowName,
                    Description = "",
                    TransformRatio = amount,
                    Index = GetIndexForFactorGrid(list),
                    PurchasePrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice,
                    SumTotalPrice = good.Default_MeasureUnit_ID == good.Main_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice,
                    Amount = transformRate,
                    Serial = "",
                };
                return goodModel;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns true when the offered sale price is below the purchase price of the unit it is
        /// sold in. The main unit and services compare with the good's PurchasePrice; any other
        /// unit compares with that unit's GoodMeasureUnit row, which must exist. Example: purchase
        /// 900 and salePrice 850 give true, and equal prices give false.
        /// </summary>
        public bool SalePriceIsLessThanPurchasePrice(int goodID, int measureUnitID, decimal salePrice)
        {
            bool flag = false;

            var good = _unitOfWork.GoodRepository.GetById(goodID);
            if (good.Main_MeasureUnit_ID == measureUnitID || good.Fix_GoodType_ID == (byte)GoodType.Service)
            {
                if (good.PurchasePrice > salePrice) flag = true;
            }
            else
            {
                var measure = good.GoodMeasureUnit.Where(x => x.MeasureUnit_ID == measureUnitID).FirstOrDefault();

                if (measure.PurchasePrice > salePrice)
                    flag = true;
            }
            return flag;
        }

        #region GoodPrices

        /// <summary>
        /// Ids of the goods in one category, of any type, active or not.
        /// </summary>
        public List<int> GetGoodsInCategory(int? categoryId)
        {
            return _unitOfWork.GoodRepository.Get(x => x.GoodCategory_ID == categoryId).Select(x => x.RowID).ToList();
        }

        /// <summary>
        /// Applies a batch price edit. For a row whose MainUnitID is the good's main unit, a
        /// NewSalePrice of 0 keeps the old sale price, a real change is logged in ChangePrice under
        /// userId, and InterestRate is recomputed. For any other unit, the matching GoodMeasureUnit
        /// gets the price, with 0 falling back to the row's SalePrice, and no history is written.
        /// The one Save at the end writes everything.
        /// </summary>
        public void UpdateGoodsSalePrice(List<GoodModel> goods,int userId)
        {
            foreach (var item in goods)
            {
                var good = _unitOfWork.GoodRepository.GetById(item.ID);
                GoodMeasureUnit goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == item.ID
                    && x.MeasureUnit_ID == item.MainUnitID).FirstOrDefault();

                if (good.Main_MeasureUnit_ID == item.MainUnitID)
                {
                    var newprice = item.NewSalePrice == 0 ? good.SalePrice : item.NewSalePrice;
                    if (newprice != good.SalePrice)
                    {
                        _unitOfWork.ChangePriceRepository.Insert(new ChangePrice
                        {
                            Bramch_id = good.Branch_ID,
                            Fdate = Tools.ToShamsi(DateTime.Now),
                            Good_id = good.RowID,
                            types = 1,
                            User_id = userId,
                            oldprice = good.SalePrice,
                            newprice = newprice,
                            Mdate = DateTime.Now,
                            Inserttime = DateTime.Now.TimeOfDay
                        });
                    }
                    good.SalePrice = newprice;
                    // ConsumerPrice follows the same rule that 0 means keep, but the kept value is
                    // the row's ConsumerPrice, not the stored one.
                    good.ConsumerPrice = item.NewConsumerPrice == 0 ? item.ConsumerPrice : item.NewConsumerPrice;
                    // Interest is the markup over the purchase price as a percent, rounded to 2
                    // places, and 0 when either price is 0. Example: purchase 80,000 and sale
                    // 100,000 give (20,000 ÷ 80,000) × 100 = 25.
                    if (good.PurchasePrice == 0 || good.SalePrice == 0)
                    {
                        good.InterestRate = 0;
                    }
                    else
                    {
                        var interest = (double)((good.SalePrice - good.PurchasePrice) / good.PurchasePrice) * 100;
                        good.InterestRate = Math.Round(interest, 2);
                    }
                }
                else
                {
                    goodMeasureUnit.SalePrice = item.NewSalePrice == 0 ? item.SalePrice : item.NewSalePrice;
                    good.ConsumerPrice = item.NewConsumerPrice == 0 ? item.ConsumerPrice : item.NewConsumerPrice;
                }
            }
            _unitOfWork.Save();
        }

        #endregion

        /// <summary>
        /// Returns sale-price history between the whole days of time1 and time2, for one good or
        /// for all goods when goodId is 0, then narrows it by field like the other searches. The
        /// number in text is parsed with invariant culture and thousands separators only, so
        /// "1,250" matches 1250, while "12.5" fails and compares as 0.
        /// </summary>
        public IEnumerable<GoodChangesPriceModel> GetGoodPriceChanges(DateTime time1, DateTime time2, int goodId, string feildName, StringOrNumeric stringOrNumeric,
            int condition, string text, string between1, string between2)
        {
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;
            var first = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var end = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            IEnumerable<GoodChangesPriceModel> goodPriceChangesModel;
            if (goodId == 0)
                goodPriceChangesModel =
                    _unitOfWork.GoodRepository.GetGoodPriceChanges(x => x.MDate >= first && x.MDate <= end);
            else
                goodPriceChangesModel =
                    _unitOfWork.GoodRepository.GetGoodPriceChanges(x => x.MDate >= first && x.MDate <= end && x.GoodID == goodId);
            var e = typeof(GoodChangesPriceModel).GetProperty(feildName);
            decimal searchText;
            decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out searchText);
            switch (feildName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // AllRows results are turned into a list here; FilterData's result is kept as
                    // it returns it.
                    goodPriceChangesModel = goodPriceChangesModel.Where(x => x.GoodName.Contains(text) ||
                      x.OldPrice == searchText || x.NewPrice == searchText || x.InsertedBy.Contains(text)).ToList();
                    break;
                default:
                    goodPriceChangesModel =
                        FilterData<GoodChangesPriceModel>.Filter(stringOrNumeric, searchInString, searchInNumber, goodPriceChangesModel, e, text, between1, between2, first, end);
                    break;
            }

            return goodPriceChangesModel;
        }

        /// <summary>
        /// Purchase-price history, built like GetGoodPriceChanges. A search on InsertedBy is
        /// redirected to the UserName property, which AllRows also searches.
        /// </summary>
        public IEnumerable<GoodPurchasePriceChangesModel> GetGoodPurchasePriceChanges(DateTime time1, DateTime time2, int goodId, string field,
            StringOrNumeric stringOrNumeric, int condition, string text, string between1, string between2)
        {
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;
            var first = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var end = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            IEnumerable<GoodPurchasePriceChangesModel> goodPriceChangesModel;
            if (goodId == 0)
                goodPriceChangesModel =
                    _unitOfWork.GoodRepository.GetGoodPurchasePriceChanges(x => x.MDate >= first && x.MDate <= end);
            else
                goodPriceChangesModel =
                    _unitOfWork.GoodRepository.GetGoodPurchasePriceChanges(x => x.MDate >= first && x.MDate <= end && x.GoodID == goodId);
            if (field == nameof(GoodPurchasePriceChangesModel.InsertedBy))
            {
                field = nameof(GoodPurchasePriceChangesModel.UserName);
            }
            var e = typeof(GoodPurchasePriceChangesModel).GetProperty(field);
            decimal searchText;
            decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out searchText);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    goodPriceChangesModel = goodPriceChangesModel.Where(x => x.GoodName.Contains(text) ||
                      x.OldPrice == searchText || x.NewPrice == searchText || x.UserName.Contains(text)).ToList();
                    break;
                default:
                    goodPriceChangesModel =
                        FilterData<GoodPurchasePriceChangesModel>.Filter(stringOrNumeric, searchInString, searchInNumber, goodPriceChangesModel, e, text, between1, between2, first, end);
                    break;
            }

            return goodPriceChangesModel;
        }

        /// <summary>
        /// Lists the goods whose quantity in the given warehouse is below their order point, then
        /// narrows them by field. The search number is parsed as a double with the current culture
        /// and compared with quantity and order point; a failed parse gives 0.
        /// </summary>
        public List<GoodStockReport> GetReachedOrderPointGood(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, string between1, string between2, int warehouseId)
        {
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;

            var goodStockReport = _unitOfWork.GoodRepository.GetGoodStockReport(x => x.Quantity < x.OrderPoint && x.Warehouse_ID == warehouseId);

            double searchText;
            double.TryParse(text, out searchText);
            var e = typeof(GoodStockReport).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    goodStockReport = goodStockReport.Where(x => x.ProductBarcode.Contains(text) ||
                      x.ProductName.Contains(text) || x.LatinProductName.Contains(text) || x.ProductNickName.Contains(text) ||
                      x.Quantity == searchText || x.OrderPoint == searchText || x.SmallestUnit.Contains(text) || x.CategoryName.Contains(text));
                    break;
                default:
                    goodStockReport =
                        FilterData<GoodStockReport>.Filter(stringOrNumeric, searchInString, searchInNumber, goodStockReport, e, text, between1, between2, null, null);
                    break;
            }
            return goodStockReport.ToList();
        }

        /// <summary>
        /// The same report across warehouses, using the all-warehouse view rows where quantity is
        /// below the order point.
        /// </summary>
        public List<GoodStockReportAllWarehouse> GetReachedOrderPointGoodAllWarehouse(StringOrNumeric stringOrNumeric,
            string field, int condition, string text, string between1, string between2, int warehouseId)
        {
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;

            var goodStockReport = _unitOfWork.GoodRepository.GetGoodStockReportAllWarehouse(x => x.Quantity < x.OrderPoint);

            double searchText;
            double.TryParse(text, out searchText);
            var e = typeof(GoodStockReportAllWarehouse).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    goodStockReport = goodStockReport.Where(x => x.ProductBarcode.Contains(text) ||
                      x.ProductName.Contains(text) || x.LatinProductName.Contains(text) || x.ProductNickName.Contains(text) ||
                      x.Quantity == searchText || x.OrderPoint == searchText || x.SmallestUnit.Contains(text) || x.CategoryName.Contains(text));
                    break;
                default:
                    goodStockReport =
                        FilterData<GoodStockReportAllWarehouse>.Filter(stringOrNumeric, searchInString, searchInNumber, goodStockReport, e, text, between1, between2, null, null);
                    break;
            }
            return goodStockReport.ToList();
        }

        /// <summary>
        /// Stock report for one warehouse and financial year. goodHasStock keeps only rows with a
        /// quantity above 0, so zero and negative stock drop out.
        /// </summary>
        public List<GoodStockReport> GetGoodStock(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, string between1, string between2, int warehouseId, bool allWarehouse, bool goodHasStock, int financial)
        {
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;

            var goodStockReport = _unitOfWork.GoodRepository.GetGoodStockReport(x => x.Warehouse_ID == warehouseId && x.financialid == financial);

            if (goodHasStock)
            {
                goodStockReport = goodStockReport.Where(x => x.Quantity > 0);
            }

            double searchText;
            double.TryParse(text, out searchText);
            var e = typeof(GoodStockReport).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    goodStockReport = goodStockReport.Where(x => x.ProductBarcode.Contains(text) ||
                      x.ProductName.Contains(text) || x.LatinProductName.Contains(text) || x.ProductNickName.Contains(text) ||
                      x.Quantity == searchText || x.SmallestUnit.Contains(text) || x.CategoryName.Contains(text));
                    break;
                default:
                    goodStockReport =
                        FilterData<GoodStockReport>.Filter(stringOrNumeric, searchInString, searchInNumber, goodStockReport, e, text, between1, between2, null, null);
                    break;
            }
            return goodStockReport.ToList();
        }

        /// <summary>
        /// All-warehouse version: the financial year and the optional quantity-above-0 filter go
        /// into the repository query itself instead of being applied afterwards.
        /// </summary>
        public List<GoodStockReportAllWarehouse> GetGoodStockAllWarehouse(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, string between1, string between2, int warehouseId, bool allWarehouse, bool goodHasStock, int financialid)
        {
            StringSearch searchInString = (StringSearch)condition;
            NumericSearch searchInNumber = (NumericSearch)condition;

            IEnumerable<GoodStockReportAllWarehouse> goodStockReport;
            if (goodHasStock)
            {
                goodStockReport = _unitOfWork.GoodRepository.GetGoodStockReportAllWarehouse(x => x.Quantity > 0 && x.financialid == financialid);
            }
            else
            {
                goodStockReport = _unitOfWork.GoodRepository.GetGoodStockReportAllWarehouse(x => x.financialid == financialid);
            }

            double searchText;
            double.TryParse(text, out searchText);
            var e = typeof(GoodStockReportAllWarehouse).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    goodStockReport = goodStockReport.Where(x => x.ProductBarcode.Contains(text) ||
                      x.ProductName.Contains(text) || x.LatinProductName.Contains(text) || x.ProductNickName.Contains(text) ||
                      x.Quantity == searchText || x.SmallestUnit.Contains(text) || x.CategoryName.Contains(text));
                    break;
                default:
                    goodStockReport =
                        FilterData<GoodStockReportAllWarehouse>.Filter(stringOrNumeric, searchInString, searchInNumber, goodStockReport, e, text, between1, between2, null, null);
                    break;
            }
            return goodStockReport.ToList();
        }

        /// <summary>
        /// One row per stored sale price of the good, named by its price type, so the SalePriceType
        /// of each row must be available.
        /// </summary>
        public List<GoodSalePriceModel> GetGoodSalePrices(long goodId)
        {
            var model = new List<GoodSalePriceModel>();

            var services = _unitOfWork.GoodSalePriceRepository.Get(x => x.Good_ID == goodId);

            foreach (var item in services)
            {
                model.Add(new GoodSalePriceModel()
                {
                    SalePrice = item.SalePrice,
                    TypeOfSalePrice = item.SalePriceType.RowName,
                    ConsumerPrice = item.ConsumerPrice,
                });
            }

            return model;
        }

        public void UpdateGood(Good good)
        {

        }

        /// <summary>
        /// Returns the invoice lines of one good within a date window, a document type1 and a
        /// financial year. A personId of 0 takes every party; any other value keeps only that
        /// person's documents. end is moved one day on and used as an exclusive bound, so an end at
        /// midnight includes that whole day; start is used as given.
        /// </summary>
        public List<GoodStaticsClass> GetSaleForFile(long goodId, DateTime start, DateTime end,
            long personId, short invoiceType, int financial)
        {
            if (personId == 0)
            {
                DateTime endNew = end.AddDays(1.0);

                var query = _unitOfWork.WhDocDRepository.Get(x => x.Good_ID == goodId &&
                x.WhDocH.MDate >= start && x.WhDocH.MDate < endNew && x.WhDocH.Fix_WhDocType1_ID == invoiceType
                && x.FinancialYear_ID == financial).Select(x => new GoodStaticsClass()
                {
                    Dates = x.WhDocH.FDate,
                    Description = x.RowDesc,
                    Discount = Convert.ToDouble(x.DiscountPercent),
                    DiscountPrice = Convert.ToDouble(x.DiscountPrice),
                    Measurement = x.MeasureUnit.RowName,
                    Number = x.WhDocH.DocNo.ToString(),
                    MeasurementInMin = x.MeasureUnit1.RowName,
                    PersonCode = x.WhDocH.Person.RowID,
                    PersonName = x.WhDocH.Person.RowName,
                    RowID = x.RowID,
                    Price = Convert.ToDouble(x.UnitPrice),
                    Size = x.GoodSize,
                    SumPrice = Convert.ToDouble(x.TotalPrice),
                    TaxPercent = Convert.ToDouble(x.TaxPercent),
                    TaxPrice = Convert.ToDouble(x.TaxPrice),
                    ValueInMin = x.CalculatedInputValue,
                    Values = Convert.ToDouble(x.InputValue).ToString()
                });

                return query.ToList();
            }
            else
            {
                DateTime endNew = end.AddDays(1.0);

                // Same projection as the branch above, with the extra Person_ID condition on the
                // document header.
                var query = _unitOfWork.WhDocDRepository.Get(x => x.Good_ID == goodId &&
                x.WhDocH.MDate >= start && x.WhDocH.MDate < endNew && x.WhDocH.Fix_WhDocType1_ID == invoiceType
                && x.WhDocH.Person_ID == personId && x.FinancialYear_ID == financial).Select(x => new GoodStaticsClass()
                {
                    Dates = x.WhDocH.FDate,
                    Description = x.RowDesc,
                    Discount = Convert.ToDouble(x.DiscountPercent),
                    DiscountPrice = Convert.ToDouble(x.DiscountPrice),
                    Measurement = x.MeasureUnit.RowName,
                    Number = x.WhDocH.DocNo.ToString(),
                    MeasurementInMin = x.MeasureUnit1.RowName,
                    PersonCode = x.WhDocH.Person.RowID,
                    PersonName = x.WhDocH.Person.RowName,
                    RowID = x.RowID,
                    Price = Convert.ToDouble(x.UnitPrice),
                    Size = x.GoodSize,
                    SumPrice = Convert.ToDouble(x.TotalPrice),
                    TaxPercent = Convert.ToDouble(x.TaxPercent),
                    TaxPrice = Convert.ToDouble(x.TaxPrice),
                    ValueInMin = x.CalculatedInputValue,
                    Values = Convert.ToDouble(x.InputValue).ToString()
                });

                return query.ToList();
            }
        }
    }
}
