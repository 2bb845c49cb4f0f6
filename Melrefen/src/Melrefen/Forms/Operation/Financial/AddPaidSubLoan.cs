/*
 * Records instalment payments for one loan: the form stages cash and bank or card-reader receipts
 * in memory, then applies them to the loan's unpaid instalments and writes the matching accounting
 * vouchers. The constructor fills the pickers and binds the two staging lists to their grids, and
 * the Load event then fills the instalment grid and the header totals through loaddata.
 * btnInsert_Click spends each staged receipt on unpaid instalments in due-date order, records a
 * payment row per instalment touched, and builds one voucher per receipt from debit/credit line
 * pairs. The delete button on an instalment row undoes that instalment's payments and voucher
 * lines in one transaction. simpleButton2_Click recomputes late penalties against the chosen date.
 */
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Melrefen.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


using BLL;
using DBAL;
using Models;

namespace Melrefen.Forms.Operation.Financial
{
    public partial class AddPaidSubLoan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeBinding must run after InitializeComponent, because it fills combo boxes and
        /// grids that InitializeComponent creates and wires to handlers.
        /// </summary>
        public AddPaidSubLoan(long Loanid)
        {
            // Creates the controls and attaches every event handler, including the
            // SelectedIndexChanged handlers that InitializeBinding triggers.
            InitializeComponent();
            // Setting the payment-type indexes in here raises their SelectedIndexChanged handlers,
            // which load the coffer and card-reader lists.
            InitializeBinding();
            // Lid is only read later, by loaddata at Load time and by the button handlers, so
            // storing it after the bindings is enough.
            Lid = Loanid;

        }

        /// <summary>
        /// Bank-account and card-reader receipts staged by btnBankAccountPayment_Click; they live
        /// only in memory until btnInsert_Click spends them and clears the list.
        /// </summary>
        List<SimpleDocBankAccountModel> BankAccountPayments = new List<SimpleDocBankAccountModel>();
        /// <summary>
        /// Cash receipts staged by btnCashReceive_Click, each pointing at a coffer or a treasury by
        /// RowID; spent and cleared by btnInsert_Click.
        /// </summary>
        List<CashPaymentModel> CashPayments = new List<CashPaymentModel>();
        /// <summary>
        /// RowID of the loan this form works on; every query and voucher here is filtered or tagged
        /// with it.
        /// </summary>
        long Lid;
        long Sid;
        // بارگزاری اطلاعات
        public void loaddata()
        {
            // The loan, its person and its instalments are all read inside this unit of work, and
            // the projection is materialised with ToList before the unit of work is disposed.
            using (var uw = new UnitOfWork())
            {
                
                var loan = uw.LoanRepository.Get(x=>x.RowID==Lid).FirstOrDefault();
                // Each instalment becomes a grid row: kol is price plus penalty, and Reminder is
                // that sum minus what was paid. For example, price 1,000,000, penalty 50,000 and
                // paid 300,000 give kol 1,050,000 and Reminder 750,000. dirkard is only filled for
                // paid rows, as the positive day count from due date to pay date. zoodkard needs a
                // paid row with no penalty and a due date later than the pay date. So paying three
                // days late gives dirkard 3 and zoodkard 0.
                var sublist = loan.SubLoan.Select(x => new SubLoanClass

                {
                    date = x.Fdate,
                    jarimeh = (long)x.Jarimeh.GetValueOrDefault(),

                    id = x.RowID,
                    kol= (long)x.Jarimeh.GetValueOrDefault()+(long)x.Price.GetValueOrDefault(),
                    price =(long)x.Price.GetValueOrDefault(),
                    paidmoney=(long)x.PayMoney.GetValueOrDefault(),
                    status=x.Status,
                    mdate=x.Mdate,
                    PayFDate=x.PayFDate,
                    Reminder=(long)(x.Jarimeh.GetValueOrDefault()+(long)x.Price.GetValueOrDefault()-x.PayMoney.GetValueOrDefault()),
                    dirkard= (x.Status == true) ? (((x.paydate - x.Mdate).Value.Days > 0) == true ? (x.paydate - x.Mdate).Value.Days : 0) : 0,
                    zoodkard=((x.Jarimeh.GetValueOrDefault()==0 && x.Status==true && (x.Mdate-x.paydate).Value.Days>0)==true ? (x.Mdate-x.paydate).Value.Days :0)
                }).OrderBy(x=>x.status).ThenBy(x=>x.mdate).ToList();


                // Rows whose status is not true sort before paid ones, and within each group they
                // sort by due date, so open instalments appear at the top.
                gridControl1.DataSource = sublist;
                person.Text = loan.Person.RowName;
                // Loan total shown in the header: remaining principal plus total profit, with a
                // missing value counted as zero.
                kolprice.Text = ((long)loan.ReminderPrice.GetValueOrDefault() + (long)loan.TotalProfit.GetValueOrDefault()).ToString();
                // Remaining balance: the same total minus the paid money summed over every
                // instalment row.
                reminder.Text =( ((long)loan.ReminderPrice.Value + (long)loan.TotalProfit.GetValueOrDefault())-sublist.Sum(x => x.paidmoney)).ToString();
                // Only instalments marked paid count toward the penalty total shown here.
                koljarimeh.Text   =sublist
                               .Where(x => x.status == true)
                               .Sum(x => x.jarimeh).ToString();

                // Amount already due: the price of instalments explicitly marked unpaid whose due
                // date is before now. Penalties are not included, and rows with a null status are
                // left out because they do not compare equal to false.
                sarresid.Text = Convert.ToInt64(sublist
                    .Where(x => x.status == false && x.mdate < DateTime.Now ).Sum(x => x.price)).ToString();

            }
        }

        //جمع کل پرداخت شده های نوع نقدی و حساب بانکی
        public void sumprices()
         {
            // Total of every staged receipt, cash plus bank/card reader; it is re-run after each
            // add, delete and insert so the footer box follows the two lists.
            sumprice.Text = Convert.ToInt64((CashPayments.Sum(x => x.Price))+ (BankAccountPayments.Sum(x => x.Price))).ToString();
         }
        private void AddPaidSubLoan_Load(object sender, EventArgs e)
        {
            // Fills the grid and header from the database before the payment date default is set.
            loaddata();
            // Defaults the payment date to now; btnInsert_Click and the penalty recalculation both
            // read this value.
            dateTimeSelector1.Value = DateTime.Now;
        }


        //ثبت وام

        private void btnInsert_Click(object sender, EventArgs e)
        {
            
             // Used to build the Persian-calendar text form of the payment date stored on vouchers
             // and payment rows.
             PersianCalendar pc = new PersianCalendar();
            // Nothing is checked or written unless the user confirms first.
            if (lantanex.Show("آیا از ثبت مبلغ دریافتی مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question)==DialogResult.Yes)
            {
                // Both staged totals are handled as double from here on; each receipt is later
                // truncated to a whole amount before it is spent.
                double PayPrice_CashPayment = (double)CashPayments.Sum(x => x.Price);
                double PayPrice_BankAccount = (double) BankAccountPayments.Sum(x => x.Price);
                // Stops when both staging lists are empty or sum to zero, so no empty voucher is
                // created.
                if (PayPrice_CashPayment+PayPrice_BankAccount==0 )
                {
                    lantanex.Show("باید مبلغی ثبت شود", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
               
                using (var uw = new UnitOfWork())
                {
                    
                    
                    // Unpaid instalments of the loan, oldest due date first. The query is deferred
                    // over the loaded collection, so each later foreach filters again and skips
                    // instalments that an earlier receipt has already settled.
                    var sublist = uw.LoanRepository
                        .Get(x => x.RowID == Lid)
                        .FirstOrDefault()
                        .SubLoan
                        .Where(x=>x.Status != true)
                        .OrderBy(x=>x.Mdate);
                   

                    // Payment date as Persian year, zero-padded month and zero-padded day joined
                    // with slashes; the same string goes into the voucher header, the payment rows
                    // and the instalments.
                    string PayDate= pc.GetYear((DateTime)dateTimeSelector1.Value) + @"/" 
                                    +pc.GetMonth((DateTime)dateTimeSelector1.Value).ToString("00") + @"/" +
                                    pc.GetDayOfMonth((DateTime)dateTimeSelector1.Value).ToString("00");
                    // Amount still left to spend from the current cash receipt and from the
                    // current bank receipt.
                    double price_Loan = 0, price_Bank = 0;

                    // Refuses the whole batch if the staged total is more than the open balance of
                    // the unpaid instalments (price plus penalty minus paid, summed). Nothing is
                    // written before this check.
                    if ((PayPrice_CashPayment + PayPrice_BankAccount) >
                        (double)(sublist.Sum(x => x.Price) + sublist.Sum(x => x.Jarimeh) - sublist.Sum(x => x.PayMoney)).Value)
                    {
                        lantanex.Show("مبلغ ثبت شده از مبلغ باقی مانده وام بیشتر است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }

                    // Each cash receipt gets its own voucher header, and its amount is spread over
                    // the instalments until it runs out.
                    foreach (var cp in CashPayments)
                    {
                        // Casting through long drops any fraction of the staged amount before it
                        // is spent.
                        price_Loan = (long) cp.Price;

                        // Voucher header tied to the loan through RelateRowID; the delete handler
                        // later finds vouchers by this loan link and by the cash-payment type.
                        DocH docH = new DocH
                        {

                            Branch_ID = Variable.BranchID,
                            FinancialYear_ID = Variable.FinancialYearID,
                            Fix_DocHType_ID = (byte) Enum_DocHType.CashPaymentDoc,
                            IsSend = 0,
                            FDate = PayDate,
                            MDate = dateTimeSelector1.Value,
                            RelateRowID = Lid,
                            RowDesc = "دریافت قسط وام",
                            UniqueIdentifierValue = Guid.NewGuid(),

                        };

                        // Walks the open instalments oldest first. Each one ends fully paid,
                        // exactly paid, or partly paid by the rest of the receipt.
                        foreach (var sub in sublist)
                        {
                            // Stops once the receipt is used up; the partial-payment branch sets
                            // the amount to zero so the next instalment is skipped.
                            if (price_Loan==0)
                                break;
                            
                            // Receipt larger than this instalment's open amount: the instalment is
                            // settled in full and the surplus carries on to the next one.
                            if (Convert.ToInt64(price_Loan) > sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0))
                            {
                                // Reduces the remaining receipt by this instalment's open amount.
                                // For example, 700 against an open 500 leaves 200 for the next
                                // instalment.
                                price_Loan =price_Loan- (double)(sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value;
                                
                                
                                
                                // One payment row per instalment touched, keyed by loan (Lid) and
                                // instalment (Slid); the delete handler removes these rows by
                                // Slid.
                                uw.LoanPaymentRepository.Insert(new LoanPaymentNew()
                                {
                                    Fdate = PayDate,
                                    Lid = Lid,
                                    Mdate =  dateTimeSelector1.Value,
                                    Price = sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0),
                                    Slid = sub.RowID
                                });
                                
                                // Debit line on the cash account for the staged coffer or treasury
                                // RowID, linked to the instalment through RelateRowID.
                                docH.DocD.Add(new DocD()
                                {
                                    Branch_ID = Variable.BranchID,
                                    BedPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                    BesPrice = 0,
                                    Fix_Acc1_ID = (byte)Enum_Account1.فروش_مدت_دار_پول_نقد,
                                    Fix_Acc2Type_ID = (byte)Enum_Account2Type.تفصیلی_شخص,
                                    Acc2RowID = cp.RowID,
                                    RelateRowID = sub.RowID,
                                    UniqueIdentifierValue = Guid.NewGuid(),
                                    RowDesc = "دریاف قسط وام نقدی",
                                    Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                });
                                // Matching credit line on the loan account for the same amount.
                                // The delete handler relies on this pair of equal amounts to find
                                // and remove both lines together.
                                docH.DocD.Add(new DocD()
                                {
                                    Branch_ID = Variable.BranchID,

                                    BesPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                    BedPrice = 0,
                                    Fix_Acc1_ID = (byte)Enum_Account1.وام,
                                    Fix_Acc2Type_ID = (byte)Enum_Account2Type.وام,
                                    Acc2RowID = Lid,
                                    RelateRowID = Lid,
                                    UniqueIdentifierValue = Guid.NewGuid(),
                                    RowDesc = "دریاف قسط وام نقدی",
                                    Description = "دریافت قسط وام شماره  " + Lid.ToString()
                                });
                                // The instalment is marked paid only after the voucher lines are
                                // built, because those lines compute the open amount from the
                                // PayMoney value before it is overwritten.
                                sub.PayMoney = sub.Price + (sub.Jarimeh ?? 0);
                                sub.Status = true;
                                sub.paydate = dateTimeSelector1.Value;
                                sub.PayFDate = PayDate;


                            }
                            else
                            {
                                // Rounds the remaining receipt to whole units so it can be
                                // compared exactly with the instalment's open amount.
                                long p = Convert.ToInt64(price_Loan);
                                if (p == sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0))
                                {
                                    // Exact-match case: the instalment is settled and the
                                    // remaining receipt drops to zero, so the loop ends on the
                                    // next pass.
                                    price_Loan =price_Loan- (double)(sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value;
                                    
                                    uw.LoanPaymentRepository.Insert(new LoanPaymentNew()
                                    {
                                        Fdate = PayDate,
                                        Lid = Lid,
                                        Mdate = dateTimeSelector1.Value,
                                        Price = sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0),
                                        Slid = sub.RowID
                                    });
                                    
                                    docH.DocD.Add(new DocD()
                                    {
                                        Branch_ID = Variable.BranchID,
                                        BedPrice =  (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                        BesPrice = 0,
                                        Fix_Acc1_ID = (byte)Enum_Account1.فروش_مدت_دار_پول_نقد,
                                        Fix_Acc2Type_ID = (byte)Enum_Account2Type.تفصیلی_شخص,
                                        Acc2RowID = cp.RowID,
                                        RelateRowID = sub.RowID,
                                        UniqueIdentifierValue = Guid.NewGuid(),
                                        RowDesc = "دریاف قسط وام نقدی",
                                        Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                    });
                                    docH.DocD.Add(new DocD()
                                    {
                                        Branch_ID = Variable.BranchID,

                                        BesPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                        BedPrice = 0,
                                        Fix_Acc1_ID = (byte)Enum_Account1.وام,
                                        Fix_Acc2Type_ID = (byte)Enum_Account2Type.وام,
                                        Acc2RowID = Lid,
                                        RelateRowID = Lid,
                                        UniqueIdentifierValue = Guid.NewGuid(),
                                        RowDesc = "دریاف قسط وام نقدی",
                                        Description = "دریافت قسط وام شماره  " + Lid.ToString()
                                    });
                                    sub.PayMoney = sub.Price + (sub.Jarimeh ?? 0);
                                    sub.Status = true;
                                    sub.paydate = dateTimeSelector1.Value;
                                    sub.PayFDate = PayDate;

                                }
                                else
                                {
                                    // Receipt smaller than the open amount: the whole remainder
                                    // goes to this instalment as a part payment. Continuing the
                                    // earlier example, the 200 left over goes to the next open
                                    // 500.
                                    decimal s =Convert.ToInt64(price_Loan);
                                    if ((sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)) > s)  
                                    {


                                        // The payment row and both voucher lines carry only the
                                        // remaining receipt, not the instalment's full open
                                        // amount.
                                        uw.LoanPaymentRepository.Insert(new LoanPaymentNew()
                                        {
                                            Fdate = PayDate,
                                            Lid = Lid,
                                            Mdate = dateTimeSelector1.Value,
                                            Price = (decimal)price_Loan,
                                            Slid = sub.RowID
                                        });
                                       
                                        docH.DocD.Add(new DocD()
                                        {
                                            Branch_ID = Variable.BranchID,
                                            BedPrice = (decimal)price_Loan,
                                            BesPrice = 0,
                                            Fix_Acc1_ID = (byte)Enum_Account1.فروش_مدت_دار_پول_نقد,
                                            Fix_Acc2Type_ID = (byte)Enum_Account2Type.تفصیلی_شخص,
                                            Acc2RowID = cp.RowID,
                                            RelateRowID = sub.RowID,
                                            UniqueIdentifierValue = Guid.NewGuid(),
                                            RowDesc = "دریاف قسط وام نقدی",
                                            Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                        });
                                        docH.DocD.Add(new DocD()
                                        {
                                            Branch_ID = Variable.BranchID,

                                            BesPrice = (decimal)price_Loan,
                                            BedPrice = 0,
                                            Fix_Acc1_ID = (byte)Enum_Account1.وام,
                                            Fix_Acc2Type_ID = (byte)Enum_Account2Type.وام,
                                            Acc2RowID = Lid,
                                            RelateRowID = Lid,
                                            UniqueIdentifierValue = Guid.NewGuid(),
                                            RowDesc = "دریاف قسط وام نقدی",
                                            Description = "دریافت قسط وام شماره  " + Lid.ToString()
                                        });


                                        // PayMoney is added to rather than replaced, and Status
                                        // stays unpaid, so the instalment remains open for the
                                        // remaining balance. For example, 200 paid against an open
                                        // 500 leaves a Reminder of 300 in the grid.
                                        sub.PayMoney = Convert.ToDecimal(price_Loan)+Convert.ToDecimal(sub.PayMoney);
                                        // Sets the remaining receipt to zero so the next iteration
                                        // breaks out of the loop.
                                        price_Loan =price_Loan- price_Loan;

                                    }
                                }
                            }
                        }

                        // The voucher is added with all the line pairs gathered for this receipt,
                        // even if they cover several instalments.
                        uw.DocHRepository.Insert(docH);
                    }
                    // Saves the cash vouchers, payment rows and instalment changes before any bank
                    // receipt is processed.
                    uw.Save();

                    // Bank and card-reader receipts follow the same three-way split as cash.
                    // Because sublist is evaluated again, instalments the cash receipts already
                    // settled are skipped here.
                    foreach (var sbp in BankAccountPayments)
                    {
                        // Whole-unit remaining amount of this bank receipt.
                        price_Bank = (long) sbp.Price;

                        var docH = new DocH
                        {

                            Branch_ID = Variable.BranchID,
                            FinancialYear_ID = Variable.FinancialYearID,
                            Fix_DocHType_ID = (byte) Enum_DocHType.CashPaymentDoc,
                            IsSend = 0,
                            FDate = PayDate,
                            MDate = dateTimeSelector1.Value,
                            RelateRowID = Lid,
                            RowDesc = "دریافت قسط وام",
                            UniqueIdentifierValue = Guid.NewGuid(),

                        };
                        // اگر در قسط ها برای مبلغ یکی به میزز کفایت مبلغ دریافتی بود بعدی پرداخت شود
                        foreach (var sub in sublist)
                        {
                            
                            if (price_Bank==0)
                                break;
                            
                            // Same full-settlement case as for cash: the surplus carries on to the
                            // next instalment.
                            if (Convert.ToInt64(price_Bank) > sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0))
                            {
                                price_Bank =price_Bank- (double)(sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value;
                                
                                uw.LoanPaymentRepository.Insert(new LoanPaymentNew()
                                {
                                    Fdate = PayDate,
                                    Lid = Lid,
                                    Mdate = dateTimeSelector1.Value,
                                    Price = sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0),
                                    Slid = sub.RowID
                                });
                                //اگر حسا بانکی به دستگاه کارتخوان وصل باشد ثبت سند شود
                                if (sbp.PosID != null && sbp.PosID != 0)
                                {
                                    // A receipt taken through a card reader (PosID set and
                                    // non-zero) is debited to the bank account with the first of
                                    // the two bank-account detail types.
                                    if (sbp.PosID != null)
                                        docH.DocD.Add(new DocD()
                                        {
                                            Branch_ID = Variable.BranchID,
                                            BedPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                            BesPrice = 0,
                                            Fix_Acc1_ID = (byte)Enum_Account1.بانک_ها,
                                            Fix_Acc2Type_ID = (byte)Enum_Account2Type.تفصیلی_حساب_بانکی,
                                            Acc2RowID = sbp.BankAccountID,
                                            RelateRowID = sub.RowID,
                                            UniqueIdentifierValue = Guid.NewGuid(),
                                            RowDesc = "دریاف قسط وام حساب بانکی",
                                            Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                        });
                                }
                                else
                                {
                                    // A direct bank-account receipt, with no card reader, uses the
                                    // other detail type on the same bank account.
                                    docH.DocD.Add(new DocD()
                                    {
                                        Branch_ID = Variable.BranchID,
                                        BedPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                        BesPrice = 0,
                                        Fix_Acc1_ID = (byte)Enum_Account1.بانک_ها,
                                        Fix_Acc2Type_ID = (byte)Enum_Account2Type.حساب_بانکی,
                                        Acc2RowID = sbp.BankAccountID,
                                        RelateRowID = sub.RowID,
                                        UniqueIdentifierValue = Guid.NewGuid(),
                                        RowDesc = "دریاف قسط وام حساب بانکی",
                                        Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                    });
                                }
                                
                                // Credit line on the loan account for the same amount, which keeps
                                // the pairing the delete handler depends on.
                                docH.DocD.Add(new DocD()
                                {
                                    Branch_ID = Variable.BranchID,

                                    BesPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                    BedPrice = 0,
                                    Fix_Acc1_ID = (byte)Enum_Account1.وام,
                                    Fix_Acc2Type_ID = (byte)Enum_Account2Type.وام,
                                    Acc2RowID = Lid,
                                    RelateRowID = Lid,
                                    UniqueIdentifierValue = Guid.NewGuid(),
                                    RowDesc = "دریاف قسط وام حساب بانکی",
                                    Description = "دریافت قسط وام شماره  " + Lid.ToString()
                                });
                                // Set after the lines above, which still need the unpaid amount
                                // from before this receipt.
                                sub.PayMoney = sub.Price + (sub.Jarimeh ?? 0);
                                sub.Status = true;
                                sub.PayFDate = PayDate;
                                sub.paydate = dateTimeSelector1.Value;


                            }
                            else
                            {
                                // Exact-match case for a bank receipt: the instalment is closed
                                // and the remaining receipt becomes zero.
                                long p = Convert.ToInt64(price_Bank);
                                if (p == sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0))
                                {
                                    price_Bank =price_Bank- (double)(sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value;
                                    uw.LoanPaymentRepository.Insert(new LoanPaymentNew()
                                    {
                                        Fdate = PayDate,
                                        Lid = Lid,
                                        Mdate = dateTimeSelector1.Value,
                                        Price = sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0),
                                        Slid = sub.RowID
                                    });

                                    // Chooses the account detail type for a card-reader or a
                                    // direct bank receipt, as in the full-settlement branch.
                                    if (sbp.PosID != null && sbp.PosID != 0)
                                    {
                                        if (sbp.PosID != null)
                                            docH.DocD.Add(new DocD()
                                            {
                                                Branch_ID = Variable.BranchID,
                                                BedPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                                BesPrice = 0,
                                                Fix_Acc1_ID = (byte)Enum_Account1.بانک_ها,
                                                Fix_Acc2Type_ID = (byte)Enum_Account2Type.تفصیلی_حساب_بانکی,
                                                Acc2RowID = sbp.BankAccountID,
                                                RelateRowID = sub.RowID,
                                                UniqueIdentifierValue = Guid.NewGuid(),
                                                RowDesc = "دریاف قسط وام حساب بانکی",
                                                Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                            });
                                    }
                                    else
                                    {
                                        docH.DocD.Add(new DocD()
                                        {
                                            Branch_ID = Variable.BranchID,
                                            BedPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                            BesPrice = 0,
                                            Fix_Acc1_ID = (byte)Enum_Account1.بانک_ها,
                                            Fix_Acc2Type_ID = (byte)Enum_Account2Type.حساب_بانکی,
                                            Acc2RowID = sbp.BankAccountID,
                                            RelateRowID = sub.RowID,
                                            UniqueIdentifierValue = Guid.NewGuid(),
                                            RowDesc = "دریاف قسط وام حساب بانکی",
                                            Description = "دریافت قسط وام شماره  " + Lid.ToString()
                                        });
                                    }
                                    
                                    docH.DocD.Add(new DocD()
                                    {
                                        Branch_ID = Variable.BranchID,

                                        BesPrice = (sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)).Value,
                                        BedPrice = 0,
                                        Fix_Acc1_ID = (byte)Enum_Account1.وام,
                                        Fix_Acc2Type_ID = (byte)Enum_Account2Type.وام,
                                        Acc2RowID = Lid,
                                        RelateRowID = Lid,
                                        UniqueIdentifierValue = Guid.NewGuid(),
                                        RowDesc = "دریاف قسط وام حساب بانکی",
                                        Description = "دریافت قسط وام شماره  " + Lid.ToString()
                                    });
                                    sub.PayMoney = sub.Price + (sub.Jarimeh ?? 0);
                                    sub.Status = true;
                                    sub.paydate = dateTimeSelector1.Value;
                                    sub.PayFDate = PayDate;

                                }
                                else
                                {
                                    // Part payment from a bank receipt: only the remaining amount
                                    // is booked, and the instalment stays open.
                                    decimal s = Convert.ToInt64(price_Bank);
                                    if ((sub.Price + (sub.Jarimeh ?? 0) - (sub.PayMoney ?? 0)) >s)  
                                    {


                                        uw.LoanPaymentRepository.Insert(new LoanPaymentNew()
                                        {
                                            Fdate = PayDate,
                                            Lid = Lid,
                                            Mdate = dateTimeSelector1.Value,
                                            Price = (decimal)price_Bank,
                                            Slid = sub.RowID
                                        });
                                        //اگر حسا بانکی به دستگاه کارتخوان وصل باشد ثبت سند شود
                                        if (sbp.PosID != null && sbp.PosID != 0)
                                        {
                                            docH.DocD.Add(new DocD()
                                            {
                                                Branch_ID = Variable.BranchID,
                                                BedPrice = (decimal)price_Bank,
                                                BesPrice = 0,
                                                Fix_Acc1_ID = (byte)Enum_Account1.بانک_ها,
                                                Fix_Acc2Type_ID = (byte)Enum_Account2Type.تفصیلی_حساب_بانکی,
                                                Acc2RowID = sbp.BankAccountID,
                                                RelateRowID = sub.RowID,
                                                UniqueIdentifierValue = Guid.NewGuid(),
                                                RowDesc = "دریاف قسط وام حساب بانکی",
                                                Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                            });
                                        }
                                        else
                                        {
                                            docH.DocD.Add(new DocD()
                                            {
                                                Branch_ID = Variable.BranchID,
                                                BedPrice = (decimal)price_Bank,
                                                BesPrice = 0,
                                                Fix_Acc1_ID = (byte)Enum_Account1.بانک_ها,
                                                Fix_Acc2Type_ID = (byte)Enum_Account2Type.حساب_بانکی,
                                                Acc2RowID = sbp.BankAccountID,
                                                RelateRowID = sub.RowID,
                                                UniqueIdentifierValue = Guid.NewGuid(),
                                                RowDesc = "دریاف قسط وام حساب بانکی",
                                                Description = "دریافت قسط وام شماره  " + Lid.ToString()

                                            });
                                        }
                                        docH.DocD.Add(new DocD()
                                        {
                                            Branch_ID = Variable.BranchID,

                                            BesPrice = (decimal)price_Bank,
                                            BedPrice = 0,
                                            Fix_Acc1_ID = (byte)Enum_Account1.وام,
                                            Fix_Acc2Type_ID = (byte)Enum_Account2Type.وام,
                                            Acc2RowID = Lid,
                                            RelateRowID = Lid,
                                            UniqueIdentifierValue = Guid.NewGuid(),
                                            RowDesc = "دریاف قسط وام حساب بانکی",
                                            Description = "دریافت قسط وام شماره  " + Lid.ToString()
                                        });


                                        // Adds to the earlier paid money, with a null PayMoney
                                        // converted to zero.
                                        sub.PayMoney = Convert.ToDecimal(price_Bank)+ Convert.ToDecimal(sub.PayMoney);
                                        
                                        // Sets the receipt to zero; the pay date is still recorded
                                        // on the partly paid instalment.
                                        price_Bank = price_Bank - price_Bank;
                                        sub.paydate = dateTimeSelector1.Value;

                                    }
                                }
                            }

                        }
                        // One voucher per bank receipt, added with its collected line pairs.
                        uw.DocHRepository.Insert(docH);
                    }
                    // Saves the bank vouchers and the instalment updates.
                    uw.Save();

                }

                // The staged receipts are spent, so both lists are emptied.
                BankAccountPayments.Clear();
                CashPayments.Clear();
                // The grids are bound to plain lists, which send no change notifications, so they
                // are refreshed by hand to show the now empty lists.
                dgvCashPayments.RefreshData();
                dgvAccountOrCardReader.RefreshData();

                
                // Reloads instalments and totals from the database, then resets the staged-sum
                // box, which is now zero.
                loaddata();
                sumprices();
            }
            
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Stages a cash receipt in CashPayments; nothing is written to the database here.
        /// </summary>
        private void btnCashReceive_Click(object sender, EventArgs e)
        {
            bool HasError = false;
            // An empty amount box or an empty coffer/treasury choice is marked red, and the method
            // stops before anything is added.
            if (txtPaidCash.Text == string.Empty)
            {
                highlighter1.SetHighlightColor(txtPaidCash, eHighlightColor.Red);
                HasError = true;
            }
            if (cboCoffer.Text == string.Empty)
            {
                highlighter1.SetHighlightColor(cboCoffer, eHighlightColor.Red);
                HasError = true;
            }
            if (HasError)
            {
                return;
            }


            using (var uw = new UnitOfWork())
            {
                // Index 0 of the cash-type combo means coffer and any other index means treasury;
                // this matches which list cbCashPaymentType_SelectedIndexChanged has loaded into
                // cboCoffer.
                if (cbCashPaymentType.SelectedIndex == 0)//صندوق
                {
                    // SelectedValue is the RowID because InitializeBinding set ValueMember to
                    // RowID; the entity is read again only to get its display name.
                    int CofferRowID = Convert.ToInt32(cboCoffer.SelectedValue);
                    Coffer currentCoffer = uw.CofferRepository.GetById(CofferRowID);
                    // The masked amount text can include group separators; Convert.ToDecimal
                    // parses it with the current culture's number style, which accepts them.
                    CashPayments.Add(new CashPaymentModel
                    {
                        RowID = CofferRowID,
                        RowName = currentCoffer.RowName,
                        PaymentType = "صندوق",
                        Price = Convert.ToDecimal(txtPaidCash.Text),
                        Type = (short)BuyTypeCashPaymentType.Cash
                    });
                }
                else//خزانه
                {
                    // The same combo holds treasuries when the treasury type is chosen, so its
                    // value is used as a treasury RowID.
                    int TreasuryRowID = Convert.ToInt32(cboCoffer.SelectedValue);
                    Treasury currentTreasury = uw.TreasuryRepository.GetById(TreasuryRowID);
                    CashPayments.Add(new CashPaymentModel
                    {
                        RowID = TreasuryRowID,
                        RowName = currentTreasury.RowName,
                        PaymentType = "خزانه",
                        Price = Convert.ToDecimal(txtPaidCash.Text),
                        Type = (short)BuyTypeCashPaymentType.Treasury
                    });
                }

                // The grid is bound to the plain list, so a refresh is needed before the new row
                // shows.
                dgvCashPayments.MoveLast();
                dgvCashPayments.RefreshData();

                // Clears the amount and puts focus back on it, ready for the next receipt.
                txtPaidCash.ResetText();
                txtPaidCash.Focus();
                // Recomputes the staged total shown in the footer box.
                sumprices();

            }
        }

        private void btnDeleteCashPaymentItems_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid; otherwise it asks before deleting.
            if (dgvCashPayments.RowCount > 0)
            {
                if (lantanex.Show("آیا از حذف موارد انتخاب شده مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) ==
                    DialogResult.Yes)
                {
                    // Deletes the selected rows through the grid bound to CashPayments, and
                    // sumprices then totals from that list.
                    dgvCashPayments.DeleteSelectedRows();
                    dgvCashPayments.MoveNext();
                    sumprices();
                }
            }
        }

        /// <summary>
        /// Stages a bank-account or card-reader receipt in BankAccountPayments; nothing is saved to
        /// the database here.
        /// </summary>
        private void btnBankAccountPayment_Click(object sender, EventArgs e)
        {
            bool HasError = false;
            // Same rule as for cash: a missing amount or a missing account/reader is marked red
            // and the method stops.
            if (txtBankAccountPrice.Text == string.Empty)
            {
                highlighter1.SetHighlightColor(txtBankAccountPrice, eHighlightColor.Red);
                HasError = true;
            }
            if (cboAccountOrCardReader.Text == string.Empty)
            {
                highlighter1.SetHighlightColor(cboAccountOrCardReader, eHighlightColor.Red);
                HasError = true;
            }
            if (HasError)
            {
                return;
            }
            using (var uw = new UnitOfWork())
            {
                // The combo index is compared with the enum values, so the order of the
                // card-reader and bank-account items must stay in line with EnumDocHAccountType.
                switch (cboPayWith.SelectedIndex)
                {
                        
                    case (int) EnumDocHAccountType.Pos:
                        int POSRowID = Convert.ToInt32(cboAccountOrCardReader.SelectedValue);
                        POS pos = uw.PosRepository.GetById(POSRowID);

                        // A card-reader receipt is credited to the bank account linked to that
                        // reader, and PosID is kept so btnInsert_Click chooses the card-reader
                        // detail type.
                        BankAccountPayments.Add(new SimpleDocBankAccountModel
                        {
                            BankAccountID = pos.BankAccount.RowID,
                            Price = Convert.ToDecimal(txtBankAccountPrice.Text),
                            BankAccountNumber = pos.BankAccount.RowCode,
                            BankAccountName = pos.BankAccount.RowName,
                            PosID = POSRowID,
                            PosName = pos.RowName
                        });

                        break;
                    case (int) EnumDocHAccountType.BankAccount:
                        int BankAccountRowID = Convert.ToInt32(cboAccountOrCardReader.SelectedValue);
                        BankAccount bankAccount = uw.BankAccountRepository.GetById(BankAccountRowID);
                        // A direct bank receipt leaves PosID unset, which sends btnInsert_Click to
                        // the plain bank-account detail type.
                        BankAccountPayments.Add(new SimpleDocBankAccountModel
                        {
                            BankAccountID = Convert.ToInt32(cboAccountOrCardReader.SelectedValue),
                            Price = Convert.ToDecimal(txtBankAccountPrice.Text),
                            BankAccountNumber = bankAccount.RowCode,
                            BankAccountName = bankAccount.RowName
                        });


                        break;
                }

                // The grid is refreshed by hand because the list does not notify it of new items.
                dgvAccountOrCardReader.MoveLast();
                dgvAccountOrCardReader.RefreshData();

                txtBankAccountPrice.ResetText();
                txtBankAccountPrice.Focus();
                sumprices();
                // Also reloads the instalment grid and header totals from the database.
                loaddata();
            }
        }

        private void btnDeleteBankAccountItems_Click(object sender, EventArgs e)
        {
            // Asks for confirmation and removes the selected staged bank/card-reader rows, then
            // updates the staged total.
            if (dgvAccountOrCardReader.RowCount > 0)
            {
                if (lantanex.Show("آیا از حذف موارد انتخاب شده مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) ==
                    DialogResult.Yes)
                {
                    dgvAccountOrCardReader.DeleteSelectedRows();
                    dgvAccountOrCardReader.MoveNext();
                    sumprices();
                }
            }
        }


        //حذف پرداخت های برای قسط ها
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the id of the focused instalment row; the click comes from that row's delete
            // button.
            long subLoanId = Convert.ToInt64(gridView1.GetFocusedRowCellValue("id"));

            if (lantanex.Show("آیا از حذف پرداخت ها برای این قسط مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                using (var uw = new UnitOfWork())
                {
                    // The voucher lines, payment rows and instalment reset are committed together
                    // or not at all.
                    uw.BeginTransaction();
                    
                    // The instalment being reopened; its RowID and its loan id (Lid) select the
                    // voucher lines to remove.
                    var subloan = uw.LoanRepository.getsubloan(subLoanId).FirstOrDefault();

                    // This instalment's rows in the loan's payment vouchers; each has the loan row of the same amount beside it.
                    var docd = uw.DocDRepository.Get(x => x.RelateRowID == subloan.RowID && x.DocH.RelateRowID == subloan.Lid && x.DocH.Fix_DocHType_ID == (byte)Enum_DocHType.CashPaymentDoc && x.Fix_Acc1_ID != (byte)Enum_Account1.وام);
                        

                    // Every payment row recorded for this instalment, whether it came from cash or
                    // from bank.
                    var paymentlist = uw.LoanPaymentRepository.Get(x => x.Slid == subLoanId);
                  

                    foreach (var d in docd)
                    {
                        var doch = d.DocH;
                        // Finds the loan-account credit line with the same amount as this debit
                        // line, the pair that btnInsert_Click wrote together. First throws when no
                        // such line exists, so vouchers must keep that pairing.
                        var loanRow = doch.DocD.First(x => x.Fix_Acc1_ID == (byte)Enum_Account1.وام && x.BesPrice == d.BedPrice);
                        // A voucher of this instalment alone goes with its rows; in one that also pays others only this pair goes.
                        if (doch.DocD.Count == 2)
                            uw.DocHRepository.Delete(doch);
                        // Both lines of the pair go, so the rest of a shared voucher stays
                        // balanced.
                        uw.DocDRepository.Delete(loanRow);
                        uw.DocDRepository.Delete(d);
                    }
                        

                    // Removes every payment row of this instalment, including part payments from
                    // earlier batches.
                    foreach (var p in paymentlist)
                    {

                        uw.LoanPaymentRepository.Delete(p);

                    }

                    // Puts the instalment back to fully unpaid: no date, zero paid money, not-paid
                    // status and an empty Persian date.
                    subloan.paydate = null;
                    subloan.PayMoney = new decimal(0);
                    subloan.Status = false;
                    subloan.PayFDate = "";

                    // Saves first, then commits the transaction that was opened above.
                    uw.Save();
                    uw.TransactionCommit();
                    // Reloads so the instalment shows as open again and the totals are recomputed.
                    loaddata();


                }
            }
        }
        private void InitializeBinding()
        {
            // Binds the pickers and the staging grids once, at construction time.
            using (var uw = new UnitOfWork())
            {

                // Active coffers, shown by RowName and selected by RowID;
                // cbCashPaymentType_SelectedIndexChanged later swaps this list between coffers and
                // treasuries.
                var AccessibilityFixMarkModelList = uw.CofferRepository.Get(x => x.IsActive).ToList();
                cboCoffer.DataSource = AccessibilityFixMarkModelList;
                cboCoffer.ValueMember = "RowID";
                cboCoffer.DisplayMember = "RowName";
                // The current user's settings can name a default coffer, which is preselected when
                // it is set.
                var currentUserAppSetting = uw.AppUserSettingsRepository.GetAppUserSettingsByUserID((int)Variable.UserId);
                if (currentUserAppSetting.Coffer_ID != null)
                {
                    cboCoffer.SelectedValue = currentUserAppSetting.Coffer_ID;
                }

                // Choosing the first entry of each type combo raises its SelectedIndexChanged
                // handler, which loads the card-reader list and the coffer list.
                cboPayWith.SelectedIndex = 0;
                cbCashPaymentType.SelectedIndex = 0;

                // The grids are bound to the same list instances that the handlers add to, clear
                // and total.
                gridControlAccountOrCardReader.DataSource = BankAccountPayments;
                gridControlCashPayments.DataSource = CashPayments;
            }
        }

        private void cbCashPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {

            using (var uw = new UnitOfWork())
            {

                // Index 1 loads active treasuries and any other index loads active coffers. The
                // display and value members set in InitializeBinding stay in force, so both kinds
                // of item are shown by RowName and chosen by RowID.
                if (cbCashPaymentType.SelectedIndex == 1)
                {
                    labelCofferOrTreasury.Text = "خزانه:";
                    var lst = uw.TreasuryRepository.Get(x => x.IsActive == true).ToList();
                    cboCoffer.DataSource = lst;
                }
                else
                {
                    labelCofferOrTreasury.Text = "صندوق:";
                    var lst = uw.CofferRepository.Get(x => x.IsActive == true).ToList();
                    cboCoffer.DataSource = lst;
                }
            }
        }

        private void cboPayWith_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (var uw = new UnitOfWork())
            {
                // Fills the account/reader combo with active card readers or active bank accounts,
                // depending on the receipt kind chosen.
                switch (cboPayWith.SelectedIndex)
                {
                    case (int) EnumDocHAccountType.Pos:
                        lblPosOrBankAccount.Text = "کارت‌خوان:";
                        List<POS> posList = new List<POS>();
                        posList.AddRange(uw.PosRepository.Get(x => x.IsActive == true).ToList());

                        cboAccountOrCardReader.DataSource = posList;

                        break;
                    case (int) EnumDocHAccountType.BankAccount:
                        var currentUserAppSetting = uw.AppUserSettingsRepository.GetAppUserSettingsByUserID((int)Variable.UserId);


                        lblPosOrBankAccount.Text = "حساب:";
                        List<BankAccount> bankAccountList = new List<BankAccount>();
                        bankAccountList.AddRange(uw.BankAccountRepository.Get(x => x.IsActive == true).ToList());

                        cboAccountOrCardReader.DataSource = bankAccountList;

                        // The user's default bank account is preselected only when it is among the
                        // active accounts just loaded.
                        if (currentUserAppSetting.BankAccount_ID != null)
                        {
                            List<int> bankAccountIDs = bankAccountList.Select(x => x.RowID).ToList();
                            if (bankAccountIDs.Contains(currentUserAppSetting.BankAccount_ID.Value))
                            {
                                cboAccountOrCardReader.SelectedValue = currentUserAppSetting.BankAccount_ID;
                            }
                        }
                        break;
                }
                // Set after the data source, for whichever list was loaded.
                cboAccountOrCardReader.DisplayMember = "RowName";
                cboAccountOrCardReader.ValueMember = "RowID";
            }
        }

        //انتخاب باقیمانده قسط و ثبت 
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            // Reads the focused instalment's remaining amount (price plus penalty minus paid) from
            // the grid row.
            long r =Convert.ToInt64(gridView1.GetFocusedRowCellValue("Reminder"));
            // Puts that amount, in N0 format, into both the bank and cash amount boxes, so either
            // staging button can take it. For example, 750000 is shown as "750,000".
            txtBankAccountPrice.Text = r.ToString("N0");
            txtPaidCash.Text = r.ToString("N0");
        }

        //گرفتن سند مالی از قسط
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens a modal window of the financial vouchers for this loan.
            var docsearch=new FinancialDocForLoan(Lid);
            docsearch.ShowDialog();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Recomputes the late penalty of each unpaid instalment against the date in the date
            // picker and saves it.
            using (var uw = new UnitOfWork())
            {
                // Only runs when this loan's status is not true; otherwise no instalment is
                // touched.
                var loan = uw.LoanRepository.Get(x => x.Status != true && x.RowID== Lid);
                foreach (var l in loan)
                {

                    // Penalties are only recalculated on instalments whose status is not true;
                    // paid instalments keep theirs.
                    var day = l.SubLoan.Where(x => x.Status != true);
                    foreach (var d in day)
                    {
                        // Date parts only, so the day count below does not depend on the time of
                        // day.
                        DateTime date = new DateTime(d.Mdate.Value.Year, d.Mdate.Value.Month, d.Mdate.Value.Day);
                        DateTime date2 = new DateTime(dateTimeSelector1.Value.Value.Year, dateTimeSelector1.Value.Value.Month, dateTimeSelector1.Value.Value.Day);
                        // The due date pushed forward by the loan's grace days (DayToJarimeh, zero
                        // when unset); a penalty applies only after this point.
                        var p = (d.Mdate.Value.AddDays(d.LoanNew.DayToJarimeh ?? 0));
                        // This compares full timestamps while the day count uses date parts only.
                        // When the two disagree and the days past grace come to zero or less, the
                        // penalty keeps its old value.
                        if (p < dateTimeSelector1.Value.Value)
                        {

                            TimeSpan s = date2 - date;
                            int z = s.Days;
                            // Days late beyond the grace period. For example, 10 days after the
                            // due date with 5 grace days gives 5.
                            var transh = z - (d.LoanNew.DayToJarimeh ?? 0);
                            int r = 0;

                            if (transh > r)
                            {
                                // Penalty is the days beyond grace times the loan's per-day
                                // penalty, so 5 days at 20,000 gives 100,000. It replaces any
                                // earlier penalty instead of adding to it.
                                d.Jarimeh = (z - (d.LoanNew.DayToJarimeh ?? 0)) * l.Jarimeh;

                            }

                        }
                        else
                        {
                            // Inside the grace period the penalty is reset to zero.
                            d.Jarimeh = new decimal(0);
                        }
                    }
                }
                // Saves the new penalties and reloads, so kol and Reminder in the grid include
                // them.
                uw.Save();
                loaddata();
            }
        }
    }
    }
