/*
 * Business logic for estates (stock items) over a shared UnitOfWork whose repositories and
 * transaction every method uses. Inserting, updating or deleting an estate also writes or removes
 * its opening-stock document: an EhDocH header of the Stock type with one EhDocD line holding
 * FirstStock and FirstStockValue. Each write opens a transaction and commits only when the final
 * Save succeeds. Read methods map entities to EstateModel or EhDocDModel, or take repository views
 * and filter them by a field name and condition chosen in a grid.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
namespace BLL
{
    public class EstateBLL
    {
        /// <summary>
        /// Shared by every method; begin, save, commit and rollback all go through this one
        /// instance, so calls must not interleave on it.
        /// </summary>
        UnitOfWork _unitOfWork;
        public EstateBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns RepeatCode without writing anything when another estate already has the same
        /// RowCode.
        /// </summary>
        public DBChangesEnum InsertEstate(Estate estate, int branchID, short financialYearID)
        {
            if (_unitOfWork.EstateRepository.Exist(x => x.RowCode == estate.RowCode))
            {
                return DBChangesEnum.RepeatCode;
            }
            else
            {
                // The estate and its opening-stock document are written inside one transaction, so
                // a failed final Save removes both.
                _unitOfWork.BeginTransaction();
                _unitOfWork.EstateRepository.Insert(estate);
                // The estate is saved before the stock document is built, because the header and
                // its line both read estate.RowID.
                _unitOfWork.Save();

                // The next document number is the highest Stock-type DocNo in this financial year
                // plus one: a maximum of 41 gives 42, and no such header gives 1. The Exist check
                // keeps Max from running on an empty sequence.
                long docNo = _unitOfWork.EhDocHRepository.Exist(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Stock && x.FinancialYear_ID == financialYearID) ? _unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Stock && x.FinancialYear_ID == financialYearID).Max(x => x.DocNo) : 0;

                EhDocH ehDocH = new EhDocH
                {
                    Fix_EhDocType_ID = (byte)EhDocTypeEnum.Stock,
                    Branch_ID = branchID,
                    FinancialYear_ID = financialYearID,
                    DocNo = docNo + 1,
                    FDate = Tools.ToShamsi(DateTime.Now),
                    MDate = DateTime.Now,
                    EstateLocation_ID = estate.EstateLocation_ID,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = DateTime.Now,
                    Estate_ID = estate.RowID
                };
                // One line records the opening quantity. Entered and main units are the same, so
                // the calculated input equals the input; a null FirstStock or FirstStockValue
                // becomes 0.
                ehDocH.EhDocD.Add(new EhDocD
                {
                    Branch_ID = branchID,
                    FinancialYear_ID = financialYearID,
                    Estate_ID = estate.RowID,
                    MainMeasureUnit_ID = estate.MeasureUnit_ID,
                    MeasureUnit_ID = estate.MeasureUnit_ID,
                    InputValue = estate.FirstStock ?? 0,
                    CalculatedInputValue = estate.FirstStock ?? 0,
                    OutputValue = 0,
                    CalculatedOutputValue = 0,
                    UnitPrice = estate.FirstStockValue ?? 0

                });
                _unitOfWork.EhDocHRepository.Insert(ehDocH);

                // Commits only when this Save reports success; otherwise the rollback also undoes
                // the estate insert made earlier in the transaction.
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
        }

        /// <summary>
        /// The RowCode check skips the estate's own row, so keeping its current code is allowed.
        /// The opening-stock document is rebuilt by deleting the old one and inserting a new one
        /// rather than being edited. It assumes the estate already has a Stock header with a line,
        /// as InsertEstate creates.
        /// </summary>
        public DBChangesEnum UpdateEstate(Estate estate, int branchID, short financialYearID)
        {
            if (_unitOfWork.EstateRepository.Exist(x => x.RowID != estate.RowID && x.RowCode == estate.RowCode))
            {
                return DBChangesEnum.RepeatCode;
            }
            else
            {
                _unitOfWork.BeginTransaction();
                EhDocH preEhDocH = _unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Stock && x.Estate_ID == estate.RowID).FirstOrDefault();
                EhDocD preEhDocD = _unitOfWork.EhDocDRepository.Get(x => x.EhDocH_ID == preEhDocH.RowID).FirstOrDefault();
                // The line is deleted before its header.
                _unitOfWork.EhDocDRepository.Delete(preEhDocD);
                _unitOfWork.EhDocHRepository.Delete(preEhDocH);
                // Saving the deletion before the number is read keeps the removed header out of
                // the maximum. If it held the highest number, say 5, the new header can get 5
                // again.
                _unitOfWork.Save();

                long docNo = _unitOfWork.EhDocHRepository.Exist(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Stock && x.FinancialYear_ID == financialYearID) ? _unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == (byte)EhDocTypeEnum.Stock && x.FinancialYear_ID == financialYearID).Max(x => x.DocNo) : 0;

                EhDocH ehDocH = new EhDocH
                {
                    Fix_EhDocType_ID = (byte)EhDocTypeEnum.Stock,
                    Branch_ID = branchID,
                    FinancialYear_ID = financialYearID,
                    DocNo = docNo + 1,
                    FDate = Tools.ToShamsi(DateTime.Now),
                    MDate = DateTime.Now,
                    EstateLocation_ID = estate.EstateLocation_ID,
                    FDateInsert = Tools.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = DateTime.Now,
                    Estate_ID = estate.RowID
                };
                // Unlike InsertEstate, the new line is also given the old header's RowID as
                // EhDocH_ID while being added to the new header's collection.
                ehDocH.EhDocD.Add(new EhDocD
                {
                    Branch_ID = branchID,
                    FinancialYear_ID = financialYearID,
                    EhDocH_ID = preEhDocH.RowID,
                    Estate_ID = estate.RowID,
                    MainMeasureUnit_ID = estate.MeasureUnit_ID,
                    MeasureUnit_ID = estate.MeasureUnit_ID,
                    InputValue = estate.FirstStock ?? 0,
                    CalculatedInputValue = estate.FirstStock ?? 0,
                    OutputValue = 0,
                    CalculatedOutputValue = 0,
                    UnitPrice = estate.FirstStockValue ?? 0

                });
                _unitOfWork.EhDocHRepository.Insert(ehDocH);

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
        }

        /// <summary>
        /// Refuses with Error when the estate appears on any line of a non-Stock document, so an
        /// estate already used in real transactions cannot be deleted here.
        /// </summary>
        public DBChangesEnum DeleteEstate(int estateId)
        {
            if (_unitOfWork.EhDocDRepository.Exist(x => x.Estate_ID == estateId && x.EhDocH.Fix_EhDocType_ID != (byte)EhDocTypeEnum.Stock))
            {
                return DBChangesEnum.Error;
            }
            else
            {
                _unitOfWork.BeginTransaction();

                // Every line for the estate is deleted, but only the header of the first line is
                // removed, which matches the single opening-stock document.
                var ehDoc = _unitOfWork.EhDocDRepository.Get(x => x.Estate_ID == estateId);
                EhDocH preEhDocH = ehDoc.Select(x => x.EhDocH).FirstOrDefault();
                _unitOfWork.EhDocDRepository.DeleteRange(ehDoc);
                _unitOfWork.EhDocHRepository.Delete(preEhDocH);
                // Lines and header are saved away before the estate itself is deleted.
                _unitOfWork.Save();

                Estate estate = _unitOfWork.EstateRepository.GetById(estateId);
                _unitOfWork.EstateRepository.Delete(estate);

                // Commit or rollback depends only on this second Save; a rollback also restores
                // the document rows removed above.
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
        }

        /// <summary>
        /// Null location and unit ids map to 0, and a missing unit gives an empty unit name.
        /// </summary>
        public EstateModel GetEstateById(int estateId)
        {
            Estate estate = _unitOfWork.EstateRepository.GetById(estateId);
            EstateModel estateModel = new EstateModel
            {
                RowID = estate.RowID,
                RowName = estate.RowName,
                RowCode = estate.RowCode,
                RowDesc = estate.RowDesc,
                EstateLocationID = estate.EstateLocation_ID ?? 0,
                FirstStock = estate.FirstStock,
                FirstStockValue = estate.FirstStockValue,
                MeasureUnitID = estate.MeasureUnit_ID ?? 0,
                MeasureUnitName = estate.MeasureUnit?.RowName ?? "",
                Image = estate.Image
            };
            return estateModel;
        }

        /// <summary>
        /// Loads every estate and maps each one the same way GetEstateById does.
        /// </summary>
        public List<EstateModel> GetAllEstates()
        {
            var estates = _unitOfWork.EstateRepository.Get().ToList();
            List<EstateModel> result = new List<EstateModel>();
            foreach (Estate estate in estates)
            {
                result.Add(new EstateModel
                {
                    RowID = estate.RowID,
                    RowName = estate.RowName,
                    RowCode = estate.RowCode,
                    RowDesc = estate.RowDesc,
                    EstateLocationID = estate.EstateLocation_ID ?? 0,
                    FirstStock = estate.FirstStock,
                    FirstStockValue = estate.FirstStockValue,
                    MeasureUnitID = estate.MeasureUnit_ID ?? 0,
                    MeasureUnitName = estate.MeasureUnit?.RowName ?? "",
                    Image = estate.Image
                });
            }
            return result;
        }

        /// <summary>
        /// The numeric maximum plus one is suggested, e.g. codes "7" and "12" give 13; a code that
        /// does not parse as an integer counts as 0. An empty table gives 1.
        /// </summary>
        public int GenerateCode()
        {
            var codes = _unitOfWork.EstateRepository.Get().Select(x => x.RowCode);
            // Every code is converted before Max runs, so the largest number is the one used.
            return codes.Count() > 0 ? codes.ToList().Max(x => int.TryParse(x, out int code) ? code : 0) + 1 : 1;
        }

        /// <summary>
        /// The grid rows carry only id, name, code, description and opening stock, with null stock
        /// values turned into 0. The same condition integer is cast to both StringSearch and
        /// NumericSearch, and FilterData gets both together with stringOrNumeric.
        /// </summary>
        public List<EstateModel> GetEstatesForGrid(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1, string between2)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            var getAll = _unitOfWork.EstateRepository.Get();
            List<EstateModel> estates = new List<EstateModel>();
            foreach (Estate estate in getAll)
            {
                estates.Add(new EstateModel
                {
                    RowID = estate.RowID,
                    RowName = estate.RowName,
                    RowCode = estate.RowCode,
                    RowDesc = estate.RowDesc,
                    FirstStock = estate.FirstStock ?? 0,
                    FirstStockValue = estate.FirstStockValue ?? 0
                });
            }

            // Looked up before the switch; for sentinel names such as "All" that are not
            // properties, GetProperty gives null, and that value is only passed on in the default
            // branch.
            PropertyInfo propertyInfo = typeof(EstateModel).GetProperty(fieldName);
            switch (fieldName)
            {
                // "All" returns every row unfiltered.
                case "All":
                    break;
                // "AllRows" is a substring search across name, code and description; a null
                // description is skipped instead of searched.
                case "AllRows":
                    estates = estates.Where(x => (x.RowName.Contains(text) || x.RowCode.Contains(text) || (x.RowDesc != null && x.RowDesc.Contains(text)))).ToList();
                    break;
                // Any other value is taken as an EstateModel property name and handed to
                // FilterData together with the condition and the range bounds.
                default:
                    estates = FilterData<EstateModel>.Filter(stringOrNumeric, stringSearch, numericSearch, estates, propertyInfo, text, between1, between2, null, null);
                    break;
            }

            return estates;
        }

        public List<AllEstateLocationView> GetEstateForSearch(int estateLocationId, short financialYearId)
        {
            return _unitOfWork.EstateRepository.GetEstateForSearch(estateLocationId, financialYearId).ToList();
        }

        /// <summary>
        /// Builds a document line for one unit of the estate, priced at its FirstStockValue (0 when
        /// null). The total equals the unit price because the quantity is 1, and discount and tax
        /// start at 0.
        /// </summary>
        public EhDocDModel GetEstateForOperation(int estateId)
        {
            Estate estate = _unitOfWork.EstateRepository.GetById(estateId);

            EhDocDModel ehDocDModel = new EhDocDModel
            {
                EstateID = estateId,
                EstateName = estate.RowName,
                EstateCode = estate.RowCode,
                Quantity = 1,
                MeasureUnitID = estate.MeasureUnit_ID,
                Unit = estate.MeasureUnit?.RowName ?? "",
                UnitPrice = estate.FirstStockValue ?? 0,
                TotalPrice = estate.FirstStockValue ?? 0,
                DiscountPercent = 0,
                DiscountPrice = 0,
                TaxPercent = 0,
                TaxPrice = 0
            };
            return ehDocDModel;
        }

        /// <summary>
        /// Same line as the id overload, looked up by code; returns null when no estate has that
        /// code.
        /// </summary>
        public EhDocDModel GetEstateForOperation(string code)
        {
            Estate estate = _unitOfWork.EstateRepository.GetEstateByCode(code);

            if (estate != null)
            {
                EhDocDModel ehDocDModel = new EhDocDModel
                {
                    EstateID = estate.RowID,
                    EstateName = estate.RowName,
                    EstateCode = estate.RowCode,
                    Quantity = 1,
                    MeasureUnitID = estate.MeasureUnit_ID,
                    Unit = estate.MeasureUnit?.RowName ?? "",
                    UnitPrice = estate.FirstStockValue ?? 0,
                    TotalPrice = estate.FirstStockValue ?? 0,
                    DiscountPercent = 0,
                    DiscountPrice = 0,
                    TaxPercent = 0,
                    TaxPrice = 0
                };
                return ehDocDModel;
            }
            return null;
        }

        public Tuple<string, double> GetQuantityInLocation(int estateID, short estateLocationID, short financialYearId)
        {
            return _unitOfWork.EstateRepository.GetQuantityInLocation(estateID, estateLocationID, financialYearId);
        }

        /// <summary>
        /// Substring match on the name only; Stock is not computed and stays 0.
        /// </summary>
        public List<EstateModel> GetEstatesByName(string text)
        {
            List<EstateModel> estatesResultSearch = new List<EstateModel>();
            var getEstates = _unitOfWork.EstateRepository.Get(x => x.RowName.Contains(text));

            foreach (Estate estate in getEstates)
            {
                estatesResultSearch.Add(new EstateModel
                {
                    RowID = estate.RowID,
                    RowCode = estate.RowCode,
                    RowName = estate.RowName,
                    FirstStock = estate.FirstStock ?? 0,
                    Stock = 0
                });
            }

            return estatesResultSearch;
        }

        /// <summary>
        /// Exact code match. When several estates share a code the first one returned is used, and
        /// null means none matched.
        /// </summary>
        public EstateModel GetEstateByCode(string text)
        {
            Estate getEstate = _unitOfWork.EstateRepository.Get(x => x.RowCode == text).FirstOrDefault();

            if (getEstate == null) return null;

            EstateModel estateResultSearch = new EstateModel
            {
                RowID = getEstate.RowID,
                RowCode = getEstate.RowCode,
                RowName = getEstate.RowName,
                FirstStock = getEstate.FirstStock ?? 0,
                Stock = 0
            };
            return estateResultSearch;
        }

        /// <summary>
        /// Quantities per estate for a location and financial year come from the repository, then
        /// the grid filter is applied; "ShowAll" is this method's no-filter value.
        /// </summary>
        public List<AllEstateLocationView> GetEstateQuantity(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1, string between2, short estateLocationID, short financialYearId, bool estateWithQuantity)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            var estates = _unitOfWork.EstateRepository.GetEstateQuantity(estateLocationID, financialYearId, estateWithQuantity);

            PropertyInfo propertyInfo = typeof(AllEstateLocationView).GetProperty(fieldName);
            double textValue;
            // Parsed with the invariant culture, thousands separators and a decimal point, so
            // "1,250.5" gives 1250.5. Text that does not parse leaves 0.
            double.TryParse(text, NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out textValue);
            double between1Value;
            // Only thousands separators are allowed here, so "1,200" gives 1200 and "1.5" fails
            // and leaves 0.
            double.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out between1Value);
            double between2Value;
            double.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out between2Value);
            switch (fieldName)
            {
                case "ShowAll":
                    break;

                // Rows match when the text is inside name, code or unit, or when Quantity equals
                // the parsed number. Because unparsable text gives 0, a search for "abc" also
                // matches rows whose quantity is 0.
                case "AllRows":
                    estates = estates.Where(x => x.EstateName.Contains(text)
                                                    || x.EstateRowCode.Contains(text)
                                                    || x.Unit.Contains(text)
                                                    || x.Quantity == textValue).ToList();
                    break;

                default:
                    estates = FilterData<AllEstateLocationView>.Filter(stringOrNumeric, stringSearch, numericSearch, estates, propertyInfo, text, between1, between2, null, null);
                    break;
            }
            return estates.ToList();

        }

        /// <summary>
        /// Same filtering as GetEstateQuantity, applied to the repository's merged-stock view.
        /// </summary>
        public List<AllEstateMergeStocksView> GetEstateMergeQuantity(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1, string between2, short estateLocationID, short financialYearId, bool estateWithQuantity)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            var estates = _unitOfWork.EstateRepository.GetEstateMergeQuantity(estateLocationID, financialYearId, estateWithQuantity);

            PropertyInfo propertyInfo = typeof(AllEstateMergeStocksView).GetProperty(fieldName);
            double textValue;
            // Unlike GetEstateQuantity, no decimal point is allowed, so "2.5" fails and leaves 0
            // for the Quantity comparison.
            double.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out textValue);
            double between1Value;
            double.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out between1Value);
            double between2Value;
            double.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out between2Value);
            switch (fieldName)
            {
                case "ShowAll":
                    break;

                case "AllRows":
                    estates = estates.Where(x => x.EstateName.Contains(text)
                                                    || x.EstateRowCode.Contains(text)
                                                    || x.Unit.Contains(text)
                                                    || x.Quantity == textValue).ToList();
                    break;

                default:
                    estates = FilterData<AllEstateMergeStocksView>.Filter(stringOrNumeric, stringSearch, numericSearch, estates, propertyInfo, text, between1, between2, null, null);
                    break;
            }
            return estates.ToList();

        }

        /// <summary>
        /// Lists the movement history of one estate between two dates, for one location or for all
        /// locations when allLocations is set, and then applies the grid filter.
        /// </summary>
        public List<EstateCardexView> GetEstateCardex(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1, string between2, short estateLocationID, short financialYearId,
            bool allLocations, DateTime time1, DateTime time2, int estateId)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            // The range is widened to whole days. A time1 of 10:30 becomes 00:00:00 of that day,
            // and time2 becomes 23:59:59 of its day, so movements at any time on either end day
            // are included.
            DateTime time1Start = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime time2Start = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            var estates = _unitOfWork.EstateRepository.GetEstateCardex(estateLocationID, financialYearId,
                allLocations, time1Start, time2Start, estateId);

            PropertyInfo propertyInfo = typeof(EstateCardexView).GetProperty(fieldName);
            double textValue;
            double.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out textValue);
            double between1Value;
            double.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out between1Value);
            double between2Value;
            double.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out between2Value);
            switch (fieldName)
            {
                case "ShowAll":
                    break;

                // "AllRows" matches date text, document type or unit by substring, or document
                // number, calculated input or calculated output equal to the parsed number.
                case "AllRows":
                    estates = estates.Where(x => x.FDate.Contains(text)
                                                    || x.DocNo == textValue
                                                    || x.EhDocHType.Contains(text)
                                                    || x.Unit.Contains(text)
                                                    || x.CalculatedInputValue == textValue
                                                    || x.CalculatedOutputValue == textValue).ToList();
                    break;

                default:
                    estates = FilterData<EstateCardexView>.Filter(stringOrNumeric, stringSearch, numericSearch, estates, propertyInfo, text, between1, between2, null, null);
                    break;
            }
            return estates.ToList();

        }

    }
}
