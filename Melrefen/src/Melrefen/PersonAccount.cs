/*
 * Holds a person's account summary. Balances are decimals, each paired with a Harf string,
 * followed by contact, identity and card fields as text. No member derives one value from another,
 * so the caller must set each balance together with its Harf partner.
 */
namespace Melrefen
{
    public class PersonAccount
    {
        public decimal PreviousRemainderPrice { get; set; }
        public string PreviousRemainderPriceHarf { get; set; }
        public decimal RemainderPrice { get; set; }
        public string RemainderPriceHarf { get; set; }
        public decimal RemainderPriceNow { get; set; }
        public string RemainderPriceNowHarf { get; set; }
        public decimal FinalReminder { get; set; }
        public string FinalReminderHarf { get; set; }
        /// <summary>
        /// RemainderType is free text, and nothing ties it to the sign of the balance fields.
        /// </summary>
        public string RemainderType { get; set; }
        public string MobileNumber { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string CardNumber1 { get; set; }
        public string CardNumber2 { get; set; }
        public string CardNumber3 { get; set; }
        public string EconomicCode { get; set; }
        public string NationalCode { get; set; }
        public string Description { get; set; }
        public string RegistrationCode { get; set; }
        public string PersonName { get; set; }
        public string PersonCode { get; set; }

    }
}
