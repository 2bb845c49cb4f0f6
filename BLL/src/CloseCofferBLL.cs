/*
 * Builds cash-desk closing records for a user from the sale documents entered since that user's
 * previous closing, and keeps those records up to date. CloseCoffer reads documents of types 2 and
 * 21 that are newer than the user's latest closing. It totals cash received, cash returns and
 * card-reader settlements per terminal, then inserts a header with one detail row per terminal.
 * RefreshCloseCoffer recomputes an existing header over the window between the preceding closing
 * and its own insert time, and copies the totals to a linked settlement row. MergeCloseCoffers
 * replaces several headers with one summed header.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    /// <summary>
    /// Holds no state besides the shared unit of work, so anything a call queues before failing
    /// stays pending there until some later Save.
    /// </summary>
    public class CloseCofferBLL
    {
        private UnitOfWork _unitOfWork;
        public CloseCofferBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// Returns Success or Error; any exception is caught and turned into Error instead of being
        /// rethrown.
        /// </summary>
        public DBChangesEnum CloseCoffer(short userId, int branchId, short financialYearId)
        {
            try
            {
                // Max over no rows gives null here, so a user's first closing in the year takes
                // the user's documents of that year.
                var maxDate = _unitOfWork.CloseCofferHRepository.Get(x => x.UserID == userId && x.FinancialYear_ID == financialYearId).Max(x => x.MDateInsert);
                //فروش نقدی برای پشتیبانی به صورت سند انجام می شود
                //فروش نقدی برای خود شرکت به صورت فاکتور فروش انجام می شود
                var whDocHs = _unitOfWork.WhDocHRepository.Get(x => (x.Fix_WhDocType2_ID == 2 || //فاکتور فروش
                                                                  x.Fix_WhDocType2_ID == 21) && //سند دریافت نقدی
                                                                  x.InsertedBy == userId && //وردوس بادوس لاگین شده
                                                                  (maxDate != null ? x.MDate > maxDate : x.FinancialYear_ID == financialYearId)).GroupBy(x => x.InsertedBy).ToList(); // تاریخ سند بزرگتر از آخرین موجودی صندوق

                // The documents are filtered on InsertedBy, so there is at most one group and the
                // loop runs once, or not at all when the user has no new documents.
                List<CloseCofferD> closeCofferDs = new List<CloseCofferD>();
                foreach (var closeCofferH in whDocHs)
                {
                    // These row ids tie the group to its accounting headers through RelateRowID
                    // and to its bank rows through WhDocH_ID.
                    var whDocHId = closeCofferH.Select(x => x.RowID);
                    var docHId = _unitOfWork.DocHRepository.Get(x => x.Fix_DocHType_ID == 2 && //سند
                                            whDocHId.Contains((int)x.RelateRowID)).Select(x => x.RowID).ToList();//مبالغ پذیرش
                    var docDs = _unitOfWork.DocDRepository.Get(x => docHId.Contains(x.DocH_ID)).Where(x => x.Fix_Acc1_ID == 5 && x.Fix_Acc2Type_ID == 8).ToList();//صندوق خود شرکت
                    var whDocHBankAccounts = _unitOfWork.WhDocHBankAccountRepository.Get(x => whDocHId.Contains(x.WhDocH_ID) && x.POS != null);//مبالغ کارتخوان

                    // For example, two type 21 documents settled at 100 and 50 and one type 2
                    // document payable at 30 give CashSale 150, CashReturnSale 30 and
                    // TotalCashSale 120; a sum over no values becomes 0 through the null fallback.
                    decimal cashSale = closeCofferH.Where(x => x.Fix_WhDocType2_ID == 21).Sum(x => x.SettlePrice) ?? 0;//دریافت نقدی  
                    decimal cashReturnSale = closeCofferH.Where(x => x.Fix_WhDocType2_ID == 2).Sum(x => x.PayablePrice) ?? 0;//مرجوعی نقدی

                    if (whDocHBankAccounts.Count() > 0)
                    {
                        // Grouping the terminals by RowID gives each terminal a single detail row,
                        // even when several documents were paid on it.
                        var posIds = whDocHBankAccounts.Select(x => x.POS).GroupBy(x => x.RowID);
                        foreach (var item in posIds)
                        {
                            // The group key is the terminal id, and the price is re-queried as the
                            // sum of SettlePrice over this group's bank rows on that terminal; for
                            // example, rows of 200 and 80 on one terminal give a single detail row
                            // of 280.
                            int posId = item.Select(x => x.RowID).FirstOrDefault();
                            closeCofferDs.Add(new CloseCofferD
                            {
                                Branch_ID = branchId,
                                Price = _unitOfWork.WhDocHBankAccountRepository.Get(x => whDocHId.Contains(x.WhDocH_ID) && x.POS_ID == posId).Sum(x => x.SettlePrice),
                                POS_ID = posId
                            });
                        }
                    }
                    // CardReaderSale is the sum of the terminal rows and is 0 when there are none;
                    // Coffer_ID comes from the group's first document.
                    _unitOfWork.CloseCofferHRepository.Insert(new CloseCofferH()
                    {
                        UserID = userId,
                        CashSale = cashSale,
                        CashReturnSale = cashReturnSale,
                        TotalCashSale = cashSale - cashReturnSale,
                        CardReaderSale = closeCofferDs.Sum(x => x.Price),
                        Branch_ID = branchId,
                        Settled = false,
                        FinancialYear_ID = financialYearId,
                        FDateInsert = Tools.ToShamsi(DateTime.Now),
                        MDateInsert = DateTime.Now,
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        CloseCofferD = closeCofferDs,
                        Coffer_ID = closeCofferH.Select(x => x.Coffer_ID).FirstOrDefault()
                    });
                }
                // Success means the save went through; if no documents were found nothing is inserted
                // and the result depends on Save.
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
            catch (Exception ex)
            {
                return DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Unlike CloseCoffer, this returns nothing and rethrows errors; a header with no branch or
        /// year is treated as branch 1 or year 1 for the lookups.
        /// </summary>
        public void RefreshCloseCoffer(int closeCofferHId, short updateBy)
        {
            try
            {
                var closeCofferH = _unitOfWork.CloseCofferHRepository.GetById(closeCofferHId);
                var userId = closeCofferH.UserID;
                var branchId = closeCofferH.Branch_ID ?? 1;
                short financialYearId = closeCofferH.FinancialYear_ID ?? 1;

                // The previous closing is the latest one for the same user, branch and year
                // inserted before this header; its insert time becomes the exclusive lower bound
                // of the document window.
                var lastCloseCofferH = _unitOfWork.CloseCofferHRepository.Get().OrderByDescending(x => x.MDateInsert)
                .Where(x => x.UserID == userId && x.Branch_ID == branchId && x.FinancialYear_ID == financialYearId && x.MDateInsert < closeCofferH.MDateInsert).FirstOrDefault();
                DateTime? lastDate = lastCloseCofferH != null ? lastCloseCofferH.MDateInsert : null;

                // The old detail rows are deleted and this deletion is saved on its own, so it is
                // committed even if the rebuild below throws.
                _unitOfWork.CloseCofferDRepository.DeleteRange(closeCofferH.CloseCofferD);
                _unitOfWork.Save();

                // The window ends strictly before this closing's insert time, so documents entered
                // after it are left to later closings.
                var whDocHs = _unitOfWork.WhDocHRepository.Get(x => (x.Fix_WhDocType2_ID == 2 || //فاکتور فروش
                                                                             x.Fix_WhDocType2_ID == 21) && //سند دریافت نقدی
                                                                             x.InsertedBy == userId && //وردوس بادوس لاگین شده
                                                                             (lastDate != null ? x.MDate > lastDate : x.FinancialYear_ID == financialYearId) &&  //تاریخ سند بزرگتر از آخرین موجودی صندوق
                                                                             x.MDate < closeCofferH.MDateInsert). //و کوچکتر از موجودی بسته شده
                GroupBy(x => x.InsertedBy);

                // There is at most one group, and the header fields and settlement row are
                // rewritten only inside this loop, so they change only when the window holds
                // documents.
                foreach (var closeCofferH2 in whDocHs)
                {
                    var whDocHId = closeCofferH2.Select(x => x.RowID);
                    var docHId = _unitOfWork.DocHRepository.Get(x => x.Fix_DocHType_ID == 2 && //سند
                                            whDocHId.Contains((int)x.RelateRowID)).Select(x => x.RowID).ToList(); //مبالغ پذیرش
                    var docDs = _unitOfWork.DocDRepository.Get(x => docHId.Contains(x.DocH_ID)).Where(x => x.Fix_Acc1_ID == 5 && x.Fix_Acc2Type_ID == 8).ToList();//صندوق خود شرکت
                    // As in CloseCoffer, bank rows without a terminal are skipped.
                    var whDocHBankAccounts = _unitOfWork.WhDocHBankAccountRepository.Get(x => whDocHId.Contains(x.WhDocH_ID) && x.POS != null).Select(x => x.POS).GroupBy(x => x.RowID).ToList(); //مبالغ کارتخوان

                    decimal cashSale = closeCofferH2.Where(x => x.Fix_WhDocType2_ID == 21).Sum(x => x.SettlePrice) ?? 0;//دریافت نقدی  
                    decimal cashReturnSale = closeCofferH2.Where(x => x.Fix_WhDocType2_ID == 2).Sum(x => x.PayablePrice) ?? 0;//مرجوعی نقدی

                    foreach (var item in whDocHBankAccounts)
                    {
                        // The rebuilt rows go into the loaded header's own detail collection,
                        // which is why the later sums read from closeCofferH.CloseCofferD.
                        int posId = item.Select(x => x.RowID).FirstOrDefault();
                        closeCofferH.CloseCofferD.Add(new CloseCofferD
                        {
                            Branch_ID = branchId,
                            Price = _unitOfWork.WhDocHBankAccountRepository.Get(x => whDocHId.Contains(x.WhDocH_ID) && x.POS_ID == posId).Sum(x => x.SettlePrice),
                            POS_ID = posId
                        });
                    }
                    closeCofferH.CashSale = cashSale;
                    closeCofferH.CashReturnSale = cashReturnSale;
                    closeCofferH.TotalCashSale = cashSale - cashReturnSale;
                    closeCofferH.FDateUpdate = Tools.ToShamsi(DateTime.Now);
                    closeCofferH.MDateUpdate = DateTime.Now;
                    // Taken from the rebuilt terminal rows, as CloseCoffer does.
                    closeCofferH.CardReaderSale = closeCofferH.CloseCofferD.Sum(x => x.Price);
                    closeCofferH.FTimeUpdate = DateTime.Now.ToString("HH:mm");

                    // Only the first settlement detail linked to this closing is updated; when
                    // none exists, only the header changes.
                    var cofferSettlementD = _unitOfWork.CofferSettlementDRepository.Get(x => x.CloseCofferH_ID == closeCofferHId).FirstOrDefault();
                    if (cofferSettlementD != null)
                    {
                        cofferSettlementD.CashSale = cashSale;
                        cofferSettlementD.CashReturnSale = cashReturnSale;
                        cofferSettlementD.TotalCashSale = cashSale - cashReturnSale;
                        cofferSettlementD.CardReaderSale = closeCofferH.CloseCofferD.Sum(x => x.Price);
                    }
                }
                // A single save commits the new detail rows together with the header and
                // settlement updates.
                _unitOfWork.Save();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The amount fields are plain sums; for example, headers with CashSale 150 and 90 merge to
        /// 240. An empty list makes First throw, and a repeated id adds its amounts twice.
        /// </summary>
        public void MergeCloseCoffers(List<int> closeCofferHId)
        {
            List<CloseCofferH> closeCofferHs = new List<CloseCofferH>();
            foreach (var item in closeCofferHId)
            {
                closeCofferHs.Add(_unitOfWork.CloseCofferHRepository.GetById(item));
            }
            // Detail rows are carried over as they are and not regrouped, so one terminal can
            // appear once for each merged header.
            var closeCofferDs = closeCofferHs.SelectMany(x => x.CloseCofferD).ToList();
            // User, branch, year and coffer come from the first header in list order, and both
            // insert dates come from the newest header; only FTimeInsert takes the current time.
            CloseCofferH closeCofferH = new CloseCofferH()
            {
                UserID = closeCofferHs.First().UserID,
                CashSale = closeCofferHs.Sum(x => x.CashSale),
                CardReaderSale = closeCofferHs.Sum(x => x.CardReaderSale),
                Branch_ID = closeCofferHs.First().Branch_ID,
                Settled = false,
                FinancialYear_ID = closeCofferHs.First().FinancialYear_ID,
                FDateInsert = closeCofferHs.OrderByDescending(x => x.MDateInsert).First().FDateInsert,
                MDateInsert = closeCofferHs.Max(x => x.MDateInsert),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                CashReturnSale = closeCofferHs.Sum(x => x.CashReturnSale),
                TotalCashSale = closeCofferHs.Sum(x => x.TotalCashSale),
                Coffer_ID = closeCofferHs.First().Coffer_ID,
                CloseCofferD = closeCofferDs
            };
            // The insert of the merged header and the deletion of the originals are committed by
            // the same Save below.
            _unitOfWork.CloseCofferHRepository.Insert(closeCofferH);
            _unitOfWork.CloseCofferHRepository.DeleteRange(closeCofferHs);
            _unitOfWork.Save();
        }
    }
}
