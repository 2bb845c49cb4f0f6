/*
 * The program's start. The session is Variable's defaults (user 2, financial year 5, this system
 * as row 0): the system's row gives the branch, the names the status bar shows are read from
 * those rows, the user's access list is read through the BLL, and the main window runs.
 */
using DBAL;
using System;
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
            }
            Variable.AccessClasses = new BLL.AccessBLL().AccessUserForm(Variable.UserId, Variable.BranchID, Variable.FinancialYearID);
        }
    }
}
