/*
 * Static holder for the signed-in session's settings, shared by all code in the process with no
 * locking. Each value stays until it is reassigned, and several start with fixed defaults.
 */
using DBAL;
using Models;
using System.Collections.Generic;

namespace Melrefen
{
    public static class Variable
    {
        public static string SystemName { get; set; }
        public static List<AccessClass> AccessClasses { get; set; }
        /// <summary>
        /// This starts at 2, and FinancialYearID starts at 5, until code assigns the real session
        /// values.
        /// </summary>
        public static short UserId { get; set; } = 2;
        public static string Financialname { get; set; }
        public static int SystemID { get; set; } = 0;
        public static int BranchID { get; set; }
        public static short FinancialYearID { get; set; } = 5;

        public static byte MonetaryUnitID { get; set; }
        public static string MonetaryUnitName { get; set; }

        /// <summary>
        /// Nullable, so null means no value has been set.
        /// </summary>
        public static int? CofferID { get; set; }
        public static bool StoreSaleSystemIsRunning { get; set; }

        public static string CofferName { get; set; }

        public static string BranchName { get; set; }
        public static string UserRowName { get; set; }
        public static string UserName { get; set; }
        public static string AppVersion { get; set; } = "0.1.7";
        public static int VersionCode { get; set; } = 1;

        /// <summary>
        /// Starts as an empty list, so readers get no null unless code assigns one; every caller
        /// shares this one instance.
        /// </summary>
        public static List<WhDocHBankAccount> whDocHBankAccounts { get; set; } = new List<WhDocHBankAccount>();

        /// <summary>
        /// The session user's warehouses (UserWarehouse), the warehouses the session's branch may
        /// request goods from (BranchWarehouseRequestGood) and the user's branches (BranchUser);
        /// Program.OpenSession fills them.
        /// </summary>
        public static List<Warehouse> userwarehouse { get; set; } = new List<Warehouse>();
        public static List<WarehouseRequest> branchwarehouserequest { get; set; } = new List<WarehouseRequest>();
        public static List<Branch> branchuser { get; set; } = new List<Branch>();

        /// <summary>
        /// State of the sync jobs: the server address, the last result (1 ok, 2 failed) and time
        /// ("HH:mm"), and the flags that keep one run of each job at a time. jobsync, settingsync
        /// and personsync mean "free to run", so they start true.
        /// </summary>
        public static string loanurl { get; set; }
        public static int lastvaz { get; set; }
        public static string lastsync { get; set; }
        public static bool jobsync { get; set; } = true;
        public static bool settingsync { get; set; } = true;
        public static bool personsync { get; set; } = true;
        public static bool locksgood { get; set; }
        public static bool locksinvice { get; set; }

        /// <summary>
        /// Values of AppUserSettings.DefaultSearchType and AddGoodsToInvoicesMode.
        /// </summary>
        public enum DefaultSearchType
        {
            TextFilter = 2
        }

        public enum AddGoodsToInvoicesMode
        {
            Grid = 2
        }
    }

    /// <summary>
    /// A warehouse the branch may request goods from, and whether the requester sees its stock.
    /// </summary>
    public class WarehouseRequest
    {
        public short RowID { get; set; }
        public bool quantity { get; set; }
    }
}
