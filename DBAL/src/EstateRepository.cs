/*
 * Runs read-only queries over the Estate table and several estate views, filtering by location,
 * financial year, date range and stock quantity. The enumerable results are the Where expressions
 * themselves, so filtering runs only when the caller enumerates them. GetQuantityInLocation
 * combines two single-row lookups into one tuple, falling back to defaults when either row is
 * absent.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class EstateRepository : GenericRepository<Estate>, IEstateRepository
    {
        /// <summary>
        /// Holds the same context instance handed to the base repository, so these queries and the
        /// inherited operations work on one tracked context.
        /// </summary>
        private MelreFenDBEntities _mydb;

        public EstateRepository(MelreFenDBEntities mydb)
            : base(mydb)
        {
            _mydb = mydb;
        }

        public Estate GetEstateByCode(string code)
        {
            // Returns the first estate whose RowCode matches, or null when none does.
            return _mydb.Estate.FirstOrDefault(x => x.RowCode == code);
        }

        public IEnumerable<EstateCardexView> GetEstateCardex(short estateLocationID, short financialYearId, bool allLocations,
            DateTime time1, DateTime time2, int estateId)
        {
            // When allLocations is true the location filter is dropped and rows from every
            // location for that estate and year are returned.
            if (allLocations)
            {
                // Both date bounds are inclusive, so passing the same value for time1 and time2
                // matches only rows whose MDate equals it exactly.
                return _mydb.EstateCardexView.Where(x => x.FinancialYearID == financialYearId
                 && x.MDate >= time1
                 && x.MDate <= time2 && x.Estate_ID == estateId);
            }

            return _mydb.EstateCardexView.Where(x => x.EstateLocation_ID == estateLocationID &&
                                                     x.FinancialYearID == financialYearId
                                                     && x.MDate >= time1
                                                     && x.MDate <= time2 && x.Estate_ID == estateId);
        }

        public IEnumerable<AllEstateLocationView> GetEstateForSearch(int estateLocationId, short financialYearId)
        {
            // Rows with no financial year are kept alongside the requested year: for year 3, rows
            // with year 3 or null both match.
            return _mydb.AllEstateLocationView.Where(x => x.EstateLocationID == estateLocationId &&
                    (x.FinancialYear_ID == financialYearId || x.FinancialYear_ID == null));
        }

        public IEnumerable<AllEstateMergeStocksView> GetEstateMergeQuantity(short estateLocationID, short financialYearId,
            bool estateWithQuantity)
        {

            if (estateWithQuantity)
            {
                // With the quantity flag set, only rows holding a positive Quantity are returned,
                // still limited to the requested or a null financial year.
                return _mydb.AllEstateMergeStocksView.Where(x => (x.FinancialYear_ID == financialYearId || x.FinancialYear_ID == null) &&
                ((x.FinancialYear_ID ?? 0) == financialYearId || x.FinancialYear_ID == null) && x.Quantity > 0);
            }

            return _mydb.AllEstateMergeStocksView.Where(x => x.FinancialYear_ID == financialYearId ||
                                                             x.FinancialYear_ID == null);
        }

        public IEnumerable<AllEstateLocationView> GetEstateQuantity(short estateLocationID, short financialYearId,
            bool estateWithQuantity)
        {
            if (estateWithQuantity)
            {
                // Adds the positive-quantity condition on top of the same location and year filter
                // used in the other branch.
                return _mydb.AllEstateLocationView.Where(x => x.EstateLocationID == estateLocationID &&
                x.Quantity > 0 && ((x.FinancialYear_ID ?? 0) == financialYearId || x.FinancialYear_ID == null));
            }

            return _mydb.AllEstateLocationView.Where(x => x.EstateLocationID == estateLocationID &&
                (x.FinancialYear_ID == financialYearId || x.FinancialYear_ID == null));
        }

        public Tuple<string, double> GetQuantityInLocation(int estateID, short estateLocationID, short financialYearId)
        {
            // A missing estate or measure unit yields an empty string rather than null.
            string measureUnit = _mydb.Estate.FirstOrDefault(x => x.RowID == estateID)?.MeasureUnit?.RowName ?? "";
            // No matching stock row gives 0, so an estate never stocked at that location and year
            // returns its unit name with 0.
            double stock = _mydb.EstateStockView.FirstOrDefault(x => x.EstateLocation_ID == estateLocationID &&
                x.Estate_ID == estateID && x.FinancialYear_ID == financialYearId)?.Stock ?? 0D;
            
            return Tuple.Create(measureUnit, stock);
        }

    }
}
