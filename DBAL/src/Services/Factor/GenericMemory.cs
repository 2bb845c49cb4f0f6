/*
 * Marks InvoiceMemory and InvoiceMemoryPay rows with numeric Deletes flags instead of removing
 * them, applying the same filter to both tables, and reads MemoryView rows by user and date. No
 * method here saves, so the flags persist only when the shared context is saved.
 */
using DBAL.Repositories.Factor;

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace DBAL.Services.Factor
{
    public class GenericMemory : GenericRepository<InvoiceMemory>, IGenericMemory
    {
        MelreFenDBEntities _mydb;
        public GenericMemory(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;

        }
       
        /// <summary>
        /// Sets Deletes to 1 on every row matching the user and name, whatever its current flag.
        /// </summary>
        public void deletememory(long uid,string mid)
        {
           
            foreach (var item in _mydb.InvoiceMemory.Where(x => x.User_ID == uid && x.MemoryName == mid))
            {
                item.Deletes = 1;
            }

            foreach (var item in _mydb.InvoiceMemoryPay.Where(x => x.UserID == uid && x.InvoiceMemName == mid))
            {
                item.Deletes = 1;
            }

        }
        /// <summary>
        /// Sets Deletes to 2 only on matching rows still at 0, so rows already flagged keep their
        /// value.
        /// </summary>
        public void deletememoryewrite(long uid,string mid)
        {

            foreach (var item in _mydb.InvoiceMemory.Where(x => x.User_ID == uid &&x.MemoryName==mid && x.Deletes == 0))
            {
                item.Deletes = 2;
            }
            foreach (var item in _mydb.InvoiceMemoryPay.Where(x => x.UserID == uid &&x.InvoiceMemName==mid&& x.Deletes == 0))
            {
                item.Deletes = 2;
            }

        }
        public List<MemoryView> getmemorybyuser(long uid, DateTime dt1,DateTime dt2)
        {
            // A uid of 0 drops the user filter and returns every user's rows; both date bounds are
            // inclusive.
            if (uid != 0)
            {
                return _mydb.MemoryView.Where(x => x.User_ID == uid && x.MDate >= dt1 && x.MDate <= dt2).ToList();
            }
            else
            {
                return _mydb.MemoryView.Where(x=> x.MDate >= dt1 && x.MDate <= dt2).ToList();
            }
           
        }
        /// <summary>
        /// Sets Deletes to 3 on all of the user's rows, for every memory name and current flag.
        /// </summary>
        public void deletememoryall(long uid)
        {

            foreach (var item in _mydb.InvoiceMemory.Where(x => x.User_ID == uid))
            {
                item.Deletes = 3;
            }
            foreach (var item in _mydb.InvoiceMemoryPay.Where(x => x.UserID == uid))
            {
                item.Deletes = 3;
            }

        }

    }
}
