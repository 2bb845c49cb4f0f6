/*
 * Builds summary rows for cheque and treasury reports over a time window, for one branch or all
 * branches, within one financial year. Both methods turn two dates and optional times into an
 * inclusive DateTime range. They then query repositories through the shared _unitOfWork and return
 * DocDModel rows that fill only the fields the report needs. Cheque totals come back as three rows
 * in a fixed order. Treasury totals come back as one row per treasury found in the matching
 * document lines.
 */
using DBAL;
using Models;

using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public partial class DocDBLL
    {
        public List<DocDModel> GetChequesStatistics(DateTime date1, DateTime date2, TimeSpan? time1, TimeSpan? time2, int branchId, int financial)
        {
            DateTime dt1;
            DateTime dt2;
            // With no start time the range covers whole days, from midnight on date1 to 23:59:59
            // on date2. With a start time, both bounds take the given times, so 08:30 and 17:00
            // give 08:30 on date1 through 17:00 on date2. Both bounds are compared inclusively.
            if (time1 == null)
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);
            }

            List<DocDModel> listResult = new List<DocDModel>();

            List<ChequePayH> listChequesPaid;
            List<ChequeRecH> listChequesReceived;
            List<ChequeRecH> listChequesConsumed;

            // A branchId of 0 drops the branch filter, so cheques of every branch in the financial
            // year are counted.
            if (branchId != 0)
            {
                listChequesPaid = _unitOfWork.ChequePayHRepository.Get(x => x.MDate1 >= dt1 && x.MDate1 <= dt2 && x.Branch_ID == branchId && x.FinancialYear_ID == financial).ToList();
            }
            else
            {
                listChequesPaid = _unitOfWork.ChequePayHRepository.Get(x => x.MDate1 >= dt1 && x.MDate1 <= dt2 && x.FinancialYear_ID == financial).ToList();
            }

            // Each total becomes one row labelled with fixed text in ChequeType, and rows are
            // added as paid, received, then consumed, in that order.
            listResult.Add(new DocDModel
            {
                ChequeType = "چک‌های پرداختی",
                ChequesTotalPrice = listChequesPaid != null ? listChequesPaid.Sum(x => x.ChequePrice) : 0
            });

            if (branchId != 0)
            {
                listChequesReceived = _unitOfWork.ChequeRecHRepository.Get(x => x.MDate1 >= dt1 && x.MDate1 <= dt2 && x.Branch_ID == branchId && x.FinancialYear_ID == financial).ToList();
            }
            else
            {
                listChequesReceived = _unitOfWork.ChequeRecHRepository.Get(x => x.MDate1 >= dt1 && x.MDate1 <= dt2 && x.FinancialYear_ID == financial).ToList();
            }

            listResult.Add(new DocDModel
            {
                ChequeType = "چک‌های دریافتی",
                ChequesTotalPrice = listChequesReceived != null ? listChequesReceived.Sum(x => x.ChequePrice) : 0
            });

            // This is the received-cheque query narrowed to status 4, so these cheques are also
            // included in the received total above.
            if (branchId != 0)
            {
                listChequesConsumed = _unitOfWork.ChequeRecHRepository.Get(x => x.MDate1 >= dt1 && x.MDate1 <= dt2 && x.Fix_ChequeRecStatus_ID == 4 && x.Branch_ID == branchId && x.FinancialYear_ID == financial).ToList();
            }
            else
            {
                listChequesConsumed = _unitOfWork.ChequeRecHRepository.Get(x => x.MDate1 >= dt1 && x.MDate1 <= dt2 && x.Fix_ChequeRecStatus_ID == 4 && x.FinancialYear_ID == financial).ToList();
            }

            listResult.Add(new DocDModel
            {
                ChequeType = "چک‌های دریافتی خرج شده",
                ChequesTotalPrice = listChequesConsumed != null ? listChequesConsumed.Sum(x => x.ChequePrice) : 0
            });

            // Always three rows, even when nothing matches, because Sum over an empty list gives
            // 0.
            return listResult;
        }

        public List<DocDModel> GetTreasuryStatistics(DateTime date1, DateTime date2, TimeSpan? time1, TimeSpan? time2, int branchId, int financial)
        {
            DateTime dt1;
            DateTime dt2;
            if (time1 == null)
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);
            }

            List<DocDModel> listResult = new List<DocDModel>();

            // Each group holds the document lines of one Acc2RowID. Date and financial year are
            // filtered through the header DocH, while the branch is taken from the line itself.
            List<IGrouping<long?, DocD>> listChequesPaid;

            if (branchId != 0)
            {
                listChequesPaid = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 5 && x.DocH.MDate >= dt1 && x.DocH.MDate <= dt2 && x.Branch_ID == branchId && x.DocH.FinancialYear_ID == financial).GroupBy(x => x.Acc2RowID).ToList();
            }
            else
            {
                listChequesPaid = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 5 && x.DocH.MDate >= dt1 && x.DocH.MDate <= dt2 && x.DocH.FinancialYear_ID == financial).GroupBy(x => x.Acc2RowID).ToList();
            }

            // Rows follow the order GroupBy yields, and each group costs one GetById lookup to
            // fetch the treasury name.
            foreach (var items in listChequesPaid)
            {
                // Every line in a group shares the same Acc2RowID, so the first line gives the
                // treasury id.
                long treasuryId = items.Select(x => x.Acc2RowID.Value).FirstOrDefault();
                var treasury = _unitOfWork.TreasuryRepository.GetById(treasuryId);

                // BedPrice and BesPrice are summed separately across the group's lines, with no
                // netting between them.
                listResult.Add(new DocDModel
                {
                    TreasuryName = treasury.RowName,
                    BedPrice = items.Sum(x => x.BedPrice),
                    BesPrice = items.Sum(x => x.BesPrice)
                });
            }

            // Empty when no document lines match the filter.
            return listResult;
        }
    }
}
