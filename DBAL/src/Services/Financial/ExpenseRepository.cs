/*
 * Reads active expense rows from the ExpenseView set and keeps those whose built parent path
 * contains the given text.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL.Services.Financial
{
    public class ExpenseRepository : GenericRepository<ExpenseView>, DBAL.Repositories.Financial.IExpenseRepository
    {
        MelreFenDBEntities _mydb;

        public ExpenseRepository(MelreFenDBEntities mydb)
            : base(mydb)
        {
            _mydb = mydb;
        }
        public List<ExpenseView> GetExpenseView(string rowname)
        {
            // The projection runs in memory after ToList. Empty Parents becomes the row's own
            // RowName; otherwise Parents "Office" and RowName "Rent" give "Office - Rent", which
            // rowname "Office" matches.
            var subUnit = _mydb.ExpenseView.Where(x => x.IsActive == true).ToList().Select(x => new ExpenseView { RowName = x.RowName,Branch_ID= x.Branch_ID, IsActive = x.IsActive, RowDesc = x.RowDesc  ,RowID=x.RowID, Parents = (x.Parents == "") ? x.RowName : x.Parents + " - " + x.RowName }).Where(x => x.Parents.Contains(rowname)).ToList();
            return subUnit;
        }
    }
}
