/*
 * Declares a query returning ExpenseView rows chosen by one string argument.
 */
using System.Collections.Generic;

namespace DBAL.Repositories.Financial
{
    public interface IExpenseRepository 
    {
        List<ExpenseView> GetExpenseView(string rowname);

    }
}
