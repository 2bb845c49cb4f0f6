/*
 * Entity Framework entity for one product row: scalar properties hold stored columns, nullable ID
 * properties hold optional foreign keys, and virtual properties expose the related rows those keys
 * point to. The constructor fills every collection-valued navigation property with an empty set,
 * so related document, price and warehouse rows can be added to a new product before it is saved.
 * Because the navigation properties are virtual, Entity Framework can substitute lazy-loading
 * proxies when a product is read through a context.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Good
    {
        /// <summary>
        /// Each one-to-many navigation starts as an empty HashSet rather than null, so callers can
        /// Add or enumerate without a null check. The two ProductionFormula sets are initialised
        /// separately because they are distinct relationships to the same entity type.
        /// </summary>
        public Good()
        {
            this.DeletedInvoicesD = new HashSet<DeletedInvoicesD>();
            this.DiscountGroupPersonGoods = new HashSet<DiscountGroupPersonGoods>();
            this.GoodCodingSystems = new HashSet<GoodCodingSystems>();
            this.GoodMeasureUnit = new HashSet<GoodMeasureUnit>();
            this.GoodNumPad = new HashSet<GoodNumPad>();
            this.GoodPurchasePriceChanges = new HashSet<GoodPurchasePriceChanges>();
            this.GoodSalePrice = new HashSet<GoodSalePrice>();
            this.GoodWarehouse = new HashSet<GoodWarehouse>();
            this.ManufactureDocD = new HashSet<ManufactureDocD>();
            this.OrderD = new HashSet<OrderD>();
            this.ProductionFormula = new HashSet<ProductionFormula>();
            this.ProductionFormula1 = new HashSet<ProductionFormula>();
            this.ProformaD = new HashSet<ProformaD>();
            this.RS_GoodCharacteristics = new HashSet<RS_GoodCharacteristics>();
            this.RS_GoodPictures = new HashSet<RS_GoodPictures>();
            this.ShiftDocD = new HashSet<ShiftDocD>();
            this.WarehouseComputationDocD = new HashSet<WarehouseComputationDocD>();
            this.WhDocDEdited = new HashSet<WhDocDEdited>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
            this.WhDocD = new HashSet<WhDocD>();
        }

        /// <summary>
        /// Primary key of the row; as a non-nullable int it reads 0 on a fresh instance until a
        /// value is assigned.
        /// </summary>
        public int RowID { get; set; }
        /// <summary>
        /// Nullable foreign keys are optional: null means the product has no branch, category,
        /// measure unit, discount group or tax group, and the matching navigation property stays
        /// null.
        /// </summary>
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<int> GoodCategory_ID { get; set; }
        public Nullable<int> Main_MeasureUnit_ID { get; set; }
        public Nullable<int> Default_MeasureUnit_ID { get; set; }
        /// <summary>
        /// Unlike the other foreign keys this one is a non-nullable byte, so every product carries
        /// a good type, and a new instance holds 0 unless it is set.
        /// </summary>
        public byte Fix_GoodType_ID { get; set; }
        public Nullable<int> DiscountGroupGood_ID { get; set; }
        public Nullable<int> TaxGroupGood_ID { get; set; }
        public string RowCode { get; set; }
        public string RowName { get; set; }
        public string RowNameEN { get; set; }
        public string RowNameAlias { get; set; }
        /// <summary>
        /// Purchase and sale prices are required decimals that default to 0 when unset, while
        /// DiscountPrice, ConsumerPrice, CostOfGood and PurchasePriceAverage are nullable and can
        /// be left empty.
        /// </summary>
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        /// <summary>
        /// Image bytes live on the product row itself, so loading a whole product also loads the
        /// image unless the query projects it out.
        /// </summary>
        public byte[] IMG_1 { get; set; }
        /// <summary>
        /// Quantities such as OrderPoint, FirstStock and MaxCount use double rather than decimal,
        /// so fractional amounts are allowed; QuantityInBox is kept as a string.
        /// </summary>
        public Nullable<double> OrderPoint { get; set; }
        public Nullable<double> FirstStock { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        /// <summary>
        /// Insert and update dates and times are held as strings next to the separate server
        /// DateTime columns; nothing in this class keeps the two forms in step.
        /// </summary>
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public string ConvertRowID { get; set; }
        public string ConvertRowCode { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<decimal> PurchasePriceAverage { get; set; }
        public Nullable<bool> IsHasSize { get; set; }
        /// <summary>
        /// Warehouse_ID is a short, unlike the int keys above; Entity Framework requires a foreign
        /// key to match the type of the key it references.
        /// </summary>
        public Nullable<short> Warehouse_ID { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<short> GoodNameIndexInPrintInvoice { get; set; }
        public Nullable<decimal> ConsumerPrice { get; set; }
        public Nullable<double> InterestRate { get; set; }
        public Nullable<long> Producers_ID { get; set; }
        public Nullable<bool> IsShowInOnlineShop { get; set; }
        public string BriefDescription { get; set; }
        public string FullDescription { get; set; }
        public Nullable<bool> IsSpecialSale { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<double> MaxCount { get; set; }
        public string QuantityInBox { get; set; }
        public Nullable<decimal> CostOfGood { get; set; }
        public Nullable<bool> MultipleSalePrice { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> ClientRowID { get; set; }
        public Nullable<bool> SpecialCategory { get; set; }
        public Nullable<bool> ShowInStoreInvoice { get; set; }   
        public Nullable<decimal> TransforRate { get; set; }

        public virtual Branch Branch { get; set; }
        public virtual ICollection<DeletedInvoicesD> DeletedInvoicesD { get; set; }
        public virtual DiscountGroupGood DiscountGroupGood { get; set; }
        public virtual ICollection<DiscountGroupPersonGoods> DiscountGroupPersonGoods { get; set; }
        public virtual Fix_GoodType Fix_GoodType { get; set; }
        public virtual GoodCategory GoodCategory { get; set; }
        /// <summary>
        /// Two references to MeasureUnit exist because the product has two measure-unit foreign
        /// keys, Main_MeasureUnit_ID and Default_MeasureUnit_ID; the suffix only tells the
        /// properties apart, so check the model mapping before assuming which key each follows.
        /// </summary>
        public virtual MeasureUnit MeasureUnit { get; set; }
        public virtual MeasureUnit MeasureUnit1 { get; set; }
        public virtual Producers Producers { get; set; }
        public virtual TaxGroupGood TaxGroupGood { get; set; }
        public virtual Warehouse Warehouse { get; set; }
        public virtual ICollection<GoodCodingSystems> GoodCodingSystems { get; set; }
        public virtual ICollection<GoodMeasureUnit> GoodMeasureUnit { get; set; }
        public virtual ICollection<GoodNumPad> GoodNumPad { get; set; }
        public virtual ICollection<GoodPurchasePriceChanges> GoodPurchasePriceChanges { get; set; }
        public virtual ICollection<GoodSalePrice> GoodSalePrice { get; set; }
        public virtual ICollection<GoodWarehouse> GoodWarehouse { get; set; }
        public virtual ICollection<ManufactureDocD> ManufactureDocD { get; set; }
        public virtual ICollection<OrderD> OrderD { get; set; }
        /// <summary>
        /// ProductionFormula and ProductionFormula1 are separate inverse collections, meaning
        /// ProductionFormula refers to a product through two different foreign keys; a formula row
        /// lands in whichever set matches the key that points to this product.
        /// </summary>
        public virtual ICollection<ProductionFormula> ProductionFormula { get; set; }
        public virtual ICollection<ProductionFormula> ProductionFormula1 { get; set; }
        public virtual ICollection<ProformaD> ProformaD { get; set; }
        public virtual ICollection<RS_GoodCharacteristics> RS_GoodCharacteristics { get; set; }
        public virtual ICollection<RS_GoodPictures> RS_GoodPictures { get; set; }
        public virtual ICollection<ShiftDocD> ShiftDocD { get; set; }
        public virtual ICollection<WarehouseComputationDocD> WarehouseComputationDocD { get; set; }
        public virtual ICollection<WhDocDEdited> WhDocDEdited { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
        public virtual ICollection<WhDocD> WhDocD { get; set; }
    }
}
