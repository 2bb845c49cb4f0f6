/*
 * Holds one cheque's amount, dates and interest, and derives its day span, its total with interest
 * and a Persian wording of the amount.
 */
using CEWorld.Convert;
using System;

namespace Melrefen
{
    public class ChequeList
    {
        public int ID { get; set; }
        public decimal ChequePrice { get; set; }
        public DateTime DueDate { get; set; }
        public string FDueDate { get; set; }
        public DateTime BaseDate { get; set; }
        public int Days
        {
            // Whole days from BaseDate to DueDate, negative if DueDate comes first.
            get => (DueDate - BaseDate).Days;
            set
            {

            }
        }
        public decimal Interest { get ; set ; } = 0;
        public string PriceInWords
        {
            get => NumberToWord.PersianConvertNumberToWord(ChequePrice.ToString()) + ' ' + Variable.MonetaryUnitName;
            set
            {

            }
        }

        private decimal myVar;

        /// <summary>
        /// Reads always sum ChequePrice and Interest.
        /// </summary>
        public decimal PriceWithInterest { get => ChequePrice + Interest; set => myVar = value; }
    }
}
