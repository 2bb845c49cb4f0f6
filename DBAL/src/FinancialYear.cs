/*
 * Entity for a financial year, with string and DateTime start and end dates, closed and active
 * flags, and an optional branch id. The constructor creates empty sets for the many record types
 * that carry this year's key. These include voucher headers, sums and stock rows, as well as
 * order, proforma, shift, manufacture and warehouse documents. A new year can therefore be linked
 * to records before it is saved.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class FinancialYear
    {
        public FinancialYear()
        {
            // Each of the 24 collections starts empty. Without this, a FinancialYear built with
            // new would have null collections and adding to any of them would throw.
            this.CloseCofferH = new HashSet<CloseCofferH>();
            this.CofferSettlementH = new HashSet<CofferSettlementH>();
            this.DeletedInvoicesH = new HashSet<DeletedInvoicesH>();
            this.DocDSum = new HashSet<DocDSum>();
            this.DocH = new HashSet<DocH>();
            this.EhDocD = new HashSet<EhDocD>();
            this.EhDocH = new HashSet<EhDocH>();
            this.EstateLocationStock = new HashSet<EstateLocationStock>();
            this.GoodWarehouse = new HashSet<GoodWarehouse>();
            this.ManufactureDocD = new HashSet<ManufactureDocD>();
            this.ManufactureDocH = new HashSet<ManufactureDocH>();
            this.OrderD = new HashSet<OrderD>();
            this.OrderH = new HashSet<OrderH>();
            this.ProformaD = new HashSet<ProformaD>();
            this.ProformaH = new HashSet<ProformaH>();
            this.ShiftDocD = new HashSet<ShiftDocD>();
            this.ShiftDocH = new HashSet<ShiftDocH>();
            this.SimpleDoc = new HashSet<SimpleDoc>();
            this.WarehouseComputationDocD = new HashSet<WarehouseComputationDocD>();
            this.WarehouseComputationDocH = new HashSet<WarehouseComputationDocH>();
            this.WhDocDEdited = new HashSet<WhDocDEdited>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
            this.WhDocD = new HashSet<WhDocD>();
        }
        
        /// <summary>
        /// Short key, so every referencing column is short as well: required on DocH and DocDSum,
        /// nullable on EhDocH, EhDocD and EstateLocationStock.
        /// </summary>
        public short RowID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// Start and end are kept both as strings and as optional DateTimes; nothing here keeps the
        /// two forms in step.
        /// </summary>
        public string FDateStart { get; set; }
        public string FDateEnd { get; set; }
        public Nullable<System.DateTime> MDateStart { get; set; }
        public Nullable<System.DateTime> MDateEnd { get; set; }
        /// <summary>
        /// Two independent non-nullable flags; both default to false, and nothing in this class
        /// stops a year from being closed and active at once.
        /// </summary>
        public bool IsClosed { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        /// <summary>
        /// No Branch navigation property is declared here, unlike most other classes with a
        /// Branch_ID.
        /// </summary>
        public Nullable<int> Branch_ID { get; set; }
    
        public virtual ICollection<CloseCofferH> CloseCofferH { get; set; }
        public virtual ICollection<CofferSettlementH> CofferSettlementH { get; set; }
        public virtual ICollection<DeletedInvoicesH> DeletedInvoicesH { get; set; }
        public virtual ICollection<DocDSum> DocDSum { get; set; }
        public virtual ICollection<DocH> DocH { get; set; }
        public virtual ICollection<EhDocD> EhDocD { get; set; }
        public virtual ICollection<EhDocH> EhDocH { get; set; }
        /// <summary>
        /// Filled from EstateLocationStock.FinancialYearID, the variant spelled without an
        /// underscore.
        /// </summary>
        public virtual ICollection<EstateLocationStock> EstateLocationStock { get; set; }
        public virtual ICollection<GoodWarehouse> GoodWarehouse { get; set; }
        public virtual ICollection<ManufactureDocD> ManufactureDocD { get; set; }
        public virtual ICollection<ManufactureDocH> ManufactureDocH { get; set; }
        public virtual ICollection<OrderD> OrderD { get; set; }
        public virtual ICollection<OrderH> OrderH { get; set; }
        public virtual ICollection<ProformaD> ProformaD { get; set; }
        public virtual ICollection<ProformaH> ProformaH { get; set; }
        public virtual ICollection<ShiftDocD> ShiftDocD { get; set; }
        public virtual ICollection<ShiftDocH> ShiftDocH { get; set; }
        public virtual ICollection<SimpleDoc> SimpleDoc { get; set; }
        public virtual ICollection<WarehouseComputationDocD> WarehouseComputationDocD { get; set; }
        public virtual ICollection<WarehouseComputationDocH> WarehouseComputationDocH { get; set; }
        public virtual ICollection<WhDocDEdited> WhDocDEdited { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
        public virtual ICollection<WhDocD> WhDocD { get; set; }
    }
}
