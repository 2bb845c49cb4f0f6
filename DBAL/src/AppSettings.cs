/*
 * Holds application-wide settings as one record of plain properties: invoice text, default
 * percentages, sale and stock rules, alarm switches with day counts, messaging and modem options,
 * company details, scale-barcode layout and printing choices. Almost every value is nullable, so
 * readers must treat null as unset rather than as false or zero. The only reference to another
 * entity is CodingSystems, alongside its CodingSystems_ID key.
 */
namespace DBAL
{
    using System;
    
    public partial class AppSettings
    {
        /// <summary>
        /// A byte key, so at most 256 distinct rows (0–255) can be told apart.
        /// </summary>
        public byte RowID { get; set; }
        public string InvoiceHeader { get; set; }
        public string InvoiceFooter { get; set; }
        /// <summary>
        /// Doubles, so a value like 0.1 is not held exactly; money computed from them may need
        /// rounding to decimal.
        /// </summary>
        public Nullable<double> DefaultDiscountPercent { get; set; }
        public Nullable<double> DefaultTaxPercent { get; set; }
        public Nullable<bool> CanSalePriceLessThanPurchasePrice { get; set; }
        public Nullable<bool> CanSaleMoreThanStock { get; set; }
        public Nullable<bool> PreferDocNoBySystem { get; set; }
        public Nullable<short> CodingSystems_ID { get; set; }
        /// <summary>
        /// Each alarm flag has a matching day count; the count is nullable too, so an enabled alarm
        /// may still have no days set.
        /// </summary>
        public Nullable<bool> ChequePayAlarm { get; set; }
        public Nullable<short> ChequePayAlarmDays { get; set; }
        public Nullable<bool> ChequeRecAlarm { get; set; }
        public Nullable<short> ChequeRecAlarmDays { get; set; }
        public Nullable<bool> PreventNegateCoffer { get; set; }
        public Nullable<bool> PreventNegateBankAccount { get; set; }
        public Nullable<bool> IsChangePurchasePriceWithInvoice { get; set; }
        public Nullable<bool> IsChangeSalePriceWithInvoice { get; set; }
        public Nullable<bool> IsAutoCompleteActive { get; set; }
        public Nullable<bool> OrderPointAlarm { get; set; }
        public Nullable<bool> IsDibaTarazoUsed { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public string GSMModem_Port { get; set; }
        public string GSMModem_MarkazPayamNumber { get; set; }
        public Nullable<short> GSMModem_LongSMSWaitMiliSeconds { get; set; }
        public Nullable<short> Fix_TarazoBrandAndModelIndex { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Province, county and city are long ids with no navigation properties here, so resolving
        /// them is left to callers.
        /// </summary>
        public Nullable<long> Province_ID { get; set; }
        public Nullable<long> County_ID { get; set; }
        public Nullable<long> City_ID { get; set; }
        public string PhoneNumber { get; set; }
        public string Adress { get; set; }
        public string EconomicCode { get; set; }
        public string RegistrationCode { get; set; }
        public string Postalcode { get; set; }
        public Nullable<bool> IsMarketerInSaleInvoice { get; set; }
        public Nullable<bool> IsLeasingActive { get; set; }
        public Nullable<bool> WhDocH_1_Alarm { get; set; }
        public Nullable<short> WhDocH_1_AlarmDays { get; set; }
        public Nullable<bool> WhDocH_21_Alarm { get; set; }
        public Nullable<short> WhDocH_21_AlarmDays { get; set; }
        public string SMSWebServiceUserName { get; set; }
        public string SMSWebServicePassword { get; set; }
        public string SMSWebServiceDedicatedNumber { get; set; }
        public Nullable<short> SendSMS_Mechanism { get; set; }
        public Nullable<bool> IsOrderNotifiedBySMS { get; set; }
        public string OrderNotificationBySMS_MobileNumber { get; set; }
        /// <summary>
        /// Long counters, nullable, so a row that never counted reads null rather than 0.
        /// </summary>
        public Nullable<long> CountReceviedSMS { get; set; }
        public Nullable<long> CountProcessedSMS { get; set; }
        public Nullable<bool> IsFDateChangedAutomatically { get; set; }
        public Nullable<bool> IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit { get; set; }
        /// <summary>
        /// Every scale-barcode field is a string, including the start indexes and lengths, so any
        /// arithmetic on them needs a parse that can fail on empty or non-numeric text.
        /// </summary>
        public string ScaleBarcode_FirstFixTwoCharacters_1 { get; set; }
        public string ScaleBarcode_FirstFixTwoCharacters_2 { get; set; }
        public string ScaleBarcode_Length { get; set; }
        public string ScaleBarcode_GoodBarcodeStartIndex { get; set; }
        public string ScaleBarcode_GoodBarcodeLength { get; set; }
        public string ScaleBarcode_QuantityStartIndex { get; set; }
        public string ScaleBarcode_QuantityLength { get; set; }
        public Nullable<bool> IsChangePurchasePriceWithInvoice_IsConsiderDiscount { get; set; }
        public Nullable<bool> IsChangePurchasePriceWithInvoice_IsConsiderTax { get; set; }
        public Nullable<byte> MonetaryUnitID { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        /// <summary>
        /// Byte here, while AppUserSettings declares the same two names as short.
        /// </summary>
        public Nullable<byte> ServerRowID { get; set; }
        public Nullable<byte> ClientRowID { get; set; }
        public Nullable<bool> CofferOpeningPrint { get; set; }
        public Nullable<bool> CofferClosingPrint { get; set; }
        public Nullable<double> MineDelay { get; set; }
        public string BackUpPAth { get; set; }
        public Nullable<int> CofferDateTime { get; set; }
        public Nullable<int> RegisterType { get; set; }
        public Nullable<int> Version { get; set; }
        /// <summary>
        /// A raw byte array that may be null or empty; nothing here limits its size.
        /// </summary>
        public byte[] Updatefile { get; set; }
        public Nullable<int> Insertmethod { get; set; }
        public Nullable<int> printmethod { get; set; }
        
        public virtual CodingSystems CodingSystems { get; set; }
    }
}
