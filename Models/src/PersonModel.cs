using System;
using Models.Person_Models;

namespace Models
{
    /// <summary>
    /// Person record with contact, account balance and document fields. RemainderPrice and
    /// RemainderType sit beside Debt and Credit but are separate properties, so this class does not
    /// keep them in step.
    /// </summary>
    public class PersonModel
    {
        /// <summary>
        /// کد ردیف
        /// </summary>
        public int PersonID { get; set; }

        /// <summary>
        /// کد شخص
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// نام شخص
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// نوع
        /// </summary>
        public string PersonType { get; set; }

        /// <summary>
        /// گروه شخص
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// گروه تخفیف
        /// </summary>
        public string DiscountGroup { get; set; }

        /// <summary>
        /// تلفن ثابت
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// تلفن همراه
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// موبایل استفاده برای ارسال پیامک
        /// </summary>
        public string MobileForSms { get; set; }
        /// <summary>
        /// آدرس
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// استان
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// شهرستان
        /// </summary>
        public string County { get; set; }

        /// <summary>
        /// شهر
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// فكس
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// پست الکترونیک
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// کد ملی
        /// </summary>
        public string NationalCode { get; set; }

        /// <summary>
        /// کد پستی
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// شماره ثبت
        /// </summary>
        public string ShomareSabt { get; set; }

        /// <summary>
        /// کد اقتصادی
        /// </summary>
        public string EconomicCode { get; set; }

        /// <summary>
        /// تاریخ تعریف
        /// </summary>
        public string DefineDate { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// فعال
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// بدهکار
        /// </summary>
        public decimal Debt { get; set; }

        /// <summary>
        /// بستانکار
        /// </summary>
        public decimal Credit { get; set; }

        /// <summary>
        /// مانده
        /// </summary>
        public decimal RemainderPrice { get; set; }

        /// <summary>
        /// نوع مانده
        /// </summary>
        public string RemainderType { get; set; }

        /// <summary>
        /// شرح مالی
        /// </summary>
        public string DocDescription { get; set; }

        /// <summary>
        /// تاریخ برگردان اسناد مرتبط با شخص
        /// </summary>
        public string DocDate { get; set; }

        /// <summary>
        /// تاریخ برگردان اسناد مرتبط با شخص
        /// </summary>
        public DateTime DocMDate { get; set; }

        /// <summary>
        /// آخرین پیامک ارسالی
        /// </summary>
        public string LastSmsDate { get; set; }

        /// <summary>
        /// تاریخ و زمان آخرین پیامک ارسالی پیامک
        /// </summary>
        public DateTime? LastSmsDateTime { get; set; }

        /// <summary>
        /// Factor type, count and total price of the person's documents, for report rows.
        /// </summary>
        public string FactorType { get; set; }

        public int Count { get; set; }

        public decimal? TotalPrice { get; set; }

        /// <summary>
        /// شماره کاربر
        /// </summary>
        public short? InsertedBy { get; set; }

        /// <summary>
        ///نوع سند
        /// </summary>
        public byte DocHTypeID { get; set; }

        /// <summary>
        ///شماره سند
        /// </summary>
        public long DocID { get; set; }

        /// <summary>
        ///تاریخ سند
        /// </summary>
        public string FDate { get; set; }

        /// <summary>
        ///تاریخ سند
        /// </summary>
        public DateTime? MDate { get; set; }

        /// <summary>
        ///شماره سند حسابداری
        /// </summary>
        public int DocHID { get; set; }

        /// <summary>
        /// شماره ردیف مرتبط با نوع سند
        /// </summary>
        public long? RelateRowID { get; set; }

        /// <summary>
        /// کد اشتراک از طرف شرکت
        /// </summary>
        public string SubscriptionCode { get; set; }
        /// <summary>
        /// رنگ شخص به عنوان علامت گذاری
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public byte DochType { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public int fixacc1 { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public int fixacc2 { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public WhDocHModels WhDocHModel { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public ChequePayDModel ChequePayDModel { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public ChequeRecHModel ChequeRecHModel { get; set; }

        
        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public ChequeRecDModel ChequeRecDModel { get; set; }

        /// <summary>
        /// بدون کاربرد
        /// </summary>
        public SimpleDocModel SimpleDocModel { get; set; }
    }
}
