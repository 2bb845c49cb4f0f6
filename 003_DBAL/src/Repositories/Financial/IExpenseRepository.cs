using System.Collections.Generic;
using Data.Infrastructure;
using Models.Models;

namespace DBAL.Repositories.Financial
{
    public interface IExpenseRepository 
    {
        List<ExpenseView> GetExpenseView(string rowname);

    }
}
