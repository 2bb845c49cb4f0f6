/*
 * Contract for estate stock queries. It returns a quantity paired with a string for one estate,
 * location and year, and looks estates up by code. It gives per-location or merged quantities,
 * optionally only for estates that have stock. It also returns a cardex over a date range for one
 * estate in one or all locations, and rows for search.
 */
using System;
using System.Collections.Generic;
using Models;

namespace DBAL
{
    public interface IEstateRepository
    {
        Tuple<string, double> GetQuantityInLocation(int estateID, short estateLocationID, short financialYearId);
        Estate GetEstateByCode(string code);
        IEnumerable<AllEstateLocationView> GetEstateQuantity(short estateLocationID, short financialYearId ,bool estateWithQuantity);
        IEnumerable<AllEstateMergeStocksView> GetEstateMergeQuantity(short estateLocationID, short financialYearId, bool estateWithQuantity);
        IEnumerable<EstateCardexView> GetEstateCardex(short estateLocationID, short financialYearId, bool allLocations, DateTime time1, DateTime time2, int estateId);
        IEnumerable<AllEstateLocationView> GetEstateForSearch(int estateLocationId, short financialYearId);

    }
}
