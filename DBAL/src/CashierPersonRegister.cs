/*
 * Flat holder of string fields, a nullable IsCashier flag and nullable DateTime values, with no
 * navigation references.
 */
using System;

namespace DBAL
{
    public class CashierPersonRegister
    {
        public string RowName { get; set; }
        public string PersonName { get; set; }
        public string RowCode { get; set; }
        public string MobileNumber { get; set; }
        public string FDateInsert { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<bool> IsCashier { get; set; }
        /// <summary>
        /// The key is a short, so it can be at most 32767.
        /// </summary>
        public short RowID { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
    }
}
