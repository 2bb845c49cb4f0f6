/*
 * Branch holds one branch's own values (an int RowID, a long RowCode, a name, an active flag, a
 * description and an optional Guid) plus one collection for each related type that can point at a
 * branch. Each collection property starts as its own empty HashSet, created per instance, so
 * reading it on a freshly built Branch gives an empty set rather than null. The cheque classes
 * shown point back with an int? Branch_ID and a Branch property. Neither side updates the other,
 * so code that links rows must set both ends itself.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Branch
    {
        /// <summary>
        /// RowID is an int, matching the int? Branch_ID on ChequeBook, ChequeBookPage and the
        /// cheque pay and receive classes. A null Branch_ID there means the row names no branch,
        /// and a Branch built with new has RowID 0 until one is assigned.
        /// </summary>
        public int RowID { get; set; }

        /// <summary>
        /// RowCode is a separate long value; nothing in this class derives it from RowID or keeps
        /// the two in step.
        /// </summary>
        public long RowCode { get; set; }

        public string RowName { get; set; }

        /// <summary>
        /// IsActive has no initializer, so a Branch made with new starts inactive (false) until the
        /// flag is set.
        /// </summary>
        public bool IsActive { get; set; }

        public string RowDesc { get; set; }

        /// <summary>
        /// The Guid is nullable and nothing here generates it, so a new Branch has no value until
        /// one is assigned; the other classes shown follow the same pattern.
        /// </summary>
        public Guid? UniqueIdentifierValue { get; set; }

        /// <summary>
        /// The initializer runs for every new Branch, so no two branches share a set. The public
        /// setter can still swap in another collection or null, and after that the empty-set
        /// starting point no longer holds.
        /// </summary>
        public virtual ICollection<BankAccount> BankAccount { get; set; } = new HashSet<BankAccount>();

        /// <summary>
        /// ChequeBook, like the other element classes shown, does not override Equals or
        /// GetHashCode, so this HashSet compares by reference. Adding the same ChequeBook twice
        /// keeps one entry, while two distinct objects with the same RowID are both kept. Adding a
        /// book here does not set its Branch_ID or Branch.
        /// </summary>
        public virtual ICollection<ChequeBook> ChequeBook { get; set; } = new HashSet<ChequeBook>();

        /// <summary>
        /// A page can be reached both here and through ChequeBook.ChequeBookPage. The code does not
        /// require a page's Branch_ID to equal its book's Branch_ID, so the two views can disagree.
        /// </summary>
        public virtual ICollection<ChequeBookPage> ChequeBookPage { get; set; } = new HashSet<ChequeBookPage>();

        /// <summary>
        /// ChequePayD carries both ChequePayH_ID and its own Branch_ID, so a detail row may sit in
        /// this set while its header sits in another branch's ChequePayH set.
        /// </summary>
        public virtual ICollection<ChequePayD> ChequePayD { get; set; } = new HashSet<ChequePayD>();

        public virtual ICollection<ChequePayH> ChequePayH { get; set; } = new HashSet<ChequePayH>();

        /// <summary>
        /// As with the pay pair, ChequeRecD and ChequeRecH each keep their own Branch_ID, so the
        /// receive detail and header sets are filled independently.
        /// </summary>
        public virtual ICollection<ChequeRecD> ChequeRecD { get; set; } = new HashSet<ChequeRecD>();

        public virtual ICollection<ChequeRecH> ChequeRecH { get; set; } = new HashSet<ChequeRecH>();

        public virtual ICollection<CloseCofferH> CloseCofferH { get; set; } = new HashSet<CloseCofferH>();

        public virtual ICollection<CodingSystems> CodingSystems { get; set; } = new HashSet<CodingSystems>();

        public virtual ICollection<Coffer> Coffer { get; set; } = new HashSet<Coffer>();

        public virtual ICollection<CofferSettlementH> CofferSettlementH { get; set; } = new HashSet<CofferSettlementH>();

        public virtual ICollection<DeletedInvoicesH> DeletedInvoicesH { get; set; } = new HashSet<DeletedInvoicesH>();

        public virtual ICollection<DiscountGroupBranch> DiscountGroupBranch { get; set; } = new HashSet<DiscountGroupBranch>();

        public virtual ICollection<DiscountGroupGood> DiscountGroupGood { get; set; } = new HashSet<DiscountGroupGood>();

        public virtual ICollection<DiscountGroupPerson> DiscountGroupPerson { get; set; } = new HashSet<DiscountGroupPerson>();

        public virtual ICollection<DiscountGroupPersonGoods> DiscountGroupPersonGoods { get; set; } = new HashSet<DiscountGroupPersonGoods>();

        public virtual ICollection<DocD> DocD { get; set; } = new HashSet<DocD>();

        public virtual ICollection<DocDSum> DocDSum { get; set; } = new HashSet<DocDSum>();

        public virtual ICollection<DocH> DocH { get; set; } = new HashSet<DocH>();

        public virtual ICollection<EhDocD> EhDocD { get; set; } = new HashSet<EhDocD>();

        public virtual ICollection<EhDocH> EhDocH { get; set; } = new HashSet<EhDocH>();

        public virtual ICollection<EhDocHBankAccount> EhDocHBankAccount { get; set; } = new HashSet<EhDocHBankAccount>();

        /// <summary>
        /// ChequePayH.EhDocHChequePayH holds the same element type, so one link row can be reached
        /// from both a branch and a cheque.
        /// </summary>
        public virtual ICollection<EhDocHChequePayH> EhDocHChequePayH { get; set; } = new HashSet<EhDocHChequePayH>();

        public virtual ICollection<EhDocHChequeRecH> EhDocHChequeRecH { get; set; } = new HashSet<EhDocHChequeRecH>();

        public virtual ICollection<EstateLocationStock> EstateLocationStock { get; set; } = new HashSet<EstateLocationStock>();

        public virtual ICollection<ExpenseType> ExpenseType { get; set; } = new HashSet<ExpenseType>();

        public virtual ICollection<Good> Good { get; set; } = new HashSet<Good>();

        public virtual ICollection<GoodCategory> GoodCategory { get; set; } = new HashSet<GoodCategory>();

        public virtual ICollection<GoodCodingSystems> GoodCodingSystems { get; set; } = new HashSet<GoodCodingSystems>();

        public virtual ICollection<GoodMeasureUnit> GoodMeasureUnit { get; set; } = new HashSet<GoodMeasureUnit>();

        public virtual ICollection<GoodMeasureUnitCodingSystems> GoodMeasureUnitCodingSystems { get; set; } = new HashSet<GoodMeasureUnitCodingSystems>();

        public virtual ICollection<GoodWarehouse> GoodWarehouse { get; set; } = new HashSet<GoodWarehouse>();

        public virtual ICollection<InvoiceDecrease> InvoiceDecrease { get; set; } = new HashSet<InvoiceDecrease>();

        public virtual ICollection<InvoiceIncrease> InvoiceIncrease { get; set; } = new HashSet<InvoiceIncrease>();

        public virtual ICollection<ManufactureDocD> ManufactureDocD { get; set; } = new HashSet<ManufactureDocD>();

        public virtual ICollection<ManufactureDocH> ManufactureDocH { get; set; } = new HashSet<ManufactureDocH>();

        public virtual ICollection<MeasureUnit> MeasureUnit { get; set; } = new HashSet<MeasureUnit>();

        public virtual ICollection<OrderD> OrderD { get; set; } = new HashSet<OrderD>();

        public virtual ICollection<OrderH> OrderH { get; set; } = new HashSet<OrderH>();

        public virtual ICollection<OrderHInvoiceDecrease> OrderHInvoiceDecrease { get; set; } = new HashSet<OrderHInvoiceDecrease>();

        public virtual ICollection<OrderHInvoiceIncrease> OrderHInvoiceIncrease { get; set; } = new HashSet<OrderHInvoiceIncrease>();

        public virtual ICollection<Person> Person { get; set; } = new HashSet<Person>();

        public virtual ICollection<PersonCategory> PersonCategory { get; set; } = new HashSet<PersonCategory>();

        public virtual ICollection<POS_Result> POS_Result { get; set; } = new HashSet<POS_Result>();

        public virtual ICollection<ProductionFormula> ProductionFormula { get; set; } = new HashSet<ProductionFormula>();

        public virtual ICollection<ProformaD> ProformaD { get; set; } = new HashSet<ProformaD>();

        public virtual ICollection<ProformaH> ProformaH { get; set; } = new HashSet<ProformaH>();

        public virtual ICollection<ProformaHInvoiceDecrease> ProformaHInvoiceDecrease { get; set; } = new HashSet<ProformaHInvoiceDecrease>();

        public virtual ICollection<ProformaHInvoiceIncrease> ProformaHInvoiceIncrease { get; set; } = new HashSet<ProformaHInvoiceIncrease>();

        public virtual ICollection<ShiftDocD> ShiftDocD { get; set; } = new HashSet<ShiftDocD>();

        public virtual ICollection<ShiftDocH> ShiftDocH { get; set; } = new HashSet<ShiftDocH>();

        public virtual ICollection<SimpleDoc> SimpleDoc { get; set; } = new HashSet<SimpleDoc>();

        public virtual ICollection<SimpleDocBankAccount> SimpleDocBankAccount { get; set; } = new HashSet<SimpleDocBankAccount>();

        public virtual ICollection<SimpleDocChequePayH> SimpleDocChequePayH { get; set; } = new HashSet<SimpleDocChequePayH>();

        public virtual ICollection<SimpleDocChequeRecH> SimpleDocChequeRecH { get; set; } = new HashSet<SimpleDocChequeRecH>();

        public virtual ICollection<Systems> Systems { get; set; } = new HashSet<Systems>();

        public virtual ICollection<TaxGroupGood> TaxGroupGood { get; set; } = new HashSet<TaxGroupGood>();

        public virtual ICollection<Treasury> Treasury { get; set; } = new HashSet<Treasury>();

        public virtual ICollection<Warehouse> Warehouse { get; set; } = new HashSet<Warehouse>();

        public virtual ICollection<WarehouseComputationDocD> WarehouseComputationDocD { get; set; } = new HashSet<WarehouseComputationDocD>();

        public virtual ICollection<WarehouseComputationDocH> WarehouseComputationDocH { get; set; } = new HashSet<WarehouseComputationDocH>();

        public virtual ICollection<WhDocHBankAccount> WhDocHBankAccount { get; set; } = new HashSet<WhDocHBankAccount>();

        public virtual ICollection<WhDocHCashPayment> WhDocHCashPayment { get; set; } = new HashSet<WhDocHCashPayment>();

        public virtual ICollection<WhDocHChequePayH> WhDocHChequePayH { get; set; } = new HashSet<WhDocHChequePayH>();

        public virtual ICollection<WhDocHChequeRecH> WhDocHChequeRecH { get; set; } = new HashSet<WhDocHChequeRecH>();

        public virtual ICollection<WhDocHInvoiceDecrease> WhDocHInvoiceDecrease { get; set; } = new HashSet<WhDocHInvoiceDecrease>();

        public virtual ICollection<WhDocHInvoiceIncrease> WhDocHInvoiceIncrease { get; set; } = new HashSet<WhDocHInvoiceIncrease>();

        public virtual ICollection<WhDocHMarketerPercent> WhDocHMarketerPercent { get; set; } = new HashSet<WhDocHMarketerPercent>();

        public virtual ICollection<WhDocDEdited> WhDocDEdited { get; set; } = new HashSet<WhDocDEdited>();

        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; } = new HashSet<WhDocHEdited>();

        public virtual ICollection<WhDocH> WhDocH { get; set; } = new HashSet<WhDocH>();

        /// <summary>
        /// Like every collection above, this one starts empty and holds only what has been added to
        /// this instance.
        /// </summary>
        public virtual ICollection<WhDocD> WhDocD { get; set; } = new HashSet<WhDocD>();
    }
}
