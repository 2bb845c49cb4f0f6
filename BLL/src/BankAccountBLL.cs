/*
 * Applies the business rules for bank accounts through a shared UnitOfWork, and nothing reaches
 * the store until a method calls Save. Insert and update first reject a duplicate name or code and
 * stamp a new GUID and the server time. Unless the remainder type is 1, they then write an
 * opening-balance document of type 16 whose header points back at the account through RelateRowID.
 * Update and delete find that document with GetDocHByRelateRowID and remove its lines and header
 * before rebuilding or dropping it. Search projects entities to BankAccountModel and filters them
 * by field name, and the remainder lookup turns a signed balance into a label and a magnitude.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class BankAccountBLL
    {
        /// <summary>
        /// Every repository call in this class goes through this unit of work, and queued changes
        /// are only written when its Save is called.
        /// </summary>
        UnitOfWork _unitOfWork;
        public BankAccountBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// A duplicate name or code returns RepeatName or RepeatCode before the transaction is
        /// opened. Otherwise the account and its opening document share one transaction, and the
        /// last Save decides whether it is committed or rolled back.
        /// </summary>
        public DBChangesEnum InsertBankAccount(BankAccount bankAccount, Int16 financialYearId)
        {
            if (_unitOfWork.BankAccountRepository.Exist(x => x.RowName == bankAccount.RowName))
                return DBChangesEnum.RepeatName;

            if (_unitOfWork.BankAccountRepository.Exist(x => x.RowCode == bankAccount.RowCode))
                return DBChangesEnum.RepeatCode;


            _unitOfWork.BeginTransaction();
            bankAccount.UniqueIdentifierValue = Guid.NewGuid();
            bankAccount.InsertServerDateTime = _unitOfWork.BankAccountRepository.GetServerDateTime();//تاریخ سرور
            _unitOfWork.BankAccountRepository.Insert(bankAccount);
            // The account is saved before the document is built, and the lines and header below
            // take bankAccount.RowID. The document is only built when this Save returns true and
            // the remainder type is not 1.
            if (_unitOfWork.Save() &&
                    bankAccount.Fix_PersonRemainderType_ID != 1)//ثبت حسابداری حساب بانکی
            {
                List<DocD> docDs = new List<DocD>();

                // This is the account's own line (Acc1 5, Acc2 type 2, Acc2RowID set). With
                // remainder type 2 the whole RemainderTot goes to BedPrice, and with any other
                // type it goes to BesPrice. For example, type 2 and RemainderTot 1000 give Bed
                // 1000 and Bes 0 here, while the line below gets Bes 1000 and Bed 0, so both sides
                // total 1000.
                docDs.Add(new DocD
                {
                    Fix_Acc1_ID = 5,
                    Fix_Acc2Type_ID = 2,
                    Branch_ID = bankAccount.Branch_ID,
                    BesPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? 0 : bankAccount.RemainderTot.Value,
                    BedPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? bankAccount.RemainderTot.Value : 0,
                    RowDesc = "مانده حساب اول دوره حساب بانکی",
                    Acc2RowID = bankAccount.RowID,
                });


                // This counter line on Acc1 9 has no Acc2 row, and its sides mirror the first
                // line.
                docDs.Add(new DocD
                {
                    Fix_Acc1_ID = 9,
                    Fix_Acc2Type_ID = 0,
                    Branch_ID = bankAccount.Branch_ID,
                    BesPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? bankAccount.RemainderTot.Value : 0,
                    BedPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? 0 : bankAccount.RemainderTot.Value,
                    RowDesc = "مانده حساب اول دوره حساب بانکی",

                });


                // The type 16 header is tied to the account through RelateRowID, and
                // UpdateBankAccount and DeleteBankAccount look it up by exactly that pair.
                _unitOfWork.DocHRepository.Insert(new DocH
                {
                    Fix_DocHType_ID = 16,
                    FinancialYear_ID = financialYearId,
                    RelateRowID = bankAccount.RowID,
                    Branch_ID = bankAccount.Branch_ID,
                    FDate = bankAccount.FDate,
                    MDate = bankAccount.MDate,
                    RowDesc = "مانده حساب اول دوره حساب بانکی",
                    DocD = docDs
                });
            }


            // If this Save succeeds, the transaction is committed and Success is returned;
            // otherwise it is rolled back and Error is returned.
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

        /// <summary>
        /// The duplicate checks skip the account's own RowID, so it can be saved with its unchanged
        /// name or code. Any existing opening document is deleted and rebuilt from the current
        /// values unless the remainder type is 1, so switching to type 1 leaves no document.
        /// Everything is written by the single Save at the end, with no explicit transaction.
        /// </summary>
        public DBChangesEnum UpdateBankAccount(BankAccount bankAccount, short financialYearId)
        {
            if (_unitOfWork.BankAccountRepository.Exist(x => x.RowID != bankAccount.RowID && x.RowName == bankAccount.RowName))
                return DBChangesEnum.RepeatName;

            if (_unitOfWork.BankAccountRepository.Exist(x => x.RowID != bankAccount.RowID && x.RowCode == bankAccount.RowCode))
                return DBChangesEnum.RepeatCode;


            bankAccount.UpdateServerDateTime = _unitOfWork.BankAccountRepository.GetServerDateTime();//تاریخ سرور
            bankAccount.UniqueIdentifierValue = Guid.NewGuid();
            // The header's lines are deleted before the header itself.
            DocH docHDelete = _unitOfWork.DocHRepository.GetDocHByRelateRowID(bankAccount.RowID, 16);
            if (docHDelete != null)
            {
                _unitOfWork.DocDRepository.DeleteRange(docHDelete.DocD);
                _unitOfWork.DocHRepository.Delete(docHDelete);
            }

            // These are the same two mirrored lines and type 16 header as in InsertBankAccount, so
            // a change to one copy must also be made to the other for both paths to produce the
            // same document.
            if (bankAccount.Fix_PersonRemainderType_ID != 1)//ثبت حسابداری حساب بانکی
            {
                List<DocD> docDs = new List<DocD>();

                docDs.Add(new DocD
                {
                    Fix_Acc1_ID = 5,
                    Fix_Acc2Type_ID = 2,
                    Branch_ID = bankAccount.Branch_ID,
                    BesPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? 0 : bankAccount.RemainderTot.Value,
                    BedPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? bankAccount.RemainderTot.Value : 0,
                    RowDesc = "مانده حساب اول دوره حساب بانکی",
                    Acc2RowID = bankAccount.RowID,
                });


                docDs.Add(new DocD
                {
                    Fix_Acc1_ID = 9,
                    Fix_Acc2Type_ID = 0,
                    Branch_ID = bankAccount.Branch_ID,
                    BesPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? bankAccount.RemainderTot.Value : 0,
                    BedPrice = bankAccount.Fix_PersonRemainderType_ID == 2 ? 0 : bankAccount.RemainderTot.Value,
                    RowDesc = "مانده حساب اول دوره حساب بانکی",

                });


                _unitOfWork.DocHRepository.Insert(new DocH
                {
                    Fix_DocHType_ID = 16,
                    FinancialYear_ID = financialYearId,
                    RelateRowID = bankAccount.RowID,
                    Branch_ID = bankAccount.Branch_ID,
                    FDate = bankAccount.FDate,
                    MDate = bankAccount.MDate,
                    RowDesc = "مانده حساب اول دوره حساب بانکی",
                    DocD = docDs
                });
            }


            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;


        }

        /// <summary>
        /// Returns Error while any line of a document other than a type 16 one still references
        /// this account on Acc1 5 with Acc2 type 2. Otherwise the account and its opening document
        /// are deleted in one Save.
        /// </summary>
        public DBChangesEnum DeleteBankAccount(long bankAccountId)
        {
            var exist = _unitOfWork.DocDRepository.Exist(x => x.Fix_Acc1_ID == 5 && x.Fix_Acc2Type_ID == 2 &&
            (x.DocH.Fix_DocHType_ID != 16) && x.Acc2RowID == bankAccountId);

            if (exist) return DBChangesEnum.Error;

            _unitOfWork.BankAccountRepository.Delete(bankAccountId);
            DocH docHDelete = _unitOfWork.DocHRepository.GetDocHByRelateRowID(bankAccountId, 16);
            if (docHDelete != null)
            {
                _unitOfWork.DocDRepository.DeleteRange(docHDelete.DocD);
                _unitOfWork.DocHRepository.Delete(docHDelete);
            }

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// field chooses the filter. ShowAll returns every row, AllRows matches text in name, code
        /// or description, and HasCardReader compares the flag. Any other value is taken as a
        /// BankAccountModel property name and searched as a string. If isActive is null, both
        /// active and inactive accounts are returned.
        /// </summary>
        public List<BankAccountModel> GetBankAccountByAllConditions(String field, int condition,
            bool hasCardReader, string text, bool? isActive)
        {

            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;


            var dbBankAccounts = isActive.HasValue ?
                _unitOfWork.BankAccountRepository.Get(x => x.IsActive == isActive)
                : _unitOfWork.BankAccountRepository.Get();
            var bankAccounts = dbBankAccounts.Select(x => new BankAccountModel
            {
                Branch = x.Branch?.RowName ?? "",
                RowName = x.RowName,
                FDate = x.FDate,
                FDateInsert = x.FDateInsert,
                FDateUpdate = x.FDateUpdate,
                PersonRemainderType = x.Fix_PersonRemainderType?.RowName ?? "",
                FTimeInsert = x.FTimeInsert,
                FTimeUpdate = x.FTimeUpdate,
                HasCardReader = x.HasCardReader,
                IsActive = x.IsActive,
                IsSend = x.IsSend,
                MDate = x.MDate,
                RemainderTot = x.RemainderTot,
                RowCode = x.RowCode,
                RowDesc = x.RowDesc,
                RowID = x.RowID
            });

            // GetProperty returns null when field names no BankAccountModel property, as with
            // ShowAll and AllRows, and info is only used in the default case.
            System.Reflection.PropertyInfo info = typeof(BankAccountModel).GetProperty(field);


            switch (field)
            {
                case "ShowAll":

                    break;
                case "AllRows":
                    bankAccounts = bankAccounts.Where(x => x.RowName.Contains(text) || x.RowCode.Contains(text) || x.RowDesc.Contains(text));
                    break;
                case "HasCardReader":
                    bankAccounts = bankAccounts.Where(x => x.HasCardReader == hasCardReader);
                    break;
                default:

                    bankAccounts = FilterData<BankAccountModel>.Filter(StringOrNumeric.String, stringSearch,
                        numericSearch, bankAccounts, info, text, "", "", null, null);

                    break;


            }


            // The Select projection and any Where are deferred LINQ and run here, when the list is
            // built.
            return bankAccounts.ToList();



        }

        /// <summary>
        /// Returns a label and the absolute balance. A positive remainder gets the first label, a
        /// negative one the second, and zero the third; for example, -250 gives the second label
        /// and 250. A missing remainder row counts as zero.
        /// </summary>
        public Tuple<string, decimal> GetBankAccountReminder(int bankAccountId, short financialYearId)
        {
            var bankAccount = _unitOfWork.BankAccountRepository.GetBankAccountRemainder(bankAccountId, financialYearId);

            decimal remainder = bankAccount?.Remainder ?? 0;

            string remainderValueStr = "";

            if (remainder > 0)
            {
                remainderValueStr = "بدهکار";
            }
            else if (remainder < 0)
            {
                remainderValueStr = "بستانکار";
            }
            else
            {
                remainderValueStr = "بی\u200Cحساب";
            }


            return Tuple.Create<string, decimal>(remainderValueStr, Math.Abs(remainder));
        }

    }


}
