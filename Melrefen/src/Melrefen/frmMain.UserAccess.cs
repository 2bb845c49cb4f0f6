/*
 * Hides ribbon page groups and bar buttons on the main window according to the signed-in user's
 * role IDs, and opens three child forms from ribbon button clicks. UserAccessToForms reads the
 * user record through a UnitOfWork and returns at once for administrators. For other users it
 * collects role IDs from Variable.AccessClasses and tests each group and button against that list.
 * A group whose own role is missing is hidden as a whole; only when that role is present are the
 * buttons inside it tested one by one. The three click handlers each build a new form, give it a
 * Name and a caption, and hand it to ViewChildForm.
 */
using DBAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Melrefen
{
    #region Form1
    public partial class frmMain : XtraForm
    {
        #region 1) UserAccessToForms()
        /// <summary>
        /// Every branch in this method only hides things, setting Visible to false or Visibility to
        /// Never, and nothing sets them back. Items it never tests keep whatever visibility they
        /// already had, so the result depends on the ribbon's state when it is called.
        /// </summary>
        private void UserAccessToForms()
        {
            // The unit of work is disposed when this block ends. The block wraps the whole method
            // although only the user lookup reads from it, so the unit of work stays open through
            // all the visibility changes below.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Variable.UserId must name an existing user. The result is read on the next line
                // without a null check, so a missing record would throw a NullReferenceException
                // there instead of reaching the role checks.
                UserInfo userInfo = unitOfWork.UserInfoRepository.GetById(Variable.UserId);
                // Administrators leave with every group and button as it was. They also skip the
                // two Check calls at the end, which run only for non-admin users.
                if (userInfo.IsAdmin)
                    return;
                // The role IDs come from Variable.AccessClasses, not from the userInfo record just
                // loaded. Each Contains call below is a linear scan of this list, so a role that
                // appears twice does no harm. Literals such as 1007 convert implicitly to short
                // because they are constants within its range.
                List<short> roles = Variable.AccessClasses.Select(x => x.RoleID).ToList();
                //---------
                if (!roles.Contains(1007))
                    ribbonPageGroupSecurity.Visible = false;
                else
                {
                    // The group's buttons are tested only in this else branch. When the group role
                    // is absent, the group is hidden and its buttons keep their current
                    // Visibility. Example: roles {1007, 1029} keep barButtonUserInfo and hide
                    // barButtonFrmRoles.
                    if (!roles.Contains(1029)) barButtonUserInfo.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1030)) barButtonFrmRoles.Visibility = BarItemVisibility.Never;

                }
                // These two buttons sit outside the 1007 branch, so their roles are checked
                // whether or not the security group is shown.
                if (!roles.Contains(1040)) barButtonFrmBranchesManagment.Visibility = BarItemVisibility.Never;
                if (!roles.Contains(1041)) barButtonSystems.Visibility = BarItemVisibility.Never;
                //----------
                if (!roles.Contains(1008))
                    ribbonPageGroupUserSettings.Visible = false;
                else
                {
                    if (!roles.Contains(1031)) barButtonFrmPublicSetting.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1032)) barButtonFrmUserSetting.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1033)) barButtonFrmEditFormatReporting.Visibility = BarItemVisibility.Never;
                    // The modem button is gated by 1039, far from the 1031 to 1033 run above; each
                    // button's role is independent of its neighbours.
                    if (!roles.Contains(1039)) barButtonFrmSettingModemGSM.Visibility = BarItemVisibility.Never;
                }
                //------------
                if (!roles.Contains(1001))
                    ribbonPageGroupSellersOrCustomers.Visible = false;
                else
                {
                    // The same two-level pattern applies here. With 1001 held but 1010 missing,
                    // the group stays visible and only barButtonPersonCategory is set to Never.
                    if (!roles.Contains(1009)) barButtonSellersOrCustomers.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1010)) barButtonPersonCategory.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1011)) barButtonDiscountGroupPerson.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1034)) barButtonProvince.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1035)) barButtonCounty.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1036)) barButtonCity.Visibility = BarItemVisibility.Never;
                }
                //---------------
                if (!roles.Contains(1002))
                    ribbonPageGroupGoodsAndServices.Visible = false;
                else
                {
                    if (!roles.Contains(1012)) barButtonItemFrmGoods.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1013)) barButtonItemFrmCategoryGoods.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1014)) barButtonItemFrmTreeCategoryGood.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1015)) barButtonItemFrmService.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1016)) barButtonItemFrmUnitOfMeasurement.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1017)) barButtonItemFrmCodingSystems.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1018)) barButtonItemFrmDiscountGroupGood.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1019)) barButtonItemFrmTaxGroupGoods.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1037)) barButtonItemFrmTypesOfSellingPricesOfGoods.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1044)) barButtonItemFrmProducers.Visibility = BarItemVisibility.Never;
                    // barButtonDiscountGroupBranch belongs to this group, so its role 1066 is
                    // consulted only when 1002 is held.
                    if (!roles.Contains(1066)) barButtonDiscountGroupBranch.Visibility = BarItemVisibility.Never;
                }
                //-----------------
                if (!roles.Contains(1003))
                    ribbonPageGroupInvoice.Visible = false;
                else
                {
                    if (!roles.Contains(1020)) barButtonInvoiceIncrease.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1021)) barButtonInvoiceDecrease.Visibility = BarItemVisibility.Never;
                    // barButtonDiscounts uses 1046 and follows the same group-then-item rule as
                    // the two invoice buttons above it.
                    if (!roles.Contains(1046)) barButtonDiscounts.Visibility = BarItemVisibility.Never;
                }
                //----------------
                if (!roles.Contains(1004))
                    ribbonPageGroupChequeAndBank.Visible = false;
                else
                {
                    if (!roles.Contains(1023)) barButtonItemFrmAccountBank.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1024)) barButtonItemFrmDemandNotePack.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1038)) barButtonItemFrmPatternPrintDemandNote.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1042)) barButtonPOS.Visibility = BarItemVisibility.Never;

                }
                //-----------------
                if (!roles.Contains(1005))
                    ribbonPageGroupFinancial.Visible = false;
                else
                {
                    // With 1005 held, each of the four financial buttons is hidden or kept on its
                    // own role alone. Example: roles {1005, 1047} leave only barButtonItemTreasury
                    // of these four visible.
                    if (!roles.Contains(1025)) barButtonItemCoffers.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1026)) barButtonItemFrmTypeOfCosts.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1043)) barButtonItemFrmOtherTypeOfExpenses.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1047)) barButtonItemTreasury.Visibility = BarItemVisibility.Never;
                }
                //-----------------
                if (!roles.Contains(1006))
                {
                    ribbonPageGroupWarehouseAndProduce.Visible = false;
                }
                else
                {
                    // Only two buttons in this group are tested. Any other item placed in it would
                    // stay visible whenever 1006 is held.
                    if (!roles.Contains(1027)) barButtonItemFrmStores.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1052)) barButtonItemFrmProducts_ProductionFormulation.Visibility = BarItemVisibility.Never;
                }
                //------------------
                if (!roles.Contains(1027)) barButtonFinancialYear.Visibility = BarItemVisibility.Never;
                //-------------------
                if (!roles.Contains(1056))
                {
                    ribbonPageGroupEstate.Visible = false;
                }
                else
                {
                    if (!roles.Contains(1057)) barButtonEstate.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1058)) barButtonItemEstateLocation.Visibility = BarItemVisibility.Never;
                }
                //-------------------
                if (!roles.Contains(1059))
                {
                    ribbonPageGroupAccounts.Visible = false;
                }
                else
                {
                    // The three account-level buttons are tested only while 1059 keeps
                    // ribbonPageGroupAccounts visible.
                    if (!roles.Contains(1060)) barButtonItemGeneralAccounts.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1061)) barButtonItemSubsidiaryAccount.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1062)) barButtonItemDetailedAccount.Visibility = BarItemVisibility.Never;
                }
                //------------------
                if (!roles.Contains(1063))
                {
                    ribbonPageGroupRestaurant.Visible = false;
                }
                else
                {
                    if (!roles.Contains(1064)) barButtonItemRestaurantLocations.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(1065)) barButtonItemRestaurantTables.Visibility = BarItemVisibility.Never;
                }
                ///***********************حسابداری***********************
                ///==================================================
                ///-------------------فاکتورها------------------------
                if (!roles.Contains(2001))
                {
                    // When 2001 is absent, the invoices group is hidden and none of the invoice
                    // buttons below are tested.
                    ribbonPageGroupInvoices.Visible = false;
                }
                else
                {
                    // Each of these four buttons needs two roles at once, and the condition hides
                    // it if either is missing. Example: roles {2001, 2006} without 5014 give !true
                    // || !false = true, so barButtonItemBuyFactor is hidden. Only holding both
                    // 2006 and 5014 keeps it visible.
                    if (!roles.Contains(2006) || !roles.Contains(5014)) barButtonItemBuyFactor.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2007) || !roles.Contains(5015)) barButtonItemSellFactor.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2008) || !roles.Contains(5016)) barButtonItemReturnBuyFactor.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2009) || !roles.Contains(5017)) barButtonItemReturnSellFactor.Visibility = BarItemVisibility.Never;
                    // The edit button needs only the single role 2010, unlike the four two-role
                    // buttons above.
                    if (!roles.Contains(2010)) barButtonItemEditFactor.Visibility = BarItemVisibility.Never;

                    //unregistered factors
                    if (!roles.Contains(2027)) { barButtonItemUnregisteredFactors.Visibility = BarItemVisibility.Never; }


                    // The pre-invoice buy and sell buttons follow the same both-roles rule,
                    // pairing 2028 with 5047 and 2029 with 5048. Their edit button, below, needs
                    // only 2030.
                    if (!roles.Contains(2028) || !roles.Contains(5047)) barButtonItemPreSellFactor.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2029) || !roles.Contains(5048)) barButtonItemPreBuyFactor.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2030)) barButtonItemEditPreFactors.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2039)) barButtonItemStoreSalesInvoice.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2051)) barButtonItemRestaurantSaleInvoice.Visibility = BarItemVisibility.Never;

                }
                //================
                if (!roles.Contains(2002))
                {
                    ribbonPageGroupOperationChequeAndBank.Visible = false;
                }
                else
                {
                    // Each cheque and bank operation button maps to exactly one role, tested only
                    // while 2002 keeps the group visible.
                    if (!roles.Contains(2011)) barButtonItemFrmUnpaidDemand.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2012)) barButtonItemFrmpaidDemand.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2013)) barButtonItemFrmGotPaidDemand.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2014)) barButtonItemFrmChequeGetIntoAccount.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2015)) barButtonItemFrmReciveChequeSpend.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2016)) barButtonItemFrmReciveReturnCheque.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2017)) barButtonItemFrmRecivePassCheque.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2031)) barButtonItemFrmPrintDemand.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2032)) barButtonItemFrmCheckCheque.Visibility = BarItemVisibility.Never;
                }
                //==============
                if (!roles.Contains(2003))
                {
                    ribbonPageGroupOperationFinancial.Visible = false;
                }
                else
                {
                    if (!roles.Contains(2018)) barButtonItemOperationFinancial.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2050)) barButtonCofferSettlement.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2052)) barButtonItemOpeningDocument.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2053)) barButtonManualDocument.Visibility = BarItemVisibility.Never;
                }
                //===============
                if (!roles.Contains(2004))
                {
                    ribbonPageGroupOperationProduceAndWarehouse.Visible = false;
                }
                else
                {
                    // The warehouse and produce operations come in add and edit pairs, each with
                    // its own role. Holding 2019 without 2020, for example, shows the add transfer
                    // button and hides the edit one.
                    if (!roles.Contains(2019)) barButtonItemFrmAddDocumentTransferGoodsBetweenStore.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2020)) barButtonItemFrmEditDocumentTransferGoodsBetweenStore.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2021)) barButtonItemFrmAddLosses.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2022)) barButtonItemFrmEditLosses.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2023)) barButtonItemFrmWarehouseHandling.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2024)) barButtonItemFrmEditWarehouseHandling.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2025)) barButtonItemFrmAddDocumentProduce.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2026)) barButtonItemFrmEditDocumentProduce.Visibility = BarItemVisibility.Never;

                }
                //registered document
                if (!roles.Contains(2005)) barButtonItemFrmRegisterDocument.Visibility = BarItemVisibility.Never;
                //==============
                if (!roles.Contains(2046))
                {
                    ribbonPageGroupEstateOperation.Visible = false;
                }
                else
                {
                    // The same both-roles rule applies. Buy estate needs 2047 with 5084 and sell
                    // estate needs 2048 with 5085, while the edit button needs only 2049.
                    if (!roles.Contains(2047) || !roles.Contains(5084)) barButtonItemBuyEstate.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2048) || !roles.Contains(5085)) barButtonItemSellEstate.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(2049)) barButtonItemEditEstateOperation.Visibility = BarItemVisibility.Never;
                }
                ///********************حسابداري***********************
                ///-------------تراز نامه------------------
                if (!roles.Contains(3001))
                {
                    ribbonPageGroupAccounting.Visible = false;
                }
                else
                {
                    // The accounting report buttons are tested only while 3001 is held. Otherwise
                    // the whole group was hidden just above and these lines are skipped.
                    if (!roles.Contains(3009)) barButtonItemFrmAccountingBookReport.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3010)) barButtonItemFrmAccountingDocuments.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3011)) barButtonItemFrmBenefitAndLoss.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3034)) barButtonItemFrmTotalAccountTurnover.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3035)) barButtonItemFrmTotalAccountBalances.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3036)) barButtonItemFrmTotalLedgerAccountsTurnover.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3037)) barButtonItemFrmLedgerAccountsBalances.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3053)) barButtonDeficitAndAddition.Visibility = BarItemVisibility.Never;

                    // These three items follow other naming styles but are bar items like the
                    // rest. They are hidden the same way, and only while 3001 is held.
                    if (!roles.Contains(3061)) CloseCofferHistory.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3062)) ServicesProvider.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3063)) btnfactortax.Visibility = BarItemVisibility.Never;

                }
                ///-------------دفاتر روزانه و اندوخته------------------
                if (!roles.Contains(3046))
                {
                    ribbonPageGroupDayBook.Visible = false;
                }
                else
                {
                    if (!roles.Contains(3047)) barButtonItemDayBook.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3048)) barButtonItemDayBookAccumulative.Visibility = BarItemVisibility.Never;
                }
                ///----------چک\u200Cها-------------
                if (!roles.Contains(3007))
                {
                    ribbonPageGroupCheques.Visible = false;
                }
                else
                {
                    // The last three cheque buttons use 3058 to 3060, and each is still tested
                    // only when 3007 keeps the cheques group visible.
                    if (!roles.Contains(3031)) barButtonItemFrmReceivedCheques.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3032)) barButtonItemFrmPaidCheques.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3058)) barButtonChequeFile.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3059)) barButtonChequePayAlarm.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3060)) barButtonChequeRecAlarm.Visibility = BarItemVisibility.Never;
                }
                ///----------سایر گزارشات-------------
                //***********finance documents
                if (!roles.Contains(3033)) barButtonItemFrmFinanceDocuments.Visibility = BarItemVisibility.Never;
                // This button, the finance-document button above it and the liquidity button below
                // are tested outside any group, so each depends only on its own role.
                if (!roles.Contains(3049)) barButtonItemFrmAllFinanceDocuments.Visibility = BarItemVisibility.Never;

                if (!roles.Contains(3039)) barButtonItemFrmLiquidityStatus.Visibility = BarItemVisibility.Never;
                //-------------گزارشات اشخاص----------------
                if (!roles.Contains(3003))
                {
                    ribbonPageGroupPersons.Visible = false;
                }
                else
                {
                    if (!roles.Contains(3018)) barButtonItemPersonFactors.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3019)) barButtonItemFrmPersonFactorItems.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3020)) barButtonItemFrmReceiveChequeToPerson.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3021)) barButtonItemFrmPayChequePerson.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3022)) barButtonItemFrmDebtorsList.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3023)) barButtonItemFrmCreditorsList.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3044)) barButtonPersonFile.Visibility = BarItemVisibility.Never;
                }
                //--------------گزارشات فاکتور--------------
                if (!roles.Contains(3002))
                {
                    ribbonPageGroupInvoiceReport.Visible = false;
                }
                else
                {
                    if (!roles.Contains(3012)) barButtonItemFrmYearlyPurchaseAndSaleChart.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3013)) barButtonItemFrmSumDailyOrMonthlyFactorPrice.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3014)) barButtonItemFrmFactorItemsReport.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3015)) barButtonItemFrmComparisonOfInvoiceItemsNumbers.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3016)) barButtonItemFrmSalesFactorsProfit.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3017)) barButtonItemFrmFactorGeneralStatistics.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3056)) barButtonItemFrmCustomerBasedSalesStatistics.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3057)) barButtonGoodSaleReportByCategory.Visibility = BarItemVisibility.Never;

                }

                //--------گزارشات خدماتی----------
                if (!roles.Contains(3005))
                {
                    ribbonPageGroupServiceReport.Visible = false;
                }
                else
                {
                    if (!roles.Contains(3026)) barButtonItemFrmServiceSalesStatistics.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3027)) barButtonItemFrmStatisticsOfBuyersAndSellersOfServices.Visibility = BarItemVisibility.Never;
                }
                ///---------گزارشات انبار----------
                if (!roles.Contains(3006))
                {
                    ribbonPageGroupWarehouseReport.Visible = false;
                }
                else
                {
                    // The four warehouse report buttons are tested only while 3006 is held.
                    // Otherwise only the group itself is hidden.
                    if (!roles.Contains(3028)) barButtonItemFrmGoodCardex.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3029)) barButtonItemFrmGoodQuantity.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3030)) barButtonItemFrmGoodStockRialValue.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3040)) barButtonItemFrmGoodsOrderPoint.Visibility = BarItemVisibility.Never;

                }
                ///--------گزارشات کالا------------
                if (!roles.Contains(3004))
                {
                    ribbonPageGroupGoodsReport.Visible = false;
                }
                else
                {
                    if (!roles.Contains(3024)) barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3025)) barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods.Visibility = BarItemVisibility.Never;
                    if (!roles.Contains(3045)) barButtonItemFrmGoodsFile.Visibility = BarItemVisibility.Never;
                }
                //---------وضعیت امروز-------------
                if (!roles.Contains(3043)) barButtonItemFrmWhatsUpToday.Visibility = BarItemVisibility.Never;

                // These standalone checks have no group gate, so each button is hidden on its own
                // role regardless of which groups are visible.
                if (!roles.Contains(3050)) barButtonItemPosReport.Visibility = BarItemVisibility.Never;

                if (!roles.Contains(3051)) barButtonEstateQuantity.Visibility = BarItemVisibility.Never;
                if (!roles.Contains(3052)) barButtonEstateFile.Visibility = BarItemVisibility.Never;

                // The balance-sheet group has a single tested button. With 3054 held but 3055
                // missing, the group stays visible while that button is hidden.
                if (!roles.Contains(3054))
                {
                    ribbonPageGroupBalanceSheet.Visible = false;
                }
                else
                {
                    if (!roles.Contains(3055)) barButtonTrialBalance.Visibility = BarItemVisibility.Never;


                }
                //////***********************سـيـستـم****************
                ///در این قسمت دسترسی بر روی امنیت برنامه منظور شده\u200Cاست
                ///

                if (!roles.Contains(4003)) barButtonItemRestartApplication.Visibility = BarItemVisibility.Never;
                // System items are tested without any group role, so they are never hidden
                // together as a block, only one by one.
                if (!roles.Contains(4004)) barButtonItemChangePassword.Visibility = BarItemVisibility.Never;
                if (!roles.Contains(4006)) barButtonItemGetBackup.Visibility = BarItemVisibility.Never;
                if (!roles.Contains(4007)) barButtonItemRestore.Visibility = BarItemVisibility.Never;
                // The skin gallery is a bar item too, so the same Never setting hides it when 4009
                // is missing.
                if (!roles.Contains(4009)) skinRibbonGalleryBarItem3.Visibility = BarItemVisibility.Never;

                // Both calls run only after every group and button above has been set, so they see
                // the final visibility. CheckEmptyGroups runs before CheckEmptyRibbonPages.
                CheckEmptyGroups();
                CheckEmptyRibbonPages();
            }
        }
        #endregion
        /// <summary>
        /// Each click builds a new frmAccountSide instance instead of reusing one. Name and Text
        /// are set in the object initializer, so both are in place before ViewChildForm receives
        /// the form.
        /// </summary>
        private void BarButtonItem45_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAccountSide frmAccountSide = new frmAccountSide() { Name = "frmAccountSide", Text = "طرف حساب‌ها" };
            ViewChildForm(frmAccountSide);
        }

        /// <summary>
        /// This handler follows the same pattern as the one above for the person-category form,
        /// again with a fresh instance on every click.
        /// </summary>
        private void BarButtonItem51_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCategoryPersons frmCategoryPersons = new FrmCategoryPersons() { Name = "FrmCategoryPersons", Text = "طبقه‌بندی طرف حساب‌ها" };
            ViewChildForm(frmCategoryPersons);
        }

        /// <summary>
        /// This handler uses the same pattern for the discount-group form. As in the other two
        /// handlers, the Name string matches the class name.
        /// </summary>
        private void BarButtonItem52_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDiscountPersonsGroup frmDiscountPersonsGroup = new frmDiscountPersonsGroup() { Name = "frmDiscountPersonsGroup", Text = "گروه تخفیف طرف حساب‌ها" };
            ViewChildForm(frmDiscountPersonsGroup);
        }
    }

    #endregion
}
