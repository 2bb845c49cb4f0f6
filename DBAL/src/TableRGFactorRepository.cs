/*
 * Queries Table_RGfactor rows by document number and checks whether an original document's lines
 * are fully matched by return documents. Document numbers are stored as text in that table, so
 * numeric values are converted with ToString or long.Parse before comparing. ReturnFactorFlag
 * collects lines from previously recorded return headers, adds the new lines, and compares input
 * against output per Good_ID.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class TableRGFactorRepository : GenericRepository<Table_RGfactor>, ITableRGFactorRepository
    {
        private MelreFenDBEntities _mydb;

        public TableRGFactorRepository(MelreFenDBEntities mydb)
            : base(mydb)
        {
            _mydb = mydb;

        }

        public bool FactorIsCompleteReturned(string docNo)
        {
            // True if any row for this document number has flag set to true.
            return _mydb.Table_RGfactor.Any(x => x.docnofactor == docNo && x.flag == true);
        }

        public bool FactorIsCompleteReturned2(long docNo)
        {
            return _mydb.Table_RGfactor.Any(x => x.whdochid == docNo && x.flag == true);
        }

        public Table_RGfactor GetTableRGFactorByDocNo(long docNo)
        {
            // The numeric number is turned into text to match docnoretfactor; returns null if no
            // row matches.
            return _mydb.Table_RGfactor.FirstOrDefault(x => x.docnoretfactor == docNo.ToString());
        }

        public bool ReturnFactorFlag(int whDocHId, List<WhDocD> newWhDocDs)
        {
            WhDocH mainFactor = _mydb.WhDocH.FirstOrDefault(x => x.RowID == whDocHId);
            List<Table_RGfactor> tableRGfactors = _mydb.Table_RGfactor.Where(x => x.docnofactor == mainFactor.DocNo.ToString()).ToList();
            List<WhDocH> factors = new List<WhDocH>();
            foreach (var item in tableRGfactors)
            {
                // A docnoretfactor that is not numeric text makes long.Parse throw.
                long itemDocNo = long.Parse(item.docnoretfactor);
                // Only headers of type 2 are collected; numbers without such a header are skipped.
                var whDocH = _mydb.WhDocH.FirstOrDefault(x => x.Fix_WhDocType2_ID == 2 && x.DocNo == itemDocNo);
                if (whDocH != null)
                {
                    factors.Add(whDocH);
                }
            }
            List<WhDocD> whDocDs = new List<WhDocD>();
            whDocDs.AddRange(factors.SelectMany(x => x.WhDocD));
            whDocDs.AddRange(newWhDocDs);
            var group = whDocDs.GroupBy(x => x.Good_ID);
            List<WhDocD> mainFactorWhDocDs = _mydb.WhDocD.Where(x => x.WhDocH_ID == whDocHId).ToList();

            // Fails early when there are no lines or total input is below total output, e.g.
            // inputs 3 and 2 (sum 5) against output 6.
            if (group.Count() == 0 || whDocDs.Sum(x => x.CalculatedInputValue) < mainFactorWhDocDs.Sum(x => x.CalculatedOutputValue))
            {
                return false;
            }

            foreach (var item in group)
            {
                double inputQuantity = item.Sum(x => x.CalculatedInputValue);
                double outputQuantity = mainFactorWhDocDs.Where(x => x.Good_ID == item.Select(g => g.Good_ID).FirstOrDefault()).Sum(c => c.CalculatedOutputValue);
                // Each good needs exactly equal totals; a good absent from the original lines has
                // output 0, so any nonzero input for it fails.
                if (inputQuantity != outputQuantity)
                {
                    return false;
                }
            }

            return true;
        }

    }
}
