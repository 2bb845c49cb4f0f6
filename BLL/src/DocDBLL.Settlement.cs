/*
 * Turns a warehouse document (WhDocH) into balanced accounting rows (DocD) under an existing
 * accounting header, all inside one unit-of-work transaction. The method first clears the header's
 * old rows. It then writes a debit/credit pair for the payable amount, a pair for the cash
 * settlement, a pair per bank or card-reader entry and, for sale documents, a pair per marketer
 * commission. A switch on docHTypeId picks the account for each side of every pair, so the same
 * four document types recur in every switch. The cash payment and bank account records passed in
 * are stored with the rows, and the whole batch is committed or rolled back together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DBAL;

namespace BLL
{
    public partial class DocDBLL
    {
        /// <summary>
        /// whDochId picks the warehouse document that supplies amounts, party and coffer, and
        /// docHId is the accounting header every row is attached to. branchId is stamped on every
        /// row except the commission rows, which take the branch of the loaded header. userId is
        /// used only to read card-reader settings for sale bank rows, and cashtrype is copied onto
        /// each cash payment record. Each pair debits one side and credits the other by the same
        /// amount.
        /// </summary>
        public void InsertDocDForSettlement(int whDochId, int docHId, byte docHTypeId, bool storeSale, short userId, int branchId, short cashtrype, List<WhDocHBankAccount> list_whDocHBankAccounts, List<WhDocHCashPayment> List_whDocHCashPayments)
        {
            try
            {
                // The transaction is opened before the delete, so clearing the old rows and
                // writing the new ones happen as one unit.
                _unitOfWork.BeginTransaction();

                // پاک کردن مشخصات حساب های سنددار فاکتور
                DeleteDocD(docHId);

                // This header supplies PayablePrice, SettlePrice, DocNo, Person_ID, Coffer_ID and
                // Fix_WhDocType2_ID to every block below.
                WhDocH whDocH = _unitOfWork.WhDocHRepository.GetById(whDochId);
                List<WhDocHBankAccount> ListWhDocHBankAccounts = list_whDocHBankAccounts;
                List<WhDocHCashPayment> ListWhDocHCashPayments = List_whDocHCashPayments;

                // First row of the main pair, debiting the full payable amount. Purchase debits
                // the fixed purchase account, sale and sales return debit the document's person,
                // and purchase return debits the fixed sale account.
                DocD D1 = new DocD
                {
                    DocH_ID = docHId,
                    BedPrice = (decimal)whDocH.PayablePrice,
                    BesPrice = 0,

                    Branch_ID = branchId,
                };

                // In every case of this method, a FixCode second-level type is paired with a null
                // Acc2RowID and a Person type with Person_ID. If docHTypeId matches no case, D1 is
                // inserted with only the fields set in its initializer.
                switch (docHTypeId)
                {
                    case (int)DocHType.Purchase:
                        {
                            D1.Fix_Acc1_ID = (int)Fix_Acc1Enum.Purchase;
                            D1.Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.FixCode;

                            D1.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo;

                          
                            D1.Acc2RowID = null;
                            break;
                        }

                    case (int)DocHType.Sale:
                        {
                            D1.Fix_Acc1_ID = (int)Fix_Acc1Enum.Person;
                            D1.Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Person;

                            D1.RowDesc = "فاکتور فروش شماره " + whDocH.DocNo;
                            
                            D1.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                            break;
                        }
                    case (int)DocHType.SalesReturn:
                        {
                            D1.Fix_Acc1_ID = (int)Fix_Acc1Enum.Person;
                            D1.Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Person;

                            D1.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo;

                         
                            D1.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;

                            break;
                        }
                    case (int)DocHType.PurchaseReturn:
                        {
                            D1.Fix_Acc1_ID = (int)Fix_Acc1Enum.Sale;
                            D1.Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.FixCode;
                            D1.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo; 
                            D1.Acc2RowID = null;
                            break;
                        }
                }
                InsertDocD(D1);





                // Second row of the main pair, crediting the same PayablePrice and mirroring D1:
                // where D1 debits a person this credits a fixed account, and the reverse. Example:
                // a sale with PayablePrice 1000 debits the person 1000 and credits the fixed sale
                // account 1000.
                DocD D2 = new DocD
                {
                    DocH_ID = docHId,
                    BedPrice = 0,
                    BesPrice = (decimal)whDocH.PayablePrice,
                    Branch_ID = branchId,
                };

                switch (docHTypeId)
                {
                    case (int)DocHType.Purchase:
                        {
                            D2.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                            D2.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;

                            D2.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo;

                            D2.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                            break;
                        }
                    case (int)DocHType.Sale:
                        {
                            D2.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Sale;
                            D2.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.FixCode;

                            D2.RowDesc = "فاکتور فروش شماره " + whDocH.DocNo;
                            D2.Acc2RowID = null;
                            break;
                        }
                    case (int)DocHType.SalesReturn:
                        {
                            D2.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Purchase;
                            D2.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.FixCode;
                            D2.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo;

                            D2.Acc2RowID = null;
                          

                            break;
                        }
                    case (int)DocHType.PurchaseReturn:
                        {
                            D2.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                            D2.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;

                            D2.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo;
                            
                            D2.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                            break;
                        }
                }
                InsertDocD(D2);


                // The cash block runs only for a non-null, non-zero SettlePrice. Otherwise no cash
                // rows are written, and the cash payment records in the list are not inserted
                // either.
                if (whDocH.SettlePrice != null)
                {
                    if (whDocH.SettlePrice != 0)
                    {
                        // One debit/credit pair is written for the first cash payment entry
                        // only. The pair carries the header SettlePrice, not an amount taken from
                        // the entry. Example: two entries with SettlePrice 300 give one pair of
                        // 300. An empty list writes nothing here.
                        bool cashRowsPosted = false;
                        foreach (WhDocHCashPayment whDocHCashPayment in ListWhDocHCashPayments)
                        {

                            // Each cash payment record gets the caller's cashtrype, the document's
                            // Coffer_ID and a fresh identifier before it is stored, whether or not
                            // rows are posted for it.
                            whDocHCashPayment.CashType = cashtrype;
                            whDocHCashPayment.CashAccountID = whDocH.Coffer_ID;
                            whDocHCashPayment.UniqueIdentifierValue = Guid.NewGuid();
                            // Debit side of the cash pair. Purchase and purchase return debit the
                            // person, and sale and sales return debit the coffer given by
                            // Coffer_ID.
                            DocD D3Cash = new DocD
                            {
                                DocH_ID = docHId,
                                BedPrice = (decimal)whDocH.SettlePrice,
                                BesPrice = 0,
                                Branch_ID = branchId,

                            };
                            switch (docHTypeId)
                            {
                                case (int)DocHType.Purchase:
                                    {
                                        D3Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                        D3Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;
                                        D3Cash.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo + " - نقدی";
                                        D3Cash.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                        break;
                                    }
                                case (int)DocHType.Sale:
                                    {
                                        D3Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Coffer;
                                        D3Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Coffer;

                                        D3Cash.RowDesc = "فاکتور فروش شماره " + whDocH.DocNo + " - نقدی";
                                      

                                        D3Cash.Acc2RowID = whDocH.Coffer_ID != null ? whDocH.Coffer_ID : (long?)null;
                                        break;
                                    }
                                case (int)DocHType.SalesReturn:
                                    {
                                        D3Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Coffer;
                                        D3Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Coffer;

                                        D3Cash.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo + " - نقدی";

                                      
                                        D3Cash.Acc2RowID = whDocH.Coffer_ID != null ? whDocH.Coffer_ID : (long?)null;
                                        break;
                                    }
                                case (int)DocHType.PurchaseReturn:
                                    {
                                        D3Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                        D3Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;

                                        D3Cash.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo + " - نقدی";

                                        D3Cash.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                        break;
                                    }
                            }
                            // The row is built on every pass but inserted only while
                            // cashRowsPosted is still false. The flag is set only after D4Cash
                            // below, so the first entry posts both sides.
                            if (!cashRowsPosted)
                                InsertDocD(D3Cash);


                            // Credit side of the cash pair, mirroring D3Cash: where D3Cash debits
                            // the person this credits the coffer, and the reverse. Each case also
                            // gives the cash payment record the same description as the row, so
                            // the record's RowDesc stays unset when docHTypeId matches no case.
                            DocD D4Cash = new DocD
                            {
                                DocH_ID = docHId,
                                BedPrice =  0,
                                BesPrice = (decimal)whDocH.SettlePrice,
                                Branch_ID = branchId,
                            };





                            switch (docHTypeId)
                            {
                                case (int)DocHType.Purchase:
                                    {
                                        D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Coffer;
                                        D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Coffer;
                                        D4Cash.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo + " - نقدی";
                                        whDocHCashPayment.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo + " - نقدی";
                                        D4Cash.Acc2RowID = whDocH.Coffer_ID != null ? whDocH.Coffer_ID : (long?)null;
                                        break;
                                    }
                                case (int)DocHType.Sale:
                                    {
                                        D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                        D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;
                                        D4Cash.RowDesc = "فاکتور فروش شماره " + whDocH.DocNo + " - نقدی";
                                        whDocHCashPayment.RowDesc = "فاکتور فروش شماره " + whDocH.DocNo + " - نقدی";
                                        D4Cash.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                        break;
                                    }
                                case (int)DocHType.SalesReturn:
                                    {
                                        D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                        D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;
                                        D4Cash.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo + " - نقدی";
                                        whDocHCashPayment.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo + " - نقدی";

                                        D4Cash.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                        break;
                                    }
                                case (int)DocHType.PurchaseReturn:
                                    {
                                       
                                        D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Coffer;
                                        D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Coffer;

                                        D4Cash.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo + " - نقدی";
                                        whDocHCashPayment.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo + " - نقدی";
                                        D4Cash.Acc2RowID = whDocH.Coffer_ID != null ? whDocH.Coffer_ID : (long?)null;
                                        break;
                                    }
                            }
                            // Without this flag, each later entry would add another pair carrying
                            // the full header SettlePrice.
                            if (!cashRowsPosted)
                            {
                                InsertDocD(D4Cash);
                                cashRowsPosted = true;
                            }
                            // The record is inserted on every pass, whatever the flag says.
                            InsertWhDocHCashPayment(whDocHCashPayment);
                        }
                    }
                }

                // A null bank list is skipped, and an empty one writes nothing. Each entry posts
                // its own pair using the entry's SettlePrice rather than the header's, and is then
                // stored.
                if (ListWhDocHBankAccounts != null)
                {
                    foreach (WhDocHBankAccount whDocHBankAccount in ListWhDocHBankAccounts)
                    {
                        // Debit side of the bank pair. Purchase and purchase return debit the
                        // person, and sale and sales return debit the bank ledger. Whether POS_ID
                        // is set chooses between two description texts.
                        DocD D3Cach = new DocD
                        {
                            DocH_ID = docHId,
                            BedPrice = whDocHBankAccount.SettlePrice,
                            BesPrice = 0,


                            Branch_ID = branchId,

                        };

                        DocD D4Cash;
                     


                        switch (docHTypeId)
                        {
                            case (int)DocHType.Purchase:
                                {
                                    D3Cach.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                    D3Cach.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;

                                    // The POS_ID check here only picks the description; the
                                    // purchase debit goes to the person either way.
                                    if (whDocHBankAccount.POS_ID != null)
                                        D3Cach.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان";
                                    else
                                        D3Cach.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";

                                    D3Cach.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                    break;
                                }


                            case (int)DocHType.Sale:
                                {
                                    // Settings are read again for each bank entry of a sale.
                                    // CardReaderAutoSettlement is read only for entries that have
                                    // a POS_ID.
                                    AppUserSettings userSettings = _unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(userId);

                                    D3Cach.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Bank;
                                    // The type here and the Acc2RowID below share one condition,
                                    // so they stay consistent. Example: an entry with POS_ID 7 and
                                    // BankAccount_ID 3 posts as POSAccount with id 7 when
                                    // CardReaderAutoSettlement is false, and as Account with id 3
                                    // when it is true. An entry without a POS_ID uses Account and
                                    // BankAccount_ID.
                                    D3Cach.Fix_Acc2Type_ID = whDocHBankAccount.POS_ID != null && userSettings.CardReaderAutoSettlement == false ? (byte)Fix_Acc2TypeEnum.POSAccount : (byte)Fix_Acc2TypeEnum.Account;
                                    D3Cach.RowDesc = whDocHBankAccount.POS_ID != null ? "فاکتور فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان" : "فاکتور فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";

                                    D3Cach.Acc2RowID = whDocHBankAccount.POS_ID != null && userSettings.CardReaderAutoSettlement == false ? whDocHBankAccount.POS_ID : whDocHBankAccount.BankAccount_ID;
                                    break;
                                }
                            case (int)DocHType.SalesReturn:
                                {
                                    D3Cach.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Bank;
                                    D3Cach.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Account;

                                    if (whDocHBankAccount.POS_ID != null)
                                        D3Cach.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان";
                                    else
                                        D3Cach.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";

                                    // Sales return debits Account with BankAccount_ID even for a
                                    // card-reader entry, with no settings check.
                                    D3Cach.Acc2RowID =  whDocHBankAccount.BankAccount_ID;
                                    break;
                                }
                            case (int)DocHType.PurchaseReturn:
                                {
                                    D3Cach.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                    D3Cach.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;

                                    if (whDocHBankAccount.POS_ID != null)
                                        D3Cach.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان";
                                    else
                                        D3Cach.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";

                                            D3Cach.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                    break;
                                }
                        }

                        InsertDocD(D3Cach);



                        // Credit side mirroring D3Cach. Purchase and purchase return credit the
                        // bank Account with BankAccount_ID, and sale and sales return credit the
                        // document's person.
                        D4Cash = new DocD
                        {
                            DocH_ID = docHId,
                            BedPrice = 0,
                            BesPrice = whDocHBankAccount.SettlePrice,
                            Branch_ID = branchId,
                        };
                        switch (docHTypeId)
                        {
                            case (int)DocHType.Purchase:
                                {
                                    D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Bank;
                                    D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Account;

                                    if (whDocHBankAccount.POS_ID != null)
                                        D4Cash.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان";
                                    else
                                        D4Cash.RowDesc = "فاکتور خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";

                                    // The bank credit for a purchase uses BankAccount_ID even when
                                    // POS_ID is set.
                                    D4Cash.Acc2RowID = whDocHBankAccount.BankAccount_ID;
                                    break;
                                }
                            case (int)DocHType.Sale:
                                {
                                    D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                    D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;
                                    if (whDocHBankAccount.POS_ID != null)
                                        D4Cash.RowDesc = "فاکتور فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان";
                                    else
                                        D4Cash.RowDesc = "فاکتور فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";
                                    D4Cash.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                    break;
                                }
                            case (int)DocHType.SalesReturn:
                                {
                                    D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person;
                                    D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person;
                                    if (whDocHBankAccount.POS_ID != null)
                                        D4Cash.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان";
                                    else
                                        D4Cash.RowDesc = "فاکتور برگشت از خرید شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";

                                    D4Cash.Acc2RowID = whDocH.Person_ID != null ? whDocH.Person_ID : (long?)null;
                                    break;
                                }
                            case (int)DocHType.PurchaseReturn:
                                {
                                    D4Cash.Fix_Acc1_ID = (byte)Fix_Acc1Enum.Bank;  
                                    D4Cash.Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Account;
                                    if (whDocHBankAccount.POS_ID != null)
                                        D4Cash.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط کارتخوان";
                                    else
                                        D4Cash.RowDesc = "فاکتور برگشت از فروش شماره " + whDocH.DocNo + " - مبلغ انتقالی توسط حساب بانکی";
                                   
                                    D4Cash.Acc2RowID = whDocHBankAccount.BankAccount_ID; 
                                    break;
                                }
                        }
                        InsertDocD(D4Cash);

                        // The bank entry is added to its repository after its two rows, without
                        // the fields the cash loop sets on cash records.
                        _unitOfWork.WhDocHBankAccountRepository.Insert(whDocHBankAccount);

                    }
                }



                // بازاریاب محاسبه و ثبت خودکار پورسانت 
                if (whDocH.Fix_WhDocType2_ID == (int)FixWhDocType2.SaleDocument)
                {

                    // Commission is handled only for sale documents, checked by Fix_WhDocType2_ID
                    // rather than docHTypeId. It runs only when marketer percent rows exist for
                    // this warehouse document.
                    IEnumerable<WhDocHMarketerPercent> getWhDocHMarketerPercents = _unitOfWork.WhDocHMarketerPercentRepository.Get(x => x.WhDocH_ID == whDochId);
                    if ((getWhDocHMarketerPercents.Count() > 0))
                    {
                        List<DocD> docDs = new List<DocD>();
                        // The header is loaded for its Branch_ID and RowDesc, so commission rows
                        // take the header's branch rather than branchId.
                        DocH getDocH = _unitOfWork.DocHRepository.GetById(docHId);
                        foreach (WhDocHMarketerPercent percent in getWhDocHMarketerPercents)
                        {
                            // Each percent row gives a pair of its PercentPrice: a credit to the
                            // marketer's person here and a debit to the fixed SalePercent account
                            // next. Example: marketers at 40 and 60 add four rows, crediting 40
                            // and 60 and debiting 40 and 60.
                            docDs.Add(new DocD()
                            {
                                DocH_ID = docHId,
                                Branch_ID = getDocH.Branch_ID,
                                Fix_Acc1_ID = (byte)Fix_Acc1Enum.Person,
                                Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.Person,
                                Acc2RowID = percent.Person_ID,
                                BedPrice = 0M,
                                BesPrice = (decimal)percent.PercentPrice,
                                RowDesc = getDocH.RowDesc + " - پورسانت بازاریاب",
                                UniqueIdentifierValue = Guid.NewGuid()
                            });

                            docDs.Add(new DocD()
                            {
                                DocH_ID = docHId,
                                Branch_ID = getDocH.Branch_ID,
                                Fix_Acc1_ID = (byte)Fix_Acc1Enum.SalePercent,
                                Fix_Acc2Type_ID = (byte)Fix_Acc2TypeEnum.FixCode,
                                BedPrice = (decimal)percent.PercentPrice,
                                BesPrice = 0M,
                                RowDesc = getDocH.RowDesc + " - پورسانت بازاریاب",
                                UniqueIdentifierValue = Guid.NewGuid()
                            });
                        }
                        // All commission rows go in through one InsertRange call, while every
                        // other row goes through InsertDocD.
                        _unitOfWork.DocDRepository.InsertRange(docDs);

                    }



                }

                // The last bank entry and the commission rows are saved here; nothing written
                // above persists until this commit.
                _unitOfWork.Save();
                // The commit comes only after Save. An exception in either one reaches the catch
                // and rolls everything back.
                _unitOfWork.TransactionCommit();
            }
            catch
            {
                // Any exception undoes the delete and all inserts, and is then rethrown to the
                // caller.
                _unitOfWork.TransactionRollBack();
                throw;
            }
        }
    }
}
