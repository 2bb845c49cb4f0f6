using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Models;




/// <summary>
/// هدر درخواست فروش
/// </summary>
public class WhdochClass
    {


    /// <summary>
    /// کد رکورد
    /// </summary>
    public int RowID { get; set; }
    /// <summary>
    /// شناسه شعبه
    /// </summary>
    public Nullable<int> Branch_ID { get; set; }
    /// <summary>
    /// شناسه سال مالی
    /// </summary>
    public short FinancialYear_ID { get; set; }
    /// <summary>
    /// نوع وضعیت رکورد
    /// </summary>
    public byte Fix_RecordStatusType_ID { get; set; }
    /// <summary>
    /// نوع سند
    /// </summary>
    public byte Fix_WhDocType1_ID { get; set; }
    /// <summary>
    /// زیر زیر نوع سند
    /// </summary>
    public byte Fix_WhDocType2_ID { get; set; }
    /// <summary>
    /// شناسه انبار
    /// </summary>
    public short Warehouse_ID { get; set; }
    /// <summary>
    ///  خورد شناسه نوع تخفیف
    /// </summary>
    public Nullable<byte> Fix_DiscountType_ID { get; set; }
    /// <summary>
    /// شناسه حساب صندوق
    /// </summary>
    public Nullable<int> Coffer_ID { get; set; }
    /// <summary>
    /// شناسه فرد
    /// </summary>
    public Nullable<int> Person_ID { get; set; }
    /// <summary>
    /// کد رفرانس تولید
    /// </summary>
    public Nullable<int> ManufactureDocH_ID { get; set; }
    /// <summary>
    /// شناسه شیف
    /// </summary>
    public Nullable<int> ShiftDocH_ID { get; set; }
    /// <summary>
    /// شناسه رفرانس انبارگردانی
    /// </summary>
    public Nullable<int> WarehouseComputationDocH_ID { get; set; }
    /// <summary>
    /// شماره سند
    /// </summary>
    public long DocNo { get; set; }
    /// <summary>
    /// تاریخ سند
    /// </summary>
    public string FDate { get; set; }
    /// <summary>
    /// تاریخ سند
    /// </summary>
    public Nullable<System.DateTime> MDate { get; set; }
    /// <summary>
    /// درصد تخفیف
    /// </summary>
    public Nullable<double> DiscountPercent { get; set; }
    /// <summary>
    /// مبلغ تخفیف
    /// </summary>
    public Nullable<decimal> DiscountPrice { get; set; }
    /// <summary>
    /// مبلغ تسویه
    /// </summary>
    public Nullable<decimal> SettlePrice { get; set; }
    /// <summary>
    /// درصد مالیات
    /// </summary>
    public Nullable<double> TaxPercent { get; set; }
    /// <summary>
    /// مبلغ مالیات
    /// </summary>
    public Nullable<decimal> TaxPrice { get; set; }
    /// <summary>
    /// مبلغ کل
    /// </summary>
    public Nullable<decimal> TotalPrice { get; set; }
    /// <summary>
    /// مبلغ کل به ازاء واحد
    /// </summary>
    public Nullable<decimal> QuantityInUnitPrice { get; set; }
    /// <summary>
    /// مجموع تخفیف اقلام
    /// </summary>
    public Nullable<decimal> TotalDiscountPriceItems { get; set; }
    /// <summary>
    /// مجموع مالیات و عوارض اقلام
    /// </summary>
    public Nullable<decimal> TotalTaxPriceItems { get; set; }
    /// <summary>
    /// جمع مبلغ افزایشات
    /// </summary>
    public Nullable<decimal> TotalIncreasePrice { get; set; }
    /// <summary>
    /// جمع مبلغ کاهشات
    /// </summary>
    public Nullable<decimal> TotalDecreasePrice { get; set; }
    /// <summary>
    /// مبلغ قابل پرداخت
    /// </summary>
    public Nullable<decimal> PayablePrice { get; set; }
    /// <summary>
    /// تعریف شده توسط سیستم
    /// </summary>
    public bool DefinedBySystem { get; set; }
    /// <summary>
    /// متن 20 کارکتر مرجع
    /// </summary>
    public string ReferenceValue { get; set; }
    /// <summary>
    /// شرح
    /// </summary>
    public string RowDesc { get; set; }
    /// <summary>
    /// کاربر تهیه کننده رکورد
    /// </summary>
    public Nullable<short> InsertedBy { get; set; }
    /// <summary>
    /// کاربر بروز رسان آخر رکورد
    /// </summary>
    public Nullable<short> UpdatedBy { get; set; }
    /// <summary>
    /// تاریخ رکورد
    /// </summary>
    public string FDateInsert { get; set; }
    /// <summary>
    /// تاریخ بروزرسانی رکورد
    /// </summary>
    public string FDateUpdate { get; set; }
    /// <summary>
    /// زمان رکورد
    /// </summary>
    public string FTimeInsert { get; set; }
    /// <summary>
    /// زمان بروزرسانی ركورد
    /// </summary>
    public string FTimeUpdate { get; set; }
    /// <summary>
    /// تاریخ و زمان رکورد برای سمت سرور
    /// </summary>
    public Nullable<System.DateTime> InsertServerDateTime { get; set; }
    /// <summary>
    /// تاریخ و زمان بروزرسانی ركورد برای سمت سرور
    /// </summary>
    public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
    /// <summary>
    /// نسخه بروزرسانی رکورد
    /// </summary>
    public Nullable<short> RowUpdateVersion { get; set; }
    /// <summary>
    /// شناسه مولتی یوزر
    /// </summary>
    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    /// <summary>
    /// وضعیت ارسال
    /// </summary>
    public Nullable<byte> IsSend { get; set; }
    /// <summary>
    /// حساب کالا
    /// </summary>
    public Nullable<int> Good_ID { get; set; }
    /// <summary>
    /// مجموع تخفیف سرفصل ردیف
    /// </summary>
    public Nullable<decimal> SumPercentPrice { get; set; }
    /// <summary>
    /// تاریخ سر رسید تسویه ردیف
    /// </summary>
    public string FDateSettlementDeadline { get; set; }
    /// <summary>
    /// تاریخ سر رسید تسویه ردیف-میلادی
    /// </summary>
    public Nullable<System.DateTime> MDateSettlementDeadline { get; set; }
    /// <summary>
    /// تسویه ردیف
    /// </summary>
    public Nullable<bool> IsSettled { get; set; }
    /// <summary>
    /// شناسه هدر سفارش
    /// </summary>
    public Nullable<long> OrderH_ID { get; set; }
    /// <summary>
    /// زمان سفارش
    /// </summary>
    public Nullable<System.TimeSpan> Times { get; set; }
    /// <summary>
    /// شناسه میز
    /// </summary>
    public Nullable<int> Table_ID { get; set; }
    /// <summary>
    /// شناسه نوع دریافت/ارسال
    /// </summary>
    public Nullable<byte> DeliveryType_ID { get; set; }
    /// <summary>
    /// شناسه رکورد هدر در نرم افزار مشتری
    /// </summary>
    public Nullable<int> ClientRowID { get; set; }
    /// <summary>
    /// شماره سند روزانه
    /// </summary>
    public Nullable<long> DailyDocNo { get; set; }
    /// <summary>
    /// فاکتور رسمی
    /// </summary>
    public Nullable<bool> OfficialBill { get; set; }
    /// <summary>
    /// آدرس مشتری
    /// </summary>
    public string CustomerAddress { get; set; }
    /// <summary>
    /// شناسه تحویل دهنده کالا(راننده)
    /// </summary>
    public Nullable<int> DeliveryMan { get; set; }
    /// <summary>
    /// رنگ
    /// </summary>
    public string Color { get; set; }
    /// <summary>
    /// وضعیت چرخه ارسال فاکتور
    /// </summary>
    public Nullable<bool> ChanceSystemStatus { get; set; }
    /// <summary>
    /// رسید فروشگاه
    /// </summary>
    public Nullable<bool> RecieptAccept { get; set; }
    /// <summary>
    /// تاریخ سند شمسی
    /// </summary>
    public string FDateWhdoch { get; set; }
    /// <summary>
    /// تاریخ سند شمسی میلادی
    /// </summary>
    public Nullable<System.DateTime> DateWhdoch { get; set; }
    /// <summary>
    /// سند مرجع
    /// </summary>
    public Nullable<int> ReturnInvoiceID { get; set; }
    /// <summary>
    /// شماره نماینده
    /// </summary>
    public Nullable<int> AgentID { get; set; }
    /// <summary>
    /// پورسانت نماینده
    /// </summary>
    public Nullable<decimal> AgentPrice { get; set; }
    /// <summary>
    /// تحویل کل
    /// </summary>
    public Nullable<bool> FullRecive { get; set; }
    /// <summary>
    /// شماره نسخه
    /// </summary>
    public Nullable<long> Reversion { get; set; }
    /// <summary>
    /// عکس صفحه اصلی
    /// </summary>
    public byte[] MainPageImage { get; set; }
    /// <summary>
    /// عکس صفحه پرداخت
    /// </summary>
    public byte[] PaymentPageImage { get; set; }
    /// <summary>
    /// نوع سفارش
    /// </summary>
    public Nullable<byte> WhType { get; set; }
    /// <summary>
    /// تاریخ انقضا
    /// </summary>
    public string Fexpdate { get; set; }
    /// <summary>
    /// تاریخ میلادی انقضا
    /// </summary>
    public Nullable<System.DateTime> Mexpdate { get; set; }
    /// <summary>
    /// وضعیت فاکتور 
    /// </summary>
    public Nullable<byte> Fix_InvoiceStatus { get; set; }
    /// <summary>
    /// نسخه نرم افزار
    /// </summary>
    public Nullable<long> ClientVersion { get; set; }
    /// <summary>
    /// مركز هزینه
    /// </summary>
    public Nullable<long> CostCenter { get; set; }
    /// <summary>
    /// شماره ایستگاه فروش ارسال سند
    /// </summary>
    public Nullable<int> SystemID { get; set; }
    /// <summary>
    /// کد یکتا
    /// </summary>
    public Nullable<System.Guid> UniqueCode { get; set; }
    /// <summary>
    /// شماره سند حالت آفلاین
    /// </summary>
    public Nullable<long> DocNoOffline { get; set; }



    public List<WhDocDClass> WhDocD { get; set; }
    public List<WhDocHBankAccountClass> whDocHBankAccountClasses { get; set; }
}
public class WhDocDClass
{
    /// <summary>
    /// کد رکورد
    /// </summary>
    public int RowID { get; set; }
    /// <summary>
    /// شناسه شعبه
    /// </summary>
    public Nullable<int> Branch_ID { get; set; }
    /// <summary>
    /// شناسه سال مالی
    /// </summary>
    public short FinancialYear_ID { get; set; }
    /// <summary>
    /// شناسه هدر سند
    /// </summary>
    public int WhDocH_ID { get; set; }
    /// <summary>
    /// حساب کالا
    /// </summary>
    public int Good_ID { get; set; }
    /// <summary>
    /// شناسه واحد کالا
    /// </summary>
    public Nullable<int> MeasureUnit_ID { get; set; }
    /// <summary>
    /// شناسه واحد کالای اصلی
    /// </summary>
    public Nullable<int> Main_MeasureUnit_ID { get; set; }
    /// <summary>
    /// شناسه نوع تخفیف
    /// </summary>
    public Nullable<byte> Fix_DiscountType_ID { get; set; }
    /// <summary>
    /// مقدار ورودی
    /// </summary>
    public double InputValue { get; set; }
    /// <summary>
    /// مقدار محاسبه شده ورودی
    /// </summary>
    public double CalculatedInputValue { get; set; }
    /// <summary>
    /// مقدار خروجی
    /// </summary>
    public double OutputValue { get; set; }
    /// <summary>
    /// مقدار محاسبه شده خروجی
    /// </summary>
    public double CalculatedOutputValue { get; set; }
    /// <summary>
    /// قیمت واحد
    /// </summary>
    public decimal UnitPrice { get; set; }
    /// <summary>
    /// مجموع قیمت ردیف
    /// </summary>
    public decimal TotalPrice { get; set; }
    /// <summary>
    /// مجموع قدر واحد
    /// </summary>
    public Nullable<decimal> QuantityInUnitPrice { get; set; }
    /// <summary>
    /// درصد تخفیف
    /// </summary>
    public Nullable<double> DiscountPercent { get; set; }
    /// <summary>
    /// مبلغ تخفیف
    /// </summary>
    public Nullable<decimal> DiscountPrice { get; set; }
    /// <summary>
    /// قیمت واحد خرید
    /// </summary>
    public Nullable<decimal> PurchaseUnitPrice { get; set; }
    /// <summary>
    /// مجموع قیمت خرید
    /// </summary>
    public Nullable<decimal> PurchaseTotalPrice { get; set; }
    /// <summary>
    /// درصد مالیات
    /// </summary>
    public Nullable<double> TaxPercent { get; set; }
    /// <summary>
    /// مبلغ مالیات
    /// </summary>
    public Nullable<decimal> TaxPrice { get; set; }
    /// <summary>
    /// قیمت واحد فروش
    /// </summary>
    public Nullable<decimal> SaleUnitPrice { get; set; }
    /// <summary>
    /// شرح
    /// </summary>
    public string RowDesc { get; set; }
    /// <summary>
    /// شناسه مولتی یوزر
    /// </summary>
    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    /// <summary>
    /// وضعیت ارسال
    /// </summary>
    public Nullable<byte> IsSend { get; set; }
    /// <summary>
    /// قیمت خرید متوسط
    /// </summary>
    public Nullable<decimal> PurchaseTotalPriceAverage { get; set; }
    /// <summary>
    /// سایز کالا
    /// </summary>
    public string GoodSize { get; set; }
    /// <summary>
    /// سورت فاکتور
    /// </summary>
    public Nullable<long> SortInDocH { get; set; }
    /// <summary>
    /// شماره سریال
    /// </summary>
    public string SerialNumber { get; set; }
    /// <summary>
    /// بهای تمام شده کالا
    /// </summary>
    public Nullable<decimal> CostOfGood { get; set; }
    /// <summary>
    /// شناسه ردیف جنرال جزییات
    /// </summary>
    public Nullable<int> ClientRowID { get; set; }
    /// <summary>
    /// درصد تخفیف 1
    /// </summary>
    public Nullable<double> Discount1Percent { get; set; }
    /// <summary>
    /// مبلغ تخفیف 1
    /// </summary>
    public Nullable<decimal> Discount1Price { get; set; }
    /// <summary>
    /// درصد تخفیف 2
    /// </summary>
    public Nullable<double> Discount2Percent { get; set; }
    /// <summary>
    /// مبلغ تخفیف 2
    /// </summary>
    public Nullable<decimal> Discount2Price { get; set; }
    /// <summary>
    /// شناسه صادر کننده نامه
    /// </summary>
    public Nullable<int> ServiceProvider { get; set; }
    /// <summary>
    /// تاریخ انقضای کالا
    /// </summary>
    public Nullable<System.DateTime> ExpireDate { get; set; }
    /// <summary>
    /// تاريخ در حالت فارسى
    /// </summary>
    public string ExpireFdate { get; set; }
    /// <summary>
    /// قيمت مصرف كننده
    /// </summary>
    public Nullable<decimal> ConsumerPrice { get; set; }
}
public class WhDocHBankAccountClass
{
    /// <summary>
    /// کد رکورد
    /// </summary>
    public int RowID { get; set; }
    /// <summary>
    /// شناسه شعبه
    /// </summary>
    public Nullable<int> Branch_ID { get; set; }
    /// <summary>
    /// شناسه هدر
    /// </summary>
    public int WhDocH_ID { get; set; }
    /// <summary>
    /// حساب بانکی
    /// </summary>
    public int BankAccount_ID { get; set; }
    /// <summary>
    /// مبلغ تسویه
    /// </summary>
    public decimal SettlePrice { get; set; }
    /// <summary>
    /// شناسه مولتی یوزر
    /// </summary>
    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    /// <summary>
    /// وضعیت ارسال
    /// </summary>
    public Nullable<byte> IsSend { get; set; }
    /// <summary>
    /// شناسه صندوق
    /// </summary>
    public Nullable<int> POS_ID { get; set; }

}
