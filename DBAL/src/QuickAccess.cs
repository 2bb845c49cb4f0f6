/*
 * Stores one row of per-user switches, a nullable bool for each form, tied to a UserInfo through
 * UserInfoID. The regions only fold the source into groups and have no effect on what is stored.
 */
using System;

namespace DBAL
{
    public class QuickAccess
    {
        public int RowID { get; set; }
        /// <summary>
        /// A short key, matching the short user IDs used in InsertedBy and UpdatedBy elsewhere; it
        /// is required, so each row belongs to a user.
        /// </summary>
        public short UserInfoID { get; set; }
        /// <summary>
        /// Every switch is a nullable bool with three states, so null is not false; reading code
        /// has to choose, for example with == true or GetValueOrDefault(), which gives false for
        /// null.
        /// </summary>
        public Nullable<bool> ShowQuickAccessMenu { get; set; }
        public Nullable<bool> FrmBuyFactor { get; set; }
        public Nullable<bool> FrmSellFactor { get; set; }
        public Nullable<bool> FrmReturneBuyFactor { get; set; }
        public Nullable<bool> FrmReturneSellyFactor { get; set; }
        public Nullable<bool> FrmPreSalesFactor { get; set; }
        public Nullable<bool> FrmAddDocumentProduce { get; set; }
        public Nullable<bool> FrmAddLosses { get; set; }
        public Nullable<bool> FrmAddDocumentTransferGoodsBetweenStore { get; set; }
        public Nullable<bool> FrmAddOrderCustomer { get; set; }

        #region Accounting group

        #region Persons group  Accounting

        /// <summary>
        /// Property names are used as they stand, including the lower-case first letter of
        /// frmAccountSide and frmGood.
        /// </summary>
        public Nullable<bool> frmAccountSide { get; set; }
        #endregion

        #region Goods
        public Nullable<bool> frmGood { get; set; }
        public Nullable<bool> FrmService { get; set; }

        #endregion

        #region GroupTree
        public Nullable<bool> FrmCategoryPersons { get; set; }
        public Nullable<bool> FrmCategoryGoods { get; set; }

        #endregion

        #region Banks
        /// <summary>
        /// Region placement has no runtime meaning, so FrmTreeCategoryGood sitting under Banks
        /// changes nothing about how it is stored or read.
        /// </summary>
        public Nullable<bool> FrmTreeCategoryGood { get; set; }
        public Nullable<bool> FrmAccountBank { get; set; }

        #endregion
        /// <summary>
        /// Properties outside any region, such as this one and FrmManualDocument, behave the same
        /// as those inside one.
        /// </summary>
        public Nullable<bool> FrmDemandNotePack { get; set; }
        #region Production
        public Nullable<bool> FrmProducts_ProductionFormulation { get; set; }
        #endregion

        public Nullable<bool> FrmCashDesk { get; set; }
        public Nullable<bool> FrmTypeOfCosts { get; set; }

        public Nullable<bool> FrmEditFactors { get; set; }
        #region لیست چک‌ها
        public Nullable<bool> FrmUnpaidDemand { get; set; }
        public Nullable<bool> FrmGotPaidDemand { get; set; }
        #endregion

        #region گزارش

        #region گزارش حسابداری
        public Nullable<bool> FrmAccountingBookReport { get; set; }
        #endregion

        #region گزارشات روزانه
        public Nullable<bool> FrmDayBook { get; set; }
        public Nullable<bool> FrmWhatsUpToday { get; set; }
        #endregion
        #endregion
        #endregion

        #region FinancialFlows
        #region Gard
        public Nullable<bool> FrmBankToCoffer { get; set; }
        public Nullable<bool> FrmCofferToBank { get; set; }
        #endregion
        #region Payment
        public Nullable<bool> FrmPaymentTheBank { get; set; }
        public Nullable<bool> FrmPaymentTheCoffer { get; set; }
        public Nullable<bool> FrmPaymentThetreasury { get; set; }
        public Nullable<bool> FrmPaymentTheCheq { get; set; }
        #endregion

        #region Manual
        public Nullable<bool> FrmPaymentCombinedAccount { get; set; }
        public Nullable<bool> FrmReceivedCombinedAccount { get; set; }
        #endregion
        public Nullable<bool> FrmFinancialDocument { get; set; }
        public Nullable<bool> FrmSettlementCoffer { get; set; }

        #endregion
        public Nullable<bool> FrmManualDocument { get; set; }
        /// <summary>
        /// Reference to the owning user, paired with UserInfoID.
        /// </summary>
        public virtual UserInfo UserInfo { get; set; }
    }
}
