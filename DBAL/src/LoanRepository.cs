/*
 * Reads and deletes loans, their installment rows (SubLoan), payments, files and sponsor records
 * through one shared MelreFenDBEntities context. Some deletes run raw SQL through
 * ExecuteSqlCommand, which takes effect at once and outside change tracking. Others use
 * RemoveRange then SaveChanges and report any exception as false. NumberLoan rolls installment
 * rows up into counts and totals, and the LoanPayView readers filter by date and person.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DBAL
{
    public class LoanRepository : GenericRepository<LoanNew>, ILoanRepository
    {
        MelreFenDBEntities _mydb;

        public LoanRepository(MelreFenDBEntities mydb)
            : base(mydb)
        {
            _mydb = mydb;
        }

        public LoanNew GetLoanByinvoice(long whid)
        {
            // Matches on WhID and returns null when no loan has that value; when several do, only
            // the first is returned.
            return _mydb.LoanNew.Where(x => x.WhID == whid).FirstOrDefault();
        }

        public bool Deletefiles(long whid)
        {
            int g = _mydb.Database.ExecuteSqlCommand("delete from LoanFile where LoanID={0}", whid);
            return true;
        }

        public bool deleteallsubloan(List<SubLoan> subLoans)
        {
            try
            {
                _mydb.SubLoan.RemoveRange(subLoans);
                _mydb.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool deleteallsponserloan(List<SponsorLoan> subLoans, List<SponserLoanFiles> subLoansfile)
        {
            try
            {
                _mydb.SponsorLoan.RemoveRange(subLoans);
                _mydb.SponserLoanFiles.RemoveRange(subLoansfile);
                _mydb.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes children before parents: the docd lines, then their DocH header, then LoanFile
        /// and SubLoan rows, and the LoanNew row last.
        /// </summary>
        public bool deleteallsubloananddoc(long lid)
        {
            try
            {
                // FirstOrDefault means at most one header with type 27 and RelateRowID equal to
                // lid is removed, along with its lines.
                var dochs = _mydb.DocH.Where(x => x.Fix_DocHType_ID == 27 && x.RelateRowID==lid).FirstOrDefault();
                if (dochs != null)
                {
                    var r= _mydb.Database.ExecuteSqlCommand("delete from docd where DocH_ID={0}", dochs.RowID);
                    _mydb.DocH.Remove(dochs);
                    _mydb.SaveChanges();
                }
              
                var u = _mydb.Database.ExecuteSqlCommand("delete from LoanFile where LoanID ={0}", lid);
               var u1 =  _mydb.Database.ExecuteSqlCommand("delete from SubLoan where Lid ={0}", lid);
                var u2 =  _mydb.Database.ExecuteSqlCommand("delete from LoanNew where RowID ={0}", lid);
               return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<LoanPaymentNew> getloanpayment(long Lid)
        {
            return _mydb.LoanPaymentNew.Where(x => x.Lid == Lid).ToList();
        }

        public List<SubLoan> getsubloan(long Lid)
        {
            return _mydb.SubLoan.Where(x => x.RowID == Lid).ToList();
        }

        public Tuple<int, decimal, long, long> NumberLoan(long Lid)
        {
            int numberofsubs = _mydb.SubLoan.Where(x => x.Lid == Lid && x.Status != true).Count();
            // Each Count() > 0 check keeps Sum off an empty set, where LINQ to Entities gets a SQL
            // NULL that cannot become a decimal; with no rows the total is 0.
            var sumprice = _mydb.SubLoan.Where(x => x.Lid == Lid && x.Price != null).Count() > 0 ? _mydb.SubLoan.Where(x => x.Lid == Lid && x.Price != null).Sum(x => x.Price ?? 0m) : 0;
            var sumJarimeh = _mydb.SubLoan.Where(x => x.Lid == Lid && x.Jarimeh != null).Count() > 0 ? _mydb.SubLoan.Where(x => x.Lid == Lid && x.Jarimeh != null).Sum(x => x.Jarimeh ?? 0) : 0;
            var sumtotalprice = sumprice+sumJarimeh;
            // This is the amount still owed: the Price and Jarimeh totals minus the PayMoney
            // total. For example, prices 100 and 200, a Jarimeh of 10 and one PayMoney of 100 give
            // 310 − 100 = 210.
            var padprice = sumtotalprice- (_mydb.SubLoan.Where(x => x.Lid == Lid && x.PayMoney != null).Count() > 0 ? _mydb.SubLoan.Where(x => x.Lid == Lid && x.PayMoney != null).Sum(x => x.PayMoney ?? 0) : 0);
            var paidprice = _mydb.SubLoan.Where(x => x.Lid == Lid && x.PayMoney != null).Count() > 0 ? _mydb.SubLoan.Where(x => x.Lid == Lid && x.PayMoney != null).Sum(x => x.PayMoney ?? 0) : 0;
            // Convert.ToInt64 rounds to the nearest whole number with ties to even, while the cast
            // on numberlate below truncates.
            long paidpricew = Convert.ToInt64(paidprice);
            long numberlate = 0;
            // numberlate is the Jarimeh total over rows whose Status is not true, not a row count;
            // it is 0 when no such row has a Jarimeh.
            if (_mydb.SubLoan.Where(x => x.Lid == Lid && x.Status != true && x.Jarimeh!=null).Count()<= 0)
            {
                numberlate = 0;
            }
            else
            {
                numberlate = (long)_mydb.SubLoan.Where(x => x.Lid == Lid && x.Status != true && x.Jarimeh != null).Sum(x => x.Jarimeh ?? 0);
            }
            // Tuple order: the count of rows whose Status is not true, the amount owed, the amount
            // paid, then the Jarimeh total of those unsettled rows.
            return new Tuple<int, decimal, long, long>(numberofsubs, padprice, paidpricew, numberlate);
        }

        /// <summary>
        /// Both bounds are inclusive, so if dt2 is at midnight, rows later that day are left out.
        /// </summary>
        public List<LoanPayView> getsubloanbydate(DateTime dt1, DateTime dt2)
        {
            return _mydb.LoanPayView.Where(x => x.Mdate >= dt1 && x.Mdate <= dt2).ToList();
        }


        public List<LoanPayView> getsubloanbydateperson(DateTime dt1, DateTime dt2,int personid)
        {
            return _mydb.LoanPayView.Where(x => x.Mdate >= dt1 && x.Mdate <= dt2 && x.Cid==personid).ToList();
        }
        public List<LoanPayView> getsubloanpast()
        {
            return _mydb.LoanPayView.Where(x => x.Mdate <= DateTime.Now ).ToList();
        }

        public List<LoanPayView> getsubloanpastperson(int personid)
        {
            return _mydb.LoanPayView.Where(x =>x.Cid==personid && x.Mdate <= DateTime.Now).ToList();
        }
        public List<SubLoan> getsubloanbyperson(int personid)
        {
            // Filters through each SubLoan's LoanNew parent, so personid is compared with the
            // loan's Cid.
            return _mydb.SubLoan.Where(x => x.LoanNew.Cid == personid).ToList();
        }
    }
}
