/*
 * Reads the bank-account settlement rows attached to WhDocH documents. It lists them for a grid,
 * totals them per document, and totals POS payments per terminal over a time window. The
 * per-document totals split rows by whether a POS is set, so a document's card-reader and
 * bank-account totals add up to the sum of all its rows. Every query goes through the shared
 * UnitOfWork repository.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class WhDocHBankAccountBLL
    {
        private UnitOfWork _unitOfWork;

        public WhDocHBankAccountBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Pos is null for rows with no POS. BankAccount must be loaded, since its RowName and
        /// RowCode fill the name and number.
        /// </summary>
        public List<WhDocHBankAccountModel> GetWhDocHBankAccountsForGrids(int whDocHId)
        {
            var list = new List<WhDocHBankAccountModel>();
            var whDocHBankAccounts = _unitOfWork.WhDocHBankAccountRepository.Get(x => x.WhDocH_ID == whDocHId);
            foreach (var whDocHBankAccount in whDocHBankAccounts)
            {
                list.Add(new WhDocHBankAccountModel
                {
                    ID = whDocHBankAccount.RowID,
                    WhDocHID = whDocHBankAccount.WhDocH_ID,
                    BankAccountID = whDocHBankAccount.BankAccount_ID,
                    BankAccountName = whDocHBankAccount.BankAccount.RowName,
                    BankAccountNumber = whDocHBankAccount.BankAccount.RowCode,
                    SettlePrice = whDocHBankAccount.SettlePrice,
                    Pos = whDocHBankAccount.POS?.RowName
                });
            }

            var result = list.ToList();
            return result;
        }

        /// <summary>
        /// Sums SettlePrice over the document's rows that have a POS, and gives zero when there is
        /// no such row.
        /// </summary>
        public decimal GetSettlePriceWithCardReader(int whDocHId)
        {
            var whDocDLs = _unitOfWork.WhDocHBankAccountRepository.Get(x => x.WhDocH_ID == whDocHId && x.POS != null);
            var result = whDocDLs.Count() > 0
                ? whDocDLs.Sum(x => x.SettlePrice)
                : decimal.Zero;
            return result;

        }

        /// <summary>
        /// Counterpart of the card-reader total: it sums rows with no POS and gives zero when there
        /// are none.
        /// </summary>
        public decimal GetSettlePriceWithBankAccount(int whDocHId)
        {
            var whDocDLs = _unitOfWork.WhDocHBankAccountRepository.Get(x => x.WhDocH_ID == whDocHId && x.POS == null);
            var result = whDocDLs.Count() > 0
                ? whDocDLs.Sum(x => x.SettlePrice)
                : decimal.Zero;
            return result;
        }

        public List<WhDocHBankAccountModel> GetPosStatistics(DateTime date1, DateTime date2, TimeSpan? time1, TimeSpan? time2, int branchId, int financial)
        {
            // Without time1, the window covers whole days, from date1 at 00:00:00 through date2 at
            // 23:59:59. With time1 set, time2 must also have a value, or reading .Value throws
            // InvalidOperationException. For example, a time1 of 08:30 gives 08:30:00 on date1,
            // and milliseconds are dropped.
            DateTime dt1, dt2;
            if (time1 == null)
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, 00, 00, 00);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);
            }

            var list = new List<WhDocHBankAccountModel>();

            IEnumerable<IGrouping<int?, WhDocHBankAccount>> z;
            // A branchId of 0 drops the branch filter and covers every branch. Either way both
            // bounds are inclusive and match on the header's MDate and FinancialYear_ID, while the
            // branch test uses the row's own Branch_ID.
            if (branchId != 00)
            {
                z = _unitOfWork.WhDocHBankAccountRepository.Get(x => x.POS_ID != null && x.WhDocH.MDate >= dt1 && x.WhDocH.MDate <= dt2 && x.Branch_ID == branchId && x.WhDocH.FinancialYear_ID == financial).GroupBy(x => x.POS_ID);
            }
            else
            {
                z = _unitOfWork.WhDocHBankAccountRepository.Get(x => x.POS_ID != null && x.WhDocH.MDate >= dt1 && x.WhDocH.MDate <= dt2 && x.WhDocH.FinancialYear_ID == financial).GroupBy(x => x.POS_ID);
            }

            // Each POS_ID gives one model holding its id, the POS name from the group's first row,
            // and the summed SettlePrice.
            foreach (var group1 in z)
            {
                list.Add(new WhDocHBankAccountModel
                {
                    PosID = group1.Select(x => x.POS_ID).FirstOrDefault(),
                    Pos = group1.Select(x => x.POS.RowName).FirstOrDefault(),
                    SettlePrice = group1.Sum(x => x.SettlePrice)
                });
            }

            var result = list;
            return result;

        }
    }
}
