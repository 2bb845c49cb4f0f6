/*
 * Declares the main window as a partial DevExpress XtraForm; its controls live in the designer
 * half of the class, and this half adds a Win32 binding for system-wide hot keys, the window's own
 * events (closing, restart, MDI pages, the notification badge, empty ribbon groups and pages) and
 * the handlers of its menu, ribbon and accordion items. An item opens its screen through
 * ViewChildForm; an item whose screen is not in the build has an empty handler (see the README).
 */
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Win32 RegisterHotKey ties a key combination to hWnd under id, so Windows posts WM_HOTKEY
        /// to that window even while another application has focus. Modifier flags are OR-ed: Ctrl
        /// (2) plus Shift (4) gives 6. It returns false when registration fails, for example when
        /// the combination is already taken. The handle must already exist, so calls belong after
        /// the form's handle is created.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        public static extern bool RegisterHotKey(
             System.IntPtr hWnd, // handle to window
             int id, // hot key identifier
             int fsModifiers, // key-modifier options
             int vlc // virtual-key code
        );

        #region Window events
        /// <summary>
        /// Asks before the main window closes, as the till does; a restart closes without asking.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!RestartApp)
            {
                if (lantanex.Show("آیا از بستن برنامه مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (RestartApp)
            {
                Application.Restart();
            }
        }

        /// <summary>
        /// The background picture fills the window and would cover the tabbed screens, so it is
        /// hidden while at least one page is open; PageCunter counts the open pages.
        /// </summary>
        private void XtraTabbedMdiManager1_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            PageCunter++;
            PicBackGround.Visible = false;
        }

        private void XtraTabbedMdiManager1_PageRemoved(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            PageCunter--;
            if (PageCunter == 0)
            {
                PicBackGround.Visible = true;
            }
        }

        /// <summary>
        /// Runs on a pool thread: reads the price-change notifications of this branch.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            using (UnitOfWork db = new())
            {
                e.Result = db.NotificationsRepository.Get(x => x.BranchID == Variable.BranchID).ToList();
            }
        }

        /// <summary>
        /// Back on the UI thread: the badge shows how many notifications were read. A failed read
        /// leaves the count the form started with.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                Notifications = (System.Collections.Generic.List<Notifications>)e.Result;
                NotificationCount = Notifications.Count;
                badge1.Properties.Text = NotificationCount.ToString();
            }
        }
        #endregion Window events

        #region Ribbon groups and pages
        /// <summary>
        /// Hides each ribbon page group in which UserAccessToForms left no item to show.
        /// </summary>
        private void CheckEmptyGroups()
        {
            foreach (RibbonPage page in ribbonControl.Pages)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.ItemLinks.Cast<BarItemLink>().Any(IsLinkShown))
                    {
                        group.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hides each ribbon page none of whose groups is visible.
        /// </summary>
        private void CheckEmptyRibbonPages()
        {
            foreach (RibbonPage page in ribbonControl.Pages)
            {
                if (!page.Groups.Cast<RibbonPageGroup>().Any(x => x.Visible))
                {
                    page.Visible = false;
                }
            }
        }

        /// <summary>
        /// A sub-menu counts as shown only when one of its own links is.
        /// </summary>
        private static bool IsLinkShown(BarItemLink link)
        {
            if (link.Item.Visibility == BarItemVisibility.Never)
                return false;
            if (link.Item is BarSubItem subItem)
                return subItem.ItemLinks.Cast<BarItemLink>().Any(IsLinkShown);
            return true;
        }
        #endregion Ribbon groups and pages

        #region Menu, ribbon and accordion items
        private void BarButtonItemRestartApplication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RestartApp = true;
            Close();
        }

        /// <summary>
        /// Saves the user's choice to show the quick-access menu and rebuilds it.
        /// </summary>
        private void BarCheckItem6_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (UnitOfWork db = new())
            {
                var data = db.QuickAccessRepository.GetQuickAccessByUserID(Variable.UserId);
                if (data != null)
                {
                    data.ShowQuickAccessMenu = barCheckItem6.Checked;
                    db.QuickAccessRepository.Update(data);
                    db.Save();
                }
            }
            QuickAccessElements();
        }

        private void BarButtonItem53_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem54_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem55_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem67_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem68_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem70_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem69_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem71_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem72_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem73_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem74_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem75_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem76_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem89_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem90_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemRestaurantLocations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemRestaurantTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem83_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem84_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem85_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonPOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem86_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem87_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem88_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemTreasury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemGeneralAccounts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemSubsidiaryAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemDetailedAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem80_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem81_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem82_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonDiscounts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonEstate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemEstateLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem101_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem102_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemStoreSalesInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem105_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem103_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem104_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem106_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem107_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem108_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem109_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem129_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem130_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemBuyEstate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemSellEstate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemEditEstateOperation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem110_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem111_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem113_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem114_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem115_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem116_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem117_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem118_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem119_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemOpeningDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonCofferSettlement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem127_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem121_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem122_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem123_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem124_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem125_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem126_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem128_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem135_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem142_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem143_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem144_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem152_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem153_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem154_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem155_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem162_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem161_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem157_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem158_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem159_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem160_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemFrmCustomerBasedSalesStatistics_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonGoodSaleReportByCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnfactortax_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem166_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem167_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem193_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem180_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem178_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem179_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem181_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem182_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem183_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem184_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem172_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem173_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem174_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem175_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemPosReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem176_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemFrmAllFinanceDocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem177_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemDayBookAccumulative_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemDayBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem169_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem170_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem171_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem168_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem163_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem164_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem165_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonFrmBranchesManagment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonSystems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonFinancialYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonUserInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonFrmRoles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonFrmPublicSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonFrmUserSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonFrmSettingModemGSM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonFrmEditFormatReporting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem225_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem222_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemGetBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItemRestaurantSaleInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonNotifications_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonDiscountGroupBranch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonEstateFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonEstateQuantity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonManualDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonChequeFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonDeficitAndAddition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonTrialBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void CloseCofferHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem81_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void ServicesProvider_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem84_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem83_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem86_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem87_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void lblfinancial_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem94_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem96_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem214_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem91_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem92_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem93_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem95_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem136_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem137_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem139_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem201_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void OperationsElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmBuyFactorElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmSellFactorElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmReturneBuyFactorElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmReturneSellyFactorElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmPreSalesFactorElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmAddDocumentProduceElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmAddLossesElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmAddDocumentTransferGoodsBetweenStoreElement_Click(object sender, EventArgs e)
        {
        }

        private void AccordionControlElement15_Click(object sender, EventArgs e)
        {
        }

        private void FrmAddOrderCustomerElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmEditFactorsElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmUnpaidDemandElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmGotPaidDemandElement_Click(object sender, EventArgs e)
        {
        }

        private void DefinitionsElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmAccountSideElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmGoodElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmServiceElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmCategoryPersonsElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmCategoryGoodsElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmTreeCategoryGoodElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmAccountBankElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmDemandNotePackElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmProducts_ProductionFormulationElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmCashDeskElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmTypeOfCostsElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmAccountingBookReportElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmDayBookElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmWhatsUpTodayElement_Click(object sender, EventArgs e)
        {
        }

        private void FrmBankToCoffer_Click(object sender, EventArgs e)
        {
        }

        private void FrmCofferToBank_Click(object sender, EventArgs e)
        {
        }

        private void FrmPaymentTheBank_Click(object sender, EventArgs e)
        {
        }

        private void FrmPaymentTheCoffer_Click(object sender, EventArgs e)
        {
        }

        private void FrmPaymentThetreasury_Click(object sender, EventArgs e)
        {
        }

        private void FrmPaymentTheCheq_Click(object sender, EventArgs e)
        {
        }

        private void FrmPaymentCombinedAccount_Click(object sender, EventArgs e)
        {
        }

        private void FrmReceivedCombinedAccount_Click(object sender, EventArgs e)
        {
        }

        private void AccordionControlElement1_Click_1(object sender, EventArgs e)
        {
        }

        private void FrmSettlementCoffer_Click(object sender, EventArgs e)
        {
        }

        private void FrmManualDocument_Click(object sender, EventArgs e)
        {
        }
        #endregion Menu, ribbon and accordion items
    }
}
