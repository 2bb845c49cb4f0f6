/*
 * Declares two private nested enums on the form, neither with explicit values.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Stimulsoft.Report;

namespace Melrefen
{
    public partial class FrmEditFactors : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Members take implicit integers in declaration order: ShowAll is 0, DocNo is 2, TaxPrice
        /// is 24. Inserting or reordering members shifts every later value.
        /// </summary>
        private enum FieldEnum
        {
            ShowAll,
            AllRows,
            DocNo,
            TotalPrice,
            PayablePrice,
            PersonCode,
            PersonName,
            CashSettlement,
            CardReaderSettlement,
            BankAccountSettlement,
            ChequeSettlement,
            NotSettledRemainder,
            MarketerCommission,
            Warehouse,
            Reference,
            IsSettled,
            Description,
            InsertBy,
            InsertDate,
            InsertTime,
            UpdateBy,
            UpdateDate,
            UpdateTime,
            TaxPercent,
            TaxPrice,
        }

        /// <summary>
        /// ByFactorDate is 0, which is also the enum's default value; ByFactorDeadLine is 1.
        /// </summary>
        private enum SearchByDate
        {
            ByFactorDate,
            ByFactorDeadLine,
        }

    }
}
