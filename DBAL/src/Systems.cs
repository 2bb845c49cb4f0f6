/*
 * Entity type for one Systems row, as SystemRepository queries it: plain columns, a nullable
 * branch link and three child collections.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// A workstation running the program: the columns of SystemsTemporary plus the later ones the
    /// sync reads, with the settings, terminals and printers that belong to it.
    /// </summary>
    public partial class Systems
    {
        /// <summary>
        /// The child collections start empty rather than null, so a new row can take settings,
        /// terminals and printer links before it is saved.
        /// </summary>
        public Systems()
        {
            this.AppSystemSettings = new HashSet<AppSystemSettings>();
            this.POS = new HashSet<POS>();
            this.PrinterCategorySystem = new HashSet<PrinterCategorySystem>();
        }
    
        public int RowID { get; set; }
        /// <summary>
        /// RowName and RowIP are the pair GetSystemByDeviceNameOrIP matches; either one alone is
        /// enough to find the row.
        /// </summary>
        public string RowName { get; set; }
        public string RowIP { get; set; }
        public string MacAddress { get; set; }
        /// <summary>
        /// Nullable, so a row may have no branch; Branch is the navigation for this id.
        /// </summary>
        public Nullable<int> Branch_ID { get; set; }
        public bool Status { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public string Serial { get; set; }
        public bool IsActive { get; set; }
        public Nullable<bool> AccountingSystem { get; set; }
        public Nullable<bool> StoreSaleSystem { get; set; }
        public Nullable<bool> IsServer { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Matched exactly by GetSystemByActivationCode.
        /// </summary>
        public string ActivationCode { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        /// <summary>
        /// Nullable; GetMaxReversion skips rows without a value and returns 0 when no row has one.
        /// </summary>
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ClientRowID { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<bool> RestaurantSystems { get; set; }
        public Nullable<System.DateTime> LastOpen { get; set; }
        public string LsastOpenFdate { get; set; }
        public Nullable<bool> LoanWebSiteLink { get; set; }
        public Nullable<System.DateTime> LastOnline { get; set; }
        public Nullable<System.DateTime> LastOffline { get; set; }
    
        public virtual ICollection<AppSystemSettings> AppSystemSettings { get; set; }
        public virtual Branch Branch { get; set; }
        public virtual ICollection<POS> POS { get; set; }
        public virtual ICollection<PrinterCategorySystem> PrinterCategorySystem { get; set; }
    }
}
