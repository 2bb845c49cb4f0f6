/*
 * Turns cashier closing records (CloseCofferH) into settlement records, posts a matching
 * accounting document, and reads both back for editing and reports. Insert, Update and Delete each
 * open a transaction on the shared unit of work and write three levels of settlement rows: header
 * H, detail D per closing, and per-POS rows under each D. Alongside them the code keeps one DocH
 * of type BankAddSub whose RelateRowID holds the header's RowID; Update and Delete find it again
 * through that link. Insert marks each settled closing with Settled = true and Delete clears it,
 * which decides whether GetCofferSettlements offers that closing again. The read methods rebuild
 * models from stored rows and recompute sums from warehouse and simple documents within each
 * user's window between two closings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DBAL;
using Models;

namespace BLL
{
    /// <summary>
    /// Holds no state of its own apart from the unit of work, so every repository read, pending
    /// change and transaction belongs to the instance passed in. Methods that call Save therefore
    /// also write any other changes already pending on that unit of work.
    /// </summary>
    public class CofferSettlementBLL
    {
        #region fields
        /// <summary>
        /// Provides the repositories, Save and the BeginTransaction / TransactionCommit /
        /// TransactionRollBack calls. Every method reads and writes through it.
        /// </summary>
        UnitOfWork _unitOfWork;

        #endregion

        #region constructor
        /// <summary>
        /// Stores the given unit of work without checking it, so a null argument shows up only as a
        /// NullReferenceException at the first method call.
        /// </summary>
        public CofferSettlementBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #endregion

        #region InsertCofferSettlement

        /// <summary>
        /// افزودن
        /// </summary>
        /// <param name="cofferSettlementModel">نمونه موجودیت</param>
        /// <param name="userId">کاربر فعلی سیستم</param>
        /// <returns>نوع خطای رخ داده در این متد</returns>
        public DBChangesEnum InsertCofferSettlement(CofferSettlementHModel cofferSettlementModel, short userId)
        {
            // Builds the whole entity graph before any database work. Each D entity carries its
            // own list of POS entities and the header carries the D list, so the one Insert of the
            // header below adds all three levels. A null D or POS collection on the model throws
            // here, before the transaction is opened.
            List<CofferSettlementD> cofferSettlementDs = new List<CofferSettlementD>();
            foreach (CofferSettlementDModel cofferSettlementDModel in cofferSettlementModel.CofferSettlementD)
            {
                // A fresh list for each D row keeps POS rows attached only to the detail row they
                // came from.
                List<CofferSettlementPos> cofferSettlementPos = new List<CofferSettlementPos>();
                foreach (CofferSettlementPosModel cofferSettlementPosModel in cofferSettlementDModel.CofferSettlementPos)
                {
                    // Price is the amount entered for the card reader and SystemPrice is the
                    // amount the system computed. Later their difference decides whether a card
                    // reader shortage or overage line is posted.
                    cofferSettlementPos.Add(new CofferSettlementPos
                    {
                        CofferSettlementD_ID = cofferSettlementPosModel.CofferSettlemetDId,
                        POS_ID = cofferSettlementPosModel.PosID,
                        Price = cofferSettlementPosModel.Price,
                        RowDesc = cofferSettlementPosModel.RowDesc,
                        SystemPrice = cofferSettlementPosModel.SystemPrice,
                    });
                }
                // Fields are copied one to one. The model's ClosingCofferFDate maps to
                // CloseCofferFDate and DocumentPrice maps to DocumentsPrice, so watch these name
                // pairs when adding fields.
                cofferSettlementDs.Add(new CofferSettlementD
                {
                    CofferSettlementH_ID = cofferSettlementDModel.CofferSettlementHId,
                    UserID = cofferSettlementDModel.UserID,
                    CashSale = cofferSettlementDModel.CashSale,
                    CardReaderSale = cofferSettlementDModel.CardReaderSale,
                    CashReceived = cofferSettlementDModel.CashReceived,
                    CardReaderReceived = cofferSettlementDModel.CardReaderReceived,
                    RowDesc = cofferSettlementDModel.RowDesc,
                    CofferSettlementPos = cofferSettlementPos,
                    Coffer_ID = cofferSettlementDModel.CofferID,
                    CashReturnSale = cofferSettlementDModel.CashReturnSale,
                    TotalCashSale = cofferSettlementDModel.TotalCashSale,
                    CloseCofferH_ID = cofferSettlementDModel.CloseCofferHID,
                    CloseCofferFDate = cofferSettlementDModel.ClosingCofferFDate,
                    DiscountPrice = cofferSettlementDModel.DiscountPrice,
                    DocumentsPrice = cofferSettlementDModel.DocumentPrice
                });
            }
            // InsertServerDateTime is not copied from the model. It is filled from the server
            // clock after the duplicate check.
            CofferSettlementH cofferSettlementH = new CofferSettlementH
            {
                TotalCashSale = cofferSettlementModel.TotalCashSale,
                TotalCardReaderSale = cofferSettlementModel.TotalCardReaderSale,
                TotalCashReceived = cofferSettlementModel.TotalCashReceived,
                TotalCardReaderReceived = cofferSettlementModel.TotalCardReaderReceived,
                Branch_ID = cofferSettlementModel.BranchID,
                FinancialYear_ID = cofferSettlementModel.FinancialYearID,
                FDateInsert = cofferSettlementModel.FDateInsert,
                MDateInsert = cofferSettlementModel.MDateInsert,
                FTimeInsert = cofferSettlementModel.FTimeInsert,
                FDateUpdate = cofferSettlementModel.FDateUpdate,
                MDateUpdate = cofferSettlementModel.MDateUpdate,
                FTimeUpdate = cofferSettlementModel.FTimeUpdate,
                DocNo = cofferSettlementModel.DocNo,
                DocFDate = cofferSettlementModel.DocFDate,
                DocMDate = cofferSettlementModel.DocMDate,
                RowDesc = cofferSettlementModel.RowDesc,
                CofferSettlementD = cofferSettlementDs,
                Treasury_ID = cofferSettlementModel.TreasuryID,
                InsertedBy = cofferSettlementModel.InsertedBy,
                RowUpdateVersion = cofferSettlementModel.RowUpdateVersion
            };
            // From here on, every return has to end the transaction. The duplicate and
            // negative-amount paths roll back, and the final Save decides between commit and
            // rollback.
            _unitOfWork.BeginTransaction();
            // DocNo must be unique across all headers. A repeat returns RepeatCode before anything
            // is inserted.
            if (_unitOfWork.CofferSettlementHRepository.Exist(x => x.DocNo == cofferSettlementH.DocNo))
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.RepeatCode;
            }
            // Takes the timestamp from the repository's server time, not from the caller's clock.
            cofferSettlementH.InsertServerDateTime = _unitOfWork.CofferSettlementHRepository.GetServerDateTime();
            // The header, its D rows and their POS rows are saved first so the header has a RowID.
            // The DocH built at the end stores that RowID in RelateRowID, and Update and Delete
            // later search on it.
            _unitOfWork.CofferSettlementHRepository.Insert(cofferSettlementH);
            _unitOfWork.Save();
            // Walks the D rows as they are after the first save, and builds every accounting line
            // for the single DocH here.
            var cofferSettlementDss = cofferSettlementH.CofferSettlementD;
            var docD = new List<DocD>();
            foreach (var item in cofferSettlementDss)
            {
                // Trace with TotalCashSale 1000, DiscountPrice 50, CashReceived 800 and
                // DocumentsPrice 100: sumcash is 900 and sumsystem is 950. Because 950 > 900,
                // shortage = (1000 − 50 − 800) + 100 = 250. If any operand is null, the lifted
                // comparison is false and shortage is 0.
                var sumcash = item.CashReceived + item.DocumentsPrice;
                var sumsystem = item.TotalCashSale - item.DiscountPrice;
                var shortage = sumsystem > sumcash && sumcash.HasValue && sumsystem.HasValue ? (item.TotalCashSale.Value - item.DiscountPrice.Value - item.CashReceived.Value) + item.DocumentsPrice.Value : 0;

                // Trace with CashReceived 1000, DocumentsPrice 100, TotalCashSale 1000 and
                // DiscountPrice 50: 1100 > 950, so over = 1100 − 950 = 150. Null operands give 0,
                // as for shortage.
                var oversum = item.CashReceived + item.DocumentsPrice;
                var overshort = item.TotalCashSale - item.DiscountPrice;
                var over = oversum > overshort && sumcash.HasValue && overshort.HasValue ? (item.CashReceived.Value + item.DocumentsPrice.Value) - (item.TotalCashSale.Value - item.DiscountPrice.Value) : 0;
                // A negative value for either amount rolls back the whole transaction, including
                // the header already saved above, and returns RepeatUserName.
                if (shortage < 0 || over < 0)
                {
                    _unitOfWork.TransactionRollBack();
                    return DBChangesEnum.RepeatUserName;
                }
                // Loads the closing record this row settles and flags it as settled. No separate
                // save happens; the flag is written by the final Save through the tracked entity,
                // so a rollback leaves the closing unsettled. GetCofferSettlements lists only
                // unsettled closings, so after success this closing no longer appears there.
                var closecoffer = _unitOfWork.CloseCofferHRepository.GetById(item.CloseCofferH_ID);
                closecoffer.Settled = true;

                // The user is loaded only for RowName, which is appended to the cash difference
                // line's RowDesc.
                var user = _unitOfWork.UserInfoRepository.GetById(item.UserID);
                // Posts the cash handed over as a BedPrice line under Treasury/UserInfo, with
                // Acc2RowID set to the treasury. A null CashReceived passes this test, because
                // null != 0 is true, and then throws at .Value.
                if (item.CashReceived != 0)
                {
                    docD.Add(new DocD
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Treasury,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.UserInfo,
                        Acc2RowID = cofferSettlementH.Treasury_ID,
                        RelateRowID = item.UserID,
                        BedPrice = item.CashReceived.Value,
                        BesPrice = 0,
                        Description = "دریافتی از صندوقدار",
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - واریز به خزانه"),
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                // Posts the net cash sales as a BesPrice line under Treasury/Coffer for this row's
                // coffer. A null TotalCashSale passes the test and throws at .Value in the same
                // way.
                if (item.TotalCashSale != 0)
                {
                    docD.Add(new DocD
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Treasury,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Coffer,
                        Acc2RowID = item.Coffer_ID,
                        BedPrice = 0,
                        RelateRowID = item.UserID,
                        Description = "مبلغ فروش نقدی با کسر برگشت از فروش",
                        BesPrice = item.TotalCashSale.Value,
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - برداشت از صندوق"),
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                // The test compares only TotalCashSale with CashReceived, so when these two match
                // no line is added even if the discount or documents are non-zero. Inside, with
                // TotalCashSale 1000, DiscountPrice 50, CashReceived 800 and DocumentsPrice 100:
                // 900 < 950 gives BedPrice 1000 − 50 − 800 − 100 = 50 and BesPrice 0. With
                // CashReceived 1000 instead: 1100 > 950 gives BesPrice 1000 + 100 + 50 − 1000 =
                // 150.
                if (item.TotalCashSale != item.CashReceived)//کمبود و اضافه نقد
                {
                    docD.Add(new DocD
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Account_17,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Users,
                        RelateRowID = item.Coffer_ID,
                        Acc2RowID = item.UserID,
                        Description = "کسر و اضافه وجوه نقد با احتساب تخفیفات دستی ",
                        BedPrice = (item.CashReceived + item.DocumentsPrice) < (item.TotalCashSale - item.DiscountPrice) ? item.TotalCashSale.Value - item.DiscountPrice.Value - item.CashReceived.Value - item.DocumentsPrice.Value : 0,
                        BesPrice = (item.CashReceived + item.DocumentsPrice) > (item.TotalCashSale - item.DiscountPrice) ? item.CashReceived.Value + item.DocumentsPrice.Value + item.DiscountPrice.Value - item.TotalCashSale.Value : 0,
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - کسر و اضافه صندوق") + " - " + user.RowName,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                // Only POS rows with a positive Price produce lines. A row with Price 0 or less
                // gets neither the bank lines nor a difference line.
                foreach (var cofferSettlementPos in item.CofferSettlementPos)
                {
                    if (cofferSettlementPos.Price > 0)
                    {

                        // The POS is loaded for its BankAccountID, which becomes Acc2RowID of the
                        // BedPrice line under Bank/Bank.
                        var pos = _unitOfWork.PosRepository.GetById(cofferSettlementPos.POS_ID);
                        docD.Add(new DocD//واریز موجودی به حساب بانک
                        {
                            Branch_ID = cofferSettlementH.Branch_ID,
                            Fix_Acc1_ID = (int)Fix_Acc1Enum.Bank,
                            Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Bank,
                            RelateRowID = cofferSettlementPos.CofferSettlementD.UserID,
                            Acc2RowID = pos.BankAccountID,
                            BedPrice = cofferSettlementPos.Price,
                            BesPrice = 0,
                            Description = "مبلغ پرینت کارتخوان",
                            RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - واریز به حساب بانکی"),
                            UniqueIdentifierValue = Guid.NewGuid()
                        });
                        // This repeats the enclosing test, so the BesPrice line under Bank/Pos is
                        // added whenever the bank line above is, and for the same Price.
                        if (cofferSettlementPos.Price > 0)
                        {
                            docD.Add(new DocD//کسر موجودی از حساب بانک
                            {
                                Branch_ID = cofferSettlementH.Branch_ID,
                                Fix_Acc1_ID = (int)Fix_Acc1Enum.Bank,
                                Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Pos,
                                Acc2RowID = cofferSettlementPos.POS_ID,
                                BedPrice = 0,
                                RelateRowID = cofferSettlementPos.CofferSettlementD.UserID,
                                BesPrice = cofferSettlementPos.Price,
                                Description = "مبلغ فروش کارتخوان",
                                RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - برداشت از حساب کارتخوان"),
                                UniqueIdentifierValue = Guid.NewGuid()
                            });
                        }
                        // Trace with Price 500 and SystemPrice 520: BedPrice = 520 − 500 = 20 and
                        // BesPrice 0. With Price 530 and SystemPrice 520: BesPrice = 530 − 520 =
                        // 10. SystemPrice goes through Convert.ToDecimal before the subtraction.
                        // RowDesc reads the POS name through the row's POS navigation property.
                        if (cofferSettlementPos.Price != cofferSettlementPos.SystemPrice)//کمبود و اضافه حساب بانکی
                            docD.Add(new DocD
                            {
                                Branch_ID = cofferSettlementH.Branch_ID,
                                Fix_Acc1_ID = (int)Fix_Acc1Enum.Account_17,
                                Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Users,
                                Acc2RowID = item.UserID,
                                RelateRowID = cofferSettlementPos.POS_ID,
                                Description = "کسر و اضافه کارتخوان",
                                BedPrice = cofferSettlementPos.Price < cofferSettlementPos.SystemPrice ? Convert.ToDecimal(cofferSettlementPos.SystemPrice) - cofferSettlementPos.Price : 0,
                                BesPrice = cofferSettlementPos.Price > cofferSettlementPos.SystemPrice ? cofferSettlementPos.Price - Convert.ToDecimal(cofferSettlementPos.SystemPrice) : 0,
                                RowDesc = "تسویه کارت خوان  " + cofferSettlementPos.POS.RowName + " - کسر و اضافه حساب بانکی " + item.Coffer_ID.ToString(),
                                UniqueIdentifierValue = Guid.NewGuid()
                            });
                    }
                }
            }
            // One DocH holds every line built above. Fix_DocHType_ID BankAddSub together with
            // RelateRowID = header RowID is the key Update and Delete use to find it.
            // FinancialYear_ID.Value throws if the header has no financial year.
            _unitOfWork.DocHRepository.Insert(new DocH()//ثبت سند حسابداری
            {
                Branch_ID = cofferSettlementH.Branch_ID,
                Fix_DocHType_ID = (int)Fix_DocHTypeEnum.BankAddSub,
                FinancialYear_ID = cofferSettlementH.FinancialYear_ID.Value,
                RelateRowID = cofferSettlementH.RowID,
                FDate = cofferSettlementH.DocFDate,
                MDate = cofferSettlementH.DocMDate,
                RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo),
                DocD = docD,
                UniqueIdentifierValue = Guid.NewGuid()
            });
            // This second Save writes the DocH, its lines and the Settled flags. If it fails, the
            // rollback also removes the header saved earlier, so nothing stays half posted.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;

        }
        #endregion
        #region UpdateCofferSettlement
        /// <summary>
        /// ویرایش موجودیت دلخواه
        /// </summary>
        /// <param name="cofferSettlements">مدل موجودیت مورد نظر</param>
        /// <param name="userId">مشخص کردن کاربر فعلی سیستم</param>
        /// <returns>نوع خطای رخ داده در این متد</returns>
        public DBChangesEnum UpdateCofferSettlement(CofferSettlementHModel cofferSettlements, short userId)
        {
            // Update works by replacement: it deletes the stored POS and D rows, rebuilds them
            // from the model, rewrites the header in place, and re-posts all lines into the first
            // existing BankAddSub document.
            List<CofferSettlementD> cofferSettlementDs = new List<CofferSettlementD>();
            // The header must exist. A missing RowID gives null, and the query on the next line
            // throws.
            CofferSettlementH cofferSettlementH = _unitOfWork.CofferSettlementHRepository.GetById(cofferSettlements.RowID);

            // POS rows are found through their D row's header id and deleted before the D rows, so
            // child rows go first. The query runs before the transaction opens, but the deletes
            // happen inside it.
            var cofferD = _unitOfWork.CofferSettlementPosRepository.Get(x => x.CofferSettlementD.CofferSettlementH_ID == cofferSettlementH.RowID);
            _unitOfWork.BeginTransaction();
            if (cofferD.Count() > 0)
            {
                _unitOfWork.CofferSettlementPosRepository.DeleteRange(cofferD);
            }
            var cofferSett = _unitOfWork.CofferSettlementDRepository.Get(x => x.CofferSettlementH_ID == cofferSettlementH.RowID);
            _unitOfWork.CofferSettlementDRepository.DeleteRange(cofferSett);
            // Saves the deletions inside the transaction. A later rollback, for example on a
            // duplicate DocNo, restores them.
            _unitOfWork.Save();
            // Rebuilds D and POS entities as Insert does. Here the POS rows get no
            // CofferSettlementD_ID and are tied to their D row only through its list, and each D
            // row points at the existing header id.
            foreach (CofferSettlementDModel cofferSettlementDModel in cofferSettlements.CofferSettlementD)
            {
                List<CofferSettlementPos> cofferSettlementPos = new List<CofferSettlementPos>();
                foreach (CofferSettlementPosModel cofferSettlementPosModel in cofferSettlementDModel.CofferSettlementPos)
                {
                    cofferSettlementPos.Add(new CofferSettlementPos
                    {
                        SystemPrice = cofferSettlementPosModel.SystemPrice,
                        POS_ID = cofferSettlementPosModel.PosID,
                        Price = cofferSettlementPosModel.Price,
                        RowDesc = cofferSettlementPosModel.RowDesc,
                    });
                }
                cofferSettlementDs.Add(new CofferSettlementD
                {
                    CofferSettlementH_ID = cofferSettlements.RowID,
                    UserID = cofferSettlementDModel.UserID,
                    CashSale = cofferSettlementDModel.CashSale,
                    CardReaderSale = cofferSettlementDModel.CardReaderSale,
                    CashReceived = cofferSettlementDModel.CashReceived,
                    CardReaderReceived = cofferSettlementDModel.CardReaderReceived,
                    RowDesc = cofferSettlementDModel.RowDesc,
                    CofferSettlementPos = cofferSettlementPos,
                    CashReturnSale = cofferSettlementDModel.CashReturnSale,
                    TotalCashSale = cofferSettlementDModel.TotalCashSale,
                    Coffer_ID = cofferSettlementDModel.CofferID,
                    CloseCofferH_ID = cofferSettlementDModel.CloseCofferHID,
                    CloseCofferFDate = cofferSettlementDModel.ClosingCofferFDate,
                    DiscountPrice = cofferSettlementDModel.DiscountPrice,
                    DocumentsPrice = cofferSettlementDModel.DocumentPrice
                });
            }
            // Overwrites the header fields on the tracked entity. InsertedBy and
            // InsertServerDateTime are left as stored, UpdatedBy comes from the model, and the
            // Settled flags of the closings are not touched here.
            cofferSettlementH.RowID = cofferSettlements.RowID;
            cofferSettlementH.TotalCashSale = cofferSettlements.TotalCashSale;
            cofferSettlementH.TotalCardReaderSale = cofferSettlements.TotalCardReaderSale;
            cofferSettlementH.TotalCashReceived = cofferSettlements.TotalCashReceived;
            cofferSettlementH.TotalCardReaderReceived = cofferSettlements.TotalCardReaderReceived;
            cofferSettlementH.Branch_ID = cofferSettlements.BranchID;
            cofferSettlementH.FinancialYear_ID = cofferSettlements.FinancialYearID;
            cofferSettlementH.FDateInsert = cofferSettlements.FDateInsert;
            cofferSettlementH.MDateInsert = cofferSettlements.MDateInsert;
            cofferSettlementH.FTimeInsert = cofferSettlements.FTimeInsert;
            cofferSettlementH.FDateUpdate = cofferSettlements.FDateUpdate;
            cofferSettlementH.MDateUpdate = cofferSettlements.MDateUpdate;
            cofferSettlementH.FTimeUpdate = cofferSettlements.FTimeUpdate;
            cofferSettlementH.DocNo = cofferSettlements.DocNo;
            cofferSettlementH.DocFDate = cofferSettlements.DocFDate;
            cofferSettlementH.DocMDate = cofferSettlements.DocMDate;
            cofferSettlementH.RowDesc = cofferSettlements.RowDesc;
            cofferSettlementH.CofferSettlementD = cofferSettlementDs;
            cofferSettlementH.Treasury_ID = cofferSettlements.TreasuryID;
            cofferSettlementH.UpdatedBy = cofferSettlements.UpdatedBy;
            cofferSettlementH.RowUpdateVersion = cofferSettlements.RowUpdateVersion;
            // DocNo must be unique among the other headers; this header's own row is excluded from
            // the check.
            if (_unitOfWork.CofferSettlementHRepository.Exist(x => x.DocNo == cofferSettlementH.DocNo && x.RowID != cofferSettlementH.RowID))
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.RepeatCode;
            }
            cofferSettlementH.UpdateServerDateTime = _unitOfWork.CofferSettlementHRepository.GetServerDateTime();
            // Finds the BankAddSub documents tied to this header, deletes all their lines, and
            // deletes every such DocH except the first. The first is kept so the new lines can
            // point at its RowID. The code requires at least one such document; with none, docH is
            // null and reading its RowID throws.
            var docHs = _unitOfWork.DocHRepository.Get(x => x.Fix_DocHType_ID == (int)Fix_DocHTypeEnum.BankAddSub && x.RelateRowID == cofferSettlementH.RowID);
            var docDd = docHs.SelectMany(x => x.DocD);
            _unitOfWork.DocDRepository.DeleteRange(docDd);
            var docH = docHs.FirstOrDefault();
            _unitOfWork.DocHRepository.DeleteRange(docHs.Where(x => x.RowID != docH.RowID));
            _unitOfWork.Save();
            var docD = new List<DocD>();

            // Only the document dates are refreshed on the kept DocH. Its other header fields stay
            // as they were.
            docHs.FirstOrDefault().MDate = cofferSettlementH.DocMDate;
            docHs.FirstOrDefault().FDate = cofferSettlementH.DocFDate;
            // Repeats Insert's checks and cash lines, with three differences: each line sets
            // DocH_ID explicitly because lines are added through DocDRepository rather than
            // through a new DocH, the cash difference RowDesc has no user name, and closing
            // records are not loaded.
            foreach (var item in cofferSettlementH.CofferSettlementD)
            {
                var sumcash = item.CashReceived + item.DocumentsPrice;
                var sysshort = item.TotalCashSale - item.DiscountPrice;
                // Same formula as in Insert. TotalCashSale 1000, DiscountPrice 50, CashReceived
                // 800 and DocumentsPrice 100 give 1000 − 50 − 800 + 100 = 250.
                var shortage = sumcash < sysshort && sumcash.HasValue && sysshort.HasValue ? item.TotalCashSale.Value - item.DiscountPrice.Value - item.CashReceived.Value + item.DocumentsPrice.Value : 0;

                var sumover = item.CashReceived + item.DocumentsPrice;
                var shortover = item.TotalCashSale - item.DiscountPrice;
                var over = sumover > shortover && sumover.HasValue && shortover.HasValue ? item.CashReceived.Value + item.DocumentsPrice.Value - (item.TotalCashSale.Value - item.DiscountPrice.Value) : 0;
                // A negative amount returns RepeatUserName. The rollback also undoes the deletions
                // saved above.
                if (shortage < 0 || over < 0)
                {
                    _unitOfWork.TransactionRollBack();
                    return DBChangesEnum.RepeatUserName;
                }
                if (item.CashReceived != 0)
                {
                    docD.Add(new DocD
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        DocH_ID = docHs.FirstOrDefault().RowID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Treasury,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.UserInfo,
                        RelateRowID = item.UserID,
                        Acc2RowID = cofferSettlementH.Treasury_ID,
                        BedPrice = item.CashReceived.Value,
                        BesPrice = 0,
                        Description = "مبلغ دریافتی نقدی",
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - واریز به خزانه"),
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                if (item.TotalCashSale != 0)
                {
                    docD.Add(new DocD
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        DocH_ID = docHs.FirstOrDefault().RowID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Treasury,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Coffer,
                        RelateRowID = item.UserID,
                        Acc2RowID = item.Coffer_ID,
                        BedPrice = 0,
                        Description = "مبلغ فروش نقدی با کسر برگشت از فروش",
                        BesPrice = item.TotalCashSale.Value,
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - برداشت از صندوق"),
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                if (item.TotalCashSale != item.CashReceived)//کمبود و اضافه نقد
                {
                    docD.Add(new DocD
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        DocH_ID = docHs.FirstOrDefault().RowID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Account_17,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Users,
                        RelateRowID = item.Coffer_ID,
                        Acc2RowID = item.UserID,
                        Description = "کسر و اضافه وجوه نقد با احتساب تخفیفات دستی",
                        BedPrice = (item.CashReceived + item.DocumentsPrice) < (item.TotalCashSale - item.DiscountPrice) ? item.TotalCashSale.Value - item.DiscountPrice.Value - item.CashReceived.Value - item.DocumentsPrice.Value : 0,
                        BesPrice = (item.CashReceived + item.DocumentsPrice) > (item.TotalCashSale - item.DiscountPrice) ? item.CashReceived.Value + item.DocumentsPrice.Value + item.DiscountPrice.Value - item.TotalCashSale.Value : 0,
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - کسر و اضافه صندوق نقدی"),
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
            }
            // Unlike Insert, POS lines are built only for D rows whose CardReaderSale is not 0.
            // The difference line is also outside the Price > 0 test here, so Price 0 with
            // SystemPrice 300 still posts BedPrice 300 − 0 = 300.
            foreach (var cofferSettlementPos in cofferSettlementH.CofferSettlementD.Where(x => x.CardReaderSale != 0).SelectMany(x => x.CofferSettlementPos))
            {
                // The POS is loaded before the Price test and used only for BankAccountID on the
                // bank line.
                var pos = _unitOfWork.PosRepository.GetById(cofferSettlementPos.POS_ID);
                if (cofferSettlementPos.Price > 0)
                {
                    docD.Add(new DocD//واریز موجودی به حساب بانک
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        DocH_ID = docHs.FirstOrDefault().RowID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Bank,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Bank,
                        RelateRowID = cofferSettlementPos.CofferSettlementD.UserID,
                        Acc2RowID = pos.BankAccountID,
                        BedPrice = cofferSettlementPos.Price,
                        BesPrice = 0,
                        Description = "مبلغ پرینت کارتخوان",
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - واریز به حساب بانکی"),
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                if (cofferSettlementPos.Price > 0)
                {
                    docD.Add(new DocD//کسر موجودی از حساب بانک
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,

                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Bank,
                        DocH_ID = docHs.FirstOrDefault().RowID,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Pos,
                        Acc2RowID = cofferSettlementPos.POS_ID,
                        RelateRowID = cofferSettlementPos.CofferSettlementD.UserID,
                        BedPrice = 0,
                        BesPrice = Convert.ToDecimal(cofferSettlementPos.Price),
                        Description = "مبلغ فروش کارتخوان",
                        RowDesc = string.Format("{0} {1}", "تسویه صندوق شماره", cofferSettlementH.DocNo + " - برداشت از حساب کارتخوان"),
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
                // Acc2RowID and RelateRowID come from the parent D row's UserID and from POS_ID,
                // read through the POS row's navigation to its D row.
                if (cofferSettlementPos.Price != cofferSettlementPos.SystemPrice)//کمبود و اضافه حساب بانکی
                {
                    docD.Add(new DocD
                    {
                        Branch_ID = cofferSettlementH.Branch_ID,
                        Fix_Acc1_ID = (int)Fix_Acc1Enum.Account_17,
                        DocH_ID = docHs.FirstOrDefault().RowID,
                        Fix_Acc2Type_ID = (int)Fix_Acc2TypeEnum.Users,
                        Acc2RowID = cofferSettlementPos.CofferSettlementD.UserID,
                        RelateRowID = cofferSettlementPos.POS_ID,
                        Description = "کسر و اضافه کارتخوان",
                        BedPrice = cofferSettlementPos.Price < cofferSettlementPos.SystemPrice ? Convert.ToDecimal(cofferSettlementPos.SystemPrice) - cofferSettlementPos.Price : 0,
                        BesPrice = cofferSettlementPos.Price > cofferSettlementPos.SystemPrice ? cofferSettlementPos.Price - Convert.ToDecimal(cofferSettlementPos.SystemPrice) : 0,
                        RowDesc = "تسویه کارت خوان  " + cofferSettlementPos.POS.RowName + " - کسر و اضافه حساب بانکی ",
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }
            }
            // All new lines are added in one call. The Save that follows decides between commit
            // and rollback.
            _unitOfWork.DocDRepository.InsertRange(docD);
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;

        }
        #endregion
        #region DeleteCofferSettlement
        /// <summary>
        /// حذف موجودیت دلخواه
        /// </summary>
        /// <param name="cofferSettlementHId">ردیف موجودیت مورد نظر</param>
        /// <returns>نوع خطای رخ داده در این متد</returns>
        public DBChangesEnum DeleteCofferSettlement(int cofferSettlementHId)
        {
            // The transaction opens before any read, so the Settled changes and every deletion
            // below are committed or rolled back together.
            _unitOfWork.BeginTransaction();
            // The header must exist. A null here surfaces later, when its CofferSettlementD or
            // RowID is read.
            var cofferSettlementH = _unitOfWork.CofferSettlementHRepository.GetById(cofferSettlementHId);
            var cofferSettlementD = _unitOfWork.CofferSettlementDRepository.Get(x => x.CofferSettlementH_ID == cofferSettlementHId);
            List<CofferSettlementPos> cofferSettlementPos = new List<CofferSettlementPos>();
            // Each closing linked to a D row is flagged unsettled again, which makes it show up
            // once more in GetCofferSettlements. The POS rows of all D rows are gathered into one
            // list so they can be deleted before their parents.
            foreach (var item in cofferSettlementD)
            {
                _unitOfWork.CloseCofferHRepository.GetById(item.CloseCofferH_ID).Settled = false;
                var posList = item.CofferSettlementPos.ToList();
                cofferSettlementPos.AddRange(posList);
            }
            // DeleteRange is skipped when there are no POS rows at all.
            if (cofferSettlementPos.Count > 0)
            {
                _unitOfWork.CofferSettlementPosRepository.DeleteRange(cofferSettlementPos);
            }
            // D rows are deleted through the header's collection, then the header itself, and the
            // intermediate Save writes these deletions inside the transaction.
            _unitOfWork.CofferSettlementDRepository.DeleteRange(cofferSettlementH.CofferSettlementD);
            _unitOfWork.CofferSettlementHRepository.Delete(cofferSettlementH);
            _unitOfWork.Save();
            // The header's RowID is still readable on the in-memory entity after its deletion. The
            // document is found by that id and the BankAddSub type; when none exists, only the
            // settlement rows and Settled flags change.
            var doch = _unitOfWork.DocHRepository.GetDocHByRelateRowID(cofferSettlementH.RowID, (int)Fix_DocHTypeEnum.BankAddSub);
            if (doch != null)
            {
                _unitOfWork.DocDRepository.DeleteRange(doch.DocD);
                _unitOfWork.DocHRepository.Delete(doch);
            }
            // This Save writes the document deletions and the Settled flags, then commits. A
            // failure here also rolls back the settlement deletions saved above.
            if (_unitOfWork.Save())
            {
                _unitOfWork.TransactionCommit();
                return DBChangesEnum.Success;
            }
            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;
        }
        #endregion
        #region GetCofferSettlements
        /// <summary>
        /// گرفتن اطلاعات واریزی صندوقداران
        /// </summary>
        /// <param name="closingDate">تاریخ استخراج</param>
        /// <returns>لیست موجودیت مورد نظر</returns>
        public List<CofferSettlementDModel> GetCofferSettlements(DateTime closingDate)
        {
            // Widens the date to the whole day, 00:00:00 to 23:59:59. An MDateInsert with a time
            // after 23:59:59 but still within that day falls outside this range.
            DateTime date1 = new DateTime(closingDate.Year, closingDate.Month, closingDate.Day, 0, 0, 0);
            DateTime date2 = new DateTime(closingDate.Year, closingDate.Month, closingDate.Day, 23, 59, 59);
            // Only closings not yet settled are offered, so each closing can be settled once until
            // its settlement is deleted.
            var closecoffer = _unitOfWork.CloseCofferHRepository.Get(x => x.Settled == false && x.MDateInsert >= date1 && x.MDateInsert <= date2);


            List<CofferSettlementDModel> reValue = new List<CofferSettlementDModel>();
            // Builds one D model per unsettled closing. Received amounts and discount start at
            // zero for the user to fill in; system amounts are computed from the window between
            // this closing and the user's previous one.
            foreach (var item in closecoffer)
            {
                // Picks the largest RowID among this user's earlier closings; for example, with
                // earlier RowIDs 12 and 17 it picks 17. With none, DefaultIfEmpty makes it 0, the
                // lookup on RowID 0 returns nothing, and hasBefore is false.
                var BeforeNumber = _unitOfWork.CloseCofferHRepository.Get(x => x.UserID == item.UserID && x.MDateInsert < item.MDateInsert && x.RowID != item.RowID).Select(x => x.RowID).DefaultIfEmpty().Max();
                var beforeclosecoffer = _unitOfWork.CloseCofferHRepository.Get(x => x.RowID == BeforeNumber).FirstOrDefault();
                var hasBefore = beforeclosecoffer != null;
                // Without a previous closing, every filter below drops its lower bound through
                // !hasBefore, so everything up to this closing counts. openingDate then equals the
                // closing date and is not used.
                var openingDate = hasBefore ? beforeclosecoffer.MDateInsert : item.MDateInsert;
                // The user's app settings give Coffer_ID and UserInfo_ID. Simple documents
                // credited to that coffer and inserted by that user within the window are summed
                // into DocumentPrice, and an empty set sums to 0.
                var usercoffer = _unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(item.UserID);

                var docdef = _unitOfWork.SimpleDocRepository.Get(x => (!hasBefore || x.MDate >= openingDate) && x.MDate <= item.MDateInsert && x.AccID_Creditor == usercoffer.Coffer_ID && x.InsertedBy == usercoffer.UserInfo_ID);
                var defsum = docdef.Sum(x => x.DocPrice);
                List<CofferSettlementPosModel> cofferPoses = new List<CofferSettlementPosModel>();

                // When a closing with card sales has no CloseCofferD rows, they are derived from
                // warehouse documents of type ids 2 or 21 that the user inserted within the
                // window. The filter fixes InsertedBy to one user, so grouping by it yields at
                // most one group.
                if (item.CloseCofferD.Count == 0 && item.CardReaderSale > 0)
                {
                    var whDoch = _unitOfWork.WhDocHRepository
                    .Get(x => (x.Fix_WhDocType2_ID == 2 || x.Fix_WhDocType2_ID == 21) && x.InsertedBy == item.UserID &&
                         (!hasBefore || x.MDate >= openingDate) && x.MDate <= item.MDateInsert).GroupBy(x => x.InsertedBy).FirstOrDefault();
                    if (whDoch != null)
                    {
                        var whDocHIds = whDoch.Select(x => x.RowID);
                        // POS entries reached through the documents' bank-account rows are grouped
                        // by POS RowID, so each distinct POS gets one CloseCofferD. Its Price is
                        // the sum of SettlePrice for that POS over the same documents.
                        var poslist = _unitOfWork.WhDocHBankAccountRepository.Get(x => whDocHIds.Contains(x.WhDocH_ID)).Select(x => x.POS).GroupBy(x => x.RowID).ToList();
                        foreach (var pos in poslist)
                        {
                            var posId = pos.Select(x => x.RowID).FirstOrDefault();
                            item.CloseCofferD.Add(new CloseCofferD
                            {
                                Branch_ID = item.Branch_ID,
                                POS_ID = posId,
                                Price = _unitOfWork.WhDocHBankAccountRepository.Get(x => whDocHIds.Contains(x.WhDocH_ID) && x.POS_ID == posId).Sum(x => x.SettlePrice),
                            });
                        }
                        // This read method writes here. Once saved, the closing has CloseCofferD
                        // rows, so later calls skip this branch and reuse them.
                        _unitOfWork.Save();
                    }

                }
                // SystemPrice for each POS is the SettlePrice total of that POS's bank-account
                // rows on warehouse documents inserted by the closing's user within the window. A
                // closing without a POS gives PosID 0 and an empty name.
                foreach (var one in item.CloseCofferD)
                {
                    var whdoch = _unitOfWork.WhDocHBankAccountRepository.Get(x => x.POS_ID == one.POS_ID && x.WhDocH.InsertedBy == one.CloseCofferH.UserID && x.WhDocH.MDate <= item.MDateInsert && (!hasBefore || x.WhDocH.MDate >= openingDate));
                    cofferPoses.Add(new CofferSettlementPosModel()
                    {
                        PosID = one.POS?.RowID ?? 0,
                        PosName = one.POS?.RowName ?? "",
                        SystemPrice = whdoch.Sum(x => x.SettlePrice),
                    });
                }
                // DeficitAndOverPlus starts at minus total sales, because nothing has been
                // received yet. For example, TotalCashSale 1200 and CardReaderSale 800 give −2000.
                // If either value is null, .Value throws.
                reValue.Add(new CofferSettlementDModel
                {
                    UserID = item.UserID,
                    UserRowName = _unitOfWork.UserInfoRepository.GetById(item.UserID)?.RowName ?? "",
                    CashSale = item.CashSale,
                    CashReturnSale = item.CashReturnSale,
                    TotalCashSale = item.TotalCashSale,
                    CardReaderSale = item?.CardReaderSale,
                    CashReceived = default(decimal),
                    CardReaderReceived = default(decimal),
                    RowDesc = "",
                    Time = item.FTimeInsert,
                    CofferSettlementPos = cofferPoses,
                    CofferID = item.Coffer_ID,
                    CloseCofferHID = item.RowID,
                    OpeningCofferFDate = beforeclosecoffer?.FDateInsert,
                    OpeningCofferTime = beforeclosecoffer?.FTimeInsert,
                    ClosingCofferFDate = item.FDateInsert,
                    ClosingCofferMDate = item.MDateInsert,
                    DeficitAndOverPlus = -(item.TotalCashSale + item.CardReaderSale).Value,
                    DiscountPrice = default(decimal),
                    DocumentPrice = defsum
                });
            }

            return reValue;
        }
        #endregion
        #region GetCofferSettlementHByID
        /// <summary>
        /// گرفتن یک موجودیت بر اساس رکورد خاص
        /// </summary>
        /// <param name="id">ردیف موجودیت مورد نظر</param>
        /// <returns>لیست موجودیت مورد نظر</returns>
        public CofferSettlementHModel GetCofferSettlementHByID(int id)
        {
            // The id must exist. With no match, the header is null and the loop below throws.
            var cofferSettlementH = _unitOfWork.CofferSettlementHRepository.Get(x => x.RowID == id).FirstOrDefault();
            List<CofferSettlementDModel> cofferSettlementD = new List<CofferSettlementDModel>();

            foreach (var item in cofferSettlementH.CofferSettlementD)
            {
                // Recomputes each row's window from its closing record in the same way as
                // GetCofferSettlements. SystemPrice and the document sum are therefore derived
                // from current data, not from the stored values.
                var close = _unitOfWork.CloseCofferHRepository.GetById(item.CloseCofferH_ID);
                var BeforeNumber = _unitOfWork.CloseCofferHRepository.Get(x => x.UserID == close.UserID && x.MDateInsert < close.MDateInsert && x.RowID != close.RowID).Select(x => x.RowID).DefaultIfEmpty().Max();
                var beforeclosecoffer = _unitOfWork.CloseCofferHRepository.Get(x => x.RowID == BeforeNumber).FirstOrDefault();
                var hasBefore = beforeclosecoffer != null;
                var openingDate = hasBefore ? beforeclosecoffer.MDateInsert : close.MDateInsert;
                var cofferuser = _unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(item.UserID);
                // defsum feeds only DeficitAndOverPlus below; DocumentPrice shows the stored
                // DocumentsPrice instead.
                var defsum = _unitOfWork.SimpleDocRepository.Get(x => (!hasBefore || x.MDate >= openingDate) && x.MDate <= close.MDateInsert && x.AccID_Creditor == cofferuser.Coffer_ID && x.InsertedBy == cofferuser.UserInfo_ID).Sum(x => x.DocPrice);
                var cofferPoses = new List<CofferSettlementPosModel>();
                foreach (var one in item.CofferSettlementPos)
                {

                    // SystemPrice is the live SettlePrice total for this POS within the window.
                    // The SystemPrice saved on the POS row is not used here.
                    var whdoch = _unitOfWork.WhDocHBankAccountRepository.Get(x => x.POS_ID == one.POS_ID && x.WhDocH.InsertedBy == close.UserID && x.WhDocH.MDate <= close.MDateInsert && (!hasBefore || x.WhDocH.MDate >= openingDate));

                    cofferPoses.Add(new CofferSettlementPosModel()
                    {
                        RowID = one.RowID,
                        CofferSettlemetDId = one.CofferSettlementD_ID,
                        PosID = one.POS_ID,
                        PosName = one.POS.RowName,
                        Price = one.Price,
                        SystemPrice = whdoch.Sum(x => x.SettlePrice),
                        RowDesc = one.RowDesc
                    });

                }
                // DeficitAndOverPlus = cash received + card received + defsum − (cash sales + card
                // sales) + discount. Example: 900 + 800 + 100 − (1200 + 800) + 50 = −150. A null
                // discount makes the whole expression null, so it falls back to 0, while a null in
                // the other sums throws at .Value.
                cofferSettlementD.Add(new CofferSettlementDModel()
                {
                    RowID = item.RowID,
                    CofferSettlementHId = item.CofferSettlementH_ID,
                    UserID = item.UserID,
                    CashSale = item.CashSale,
                    CashReturnSale = item.CashReturnSale,
                    TotalCashSale = item.TotalCashSale,
                    CardReaderSale = item.CardReaderSale,
                    CashReceived = item.CashReceived,
                    CardReaderReceived = item.CardReaderReceived,
                    RowDesc = item.RowDesc,
                    UserRowName = _unitOfWork.UserInfoRepository.GetById(item.UserID)?.RowName ?? "",
                    CofferSettlementPos = cofferPoses,
                    CofferID = item.Coffer_ID,
                    ClosingCofferFDate = item.CloseCofferFDate,
                    CloseCofferHID = item.CloseCofferH_ID,
                    DeficitAndOverPlus = ((item.CashReceived + item.CardReaderReceived + defsum).Value - (item.TotalCashSale + item.CardReaderSale).Value + item.DiscountPrice) ?? default(decimal),
                    DiscountPrice = item.DiscountPrice ?? default(decimal),
                    ClosingCofferMDate = close.MDateInsert,
                    DocumentPrice = item.DocumentsPrice,
                });
            }
            // A null RowUpdateVersion is reported as 1. BranchID and the other header fields are
            // copied as stored.
            CofferSettlementHModel returnValue = new CofferSettlementHModel()
            {
                RowID = cofferSettlementH.RowID,
                TotalCashSale = cofferSettlementH.TotalCashSale,
                TotalCardReaderSale = cofferSettlementH.TotalCardReaderSale,
                TotalCashReceived = cofferSettlementH.TotalCashReceived,
                TotalCardReaderReceived = cofferSettlementH.TotalCardReaderReceived,
                BranchID = cofferSettlementH.Branch_ID,
                FinancialYearID = cofferSettlementH.FinancialYear_ID,
                FDateInsert = cofferSettlementH.FDateInsert,
                MDateInsert = cofferSettlementH.MDateInsert,
                FTimeInsert = cofferSettlementH.FTimeInsert,
                FDateUpdate = cofferSettlementH.FDateUpdate,
                MDateUpdate = cofferSettlementH.MDateUpdate,
                FTimeUpdate = cofferSettlementH.FTimeUpdate,
                DocNo = cofferSettlementH.DocNo,
                DocFDate = cofferSettlementH.DocFDate,
                DocMDate = cofferSettlementH.DocMDate,
                RowDesc = cofferSettlementH.RowDesc,
                CofferSettlementD = cofferSettlementD,
                TreasuryID = cofferSettlementH.Treasury_ID,
                InsertedBy = cofferSettlementH.InsertedBy,
                UpdatedBy = cofferSettlementH.UpdatedBy,
                RowUpdateVersion = cofferSettlementH.RowUpdateVersion ?? 1
            };
            return returnValue;
        }
        #endregion
        #region StimulsoftReport
        /// <summary>
        /// فیلتر کردن و گرفتن اطلاعات بر اساس فیلترهای مختلف
        /// </summary>
        /// <param name="stringOrNumeric">نوع فیلترها</param>
        /// <param name="field">نام فیلد انگلیسی که قرار است جستجو در آن صورت بگیرد</param>
        /// <param name="condition">عنوان جستجو در فیلتر به صورت عدد که باید اول این عدد در انام متد ارسال شود</param>
        /// <param name="text">متن سرچ می باشد</param>
        /// <param name="between1">متن اول جستجو بین و بین می باشد</param>
        /// <param name="between2">متن دوم جستجو بین و بین می باشد</param>
        /// <param name="time1">بازه زمانی اول برای نمایش اطلاعات</param>
        /// <param name="time2">بازه زمانی دوم برای نمایش اطلاعات</param>
        /// <param name="time3">بازه زمانی اول برای نمایش اطلاعات</param>
        /// <param name="time4">بازه زمانی دوم برای نمایش اطلاعات</param>
        /// <returns>لیست موجودیت مورد نظر</returns>
        public List<CofferSettlementHModel> GetCofferSettlementsForEdit(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4)
        {
            // The same condition number is cast to both search enums; FilterData chooses which one
            // applies from stringOrNumeric.
            decimal number;
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            // time1 and time2 bound the date range handed to FilterData, while time3 and time4,
            // widened to whole days, limit which headers are loaded at all.
            DateTime date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime date3 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime date4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);
            var list = _unitOfWork.CofferSettlementHRepository.Get(x => x.DocMDate >= date3 && x.DocMDate <= date4);
            List<CofferSettlementHModel> returnValue = new List<CofferSettlementHModel>();
            // All users are loaded once and matched in memory for the inserter and updater names.
            // An id with no matching user makes FirstOrDefault return null and .RowName throw.
            var users = _unitOfWork.UserInfoRepository.Get();
            foreach (var item in list)
            {
                // List models carry header totals, dates and names only; BranchID, TreasuryID and
                // the D rows are left unset.
                returnValue.Add(new CofferSettlementHModel()
                {
                    RowID = item.RowID,
                    TotalCashSale = item.TotalCashSale,
                    TotalCardReaderSale = item.TotalCardReaderSale,
                    TotalCashReceived = item.TotalCashReceived,
                    TotalCardReaderReceived = item.TotalCardReaderReceived,
                    FDateInsert = item.FDateInsert,
                    MDateInsert = item.MDateInsert,
                    FTimeInsert = item.FTimeInsert,
                    FDateUpdate = item.FDateUpdate,
                    MDateUpdate = item.MDateUpdate,
                    FTimeUpdate = item.FTimeUpdate,
                    DocNo = item.DocNo,
                    DocFDate = item.DocFDate,
                    DocMDate = item.DocMDate,
                    RowDesc = item.RowDesc,
                    InsertedByName = item.InsertedBy != null ? users.FirstOrDefault(x => x.RowID == item.InsertedBy.Value).RowName : "",
                    UpdatedByName = item.UpdatedBy != null ? users.FirstOrDefault(x => x.RowID == item.UpdatedBy.Value).RowName : "",
                });
            }
            // If the text does not parse, AllRows matches on the document date only.
            bool isNumber = decimal.TryParse(Tools.CurrencyToString(text), out number);
            Type tModel = typeof(CofferSettlementHModel);
            // The property is looked up by the given field name and is null for ShowAll, AllRows
            // or unknown names. Those values reach FilterData only through the default branch.
            PropertyInfo property = tModel.GetProperty(field);
            // For a Between search on FDateInsert or FDateUpdate, the filter runs on MDateInsert
            // or MDateUpdate instead of the named field.
            if (stringSearch == StringSearch.Between)
            {
                if (field == "FDateInsert")
                {
                    property = tModel.GetProperty("MDateInsert");
                }
                if (field == "FDateUpdate")
                {
                    property = tModel.GetProperty("MDateUpdate");
                }
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Text such as 1200 keeps headers whose DocFDate contains it, or whose DocNo
                    // or any of the four totals equals 1200.
                    returnValue = returnValue.Where(x => x.DocFDate.Contains(text) || (isNumber && (x.DocNo == number || x.TotalCashSale == number || x.TotalCardReaderSale == number || x.TotalCashReceived == number || x.TotalCardReaderReceived == number))).ToList();
                    break;
                default:
                    returnValue = FilterData<CofferSettlementHModel>.Filter(stringOrNumeric, stringSearch, numericSearch, returnValue, property, text, between1, between2, date1, date2);
                    break;
            }
            return returnValue;
        }
        /// <summary>
        /// فیلتر کردن و گرفتن اطلاعات برای گزارش کمبود و اضافه صندوق صندوقداران بر اساس فیلترهای مختلف
        /// </summary>
        /// <param name="stringOrNumeric">نوع فیلترها</param>
        /// <param name="field">نام فیلد انگلیسی که قرار است جستجو در آن صورت بگیرد</param>
        /// <param name="condition">عنوان جستجو در فیلتر به صورت عدد که باید اول این عدد در انام متد ارسال شود</param>
        /// <param name="text">متن سرچ می باشد</param>
        /// <param name="between1">متن اول جستجو بین و بین می باشد</param>
        /// <param name="between2">متن دوم جستجو بین و بین می باشد</param>
        /// <param name="date1">بازه زمانی اول برای نمایش اطلاعات</param>
        /// <param name="date2">بازه زمانی دوم برای نمایش اطلاعات</param>
        /// <returns>لیست موجودیت مورد نظر</returns>
        public List<CofferSettlementDModel> GetAdditionAndDeficit(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime date1, DateTime date2)
        {
            // number stays null unless the text parses after Tools.CurrencyToString.
            decimal? number = null;
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            DateTime firstDate = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
            DateTime endDate = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            var returnValue = new List<CofferSettlementDModel>();
            // Only settled closings within the widened date range are used to decide which users
            // appear.
            var closecoffers = _unitOfWork.CloseCofferHRepository.Get(x => x.Settled == true && x.MDateInsert >= firstDate && x.MDateInsert <= endDate).ToList();

            foreach (var item in closecoffers)
            {
                // Each user is reported once. Later closings of the same user are skipped, and the
                // sums below already cover the whole date range for that user's coffer.
                if (returnValue.Where(x => x.UserID == item.UserID).Count() > 0) continue;
                var user = _unitOfWork.UserInfoRepository.GetById(item.UserID);
                var cofferuser = _unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(user.RowID);
                // docds holds Treasury/Coffer lines on CofferSettlement-type documents for the
                // user's coffer; docds2 holds Account_17/Users lines for the user on any document
                // type. Both are limited to documents dated within the range.
                var docds = _unitOfWork.DocDRepository.Get(x => x.DocH.MDate >= firstDate && x.DocH.MDate <= endDate && x.DocH.Fix_DocHType_ID == (int)Fix_DocHTypeEnum.CofferSettlement && x.Fix_Acc1_ID == (int)Fix_Acc1Enum.Treasury && x.Fix_Acc2Type_ID == (int)Fix_Acc2TypeEnum.Coffer && x.Acc2RowID == cofferuser.Coffer_ID);
                var docds2 = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == (int)Fix_Acc1Enum.Account_17 && x.Fix_Acc2Type_ID == (int)Fix_Acc2TypeEnum.Users && x.DocH.MDate >= firstDate && x.DocH.MDate <= endDate && x.Acc2RowID == user.RowID).ToList();
                // A user is left out when neither set has a positive BedPrice or BesPrice total.
                if (docds.Sum(x => x.BedPrice) <= 0 && docds.Sum(x => x.BesPrice) <= 0 && !(docds2.Sum(x => x.BedPrice) > 0) && !(docds2.Sum(x => x.BesPrice) > 0)) continue;
                // Deficit is the BedPrice total over both sets minus the BesPrice total when
                // positive, and Addition is the reverse. Example: docds BedPrice 0 / BesPrice 2000
                // and docds2 BedPrice 50 / BesPrice 0 give Addition 2000 − 50 = 1950 and Deficit
                // 0.
                returnValue.Add(new CofferSettlementDModel()
                {
                    UserRowName = user.RowName,
                    UserID = user.RowID,
                    Deficit = (docds2.Sum(x => x.BedPrice) + docds.Sum(x => x.BedPrice)) > (docds2.Sum(x => x.BesPrice) + docds.Sum(x => x.BesPrice)) ? docds2.Sum(x => x.BedPrice) + docds.Sum(x => x.BedPrice) - docds.Sum(x => x.BesPrice) - docds2.Sum(x => x.BesPrice) : 0,
                    Addition = (docds.Sum(x => x.BesPrice) + docds2.Sum(x => x.BesPrice)) > (docds2.Sum(x => x.BedPrice) + docds.Sum(x => x.BedPrice)) ? docds.Sum(x => x.BesPrice) + docds2.Sum(x => x.BesPrice) - docds2.Sum(x => x.BedPrice) - docds.Sum(x => x.BedPrice) : 0,
                });
            }
            Type type = typeof(CofferSettlementDModel);
            PropertyInfo property = type.GetProperty(field);
            decimal parsedNumber;
            if (decimal.TryParse(Tools.CurrencyToString(text), out parsedNumber)) number = parsedNumber;
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // AllRows keeps a user whose name contains the text or whose Deficit or
                    // Addition equals the parsed number.
                    returnValue = returnValue.Where(x => x.UserRowName.Contains(text) || x.Deficit == number || x.Addition == number).ToList();
                    break;
                default:
                    returnValue = FilterData<CofferSettlementDModel>.Filter(stringOrNumeric, stringSearch, numericSearch, returnValue, property, text, between1, between2, firstDate, endDate);
                    break;
            }
            // The final list is sorted by user name after filtering.
            return returnValue.OrderBy(x => x.UserRowName).ToList();
        }
        /// <summary>
        /// Returns every settlement detail row for one user whose header document date falls within
        /// the widened date range, with the differences computed per row.
        /// </summary>
        public List<CofferSettlementDModel> GetCofferSettlementsByUserId(int userId, DateTime date1, DateTime date2)
        {
            DateTime firstDate = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
            DateTime endDate = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            var returnValue = new List<CofferSettlementDModel>();
            // Rows are chosen by the header's DocMDate, not by the closing date.
            var items = _unitOfWork.CofferSettlementDRepository.Get(x => x.UserID == userId && x.CofferSettlementH.DocMDate >= firstDate && x.CofferSettlementH.DocMDate <= endDate);
            foreach (var item in items)
            {
                // The same previous-closing window as the other reads; here it only bounds the
                // simple documents fetched on the next lines.
                var close = _unitOfWork.CloseCofferHRepository.GetById(item.CloseCofferH_ID);
                var BeforeNumber = _unitOfWork.CloseCofferHRepository.Get(x => x.UserID == close.UserID && x.MDateInsert < close.MDateInsert && x.RowID != close.RowID).Select(x => x.RowID).DefaultIfEmpty().Max();
                var beforeclosecoffer = _unitOfWork.CloseCofferHRepository.Get(x => x.RowID == BeforeNumber).FirstOrDefault();
                var hasBefore = beforeclosecoffer != null;
                var openingDate = hasBefore ? beforeclosecoffer.MDateInsert : close.MDateInsert;
                var appseting = _unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(item.UserID);
                // The simple-document sum is added to both sides of DeficitAndOverPlus below, so
                // it cancels out. For example, 900 + 400 + 100 − (1000 + 400 + 100) gives −100.
                var simpeDoc = _unitOfWork.SimpleDocRepository.Get(x => x.InsertedBy == appseting.UserInfo_ID && (!hasBefore || x.MDate >= openingDate) && x.MDate <= close.MDateInsert && x.AccID_Creditor == appseting.Coffer_ID);
                // Deficit and Addition compare cash + card received with cash + card sales only.
                // For example, 900 + 400 = 1300 against 1000 + 400 = 1400 gives Deficit 100 and
                // Addition 0. A null in either sum makes both comparisons false, so both are 0.
                returnValue.Add(new CofferSettlementDModel()
                {
                    RowID = item.RowID,
                    CofferSettlementHId = item.CofferSettlementH_ID,
                    UserID = item.UserID,
                    CashSale = item.CashSale,
                    CashReturnSale = item.CashReturnSale,
                    TotalCashSale = item.TotalCashSale,
                    CardReaderSale = item.CardReaderSale,
                    CashReceived = item.CashReceived,
                    CardReaderReceived = item.CardReaderReceived,
                    RowDesc = item.RowDesc,
                    CofferID = item.Coffer_ID,
                    ClosingCofferFDate = item.CloseCofferFDate,
                    Deficit = item.CashReceived + item.CardReaderReceived < item.TotalCashSale + item.CardReaderSale ? Math.Abs((item.CashReceived + item.CardReaderReceived).Value - (item.TotalCashSale + item.CardReaderSale).Value) : 0,
                    Addition = (item.CashReceived + item.CardReaderReceived) > (item.TotalCashSale + item.CardReaderSale) ? (item.CashReceived + item.CardReaderReceived).Value - (item.TotalCashSale + item.CardReaderSale).Value : 0,
                    DeficitAndOverPlus = (item.CashReceived + item.CardReaderReceived + (simpeDoc == null ? 0 : simpeDoc.Sum(x => x.DocPrice))).Value - ((item.TotalCashSale + item.CardReaderSale) + (simpeDoc == null ? 0 : simpeDoc.Sum(x => x.DocPrice))).Value,
                    DiscountPrice = item.DiscountPrice,
                    DocumentPrice = item.DocumentsPrice
                });
            }
            // The projection recomputes DeficitAndOverPlus as received + documents − (sales −
            // discount). For example, 900 + 400 + 100 − (1400 − 50) gives 50.
            return returnValue.Select(x => new CofferSettlementDModel()
            {
                RowID = x.RowID,
                CofferSettlementHId = x.CofferSettlementHId,
                UserID = x.UserID,
                CashSale = x.CashSale,
                CashReturnSale = x.CashReturnSale,
                TotalCashSale = x.TotalCashSale,
                CardReaderSale = x.CardReaderSale,
                CashReceived = x.CashReceived,
                CardReaderReceived = x.CardReaderReceived,
                RowDesc = x.RowDesc,
                CofferID = x.CofferID,
                ClosingCofferFDate = x.ClosingCofferFDate,
                Deficit = x.CashReceived + x.CardReaderReceived < x.TotalCashSale + x.CardReaderSale ? Math.Abs((x.CashReceived + x.CardReaderReceived).Value - (x.TotalCashSale + x.CardReaderSale).Value) : 0,
                Addition = (x.CashReceived + x.CardReaderReceived) > (x.TotalCashSale + x.CardReaderSale) ? (x.CashReceived + x.CardReaderReceived).Value - (x.TotalCashSale + x.CardReaderSale).Value : 0,
                DeficitAndOverPlus = ((x.CashReceived + x.CardReaderReceived) + (x.DocumentPrice ?? 0)).Value - ((x.TotalCashSale + x.CardReaderSale) - (x.DiscountPrice ?? 0)).Value,
                DiscountPrice = x.DiscountPrice,
                DocumentPrice = x.DocumentPrice
            }).ToList();
        }
        #endregion
    }
}
