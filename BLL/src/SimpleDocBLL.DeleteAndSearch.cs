/*
 * Deletes, looks up, numbers and searches simple accounting documents, all through the shared
 * _unitOfWork repositories. DeleteSimpleDoc stages the removal of the document's voucher header
 * and lines, any cheque and bank-account rows linked to its type, and the document itself, then
 * commits them all with one Save. GetJoin turns one stored document into a SimpleDocModel, taking
 * debtor and creditor names from the repository that the document type points to.
 * GetSimpleDocByAllConditions builds such models for a whole year, type and date range, then
 * filters them in memory. GenerateCodeForSimpleDoc supplies the next document number for a type.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public partial class SimpleDocBLL 
    {
        /// <summary>
        /// Stages every delete on the shared unit of work and commits them with a single Save at
        /// the end, so the voucher, the type-specific rows and the document row are all saved by
        /// one call. simpleDocTypeID chooses the extra cleanup. For 15 it hands off to
        /// SimpleDocChequePayHBLL, and for 37 and 38 it clears cheque links and bank-account rows
        /// here. Any other value removes only the voucher and the document.
        /// </summary>
        public DBChangesEnum DeleteSimpleDoc(int simpleDocId,short simpleDocTypeID)
        {
            
            // The voucher header is found from the document ID together with the fixed value 14 as
            // the second argument. The next line reads its DocD collection with no null check, so
            // if no header is found the call throws instead of returning a result.
            var simpleDoc = _unitOfWork.DocHRepository.GetDocHByRelateRowID(simpleDocId, 14);
            // Lines are staged for deletion before their header, so the DocD rows go ahead of the
            // DocH they belong to.
            _unitOfWork.DocDRepository.DeleteRange(simpleDoc.DocD);
            _unitOfWork.DocHRepository.Delete(simpleDoc);

            // The payable-cheque cleanup for type 15 is left to SimpleDocChequePayHBLL, which is
            // built on this same _unitOfWork.
            if (simpleDocTypeID == 15)//چک پرداخت
            {
                SimpleDocChequePayHBLL simpleDocChequePayHBLL = new SimpleDocChequePayHBLL(_unitOfWork);
                simpleDocChequePayHBLL.DeleteSimpleDocChequePayH(simpleDocId);
            }

            if (simpleDocTypeID == 37)//برگشت چک پرداختی
            {
                // Link rows between this document and payable cheque headers. The later Count,
                // Select and DeleteRange calls each walk this result.
                var simpleDocChequePayH = _unitOfWork.SimpleDocChequePayHRepository.Get(x => x.SimpleDoc_ID == simpleDocId);
                _unitOfWork.SimpleDocChequePayHRepository.DeleteRange(simpleDocChequePayH);
                IEnumerable<SimpleDocBankAccount> simpleDocBankAccount;
                // When no cheque is linked, the status check and the cheque deletions are skipped,
                // and only bank-account rows are handled.
                if (simpleDocChequePayH.Count() > 0)
                {
                    // Reaches each ChequePayH through its link row, so the headers come from the
                    // loaded links and not from a separate query.
                    var chequePayH = simpleDocChequePayH.Select(x => x.ChequePayH);
                    //چک های که برگشت نخورن هنوز باشند
                    if (chequePayH.Any(x => x.Fix_ChequePayStatus_ID != 1/*هنوز*/))
                    {
                        // A single linked cheque whose status ID is not 1 blocks the whole delete.
                        // The method returns Error before Save is reached, so this call commits
                        // nothing. Example: links to cheques with statuses 1 and 2 give Error.
                        return DBChangesEnum.Error;
                    }
                    // Cheque lines are gathered from every selected header so they can be staged
                    // for deletion together with their headers.
                    IEnumerable<ChequePayD> ChequePayD = chequePayH.SelectMany(x => x.ChequePayD);
                    _unitOfWork.SimpleDocChequePayHRepository.DeleteRange(simpleDocChequePayH);
                    _unitOfWork.ChequePayDRepository.DeleteRange(ChequePayD);
                    _unitOfWork.ChequePayHRepository.DeleteRange(chequePayH);
                }
                 // Runs whether or not cheque links were found, because bank-account rows are
                 // looked up by the document ID alone.
                 simpleDocBankAccount = _unitOfWork.SimpleDocBankAccountRepository.Get(x => x.SimpleDoc_ID == simpleDocId);
                //در کل رکورد سند ساده حساب بانکی مخرب که برای بانک باید تسویه حساب در نظر گرفته شود
                if (simpleDocBankAccount.Count() > 0)
                {
                    _unitOfWork.SimpleDocBankAccountRepository.DeleteRange(simpleDocBankAccount);
                }
            }

            // Mirrors the type 37 branch for received cheques: ChequeRecH, ChequeRecD and
            // Fix_ChequeRecStatus_ID take the place of their payable counterparts, with the same
            // blocking rule and the same bank-account cleanup.
            if (simpleDocTypeID == 38)//برگشت چک دریافتی
            {
                var simpleDocChequeRecH = _unitOfWork.SimpleDocChequeRecHRepository.Get(x => x.SimpleDoc_ID == simpleDocId);
                _unitOfWork.SimpleDocChequeRecHRepository.DeleteRange(simpleDocChequeRecH);
                IEnumerable<SimpleDocBankAccount> simpleDocBankAccount;
                // Declared here but filled after the if block, so the bank-account cleanup runs
                // whether or not any received-cheque links exist.
                if (simpleDocChequeRecH.Count() > 0)
                {
                    var chequeRecH = simpleDocChequeRecH.Select(x => x.ChequeRecH);
                    //قبلا حذف نشده باشد
                    if(chequeRecH.Any(x=>x.Fix_ChequeRecStatus_ID!=1))//دریافت نشده برگشت
                    {
                        // Any linked received cheque with a status ID other than 1 stops the
                        // delete with Error before Save is called.
                        return DBChangesEnum.Error;
                    }
                    // Despite its name, this variable holds received-cheque lines of type
                    // ChequeRecD.
                    IEnumerable<ChequeRecD> ChequePayD = chequeRecH.SelectMany(x => x.ChequeRecD);
                    _unitOfWork.SimpleDocChequeRecHRepository.DeleteRange(simpleDocChequeRecH);
                    _unitOfWork.ChequeRecDRepository.DeleteRange(ChequePayD);
                    _unitOfWork.ChequeRecHRepository.DeleteRange(chequeRecH);
                }
                simpleDocBankAccount = _unitOfWork.SimpleDocBankAccountRepository.Get(x => x.SimpleDoc_ID == simpleDocId);
                //در کل رکورد سند ساده حساب بانکی مخرب که برای بانک باید تسویه حساب در نظر گرفته شود
                if (simpleDocBankAccount.Count() > 0)
                {
                    _unitOfWork.SimpleDocBankAccountRepository.DeleteRange(simpleDocBankAccount);
                }
            }

            // The document row is deleted last, by ID, after all of its dependent rows have been
            // staged.
            _unitOfWork.SimpleDocRepository.Delete(simpleDocId);
            // Success means Save went through; Error also comes earlier, from the cheque status
            // checks.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        /// <summary>
        /// Builds a display model for one document. The debtor and creditor IDs are copied from the
        /// row, and simpleDocTypeID then decides which repository each ID is looked up in (person,
        /// coffer, bank account, expense type, income type or treasury). The type comes from the
        /// caller and not from the stored row, so a mismatched type resolves the IDs against other
        /// tables.
        /// </summary>
        public SimpleDocModel GetJoin(byte simpleDocTypeID,int id)
        {
            // Created before the try so the caller always gets a model back. An unknown ID returns
            // it empty, and an exception inside the try leaves it partly filled.
            SimpleDocModel simpleDocModel = new SimpleDocModel();
            try
            {
                // FirstOrDefault yields null when no row has this RowID, and then every lookup
                // below is skipped.
                SimpleDoc item = _unitOfWork.SimpleDocRepository.Get(x=>x.RowID==id).FirstOrDefault();
                if(item != null)
                {
                    // Both IDs are set before the switch, so they are still present if a lookup
                    // below throws.
                    simpleDocModel.DebtorID = Convert.ToInt32(item.AccID_Debtor);
                    simpleDocModel.CreditorID = Convert.ToInt32(item.AccID_Creditor);

                    // A type ID with no case leaves Debtor, Creditor and both codes at the model's
                    // defaults. For coffers, treasuries, expense types and income types the code
                    // fields are filled from RowName, while persons and bank accounts supply
                    // RowCode.
                    switch (simpleDocTypeID)
                    {
                        // For types 1 and 4 the creditor ID is read as a person and the debtor ID
                        // as a coffer. Types 2 and 3 swap these roles.
                        case 1:  //سند ساده: دریافت نقدی
                        case 4:  //سند ساده: هزینه نقدی
                            // Most cases use GetById results with no null check. A null lookup
                            // throws, the catch below absorbs it, and the model comes back with
                            // only the fields set before that point.
                            var person = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor); //طرف حساب
                            var coffer = _unitOfWork.CofferRepository.GetById(item.AccID_Debtor); //صندوق 
                            simpleDocModel.Debtor = coffer.RowName;
                            simpleDocModel.DebtorCode = coffer.RowName;
                            simpleDocModel.Creditor = person.RowName;
                            simpleDocModel.CreditorCode = person.RowCode;
                            break;
                        case 2:  //سند ساده: دریافت غیر نقدی
                        case 3:  //سند ساده: هزینه غیر نقدی
                            var person1 = _unitOfWork.PersonRepository.GetById(item.AccID_Debtor); //طرف حساب
                            var coffer1 = _unitOfWork.CofferRepository.GetById(item.AccID_Creditor); //صندوق 
                            simpleDocModel.Debtor = person1.RowName;
                            simpleDocModel.DebtorCode = person1.RowCode;
                            simpleDocModel.Creditor = coffer1.RowName;
                            simpleDocModel.CreditorCode = coffer1.RowName;
                            break;
                        // Types 8 and 13 share one mapping, the same one type 5 uses: the debtor
                        // ID is a bank account and the creditor ID is a person.
                        case 8:  //سند ساده : واریز بانکی
                        case 13: //سند واریز چک به بانک
                            var account8 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Debtor); //حساب بانکی  
                            var person8 = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor); //فرد
                            simpleDocModel.Debtor = account8.RowName;
                            simpleDocModel.DebtorCode = account8.RowCode;
                            simpleDocModel.Creditor = person8.RowName;
                            simpleDocModel.CreditorCode = person8.RowCode;
                            break;
                        case 7:  //سند ساده: برداشت بانکی
                        case 14://سند برداشت چک از بانک
                            var person7 = _unitOfWork.PersonRepository.GetById(item.AccID_Debtor); //فرد
                            var account7 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Creditor); //حساب بانکی   
                            simpleDocModel.Debtor = person7.RowName;
                            simpleDocModel.DebtorCode = person7.RowCode;
                            simpleDocModel.Creditor = account7.RowName;
                            simpleDocModel.CreditorCode = account7.RowCode;
                            break;
                        case 5:  //سند ساده: صدور چک
                            var account5 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Debtor); //حساب بانکی  
                            var person5 = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor); //فرد 
                            simpleDocModel.Debtor = account5.RowName;
                            simpleDocModel.DebtorCode = account5.RowCode;
                            simpleDocModel.Creditor = person5.RowName;
                            simpleDocModel.CreditorCode = person5.RowCode;
                            break;
                        case 6:  //سند ساده: وصول چک
                            var coffer6 = _unitOfWork.CofferRepository.GetById(item.AccID_Debtor); //صندوق
                            var account6 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Creditor); //حساب بانکی
                            simpleDocModel.Debtor = coffer6.RowName;
                            simpleDocModel.DebtorCode = coffer6.RowName;
                            simpleDocModel.Creditor = account6.RowName;
                            simpleDocModel.CreditorCode = account6.RowCode;
                            break;
                        // Both sides are bank accounts, read from the same repository with the
                        // debtor ID and the creditor ID.
                        case 9://سند ساده : انتقال بین حساب های بانکی
                            var account9 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Debtor);//کشور-بانک-حساب
                            var account91 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Creditor);//کشور-بانک-حساب
                            simpleDocModel.Debtor = account9.RowName;
                            simpleDocModel.DebtorCode = account9.RowCode;
                            simpleDocModel.Creditor = account91.RowName;
                            simpleDocModel.CreditorCode = account91.RowCode;
                            break;       
                        // Here the debtor ID is resolved as an expense type and not as a coffer,
                        // and both code fields take RowName.
                        case 10://سند ساده: انتقال بین صندوق ها
                            var expenseType10 = _unitOfWork.ExpenseTypeRepository.GetById(item.AccID_Debtor);
                            var coffer10 = _unitOfWork.CofferRepository.GetById(item.AccID_Creditor);
                            simpleDocModel.Debtor = expenseType10.RowName;
                            simpleDocModel.DebtorCode = expenseType10.RowName;
                            simpleDocModel.Creditor = coffer10.RowName;
                            simpleDocModel.CreditorCode = coffer10.RowName;
                            break;
                        case 11://سند ساده: انتقال از صندوق به بانک                           
                            var expenseType11 = _unitOfWork.ExpenseTypeRepository.GetById(item.AccID_Debtor);
                            var account11 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Creditor);
                            simpleDocModel.Debtor = expenseType11.RowName;
                            simpleDocModel.DebtorCode = expenseType11.RowName;
                            simpleDocModel.Creditor = account11.RowName;
                            simpleDocModel.CreditorCode = account11.RowCode;
                            break;
                        // Only the creditor side is resolved. DebtorCode is set to an empty string
                        // and Debtor is not assigned.
                        case 16://سند ساده: اختتامیه سال مالی
                            var person16 = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor);//تفضیل سود و زیان
                            simpleDocModel.Creditor = person16.RowName;
                            simpleDocModel.CreditorCode = person16.RowCode;
                            simpleDocModel.DebtorCode = "";
                            break;                        
                        case 17://سند ساده: قطع حساب بین صندوق های داخل یک شعبه
                            var coffer17 = _unitOfWork.CofferRepository.GetById(item.AccID_Debtor);//مبلغ های برداشت شده از هر ارز
                            var coffer171 = _unitOfWork.CofferRepository.GetById(item.AccID_Creditor);//مبلغ های واریز شده یک ارز
                            simpleDocModel.Debtor = coffer17.RowName;
                            simpleDocModel.DebtorCode = coffer17.RowName;
                            simpleDocModel.Creditor = coffer171.RowName;
                            simpleDocModel.CreditorCode = coffer171.RowName;
                            break;     
                        case 18://سند ساده: واریز نقدی
                            var incomeType18 = _unitOfWork.IncomeTypeRepository.GetById(item.AccID_Creditor);  //درآمد ها
                            var person18 = _unitOfWork.PersonRepository.GetById(item.AccID_Debtor);  //اشخاص
                            simpleDocModel.Debtor = person18.RowName;
                            simpleDocModel.DebtorCode = person18.RowCode;
                            simpleDocModel.Creditor = incomeType18.RowName;
                            simpleDocModel.CreditorCode = incomeType18.RowName;
                            break;
                        case 19://سند ساده: واریز بانکی
                            var incomeType19 = _unitOfWork.IncomeTypeRepository.GetById(item.AccID_Creditor);  //درآمد ها
                            var account19 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Debtor);  //بانک ها
                            simpleDocModel.Debtor = account19.RowName;
                            simpleDocModel.DebtorCode = account19.RowCode;
                            simpleDocModel.Creditor = incomeType19.RowName;
                            simpleDocModel.CreditorCode = incomeType19.RowName;
                            break;
                        case 20://سند ساده: برداشت نقدی
                            var coffer20 = _unitOfWork.CofferRepository.GetById(item.AccID_Debtor);  //صندوق ها
                            var person20 = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor);  //اشخاص
                            simpleDocModel.Debtor = coffer20.RowName;
                            simpleDocModel.DebtorCode = coffer20.RowName;
                            simpleDocModel.CreditorCode = person20.RowCode;
                            simpleDocModel.Creditor = person20.RowName;
                            break;
                        case 21://سند ساده: برداشت بانکی
                            var account21 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Debtor);  //بانک ها
                            var person21 = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor);  //اشخاص
                            simpleDocModel.Debtor = account21.RowName;
                            simpleDocModel.DebtorCode = account21.RowCode;
                            simpleDocModel.CreditorCode = person21.RowCode;
                            simpleDocModel.Creditor = person21.RowName;
                            break;
                        case 22://سند ساده: پرداخت نقدی
                            // The coffer here is used without a null check, while the person below
                            // falls back to empty strings. So a missing person gives blank debtor
                            // fields, but a missing coffer still throws.
                            var coffer22 = _unitOfWork.CofferRepository.GetById(item.AccID_Creditor);  //صندوق ها
                            var person22 = _unitOfWork.PersonRepository.GetById(item.AccID_Debtor);  //اشخاص
                            simpleDocModel.Creditor = coffer22.RowName;
                            simpleDocModel.CreditorCode = coffer22.RowName;
                            simpleDocModel.Debtor = person22?.RowName ?? "";
                            simpleDocModel.DebtorCode = person22?.RowCode ?? "";
                            break;
                        case 23://سند ساده: پرداخت بانکی
                            var account23 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Creditor);  //بانک ها
                            var person23 = _unitOfWork.PersonRepository.GetById(item.AccID_Debtor);  //اشخاص بانک ها
                            simpleDocModel.Creditor = account23.RowName;
                            simpleDocModel.CreditorCode = account23.RowCode;
                            simpleDocModel.Debtor = person23?.RowName ?? "";
                            simpleDocModel.DebtorCode = person23?.RowCode ?? "";
                            break;
                        case 25://سند ساده: واریز اسناد به خزانه
                        case 36://دریافت از کارت به سند خزانه
                            var person25 = _unitOfWork.PersonRepository.GetById(item.AccID_Debtor);  //اشخاص
                            var treasury25 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Creditor);  //خزانه
                            simpleDocModel.Debtor = person25.RowName;
                            simpleDocModel.DebtorCode = person25.RowCode;
                            simpleDocModel.Creditor = treasury25.RowName;
                            simpleDocModel.CreditorCode = treasury25.RowName;
                            break;
                        case 26://سند ساده: برداشت اسناد از خزانه
                        case 35://واریز از سند خزانه به کارت
                            var person26 = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor);  //اشخاص
                            var treasury26 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Debtor);  //خزانه
                            simpleDocModel.Debtor = treasury26.RowName;
                            simpleDocModel.DebtorCode = treasury26.RowName;
                            simpleDocModel.Creditor = person26.RowName;
                            simpleDocModel.CreditorCode = person26.RowCode;
                            break;
                        case 27://سند ساده: واریز بانکی به خزانه
                            var account27 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Debtor);  //بانک ها
                            var treasury27 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Creditor);  //خزانه
                            simpleDocModel.Debtor = account27.RowName;
                            simpleDocModel.DebtorCode = account27.RowCode;
                            simpleDocModel.Creditor = treasury27.RowName;
                            simpleDocModel.CreditorCode = treasury27.RowName;
                            break;
                        case 28://سند ساده: واریز بانکی در خزانه
                            var treasury28 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Debtor);  //خزانه
                            var account28 = _unitOfWork.BankAccountRepository.GetById(item.AccID_Creditor);  //بانک ها
                            simpleDocModel.Debtor = treasury28.RowName;
                            simpleDocModel.DebtorCode = treasury28.RowName;
                            simpleDocModel.Creditor = account28.RowName;
                            simpleDocModel.CreditorCode = account28.RowCode;
                            break;
                        case 29://سند ساده: واریز نقدی در خزانه
                            var expenseType29 = _unitOfWork.ExpenseTypeRepository.GetById(item.AccID_Debtor);  //هزینه
                            var treasury29 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Creditor);  //خزانه
                            simpleDocModel.Debtor = expenseType29.RowName;
                            simpleDocModel.DebtorCode = expenseType29.RowName;
                            simpleDocModel.Creditor = treasury29.RowName;
                            simpleDocModel.CreditorCode = treasury29.RowName;
                            break;
                        case 30://سند ساده: واریز نقدی در خزانه
                            var treasury30 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Debtor);  //خزانه
                            var coffer30 = _unitOfWork.CofferRepository.GetById(item.AccID_Creditor);  //صندوق
                            simpleDocModel.Debtor = treasury30.RowName;
                            simpleDocModel.DebtorCode = treasury30.RowName;
                            simpleDocModel.Creditor = coffer30.RowName;
                            simpleDocModel.CreditorCode = coffer30.RowName;
                            break;
                        case 31://سند ساده: واریز صندوق در خزانه
                            var coffer31 = _unitOfWork.CofferRepository.GetById(item.AccID_Debtor);  //صندوق
                            var treasury31 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Creditor);  //خزانه
                            simpleDocModel.Debtor = coffer31.RowName;
                            simpleDocModel.DebtorCode = coffer31.RowName;
                            simpleDocModel.Creditor = treasury31.RowName;
                            simpleDocModel.CreditorCode = treasury31.RowName;
                            break;
                        case 32://سند ساده: واریز اسناد در خزانه
                            var treasury32 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Debtor);  //خزانه مبدا
                            var treasury321 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Creditor);  //خزانه مقصد
                            simpleDocModel.Debtor = treasury32.RowName;
                            simpleDocModel.DebtorCode = treasury32.RowName;
                            simpleDocModel.Creditor = treasury321.RowName;
                            simpleDocModel.CreditorCode = treasury321.RowName;
                            break;
                        case 33://سند ساده: واریز به کارت
                            var treasury33 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Debtor);  //خزانه مبدا
                            var person33 = _unitOfWork.PersonRepository.GetById(item.AccID_Creditor);  //شخص
                            // Both sides fall back to empty strings here, so a missing treasury or
                            // person for type 33 leaves blanks instead of throwing.
                            simpleDocModel.Debtor = treasury33?.RowName??"";
                            simpleDocModel.DebtorCode = treasury33?.RowName??"";
                            simpleDocModel.CreditorCode = person33?.RowCode ?? "";
                            simpleDocModel.Creditor = person33?.RowName ?? "";
                            break;
                        case 34://دریافت از کارت
                            var treasury34 = _unitOfWork.TreasuryRepository.GetById(item.AccID_Creditor);  //خزانه مبدا
                            var person34 = _unitOfWork.PersonRepository.GetById(item.AccID_Debtor);  //اشخاص
                            simpleDocModel.Creditor = treasury34.RowName;
                            simpleDocModel.CreditorCode = treasury34.RowName;
                            simpleDocModel.Debtor = person34?.RowName??"";
                            simpleDocModel.DebtorCode = person34?.RowCode ?? "";
                            break;
                    }
                }


                
               

            }
            catch
            {
               
            }
            // Reached both on success and after a swallowed exception, and the return value does
            // not show which of the two happened.
            return simpleDocModel;
        }
        /// <summary>
        /// Numbers run per document type across all financial years, since the query filters only
        /// on Fix_SimpleDocType_ID. The result is the highest existing DocNo plus one, so gaps left
        /// by deleted documents are not reused. Example: existing numbers 3, 4 and 9 give 10, and a
        /// type with no documents gives 1.
        /// </summary>
        public long GenerateCodeForSimpleDoc(byte SimpleDocID)
        {
            var services = _unitOfWork.SimpleDocRepository.Get(x => x.Fix_SimpleDocType_ID == SimpleDocID);
            if (services.Count() == 0)
            {
                return 1;
            }
            else
            {
                return services.Max(x => x.DocNo) + 1;
            }
        }
        /// <summary>
        /// Loads every document of one type in the given financial year whose MDate falls inside
        /// the document date range. Each one is mapped to a SimpleDocModel with its user, debtor
        /// and creditor names resolved, and the list is then narrowed in memory by field and
        /// condition. field is a SimpleDocModel property name, ShowAll for no further filtering, or
        /// AllRows for a search across many columns.
        /// </summary>
        public List<SimpleDocModel> GetSimpleDocByAllConditions(StringOrNumeric stringOrNumeric,string field, int condition, string text, byte SimpleDocTypeID, DateTime time1, DateTime time2, string between1, string between2, DateTime StartDateDoc, DateTime EndDateDoc, short financialYearId)
        {
           
            // The same integer is cast to both search enums. Only the StringSearch value picks the
            // date-property redirect below, and both values are passed on to FilterData.
            var IsCheckString = ((StringSearch)(condition));
            var IsCheckNum = ((NumericSearch)(condition));

            // TryParse leaves 0 when parsing fails, so text that is not a number gives number 0.
            // Example: with text "abc", AllRows also matches rows whose DocNo or DocPrice is 0,
            // along with any text matches.
            int number;
            int.TryParse(text, out number);
            int.TryParse(between1, out int num1);
            int.TryParse(between2, out int num2);

            // Widens the filter range to whole days by setting the first bound to 00:00:00 and the
            // second to 23:59:59. A time1 of 14:30 therefore still takes in that morning, and
            // entries later on time2's day are included.
            DateTime firstDate = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime secoundDate = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            // The same whole-day widening is applied to the document date range used in the
            // repository query below.
            DateTime FirstDateDoc = new DateTime(StartDateDoc.Year, StartDateDoc.Month, StartDateDoc.Day, 0, 0, 0);
            DateTime SecoundDateDoc = new DateTime(EndDateDoc.Year, EndDateDoc.Month, EndDateDoc.Day, 23, 59, 59);
            var simpleDocList = new List<SimpleDocModel>();
            // Year, type and MDate are filtered in the repository query. Everything after this
            // point works on the in-memory list.
            var items = _unitOfWork.SimpleDocRepository.Get(x => x.FinancialYear_ID == financialYearId && x.Fix_SimpleDocType_ID == SimpleDocTypeID && x.MDate >= FirstDateDoc && x.MDate <= SecoundDateDoc);
            foreach (SimpleDoc item in items)
            {
                // Each row costs up to two UserInfo lookups plus the GetDebtor and GetCreditor
                // calls, so the cost grows with the number of documents loaded. UpdatedBy is
                // checked for null before its lookup, and a user that is not found gives an empty
                // name. MDateInsert and MDateUpdate hold DateTime values converted from the stored
                // insert and update date strings, for use in range searches.
                var doc = new SimpleDocModel()
                {
                    RowID = item.RowID,
                    FDate = item.FDate,
                    MDate = item.MDate,
                    DocNo = item.DocNo,
                    DocPrice = item.DocPrice,
                    Regard = item.Regard,
                    Description = item.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(item.InsertedBy)?.RowName ?? "",
                    UpdateBy = item.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(item.UpdatedBy)?.RowName ?? "",
                    InsertDate = item.FDateInsert,
                    MDateInsert=Tools.ToGregorianDateTime(item.FDateInsert),
                    InsertTime = item.FTimeInsert,
                    UpdateDate = item.FDateUpdate,
                    MDateUpdate=Tools.ToGregorianDateTime(item.FDateUpdate),
                    UpdateTime = item.FTimeUpdate,
                    RowUpdateVersion = item.RowUpdateVersion,
                    SimpleDocType_ID = item.Fix_SimpleDocType_ID,
                    InsertByID=item.InsertedBy,
                    DebtorID = Convert.ToInt32(item.AccID_Debtor),
                    Debtor = GetDebtor(item.Fix_SimpleDocType_ID, item.AccID_Debtor),
                    CreditorID = Convert.ToInt32(item.AccID_Creditor),
                    Creditor = GetCreditor(item.Fix_SimpleDocType_ID, item.AccID_Creditor)
                };
                simpleDocList.Add(doc);
            }

            // GetProperty returns null when field is not a public property name, as with ShowAll
            // and AllRows. The result is used only in the default branch below.
            var name = typeof(SimpleDocModel).GetProperty(field);
            // InsertDate and UpdateDate are strings, so a between search on them is redirected to
            // the DateTime properties MDateInsert and MDateUpdate, which can be compared with
            // firstDate and secoundDate.
            if (IsCheckString == StringSearch.Between)
            {
                switch (field)
                {
                    case "InsertDate":
                        name = typeof(SimpleDocModel).GetProperty("MDateInsert");
                        break;
                    case "UpdateDate":
                        name = typeof(SimpleDocModel).GetProperty("MDateUpdate");
                        break;                    
                }
            }

            // The branch is chosen from the original field, not from the redirected property.
            switch (field)
            {
                // Keeps every document already loaded for the year, type and date range.
                case "ShowAll":
                    break;                
                case "AllRows":
                    // Matches the text against every text column, and the parsed number against
                    // the voucher number and the price. Contains is case-sensitive here. A null
                    // Regard, Description, update date or update time counts as no match.
                    simpleDocList = simpleDocList.Where(x => x.DocNo == number ||
                            x.DocPrice== number ||
                          x.Debtor.Contains(text) ||
                          x.Creditor.Contains(text) ||
                          x.Regard?.Contains(text) == true ||
                          x.Description?.Contains(text) == true ||
                          x.InsertBy.Contains(text) ||
                          x.UpdateBy.Contains(text) ||
                          x.InsertDate.Contains(text) ||
                          x.UpdateDate?.Contains(text) == true ||
                          x.InsertTime.Contains(text) ||
                          x.UpdateTime?.Contains(text) == true).ToList();
                    break;
                // Every other field goes to the generic filter, together with the resolved
                // property, the raw text, both between strings and the whole-day bounds.
                default:
                    simpleDocList = FilterData<SimpleDocModel>.Filter(stringOrNumeric, IsCheckString, IsCheckNum, simpleDocList, name, text, between1, between2, firstDate, secoundDate);
                    break;               
            }
            return simpleDocList;
        }
    }
}
