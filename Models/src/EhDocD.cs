/*
 * Defines a detail line model and a bank-account row, each holding a header ID. EhDocDModel keeps
 * quantities and percents as double and prices as decimal, so arithmetic that mixes them needs
 * explicit casts. Neither class computes anything, so every derived price is stored exactly as
 * assigned.
 */
using System;

namespace Models
{
    public class EhDocDModel
    {
        public int RowID { get; set; }
        public Nullable<int> BranchID { get; set; }
        public Nullable<short> FinancialYearID { get; set; }
        public int EhDocHID { get; set; }
        public int EstateID { get; set; }
        public Nullable<int> MeasureUnitID { get; set; }
        public Nullable<int> MainMeasureUnitID { get; set; }
        public Nullable<byte> FixDiscountTypeID { get; set; }
        /// <summary>
        /// Input and output values each have a calculated twin. This class keeps all four as
        /// separate stored values and never derives one from another.
        /// </summary>
        public double InputValue { get; set; }
        public double CalculatedInputValue { get; set; }
        public double OutputValue { get; set; }
        public double CalculatedOutputValue { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<decimal> PurchaseUnitPrice { get; set; }
        public Nullable<decimal> PurchaseTotalPrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> SaleUnitPrice { get; set; }
        public string RowDesc { get; set; }
        public string EstateName { get; set; }
        public string EstateCode { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
        public string Description { get; set; }
        public string Serial { get; set; }
        public int Index { get; set; }
    }



    public class EhDocHBankAccountForGrid
    {
        public int ID { get; set; }
        public int EhDocHID { get; set; }
        public int BankAccountID { get; set; }
        public string BankAccountName { get; set; }
        public string BankAccountNumber { get; set; }
        public decimal SettlePrice { get; set; }
        public string Pos { get; set; }
        /// <summary>
        /// PosID is nullable while Pos is a string, so a row can carry a Pos name with no ID.
        /// </summary>
        public Nullable<int> PosID { get; set; }
    }
}
