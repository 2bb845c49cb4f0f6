/*
 * Holds one row of application-wide settings: invoice header and footer, default discount and tax
 * percents, sale and stock rules, alarm flags with day counts, modem and SMS web-service details,
 * company contact data, scale-barcode layout and several sync and mode numbers. Almost every flag
 * and number is nullable, so null means the setting was never stored and must be told apart from
 * false or zero by whoever reads it. The class only carries values.
 */
using System;

namespace Models.System_And_Settings
{
   public class AppSettingClass
    {
        /// <summary>
        /// RowID is a byte, so ids range from 0 to 255.
        /// </summary>
        public byte RowID { get; set; }
        public string InvoiceHeader { get; set; }
        public string InvoiceFooter { get; set; }
        /// <summary>
        /// The default percents are nullable doubles, and nothing here limits them to 0–100.
        /// </summary>
        public Nullable<double> DefaultDiscountPercent { get; set; } 
        public Nullable<double> DefaultTaxPercent { get; set; } 
        public Nullable<bool> CanSalePriceLessThanPurchasePrice { get; set; } 
        public Nullable<bool> CanSaleMoreThanStock { get; set; } 
        public Nullable<bool> PreferDocNoBySystem { get; set; } 
        public Nullable<short> CodingSystems_ID { get; set; } 
        public Nullable<bool> ChequePayAlarm { get; set; } 
        /// <summary>
        /// Alarm day counts are shorts, allowing up to 32767. They can be set even when the
        /// matching flag is false or null, because nothing here ties each pair together.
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
        /// As a short, this wait is capped at 32767 milliseconds, just under 33 seconds.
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
        /// The SMS counters are nullable longs, so a missing count reads as null rather than 0.
        /// </summary>
        public Nullable<long> CountReceviedSMS { get; set; }  
        public Nullable<long> CountProcessedSMS { get; set; }  
        public Nullable<bool> IsFDateChangedAutomatically { get; set; } 
        public Nullable<bool> IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit { get; set; }
        /// <summary>
        /// The scale-barcode layout, including start indexes and lengths, is held as strings. Any
        /// consumer has to parse these into integers and handle empty or non-numeric text.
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
        /// <summary>
        /// MonetaryUnitID is a nullable byte, limited to 0–255 when set.
        /// </summary>
        public Nullable<byte> MonetaryUnitID { get; set; } 
        public Nullable<short> FinancialYear_ID { get; set; }
        /// <summary>
        /// ServerRowID and ClientRowID are nullable bytes here, while AppUserSettingModel uses
        /// shorts and PosClass uses ints for fields with the same names.
        /// </summary>
        public Nullable<byte> ServerRowID { get; set; }
        public Nullable<byte> ClientRowID { get; set; }
        public Nullable<bool> CofferOpeningPrint { get; set; }
        public Nullable<bool> CofferClosingPrint { get; set; }
        public Nullable<double> MineDelay { get; set; }
        public Nullable<int> CofferDateTime { get; set; }
        public Nullable<int> RegisterType { get; set; }
        public Nullable<int> Version { get; set; }
        public Nullable<int> Insertmethod { get; set; }
        public Nullable<int> printmethod { get; set; }
        public Nullable<bool> ChanceSystem { get; set; }
        public Nullable<int> Panelsmstype { get; set; }
        public Nullable<int> SalePoint { get; set; }
    }
}
