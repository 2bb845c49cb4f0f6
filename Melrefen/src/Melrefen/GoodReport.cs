/*
 * Holds one goods row in mutable properties and has no logic. Category, units and groups are text,
 * not keys. Nullable fields keep "not set" apart from zero, while non-nullable ones such as
 * SalePrice read 0 until assigned. Dates appear twice, as strings in the F-prefixed fields and as
 * DateTime in the server and MDate fields.
 */
using System;

namespace Melrefen
{
    public class GoodReport
    {
        /// <summary>
        /// GoodId is a long, while Good_ID in CodingSystemReport and SubInvoiceReport is an int.
        /// Copying it into either needs an explicit cast, which overflows above int.MaxValue.
        /// </summary>
        public long GoodId { get; set; }
        /// <summary>
        /// کد دسته بندی
        /// </summary>
        public string GoodCategory { get; set; }
        /// <summary>
        /// واحد پیشفرض فروش
        /// </summary>
        public string Main_MeasureUnit { get; set; }
        /// <summary>
        /// واحد پیشفرض انبارداری
        /// </summary>
        public string Default_MeasureUnit { get; set; }
        /// <summary>
        /// گروه تخفیف و مالیات
        /// </summary>
        public string DiscountGroupGood { get; set; }
        public string TaxGroupGood { get; set; }
        /// <summary>
        /// بارکد
        /// </summary>
        public string Barcode { get; set; }
        public string Name { get; set; }
        public string NameEN { get; set; }
        /// <summary>
        /// قیمت خرید
        /// </summary>
        public decimal PurchasePrice { get; set; }
        /// <summary>
        /// قیمت فروش
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// مقدار سفارش مجدد
        /// </summary>
        public Nullable<double> OrderPoint { get; set; }
        /// <summary>
        /// مقدار موجودی اولیه
        /// </summary>
        public Nullable<double> FirstStock { get; set; }
        /// <summary>
        /// DiscountPrice is nullable while PurchasePrice and SalePrice are not, so null here stays
        /// distinct from a zero discount.
        /// </summary>
        public Nullable<decimal> DiscountPrice { get; set; }
        /// <summary>
        /// فعال/غیرفعال
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// توضیحات
        /// </summary>
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// These server timestamps are separate from the string insert and update dates and times
        /// above, and nothing in the class reconciles them.
        /// </summary>
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<decimal> PurchasePriceAverage { get; set; }
        public Nullable<bool> IsHasSize { get; set; }
        /// <summary>
        /// FDate as a string and MDate as a DateTime hold a date in two forms, and each must be set
        /// on its own.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<short> GoodNameIndexInPrintInvoice { get; set; }
        public Nullable<decimal> ConsumerPrice { get; set; }
        /// <summary>
        /// InterestRate is a double, unlike the decimal prices, so using it with them needs an
        /// explicit conversion.
        /// </summary>
        public Nullable<double> InterestRate { get; set; }
        public string BriefDescription { get; set; }
        public string FullDescription { get; set; }
        public Nullable<bool> IsSpecialSale { get; set; }
    }
}
