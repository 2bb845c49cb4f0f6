/*
 * Holds one row of application-wide settings: invoice text, sale and stock rules, alarms with day
 * counts, GSM modem and SMS web service details, company address, scale barcode layout and many
 * switches. Almost every field is nullable, so null means not set and each reader must supply its
 * own default. The non-nullable RowID (a byte) and Reversion (an int) read as 0 when never
 * assigned.
 */
using System;

namespace Globals
{
    public class AppSettingClass
    {
        /// <summary>
        /// As a byte, RowID ranges from 0 to 255, so at most 256 distinct rows can be told apart by
        /// this key.
        /// </summary>
        public byte RowID { get; set; }
        public string InvoiceHeader { get; set; }
        public string InvoiceFooter { get; set; }
        /// <summary>
        /// Percentages are doubles with no scale fixed here, so both 5 and 0.05 can be stored. The
        /// code that reads the value decides which meaning applies.
        /// </summary>
        public Nullable<double> DefaultDiscountPercent { get; set; }
        public Nullable<double> DefaultTaxPercent { get; set; }
        public Nullable<bool> CanSalePriceLessThanPurchasePrice { get; set; }
        public Nullable<bool> CanSaleMoreThanStock { get; set; }
        public Nullable<bool> PreferDocNoBySystem { get; set; }
        public Nullable<short> CodingSystems_ID { get; set; }
        public Nullable<bool> ChequePayAlarm { get; set; }
        /// <summary>
        /// Day counts are shorts (at most 32767) paired with a bool switch. The count is kept even
        /// when its switch is false or null.
        /// </summary>
        public Nullable<short> ChequePayAlarmDays { get; set; }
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
        /// <summary>
        /// As a short, this wait tops out at 32767 milliseconds, about 32.8 seconds. A negative
        /// value is also storable.
        /// </summary>
        public Nullable<short> GSMModem_LongSMSWaitMiliSeconds { get; set; }
        public Nullable<short> Fix_TarazoBrandAndModelIndex { get; set; }
        public string CompanyName { get; set; }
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
        /// These two SMS counters are plain long? fields with no logic here, and null is a separate
        /// state from a count of zero.
        /// </summary>
        public Nullable<long> CountReceviedSMS { get; set; }
        public Nullable<long> CountProcessedSMS { get; set; }
        public Nullable<bool> IsFDateChangedAutomatically { get; set; }
        public Nullable<bool> IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit { get; set; }
        /// <summary>
        /// The scale barcode layout is stored entirely as strings, even the start indexes and
        /// lengths. They must be parsed to integers before slicing a barcode, and an empty or
        /// non-numeric value fails that parse.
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
        public Nullable<byte> ServerRowID { get; set; }
        public Nullable<byte> ClientRowID { get; set; }
        public Nullable<bool> CofferOpeningPrint { get;  set; }
        public Nullable<bool> CofferClosingPrint { get;  set; }
        public Nullable<double> MineDelay { get;  set; }
        public Nullable<int> CofferDateTime { get;  set; }
        public Nullable<int> RegisterType { get;  set; }
        public Nullable<int> Version { get;  set; }
        public Nullable<int> Insertmethod { get;  set; }
        public Nullable<int> printmethod { get;  set; }
        public Nullable<bool> ChanceSystem { get;  set; }
        public Nullable<int> Panelsmstype { get;  set; }
        public Nullable<int> SalePoint { get; set; }
        /// <summary>
        /// Reversion is a non-nullable int here, while AppSystemSettingClass uses long?. An unset
        /// value therefore reads as 0 rather than null.
        /// </summary>
        public int Reversion { get; set; }

        public Nullable<bool> CreditSale { get; set; }

        public Nullable<bool> BodyScale { get; set; }

        public Nullable<bool> Verfication2 { get; set; }

        public Nullable<bool> Direct2 { get; set; }

        public Nullable<int> Token11 { get; set; }

        public Nullable<int> Token12 { get; set; }

        public Nullable<int> Token13 { get; set; }

        public string Number2 { get; set; }

        public string SmsText2 { get; set; }

        public string VerficationName { get; set; }

        public string VerficationName2 { get; set; }

        public Nullable<int> ExpenseID { get; set; }

        public Nullable<bool> SaleUnderAmount { get; set; }
        /// <summary>
        /// KioskImage holds raw bytes with no format recorded, and a null array is a separate state
        /// from an empty one.
        /// </summary>
        public byte[] KioskImage { get; set; }
        public Nullable<bool> AgentSystem { get; set; }
        public Nullable<bool> LoanWebSite { get; set; }
        public string LoanWebSiteurl { get; set; }
        public Nullable<bool> CostCenter { get; set; }
        public Nullable<bool> Mosharekat { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<bool> MainSetting { get; set; }

    }
}
