/*
 * Builds accounting detail rows (DocD) for estate purchase and sale invoices, and works out the
 * opening-document rows from the balances of a financial year. The settlement method clears the
 * header's existing rows and then writes balanced debit/credit pairs for three amounts: the
 * payable total, the cash part and each bank or card-reader part. Purchase and sale use
 * mirror-image accounts. The opening method either reads person remainders from a view or nets
 * DocD rows per coffer, treasury or bank account, and puts each non-zero balance on its natural
 * side or on the swapped side, depending on doctype.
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
        /// <summary>
        /// ثبت سند حسابداری تسویه
        /// </summary>
        public void InsertDocDForSettlementForEstate(int ehDochId, int docHId, byte docHTypeId, bool storeSale, short userId, int branchId)
        {
            // DeleteDocD runs before any InsertDocD, so every row written below belongs to docHId
            // and comes only from the current state of the estate document.
            DeleteDocD(docHId);
            // The header supplies PayablePrice, SettlePrice, DocNo, Person_ID and Coffer_ID.
            // PayablePrice must not be null, because reading .Value on an empty nullable throws
            // InvalidOperationException.
            EhDocH ehDocH = _unitOfWork.EhDocHRepository.GetById(ehDochId);
            // Each bank-account row yields one debit/credit pair in the last region. An empty list
            // adds no rows.
            List<EhDocHBankAccount> ehDocHBankAccounts = _unitOfWork.EhDocHBankAccountRepository.Get(x => x.EhDocH_ID == ehDochId).ToList();
            #region سند اصلی
            // Every amount is written twice, first as a debit row and then as a credit row of the
            // same size, so each pair balances. Example: PayablePrice 1000, SettlePrice 300 and
            // one bank row of 700 give six rows with pairs of 1000/1000, 300/300 and 700/700.
            DocD docD = new DocD
            {
                DocH_ID = docHId,
                BedPrice = ehDocH.PayablePrice.Value,
                BesPrice = 0,
                Branch_ID = branchId
            };
            switch (docHTypeId)
            {
                // For a purchase, the debit goes to purchase-assets under the vendors type with no
                // subsidiary row, and the person is credited in the next pair.
                case (byte)DocHType.PurchaseFactor:
                    docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.PurchaseAssets;
                    docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Vendors;
                    docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo}";
                    docD.Acc2RowID = null;
                    break;
                // For a sale, the person is debited for the payable amount, and the credit goes to
                // purchase-assets under vendors.
                case (byte)DocHType.SaleFactor:
                    docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.AccountsReceivable;
                    docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.People;
                    docD.RowDesc = $"فاکتور فروش اموال شماره {ehDocH.DocNo}";
                    docD.Acc2RowID = ehDocH.Person_ID;
                    break;
            }
            InsertDocD(docD);
            // A new DocD object is created for each row, so the instance already passed to
            // InsertDocD is not changed afterwards.
            docD = new DocD
            {
                DocH_ID = docHId,
                BedPrice = 0,
                BesPrice = ehDocH.PayablePrice.Value,
                Branch_ID = branchId,
            };
            // The credit side uses the accounts of the debit switch, swapped between the two
            // document types.
            switch (docHTypeId)
            {
                case (byte)DocHType.PurchaseFactor:
                    docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.AccountsReceivable;
                    docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.People;
                    docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo}";
                    docD.Acc2RowID = ehDocH.Person_ID;
                    break;
                case (byte)DocHType.SaleFactor:
                    docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.PurchaseAssets;
                    docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Vendors;
                    docD.RowDesc = $"فاکتور فروش اموال شماره {ehDocH.DocNo}";
                    docD.Acc2RowID = null;
                    break;
            }
            InsertDocD(docD);
            #endregion
            #region سند پرداختی نقدی
            // The cash pair is written only when SettlePrice is present and non-zero. A document
            // settled wholly through bank rows therefore has no coffer rows.
            if (ehDocH.SettlePrice != null && ehDocH.SettlePrice != 0)
            {
                docD = new DocD
                {
                    DocH_ID = docHId,
                    BedPrice = ehDocH.SettlePrice.Value,
                    BesPrice = 0,
                    Branch_ID = branchId
                };
                switch (docHTypeId)
                {
                    // For a purchase paid in cash, the person is debited here and the coffer in
                    // Coffer_ID is credited in the second half of the pair.
                    case (byte)DocHType.PurchaseFactor:
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.AccountsReceivable;
                        docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.People;
                        docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo} - نقدی";
                        docD.Acc2RowID = ehDocH.Person_ID;
                        break;
                    // For a sale paid in cash, the coffer in Coffer_ID is debited and the person
                    // is credited, which offsets part of the receivable set up above.
                    case (byte)DocHType.SaleFactor:
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.SalariesCoffers;
                        docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Coffers;
                        docD.RowDesc = $"فاکتور فروش اموال شماره {ehDocH.DocNo} - نقدی";
                        docD.Acc2RowID = ehDocH.Coffer_ID;
                        break;
                }
                InsertDocD(docD);
                docD = new DocD
                {
                    DocH_ID = docHId,
                    BedPrice = 0,
                    BesPrice = ehDocH.SettlePrice.Value,
                    Branch_ID = branchId,
                };
                switch (docHTypeId)
                {
                    case (byte)DocHType.PurchaseFactor:
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.SalariesCoffers;
                        docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Coffers;
                        docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo} - نقدی";
                        docD.Acc2RowID = ehDocH.Coffer_ID;
                        break;
                    case (byte)DocHType.SaleFactor:
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.AccountsReceivable;
                        docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.People;
                        docD.RowDesc = $"فاکتور فروش اموال شماره {ehDocH.DocNo} - نقدی";
                        docD.Acc2RowID = ehDocH.Person_ID;
                        break;
                }
                InsertDocD(docD);
            }
            #endregion
            #region سند پرداختی حسابها
            // Each bank row uses its own SettlePrice, not the header's. With rows of 400 and 300,
            // this loop adds four rows, two debits and two credits.
            foreach (EhDocHBankAccount item in ehDocHBankAccounts)
            {
                docD = new DocD
                {
                    DocH_ID = docHId,
                    BedPrice = item.SettlePrice,
                    BesPrice = 0,
                    Branch_ID = branchId
                };
                switch (docHTypeId)
                {
                    case (byte)DocHType.PurchaseFactor:
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.AccountsReceivable;
                        docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.People;
                        if (item.POS_ID != null)
                            docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط کارتخوان";
                        else
                            docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط حساب بانکی";
                        docD.Acc2RowID = ehDocH.Person_ID;
                        break;
                    case (byte)DocHType.SaleFactor:
                        // The user's settings are read again for every bank row, and only in the
                        // sale case, because only the sale's card-reader choice depends on them.
                        AppUserSettings appUserSetting = _unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(userId);
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.BanksIncome;
                        // The card-reader type is chosen only when POS_ID is set and
                        // CardReaderAutoSettlement is exactly false. A true or null flag selects
                        // the bank type.
                        docD
                            .Fix_Acc2Type_ID = item.POS_ID != null && appUserSetting.CardReaderAutoSettlement == false ?
                                           (byte)Fix_Acc2TypeEnum.Kardkhan : (byte)Fix_Acc2TypeEnum.Bank;
                        if (item.POS_ID != null)
                            docD.RowDesc = $"فاکتور فروش اموال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط کارتخوان";
                        else
                            docD.RowDesc = $"فاکتور فروش امواال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط حساب بانکی";
                        // This test reads the POS navigation property and checks that the flag is
                        // not true. So when a POS is present and the flag is null, POS_ID becomes
                        // the subsidiary row while the type above is Bank. In every other case
                        // BankAccount_ID is used.
                        docD.Acc2RowID = item.POS != null && appUserSetting.CardReaderAutoSettlement != true ?
                            item.POS_ID : item.BankAccount_ID;
                        break;
                }
                InsertDocD(docD);
                docD = new DocD
                {
                    DocH_ID = docHId,
                    BedPrice = 0,
                    BesPrice = item.SettlePrice,
                    Branch_ID = branchId
                };
                switch (docHTypeId)
                {
                    case (byte)DocHType.PurchaseFactor:
                        // On a purchase, the credit side always goes to the bank type with
                        // BankAccount_ID, even when POS_ID is set. The POS only changes the row
                        // description.
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.BanksIncome;
                        docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Bank;
                        if (item.POS_ID != null)
                            docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط کارتخوان";
                        else
                            docD.RowDesc = $"فاکتور خرید اموال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط حساب بانکی";
                        docD.Acc2RowID = item.BankAccount_ID;
                        break;
                    // On a sale, the credit side goes to the person, which reduces the receivable
                    // by the amount moved through the bank or card reader.
                    case (byte)DocHType.SaleFactor:
                        docD.Fix_Acc1_ID = (byte)Fix_Acc1Enum.AccountsReceivable;
                        docD.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.People;
                        if (item.POS_ID != null)
                            docD.RowDesc = $"فاکتور فروش اموال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط کارتخوان";
                        else
                            docD.RowDesc = $"فاکتور فروش اموال شماره {ehDocH.DocNo} - مبلغ انتقالی توسط حساب بانکی";
                        docD.Acc2RowID = ehDocH.Person_ID;
                        break;
                }
                InsertDocD(docD);
            }
            #endregion
        }
        /// <summary>
        /// Returns the rows of an opening document for one financial year. The rows come either
        /// from person remainders (type 1) or from DocD nets per coffer, treasury or bank account,
        /// chosen by acc2TypeId 3, 5 or 2. When doctype is 1, each balance stays on its own side;
        /// any other doctype swaps the sides.
        /// </summary>
        public List<DocDModel> GetDocDForOpeningDocument(short financialYearId, short acc2TypeId, short type, int doctype)
        {
            // type is checked before acc2TypeId, so acc2TypeId has no effect when type is 1.
            if (type == 1)
            {
                // This reads the precomputed person remainders for the year, so no DocD rows are
                // summed in this branch.
                var query = _unitOfWork.PersonAccountView.Get(x => x.FinancialYear_ID == financialYearId);
                List<DocDModel> list = new List<DocDModel>();
                foreach (var item in query)
                {

                    // The @int flag picks the side: with doctype 1, a flag of 1 puts Remainder on
                    // BedPrice, and other doctypes swap this. A flag other than 0 or 1 leaves both
                    // prices at zero. A null Remainder throws on .Value.
                    if (doctype == 1)
                    {
                        list.Add(new DocDModel
                        {
                            AccountName = item.Name,
                            AccountCode = item.Code,
                            BedPrice = item.@int == 1 ? item.Remainder.Value : 0,
                            BesPrice = item.@int == 0 ? item.Remainder.Value : 0,
                            RelateRowID = Convert.ToInt32(item.PersonID),
                            Acc2TypeID = (short)Fix_Acc2TypeEnum.People,
                        });
                    }
                    else
                    {
                        list.Add(new DocDModel
                        {
                            AccountName = item.Name,
                            AccountCode = item.Code,
                            BedPrice = item.@int == 0 ? item.Remainder.Value : 0,
                            BesPrice = item.@int == 1 ? item.Remainder.Value : 0,
                            RelateRowID = Convert.ToInt32(item.PersonID),
                            Acc2TypeID = (short)Fix_Acc2TypeEnum.People,
                        });
                    }
                }
                return list;
            }
            else if (acc2TypeId == 3)
            {
                // Coffer rows are those of Acc2 type 3 with first-level account 7 in the year and
                // a non-null Acc2RowID. They are grouped per coffer and put into a list once,
                // before the loop.
                var query = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc2Type_ID == acc2TypeId
                                        && x.DocH.FinancialYear_ID == financialYearId
                                        && x.Acc2RowID != null
                                        && x.Fix_Acc1_ID == 7)
                                        .GroupBy(x => x.Acc2RowID).ToList();
                List<DocDModel> list = new List<DocDModel>();
                // Coffers are read from their own table, restricted to RowID greater than zero. A
                // group whose coffer is not in this list produces no row.
                var coffers = _unitOfWork.CofferRepository.Get(x => x.RowID > 0).ToList();
                foreach (var item in coffers)
                {
                    // The groups are searched linearly for each coffer. A coffer with no DocD rows
                    // in the year is skipped.
                    if (query.FirstOrDefault(x => x.Key == item.RowID) is var docDGroup && docDGroup != null)
                    {
                        // Accounts whose debits and credits are equal are left out, so the result
                        // holds only non-zero balances.
                        if (docDGroup.Sum(x => x.BesPrice) != docDGroup.Sum(x => x.BedPrice))
                        {
                            // sum is credits minus debits. Example: debits of 500 and credits of
                            // 200 give -300, a net debit.
                            decimal sum = docDGroup.Sum(x => x.BesPrice) - docDGroup.Sum(x => x.BedPrice);
                            // With doctype 1, the -300 example becomes BedPrice 300, keeping its
                            // side. With any other doctype it becomes BesPrice 300, the reverse
                            // entry.
                            if (doctype == 1)
                            {
                                list.Add(new DocDModel
                                {
                                    AccountName = item.RowName,
                                    AccountCode = item.RowID.ToString(),
                                    BedPrice = sum < 0 ? Math.Abs(sum) : 0,
                                    BesPrice = sum > 0 ? Math.Abs(sum) : 0,
                                    RelateRowID = Convert.ToInt32(item.RowID),
                                    Acc2TypeID = acc2TypeId,
                                });
                            }
                            else
                            {
                                list.Add(new DocDModel
                                {
                                    AccountName = item.RowName,
                                    AccountCode = item.RowID.ToString(),
                                    BedPrice = sum > 0 ? Math.Abs(sum) : 0,
                                    BesPrice = sum < 0 ? Math.Abs(sum) : 0,
                                    RelateRowID = Convert.ToInt32(item.RowID),
                                    Acc2TypeID = acc2TypeId,
                                });
                            }
                        }
                    }
                }
                return list;
            }
            else if (acc2TypeId == 5)
            {
                // Treasuries use the same filter as coffers (first-level account 7) but with Acc2
                // type 5, and every treasury row is checked, with no RowID limit.
                var query = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc2Type_ID == acc2TypeId
                                        && x.DocH.FinancialYear_ID == financialYearId
                                        && x.Acc2RowID != null
                                        && x.Fix_Acc1_ID == 7).GroupBy(x => x.Acc2RowID).ToList();
                List<DocDModel> list = new List<DocDModel>();
                var treasuries = _unitOfWork.TreasuryRepository.Get();
                foreach (var item in treasuries)
                {
                    if (query.Where(x => x.Key == item.RowID)
                        .FirstOrDefault() is var docDGroup && docDGroup != null)
                    {
                        // Zero-net treasuries are skipped, and the sign of sum decides the side in
                        // the same way as in the coffer branch.
                        if (docDGroup.Sum(x => x.BesPrice) != docDGroup.Sum(x => x.BedPrice))
                        {
                            decimal sum = docDGroup.Sum(x => x.BesPrice) - docDGroup.Sum(x => x.BedPrice);
                            if (doctype == 1)
                            {
                                list.Add(new DocDModel
                                {
                                    AccountName = item.RowName,
                                    AccountCode = item.RowID.ToString(),
                                    BedPrice = sum < 0 ? Math.Abs(sum) : 0,
                                    BesPrice = sum > 0 ? Math.Abs(sum) : 0,
                                    RelateRowID = Convert.ToInt32(item.RowID),
                                    Acc2TypeID = acc2TypeId,
                                });
                            }
                            else
                            {
                                list.Add(new DocDModel
                                {
                                    AccountName = item.RowName,
                                    AccountCode = item.RowID.ToString(),
                                    BedPrice = sum > 0 ? Math.Abs(sum) : 0,
                                    BesPrice = sum < 0 ? Math.Abs(sum) : 0,
                                    RelateRowID = Convert.ToInt32(item.RowID),
                                    Acc2TypeID = acc2TypeId,
                                });
                            }
                        }
                    }
                }
                return list;
            }
            else if (acc2TypeId == 2)
            {
                // Bank accounts use Acc2 type 2 with first-level account 5. Otherwise the
                // grouping, matching and netting are the same as in the coffer branch.
                var query = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc2Type_ID == acc2TypeId
                                        && x.DocH.FinancialYear_ID == financialYearId
                                        && x.Acc2RowID != null
                                        && x.Fix_Acc1_ID == 5).GroupBy(x => x.Acc2RowID).ToList();
                List<DocDModel> list = new List<DocDModel>();
                var bankAccounts = _unitOfWork.BankAccountRepository.Get();
                foreach (var item in bankAccounts)
                {
                    if (query.Where(x => x.Key == item.RowID).FirstOrDefault() is var docDGroup && docDGroup != null)
                    {
                        // The operands are compared in the reverse order, but the condition is the
                        // same inequality, so only non-zero nets reach the list.
                        if (docDGroup.Sum(x => x.BedPrice) != docDGroup.Sum(x => x.BesPrice))
                        {
                            // The sign convention matches the other branches: sum is credits minus
                            // debits, so a negative value is a net debit.
                            decimal sum = docDGroup.Sum(x => x.BesPrice) - docDGroup.Sum(x => x.BedPrice);
                            if (doctype == 1)
                            {
                                list.Add(new DocDModel
                                {
                                    AccountName = item.RowName,
                                    AccountCode = item.RowID.ToString(),
                                    BedPrice = sum < 0 ? Math.Abs(sum) : 0,
                                    BesPrice = sum > 0 ? Math.Abs(sum) : 0,
                                    RelateRowID = Convert.ToInt32(item.RowID),
                                    Acc2TypeID = acc2TypeId,
                                });
                            }
                            else
                            {
                                list.Add(new DocDModel
                                {
                                    AccountName = item.RowName,
                                    AccountCode = item.RowID.ToString(),
                                    BedPrice = sum > 0 ? Math.Abs(sum) : 0,
                                    BesPrice = sum < 0 ? Math.Abs(sum) : 0,
                                    RelateRowID = Convert.ToInt32(item.RowID),
                                    Acc2TypeID = acc2TypeId,
                                });
                            }
                        }
                    }
                }
                return list;
            }
            // This branch is reached when type is not 1 and acc2TypeId is not 2, 3 or 5. The
            // result is then null rather than an empty list, so callers must check for null.
            return null;
        }
    }
}
