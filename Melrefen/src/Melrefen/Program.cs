/*
 * The program's start. The session is Variable's defaults (user 2, financial year 5, this system
 * as row 0): the system's row gives the branch, the names the status bar shows are read from
 * those rows with the user's warehouses and branches, the user's access list is read through the
 * BLL, and the main window runs.
 */
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            OpenSession();
            Application.Run(new frmMain());
        }

        /// <summary>
        /// Fills the session's names, branch and access list from the rows of Variable's ids.
        /// </summary>
        public static void OpenSession()
        {
            using (UnitOfWork db = new())
            {
                Systems system = db.SystemRepository.GetById(Variable.SystemID);
                Variable.SystemName = system.RowName;
                Variable.BranchID = (int)system.Branch_ID;
                UserInfo userInfo = db.UserInfoRepository.GetById(Variable.UserId);
                Variable.UserName = userInfo.UserLoginName;
                Variable.UserRowName = userInfo.RowName;
                Variable.Financialname = db.FinancialYearRepository.GetById(Variable.FinancialYearID).RowName;
                var userWarehouses = db.UserWarehouseRepository.Get(x => x.userid == Variable.UserId).Select(x => x.Wid.Value).ToList();
                Variable.userwarehouse = db.WarehouseRepository.Get(x => userWarehouses.Contains(x.RowID)).ToList();
                var userBranches = db.BranchUserRepository.Get(x => x.UserID == Variable.UserId).Select(x => x.Branchid.Value).ToList();
                Variable.branchuser = db.BranchRepository.Get(x => userBranches.Contains(x.RowID)).ToList();
                Variable.branchwarehouserequest = db.BranchWarehouseRequestGoodRepository.Get(x => x.Bid == Variable.BranchID)
                    .Select(x => new WarehouseRequest { RowID = x.Wid.Value, quantity = x.QuantityShow == true }).ToList();
            }
            Variable.AccessClasses = new BLL.AccessBLL().AccessUserForm(Variable.UserId, Variable.BranchID, Variable.FinancialYearID);
        }
    }
}
