/*
 * Represents a unit of measure as an Entity Framework entity. Its scalar properties hold the
 * unit's own columns, and its virtual collection properties expose the rows of other tables that
 * refer to it. The constructor fills every collection with an empty HashSet, so a new instance can
 * take related rows at once. The class itself checks no values.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class MeasureUnit
    {
        /// <summary>
        /// Every collection is set here rather than on first use, so calling Add on a new unit
        /// never meets null. A caller that later assigns null through a setter loses that
        /// guarantee.
        /// </summary>
        public MeasureUnit()
        {
            DeletedInvoicesD = new HashSet<DeletedInvoicesD>();
            EhDocD = new HashSet<EhDocD>();
            EhDocD1 = new HashSet<EhDocD>();
            Estate = new HashSet<Estate>();
            Good = new HashSet<Good>();
            Good1 = new HashSet<Good>();
            GoodMeasureUnit = new HashSet<GoodMeasureUnit>();
            ManufactureDocD = new HashSet<ManufactureDocD>();
            ManufactureDocD1 = new HashSet<ManufactureDocD>();
            OrderD = new HashSet<OrderD>();
            OrderD1 = new HashSet<OrderD>();
            ProformaD = new HashSet<ProformaD>();
            ProformaD1 = new HashSet<ProformaD>();
            ShiftDocD = new HashSet<ShiftDocD>();
            ShiftDocD1 = new HashSet<ShiftDocD>();
            WarehouseComputationDocD = new HashSet<WarehouseComputationDocD>();
            WarehouseComputationDocD1 = new HashSet<WarehouseComputationDocD>();
            WhDocDEdited = new HashSet<WhDocDEdited>();
            WhDocDEdited1 = new HashSet<WhDocDEdited>();
            WhDocD = new HashSet<WhDocD>();
            WhDocD1 = new HashSet<WhDocD>();
        }

        /// <summary>
        /// This is a plain int, so an unsaved instance holds 0 until a value is assigned.
        /// </summary>
        public int RowID { get; set; }
        /// <summary>
        /// This is nullable, so the column can stay empty for a unit that belongs to no branch.
        /// </summary>
        public int? Branch_ID { get; set; }
        public string RowName { get; set; }
        /// <summary>
        /// These flags are non-nullable bools and default to false, so IsActive must be set
        /// explicitly for a new unit to count as active.
        /// </summary>
        public bool DefinedBySystem { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        /// <summary>
        /// Insert and update dates and times are kept as separate strings with no format enforced,
        /// while the server-side moments below are typed DateTime values.
        /// </summary>
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        /// <summary>
        /// IsSend is a nullable byte rather than a bool, so it can hold null and more than two
        /// states.
        /// </summary>
        public byte? IsSend { get; set; }
        public int? ServerRowID { get; set; }
        public int? Reversion { get; set; }
        public int? ClientRowID { get; set; }

        public virtual Branch Branch { get; set; }
        /// <summary>
        /// These collections are virtual, which lets Entity Framework put lazy-loading proxies in
        /// their place when proxy creation is enabled.
        /// </summary>
        public virtual ICollection<DeletedInvoicesD> DeletedInvoicesD { get; set; }
        public virtual ICollection<EhDocD> EhDocD { get; set; }
        /// <summary>
        /// Paired collections of one element type, such as EhDocD and EhDocD1, are separate sets,
        /// each standing for its own relationship from that type to this unit.
        /// </summary>
        public virtual ICollection<EhDocD> EhDocD1 { get; set; }
        public virtual ICollection<Estate> Estate { get; set; }
        public virtual ICollection<Good> Good { get; set; }
        public virtual ICollection<Good> Good1 { get; set; }
        public virtual ICollection<GoodMeasureUnit> GoodMeasureUnit { get; set; }
        public virtual ICollection<ManufactureDocD> ManufactureDocD { get; set; }
        public virtual ICollection<ManufactureDocD> ManufactureDocD1 { get; set; }
        public virtual ICollection<OrderD> OrderD { get; set; }
        public virtual ICollection<OrderD> OrderD1 { get; set; }
        public virtual ICollection<ProformaD> ProformaD { get; set; }
        public virtual ICollection<ProformaD> ProformaD1 { get; set; }
        public virtual ICollection<ShiftDocD> ShiftDocD { get; set; }
        public virtual ICollection<ShiftDocD> ShiftDocD1 { get; set; }
        public virtual ICollection<WarehouseComputationDocD> WarehouseComputationDocD { get; set; }
        public virtual ICollection<WarehouseComputationDocD> WarehouseComputationDocD1 { get; set; }
        public virtual ICollection<WhDocDEdited> WhDocDEdited { get; set; }
        public virtual ICollection<WhDocDEdited> WhDocDEdited1 { get; set; }
        public virtual ICollection<WhDocD> WhDocD { get; set; }
        public virtual ICollection<WhDocD> WhDocD1 { get; set; }
    }
}
