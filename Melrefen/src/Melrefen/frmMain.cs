/*
 * Declares the main window as a partial DevExpress XtraForm; its controls live in the designer
 * half of the class, and this half adds a Win32 binding for system-wide hot keys, the window's own
 * events (closing, restart, MDI pages, the notification badge, empty ribbon groups and pages) and
 * the handlers of its menu, ribbon and accordion items. An item opens its screen through
 * ViewChildForm; an item whose screen is not in the build has an empty handler (see the README).
 */
using DBAL;
using Melrefen.Forms.Defintion;
using Melrefen.Forms.Report;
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
            // Only an ordinary close asks the question. When
            // BarButtonItemRestartApplication_ItemClick has set RestartApp, the question is
            // skipped so that no dialog can hold up the restart. The question is asked whatever
            // e.CloseReason is.
            if (!RestartApp)
            {
                // Only an answer of No keeps the window open. Any other DialogResult returned by
                // lantanex.Show lets the close go on to FrmMain_FormClosed.
                if (lantanex.Show("آیا از بستن برنامه مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.No)
                {
                    // Setting Cancel in FormClosing keeps the window open, and FormClosed is then
                    // not raised. A refused close therefore never reaches the restart check below.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// This runs once closing can no longer be cancelled. It is the second step of the restart
        /// path that BarButtonItemRestartApplication_ItemClick starts by setting RestartApp and
        /// calling Close.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag is tested here rather than in FormClosing, so a new instance is only
            // started after the window has really closed.
            if (RestartApp)
            {
                // Application.Restart shuts down the running application and starts a new instance
                // with the same command line.
                Application.Restart();
            }
        }

        /// <summary>
        /// The background picture fills the window and would cover the tabbed screens, so it is
        /// hidden while at least one page is open; PageCunter counts the open pages.
        /// </summary>
        private void XtraTabbedMdiManager1_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            // PageCunter goes up once per opened screen. Example: opening two screens takes it
            // from 0 to 2; the picture is hidden on the first and stays hidden.
            PageCunter++;
            // The picture is hidden again on every add, which does nothing when it is already
            // hidden.
            PicBackGround.Visible = false;
        }

        private void XtraTabbedMdiManager1_PageRemoved(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            // Each removal undoes one add. The count stays right only if every tab page raises
            // PageAdded and PageRemoved exactly once each.
            PageCunter--;
            // Continuing the example, closing one of two screens leaves 1 and keeps the picture
            // hidden; closing the last one leaves 0 and shows it. The test is for exactly 0, so a
            // count that went below zero would leave the picture hidden.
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
            // The unit of work is created and disposed on the worker thread, so no database object
            // is handed to the UI thread.
            using (UnitOfWork db = new())
            {
                // ToList runs the query here, before the using block disposes db, and only the
                // finished list reaches RunWorkerCompleted through e.Result. Variable.BranchID is
                // read on the pool thread at the moment the query runs.
                e.Result = db.NotificationsRepository.Get(x => x.BranchID == Variable.BranchID).ToList();
            }
        }

        /// <summary>
        /// Back on the UI thread: the badge shows how many notifications were read. A failed read
        /// leaves the count the form started with.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result may only be read when Error is null. Reading it after DoWork has thrown
            // rethrows that error inside a TargetInvocationException.
            if (e.Error == null)
            {
                // The cast has to match what DoWork stores. If DoWork stops calling ToList or
                // returns another type, this line throws InvalidCastException.
                Notifications = (System.Collections.Generic.List<Notifications>)e.Result;
                // Example: a branch with three matching notifications gives a count of 3 and a
                // badge that reads "3". A branch with none gives "0".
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
            // Every page and group is visited, including ones already hidden. This method only
            // ever hides, so a group hidden by an earlier run is never shown again here.
            foreach (RibbonPage page in ribbonControl.Pages)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    // Any returns false on an empty ItemLinks collection, so a group with no links
                    // at all is hidden too. Example: a group whose only link is a sub-menu holding
                    // two Never items is hidden.
                    if (!group.ItemLinks.Cast<BarItemLink>().Any(IsLinkShown))
                    {
                        // CheckEmptyRibbonPages reads this flag, so this method has to run first
                        // for a page to see its groups' final state.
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
            // This reads the Visible flags that CheckEmptyGroups left. If it ran first, a page
            // whose groups were hidden afterwards would stay visible.
            foreach (RibbonPage page in ribbonControl.Pages)
            {
                // A page with no groups at all also counts as empty, because Any on an empty
                // sequence is false. Like the group check, this only ever hides.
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
            // Only Never counts as hidden; every other visibility value counts as shown. The test
            // is on the item, so it gives the same answer for every link to that item.
            if (link.Item.Visibility == BarItemVisibility.Never)
                return false;
            // A sub-menu is judged by its own links, and the check recurses through nested
            // sub-menus. Example: a sub-menu with one Never item and one Always item is shown; one
            // holding only Never items is not.
            if (link.Item is BarSubItem subItem)
                return subItem.ItemLinks.Cast<BarItemLink>().Any(IsLinkShown);
            // Any item that is not a sub-menu and not Never counts as one shown link.
            return true;
        }
        #endregion Ribbon groups and pages

        #region Menu, ribbon and accordion items
        /// <summary>
        /// Starts the two-step restart. FrmMain_FormClosing sees the flag and skips the question,
        /// and FrmMain_FormClosed sees it and calls Application.Restart.
        /// </summary>
        private void BarButtonItemRestartApplication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The flag must be set before Close; otherwise the close question would appear and no
            // restart would follow. It is not reset here, so it stays true after this click.
            RestartApp = true;
            Close();
        }

        /// <summary>
        /// Saves the user's choice to show the quick-access menu and rebuilds it.
        /// </summary>
        private void BarCheckItem6_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The row is read, changed and saved inside one unit of work, which is disposed before
            // the menu is rebuilt.
            using (UnitOfWork db = new())
            {
                // Checked already holds the new state when CheckedChanged is raised, so the value
                // saved is the one the user just chose.
                var data = db.QuickAccessRepository.GetQuickAccessByUserID(Variable.UserId);
                // When the current user has no quick-access row, nothing is saved, but
                // QuickAccessElements still runs below.
                if (data != null)
                {
                    data.ShowQuickAccessMenu = barCheckItem6.Checked;
                    db.QuickAccessRepository.Update(data);
                    // Save writes the change that Update marked, and it must run before the using
                    // block ends and disposes db.
                    db.Save();
                }
            }
            // The menu is rebuilt only after the database work has finished, so the rebuild can
            // read the value just saved.
            QuickAccessElements();
        }

        /// <summary>
        /// Each click builds a new form and passes it to ViewChildForm. The object initializer sets
        /// a fixed Name and the caption Text before the hand-over.
        /// </summary>
        private void BarButtonItem53_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmProvince frmProvince = new FrmProvince() { Name = "FrmProvince", Text = "استان‌ها" };
            ViewChildForm(frmProvince);
        }

        /// <summary>
        /// This follows the province item: a fresh instance on every click, a fixed Name and a
        /// caption in Text.
        /// </summary>
        private void BarButtonItem54_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCounty frmCounty = new FrmCounty() { Name = "FrmCounty", Text = "شهرستان‌ها" };
            ViewChildForm(frmCounty);
        }

        /// <summary>
        /// This is the third item of the same group as the two above and uses the same construction
        /// pattern.
        /// </summary>
        private void BarButtonItem55_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCity frmCity = new FrmCity() { Name = "FrmCity", Text = "شهرها" };
            ViewChildForm(frmCity);
        }

        /// <summary>
        /// FrmGoodElement_Click in the accordion builds this form with the same Name and Text, so
        /// keep the two in step when either one changes.
        /// </summary>
        private void BarButtonItem67_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmGood frmGood = new frmGood() { Name = "frmGood", Text = "کالاها" };
            ViewChildForm(frmGood);
        }

        /// <summary>
        /// FrmCategoryGoodsElement_Click builds the same form with the same Name and Text.
        /// </summary>
        private void BarButtonItem68_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCategoryGoods frmCategoryGoods = new FrmCategoryGoods() { Name = "FrmCategoryGoods", Text = "طبقه‌بندی کالاها" };
            ViewChildForm(frmCategoryGoods);
        }

        /// <summary>
        /// FrmServiceElement_Click opens this screen identically from the accordion.
        /// </summary>
        private void BarButtonItem70_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmService frmService = new FrmService() { Name = "FrmService", Text = "خدمات" };
            ViewChildForm(frmService);
        }

        /// <summary>
        /// FrmTreeCategoryGood takes one constructor argument, 1 here.
        /// FrmTreeCategoryGoodElement_Click passes the same value with the same Name and Text.
        /// </summary>
        private void BarButtonItem69_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTreeCategoryGood frmTreeCategoryGood = new FrmTreeCategoryGood(1) { Name = "FrmTreeCategoryGood", Text = "درختواره طبقه بندی کالا" };
            ViewChildForm(frmTreeCategoryGood);
        }

        /// <summary>
        /// The form takes no arguments, so everything that differs between clicks lives in the form
        /// itself.
        /// </summary>
        private void BarButtonItem71_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUnitOfMeasurement frmUnitOfMeasurement = new FrmUnitOfMeasurement() { Name = "FrmUnitOfMeasurement", Text = "واحد اندازه گیری" };
            ViewChildForm(frmUnitOfMeasurement);
        }

        /// <summary>
        /// The Name is always the class name, spelled as it stands.
        /// </summary>
        private void BarButtonItem72_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCodingSystems frmCodingSystems = new FrmCodingSystems() { Name = "FrmCodingSystems", Text = "سیستم های کدینگ کالا" };
            ViewChildForm(frmCodingSystems);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem73_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDiscountGroupGood frmDiscountGroupGood = new FrmDiscountGroupGood() { Name = "FrmDiscountGroupGood", Text = "گروه تخفیف کالاها" };
            ViewChildForm(frmDiscountGroupGood);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem74_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTaxGroupGoods frmTaxGroupGoods = new FrmTaxGroupGoods() { Name = "FrmTaxGroupGoods", Text = "گروه مالیات کالاها" };
            ViewChildForm(frmTaxGroupGoods);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem75_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTypesOfSellingPricesOfGoods frmTypesOfSellingPricesOfGoods = new FrmTypesOfSellingPricesOfGoods() { Name = "FrmTypesOfSellingPricesOfGoods", Text = "انواع قیمت فروش" };
            ViewChildForm(frmTypesOfSellingPricesOfGoods);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem76_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmProducers frmProducers = new FrmProducers() { Name = "FrmProducers", Text = "تولید کننده‌ها" };
            ViewChildForm(frmProducers);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem89_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStores frmStores = new FrmStores() { Name = "FrmStores", Text = "انبارها" };
            ViewChildForm(frmStores);
        }

        /// <summary>
        /// FrmProducts_ProductionFormulationElement_Click opens this form with the same Name and
        /// Text.
        /// </summary>
        private void BarButtonItem90_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmProducts_ProductionFormulation frmProducts_ProductionFormulation = new FrmProducts_ProductionFormulation() { Name = "FrmProducts_ProductionFormulation", Text = "محصولات - فرمولاسیون تولید" };
            ViewChildForm(frmProducts_ProductionFormulation);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemRestaurantLocations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRestaurantLocations frmRestaurantLocations = new FrmRestaurantLocations() { Name = "FrmRestaurantLocations", Text = "مکان‌ها" };
            ViewChildForm(frmRestaurantLocations);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemRestaurantTables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRestaurantTables frmRestaurantTables = new FrmRestaurantTables() { Name = "FrmRestaurantTables", Text = "میزها" };
            ViewChildForm(frmRestaurantTables);
        }

        /// <summary>
        /// FrmAccountBankElement_Click builds the same form identically.
        /// </summary>
        private void BarButtonItem83_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountBank frmAccountBank = new FrmAccountBank() { Name = "FrmAccountBank", Text = "حساب‌های بانکی" };
            ViewChildForm(frmAccountBank);
        }

        /// <summary>
        /// FrmDemandNotePackElement_Click builds the same form identically.
        /// </summary>
        private void BarButtonItem84_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDemandNotePack frmDemandNotePack = new FrmDemandNotePack() { Name = "FrmDemandNotePack", Text = "دسته چک‌ها" };
            ViewChildForm(frmDemandNotePack);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem85_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPatternPrintDemandNote frmPatternPrintDemandNote = new FrmPatternPrintDemandNote() { Name = "FrmPatternPrintDemandNote", Text = "الگوی چاپ چک" };
            ViewChildForm(frmPatternPrintDemandNote);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonPOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPOS frmPOS = new FrmPOS() { Name = "FrmPOS", Text = "کارتخوان‌ها" };
            ViewChildForm(frmPOS);
        }

        /// <summary>
        /// FrmCashDeskElement_Click opens the same screen with the same Name and Text.
        /// </summary>
        private void BarButtonItem86_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCashDesk frmCashDesk = new FrmCashDesk() { Name = "FrmCashDesk", Text = "صندوق‌ها" };
            ViewChildForm(frmCashDesk);
        }

        /// <summary>
        /// FrmTypeOfCostsElement_Click opens the same screen with the same Name and Text.
        /// </summary>
        private void BarButtonItem87_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTypeOfCosts frmTypeOfCosts = new FrmTypeOfCosts() { Name = "FrmTypeOfCosts", Text = "انواع هزینه‌ها" };
            ViewChildForm(frmTypeOfCosts);
        }

        /// <summary>
        /// The class name and the caption come from the code as written; nothing here ties one to
        /// the other.
        /// </summary>
        private void BarButtonItem88_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmOtherTypeOfExpenses frmOtherTypeOfExpenses = new FrmOtherTypeOfExpenses() { Name = "FrmOtherTypeOfExpenses", Text = "انواع سایر درآمدها" };
            ViewChildForm(frmOtherTypeOfExpenses);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemTreasury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTreasury frmTreasury = new FrmTreasury() { Name = "FrmTreasury", Text = "خزانه" };
            ViewChildForm(frmTreasury);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemGeneralAccounts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGeneralAccounts frmGeneralAccounts = new FrmGeneralAccounts() { Name = "FrmGeneralAccounts", Text = "حساب‌های کل" };
            ViewChildForm(frmGeneralAccounts);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemSubsidiaryAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSubsidiaryAccount frmSubsidiaryAccount = new FrmSubsidiaryAccount() { Name = "FrmSubsidiaryAccount", Text = "حساب‌های معین" };
            ViewChildForm(frmSubsidiaryAccount);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemDetailedAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDetailedAccount frmDetailedAccount = new FrmDetailedAccount() { Name = "FrmDetailedAccount", Text = "حساب‌های تفصیلی" };
            ViewChildForm(frmDetailedAccount);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem80_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmInvoiceIncrease frmInvoiceIncrease = new FrmInvoiceIncrease() { Name = "FrmInvoiceIncrease", Text = "انواع اضافات فاکتور" };
            ViewChildForm(frmInvoiceIncrease);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem81_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmInvoiceDecrease frmInvoiceDecrease = new FrmInvoiceDecrease() { Name = "FrmInvoiceDecrease", Text = "انواع کسورات فاکتور" };
            ViewChildForm(frmInvoiceDecrease);
        }

        private void BarButtonItem82_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonDiscounts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCofferDiscounts frmCofferDiscounts = new FrmCofferDiscounts() { Name = "FrmCofferDiscounts", Text = "تخفیف‌های صندوق" };
            ViewChildForm(frmCofferDiscounts);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonEstate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEstate frmEstate = new FrmEstate() { Name = "FrmEstate", Text = "اموال" };
            ViewChildForm(frmEstate);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemEstateLocation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEstateLocation frmEstateLocation = new FrmEstateLocation() { Name = "FrmEstateLocation", Text = "محل نگهداری اموال" };
            ViewChildForm(frmEstateLocation);
        }

        /// <summary>
        /// FrmBuyFactor takes four arguments; this item passes 0, null, 0 and null.
        /// FrmBuyFactorElement_Click passes the same values with the same Name and Text.
        /// </summary>
        private void BarButtonItem101_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmBuyFactor frmBuyFactor = new FrmBuyFactor(0, null, 0, null) { Name = "FrmBuyFactor", Text = "افزودن فاکتور خرید" };
            ViewChildForm(frmBuyFactor);
        }

        /// <summary>
        /// DateTime.Now is read at click time, so each new form gets the moment it was opened.
        /// Variable.UserId is read at the same moment. FrmSellFactorElement_Click passes the same
        /// arguments.
        /// </summary>
        private void BarButtonItem102_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSellFactor frmSellFactor = new FrmSellFactor(Variable.UserId, DateTime.Now) { Name = "FrmSellFactor", Text = "افزودن فاکتور فروش" };
            ViewChildForm(frmSellFactor);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemStoreSalesInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStoreSalesInvoice frmStoreSalesInvoice = new FrmStoreSalesInvoice() { Name = "FrmStoreSalesInvoice", Text = "فاکتور فروش فروشگاهی" };
            ViewChildForm(frmStoreSalesInvoice);
        }

        /// <summary>
        /// FrmEditFactors gets 1 as its only argument, as it does in FrmEditFactorsElement_Click.
        /// </summary>
        private void BarButtonItem105_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEditFactors frmEditFactors = new FrmEditFactors(1) { Name = "FrmEditFactors", Text = "ویرایش فاکتورها" };
            ViewChildForm(frmEditFactors);
        }

        /// <summary>
        /// The values 0 and null match FrmReturneBuyFactorElement_Click.
        /// </summary>
        private void BarButtonItem103_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReturneBuyFactor frmReturneBuyFactor = new FrmReturneBuyFactor(0, null) { Name = "FrmReturneBuyFactor", Text = "افزودن فاکتور برگشت از خرید" };
            ViewChildForm(frmReturneBuyFactor);
        }

        /// <summary>
        /// This item takes the user and the click time like the sell form.
        /// FrmReturneSellyFactorElement_Click passes the same arguments.
        /// </summary>
        private void BarButtonItem104_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReturneSellyFactor frmReturneSellyFactor = new FrmReturneSellyFactor(Variable.UserId, DateTime.Now) { Name = "FrmReturneSellyFactor", Text = "افزودن فاکتور برگشت از فروش" };
            ViewChildForm(frmReturneSellyFactor);
        }

        /// <summary>
        /// The form is referenced through Forms.Document because that namespace is not among the
        /// using directives. It is built inline, with no local variable.
        /// </summary>
        private void BarButtonItem106_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmUnregisteredFactors() { Name = "FrmUnregisteredFactors", Text = "فاکتورهای ثبت نشده" });
        }

        /// <summary>
        /// The values 0 and null match FrmPreSalesFactorElement_Click.
        /// </summary>
        private void BarButtonItem107_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPreSalesFactor frmPreSalesFactor = new FrmPreSalesFactor(0, null) { Name = "FrmPreSalesFactor", Text = "افزودن پیش فاکتور فروش" };
            ViewChildForm(frmPreSalesFactor);
        }

        /// <summary>
        /// FrmPreBuyFactor takes a third argument, 1 here, besides the 0 and null.
        /// </summary>
        private void BarButtonItem108_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPreBuyFactor frmPreBuyFactor = new FrmPreBuyFactor(0, null, 1) { Name = "FrmPreBuyFactor", Text = "افزودن پیش فاکتور خرید" };
            ViewChildForm(frmPreBuyFactor);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem109_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEditPreFactor frmEditPreFactor = new FrmEditPreFactor() { Name = "FrmEditPreFactor", Text = "ویرایش پیش فاکتورها" };
            ViewChildForm(frmEditPreFactor);
        }

        private void BarButtonItem129_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem130_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// FrmEstateOperation serves both the buy and the sell items. The third argument is 1 here
        /// and 2 in BarButtonItemSellEstate_ItemClick, and the Names differ as FrmBuyEstate and
        /// FrmSellEstate, so the two screens carry separate names although they share one class.
        /// </summary>
        private void BarButtonItemBuyEstate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEstateOperation frmEstateOperation = new FrmEstateOperation(0, null, 1) { Name = "FrmBuyEstate", Text = "ثبت خرید اموال" };
            ViewChildForm(frmEstateOperation);
        }

        /// <summary>
        /// This mirrors the buy handler, with third argument 2 and Name FrmSellEstate.
        /// </summary>
        private void BarButtonItemSellEstate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEstateOperation frmEstateOperation = new FrmEstateOperation(0, null, 2) { Name = "FrmSellEstate", Text = "ثبت فروش اموال" };
            ViewChildForm(frmEstateOperation);
        }

        /// <summary>
        /// This handler builds the form inline with no arguments.
        /// </summary>
        private void BarButtonItemEditEstateOperation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new FrmEditEstateOperation() { Name = "FrmEditEstateOperation", Text = "ویرایش عملیات اموال" });
        }

        /// <summary>
        /// FrmChequePayList is shared by two items: argument 1 with Name FrmUnpaidDemand here, and
        /// argument 2 with Name FrmPaidDemand in BarButtonItem113_ItemClick.
        /// FrmUnpaidDemandElement_Click repeats this exact call.
        /// </summary>
        private void BarButtonItem110_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequePayList(1) { Name = "FrmUnpaidDemand", Text = "چک‌های پرداختی پاس نشده" });
        }

        /// <summary>
        /// FrmChequeRecList gets one argument per item, each paired with its own Name: 1
        /// FrmGotPaidDemand, 2 FrmRecivePassCheque, 3 FrmReciveReturnCheque, 4 FrmReciveChequeSpend
        /// and 5 FrmChequeGetIntoAccount. Keep that pairing when changing a value.
        /// FrmGotPaidDemandElement_Click repeats the call with 1.
        /// </summary>
        private void BarButtonItem111_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequeRecList(1) { Name = "FrmGotPaidDemand", Text = "چک‌های دریافتی وصول نشده" });
        }

        /// <summary>
        /// This is the second FrmChequePayList item, with argument 2 and its own Name.
        /// </summary>
        private void BarButtonItem113_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequePayList(2) { Name = "FrmPaidDemand", Text = "چک‌های پرداختی پاس شده" });
        }

        /// <summary>
        /// This FrmChequeRecList item passes 5 and uses Name FrmChequeGetIntoAccount.
        /// </summary>
        private void BarButtonItem114_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequeRecList(5) { Name = "FrmChequeGetIntoAccount", Text = "چک‌های دریافتی به حساب خوابانده شده" });
        }

        /// <summary>
        /// This FrmChequeRecList item passes 4 and uses Name FrmReciveChequeSpend.
        /// </summary>
        private void BarButtonItem115_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequeRecList(4) { Name = "FrmReciveChequeSpend", Text = "چک‌های دریافتی خرج شده" });
        }

        /// <summary>
        /// This FrmChequeRecList item passes 3 and uses Name FrmReciveReturnCheque.
        /// </summary>
        private void BarButtonItem116_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequeRecList(3) { Name = "FrmReciveReturnCheque", Text = "چک‌های دریافتی برگشتی" });
        }

        /// <summary>
        /// This FrmChequeRecList item passes 2 and uses Name FrmRecivePassCheque.
        /// </summary>
        private void BarButtonItem117_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequeRecList(2) { Name = "FrmRecivePassCheque", Text = "چک‌های دریافتی وصول شده" });
        }

        /// <summary>
        /// Only Name is set, so the caption is whatever FrmPrintDemand's own constructor leaves in
        /// Text.
        /// </summary>
        private void BarButtonItem118_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmPrintDemand() { Name = "FrmPrintDemand" });
        }

        private void BarButtonItem119_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemOpeningDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAddOpeningDocument frmAddOpeningDocument = new FrmAddOpeningDocument() { Name = "FrmAddOpeningDocument", Text = "سند افتتاحیه" };
            ViewChildForm(frmAddOpeningDocument);
        }

        /// <summary>
        /// Only Name is set, as with FrmPrintDemand. FrmSettlementCoffer_Click opens the same form
        /// the same way.
        /// </summary>
        private void BarButtonCofferSettlement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmSettlementCoffer() { Name = "FrmSettlementCoffer" });
        }

        /// <summary>
        /// The values 0 and null are also passed by AccordionControlElement15_Click, which uses the
        /// same Name but a different Text.
        /// </summary>
        private void BarButtonItem127_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Operation.Produce_And_Store.FrmWarehouseHandling(0, null) { Name = "FrmWarehouseHandling", Text = "افزودن سند انبارگردانی" });
        }

        /// <summary>
        /// FrmAddDocumentProduceElement_Click builds the same form with the same Name but a
        /// different Text.
        /// </summary>
        private void BarButtonItem121_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Forms.Operation.Produce_And_Store.FrmAddDocumentProduce frmAddDocumentProduce = new Forms.Operation.Produce_And_Store.FrmAddDocumentProduce() { Name = "FrmAddDocumentProduce", Text = "افزودن سند تولید" };
            ViewChildForm(frmAddDocumentProduce);
        }

        /// <summary>
        /// This handler builds the form inline with no arguments.
        /// </summary>
        private void BarButtonItem122_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Operation.Produce_And_Store.FrmEditDocumentProduce() { Name = "FrmEditDocumentProduce", Text = "ویرایش اسناد تولید" });
        }

        /// <summary>
        /// The arguments 0, null and 1 match FrmAddDocumentTransferGoodsBetweenStoreElement_Click,
        /// which uses a different Text.
        /// </summary>
        private void BarButtonItem123_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Forms.Operation.Produce_And_Store.FrmAddDocumentTransferGoodsBetweenStore frmAddDocumentTransferGoodsBetweenStore = new Forms.Operation.Produce_And_Store.FrmAddDocumentTransferGoodsBetweenStore(0, null, 1) { Name = "FrmAddDocumentTransferGoodsBetweenStore", Text = "افزودن سند انتقال کالا بین انبارها" };
            ViewChildForm(frmAddDocumentTransferGoodsBetweenStore);
        }

        /// <summary>
        /// The edit form takes a single argument, 1 here.
        /// </summary>
        private void BarButtonItem124_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Forms.Operation.Produce_And_Store.FrmEditDocumentTransferGoodsBetweenStore frmEditDocumentTransferGoodsBetweenStore = new Forms.Operation.Produce_And_Store.FrmEditDocumentTransferGoodsBetweenStore(1) { Name = "FrmEditDocumentTransferGoodsBetweenStore", Text = "ویرایش اسناد انتقال کالا بین انبارها" };
            ViewChildForm(frmEditDocumentTransferGoodsBetweenStore);
        }

        private void BarButtonItem125_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem126_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This handler builds the form inline with no arguments.
        /// </summary>
        private void BarButtonItem128_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Operation.Produce_And_Store.FrmEditWarehouseHandling() { Name = "FrmEditWarehouseHandling", Text = "ویرایش سند انبارگردانی" });
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem135_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRegisterDocument frmRegisterDocument = new FrmRegisterDocument() { Name = "FrmRegisterDocument", Text = "قطعی کردن اسناد" };
            ViewChildForm(frmRegisterDocument);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem142_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmFilePerson frmFilePerson = new FrmFilePerson() { Name = "FrmFilePerson", Text = "پرونده شخص" };
            ViewChildForm(frmFilePerson);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem143_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDebtorsList frmDebtorsList = new FrmDebtorsList() { Name = "FrmDebtorsList", Text = "لیست بدهکاران" };
            ViewChildForm(frmDebtorsList);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem144_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreditorsList frmCreditorsList = new FrmCreditorsList() { Name = "FrmCreditorsList", Text = "لیست بستانکاران" };
            ViewChildForm(frmCreditorsList);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem152_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPersonFactors frmPersonFactors = new FrmPersonFactors() { Name = "FrmPersonFactors", Text = "فاکتورهای مربوط به یک شخص" };
            ViewChildForm(frmPersonFactors);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem153_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPersonFactorItems frmPersonFactorItems = new FrmPersonFactorItems() { Name = "FrmPersonFactorItems", Text = "اقلام فاکتورهای مربوط به یک شخص" };
            ViewChildForm(frmPersonFactorItems);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem154_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReceiveChequeToPerson frmReceiveChequeToPerson = new FrmReceiveChequeToPerson() { Name = "FrmReceiveChequeToPerson", Text = "چک های دریافتی مربوط به یک شخص" };
            ViewChildForm(frmReceiveChequeToPerson);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem155_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPayChequePerson frmPayChequePerson = new FrmPayChequePerson() { Name = "FrmPayChequePerson", Text = "چک های پرداختی مربوط به یک شخص" };
            ViewChildForm(frmPayChequePerson);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem162_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmFactorGeneralStatistics frmFactorGeneralStatistics = new FrmFactorGeneralStatistics() { Name = "FrmFactorGeneralStatistics", Text = "آمار کلی فاکتورها" };
            ViewChildForm(frmFactorGeneralStatistics);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem161_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSalesFactorsProfit frmSalesFactorsProfit = new FrmSalesFactorsProfit() { Name = "FrmSalesFactorsProfit", Text = "گزارش سود فاکتورهای فروش" };
            ViewChildForm(frmSalesFactorsProfit);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem157_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmYearlyPurchaseAndSaleChart frmYearlyPurchaseAndSaleChart = new FrmYearlyPurchaseAndSaleChart() { Name = "FrmYearlyPurchaseAndSaleChart", Text = "نمودار خرید و فروش سالانه" };
            ViewChildForm(frmYearlyPurchaseAndSaleChart);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem158_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSumDailyOrMonthlyFactorPrice frmSumDailyOrMonthlyFactorPrice = new FrmSumDailyOrMonthlyFactorPrice() { Name = "FrmSumDailyOrMonthlyFactorPrice", Text = "جمع روزانه و ماهانه مبالغ فاکتورها" };
            ViewChildForm(frmSumDailyOrMonthlyFactorPrice);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem159_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmFactorItemsReport frmFactorItemsReport = new FrmFactorItemsReport() { Name = "FrmFactorItemsReport", Text = "گزارش اقلام فاکتورها" };
            ViewChildForm(frmFactorItemsReport);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem160_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmComparisonOfInvoiceItemsNumbers frmComparisonOfInvoiceItemsNumbers = new FrmComparisonOfInvoiceItemsNumbers() { Name = "FrmComparisonOfInvoiceItemsNumbers", Text = "مقایسه تعدادی اقلام فاکتورها" };
            ViewChildForm(frmComparisonOfInvoiceItemsNumbers);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemFrmCustomerBasedSalesStatistics_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCustomerBasedSalesStatistics frmCustomerBasedSalesStatistics = new FrmCustomerBasedSalesStatistics() { Name = "FrmCustomerBasedSalesStatistics", Text = "آمار فروش بر اساس مشتری" };
            ViewChildForm(frmCustomerBasedSalesStatistics);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonGoodSaleReportByCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGoodSaleReportByCategory frmGoodSaleReportByCategory = new FrmGoodSaleReportByCategory() { Name = "FrmGoodSaleReportByCategory", Text = "آمار فروش کالاها بر اساس دسته‌بندی" };
            ViewChildForm(frmGoodSaleReportByCategory);
        }

        /// <summary>
        /// The handler's name ends in _1, but it builds its form the same way as the others.
        /// </summary>
        private void btnfactortax_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmFactorTax frmFactorTax = new FrmFactorTax() { Name = "FrmFactorTax", Text = "گزارش مالیات فاکتورها" };
            ViewChildForm(frmFactorTax);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem166_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmServiceSalesStatistics frmServiceSalesStatistics = new FrmServiceSalesStatistics() { Name = "FrmServiceSalesStatistics", Text = "آمار خرید و فروش خدمات" };
            ViewChildForm(frmServiceSalesStatistics);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem167_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStatisticsOfBuyersAndSellersOfServices frmStatisticsOfBuyersAndSellersOfServices = new FrmStatisticsOfBuyersAndSellersOfServices() { Name = "FrmStatisticsOfBuyersAndSellersOfServices", Text = "آمار فروشندگان و خریداران خدمات" };
            ViewChildForm(frmStatisticsOfBuyersAndSellersOfServices);
        }

        /// <summary>
        /// FrmWhatsUpTodayElement_Click opens the same class with the same Name but a caption that
        /// differs in its last character.
        /// </summary>
        private void BarButtonItem193_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmWhatsUpToday frmWhatsUpToday = new FrmWhatsUpToday() { Name = "FrmWhatsUpToday", Text = "امروز چه خبر؟" };
            ViewChildForm(frmWhatsUpToday);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem180_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmBenefitAndLoss frmBenefitAndLoss = new FrmBenefitAndLoss() { Name = "FrmBenefitAndLoss", Text = "سود و زیان" };
            ViewChildForm(frmBenefitAndLoss);
        }

        /// <summary>
        /// FrmAccountingBookReportElement_Click builds this form with the same Name and Text.
        /// </summary>
        private void BarButtonItem178_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountingBookReport frmAccountingBookReport = new FrmAccountingBookReport() { Name = "FrmAccountingBookReport", Text = "دفتر حساب" };
            ViewChildForm(frmAccountingBookReport);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem179_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountingDocuments frmAccountingDocuments = new FrmAccountingDocuments() { Name = "FrmAccountingDocuments", Text = "اسناد حسابداری" };
            ViewChildForm(frmAccountingDocuments);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem181_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTotalAccountTurnover frmTotalAccountTurnover = new FrmTotalAccountTurnover() { Name = "FrmTotalAccountTurnover", Text = "گردش حساب‌های کل" };
            ViewChildForm(frmTotalAccountTurnover);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem182_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTotalAccountBalances frmTotalAccountBalances = new FrmTotalAccountBalances() { Name = "FrmTotalAccountBalances", Text = "مانده حساب‌های کل" };
            ViewChildForm(frmTotalAccountBalances);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem183_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTotalLedgerAccountsTurnover frmTotalLedgerAccountsTurnover = new FrmTotalLedgerAccountsTurnover() { Name = "FrmTotalLedgerAccountsTurnover", Text = "گردش حساب‌های معین" };
            ViewChildForm(frmTotalLedgerAccountsTurnover);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem184_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLedgerAccountsBalances frmLedgerAccountsBalances = new FrmLedgerAccountsBalances() { Name = "FrmLedgerAccountsBalances", Text = "مانده حساب‌های معین" };
            ViewChildForm(frmLedgerAccountsBalances);
        }

        private void BarButtonItem172_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReceive_payment_cheque frmReceivedCheques = new FrmReceive_payment_cheque(0) { Name = "FrmReceivedCheques", Text = "چک\u200Cهای دریافتی" };
            ViewChildForm(frmReceivedCheques);
        }

        /// <summary>
        /// The same class as the item above, with Name FrmPaidCheques and its own caption.
        /// </summary>
        private void BarButtonItem173_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmReceive_payment_cheque frmPaidCheques = new FrmReceive_payment_cheque(0) { Name = "FrmPaidCheques", Text = "چک\u200Cهای پرداختی" };
            ViewChildForm(frmPaidCheques);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem174_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmChequePayAlarm frmChequePayAlarm = new FrmChequePayAlarm() { Name = "FrmChequePayAlarm", Text = "هشدار چک‌های پرداختی" };
            ViewChildForm(frmChequePayAlarm);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem175_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmChequeRecAlarm frmChequeRecAlarm = new FrmChequeRecAlarm() { Name = "FrmChequeRecAlarm", Text = "هشدار چک‌های دریافتی" };
            ViewChildForm(frmChequeRecAlarm);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemPosReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPosReport frmPosReport = new FrmPosReport() { Name = "FrmPosReport", Text = "پوزها" };
            ViewChildForm(frmPosReport);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem176_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmFinanceDocuments frmFinanceDocuments = new FrmFinanceDocuments() { Name = "FrmFinanceDocuments", Text = "جمع روزانه و ماهانه مبالغ اسناد امور مالی" };
            ViewChildForm(frmFinanceDocuments);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemFrmAllFinanceDocuments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAllFinanceDocuments frmAllFinanceDocuments = new FrmAllFinanceDocuments() { Name = "FrmAllFinanceDocuments", Text = "ریز اسناد امور مالی" };
            ViewChildForm(frmAllFinanceDocuments);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem177_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmLiquidityStatus frmLiquidityStatus = new FrmLiquidityStatus() { Name = "FrmLiquidityStatus", Text = "وضعیت نقدینگی" };
            ViewChildForm(frmLiquidityStatus);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemDayBookAccumulative_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDayBookAccumulative frmDayBookAccumulative = new FrmDayBookAccumulative() { Name = "FrmDayBookAccumulative", Text = "دفتر روزنامه تجمیعی" };
            ViewChildForm(frmDayBookAccumulative);
        }

        /// <summary>
        /// FrmDayBookElement_Click opens the same class with the same Name but a shorter caption.
        /// </summary>
        private void BarButtonItemDayBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDayBook frmDayBook = new FrmDayBook() { Name = "FrmDayBook", Text = "دفتر روزنامه ریز آرتیکل" };
            ViewChildForm(frmDayBook);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem169_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGoodQuantity frmGoodQuantity = new FrmGoodQuantity() { Name = "FrmGoodQuantity", Text = "موجودی کالاها" };
            ViewChildForm(frmGoodQuantity);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem170_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGoodStockRialValue frmGoodStockRialValue = new FrmGoodStockRialValue() { Name = "FrmGoodStockRialValue", Text = "ارزش ریالی موجودی کالاها" };
            ViewChildForm(frmGoodStockRialValue);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem171_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGoodsOrderPoint frmGoodsOrderPoint = new FrmGoodsOrderPoint() { Name = "FrmGoodsOrderPoint", Text = "لیست کالاهای به نقطه سفارش خرید رسیده" };
            ViewChildForm(frmGoodsOrderPoint);
        }

        /// <summary>
        /// This screen needs a chosen good first, so a search dialog runs before anything opens.
        /// </summary>
        private void BarButtonItem168_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog is modal and blocks until the search closes. Only DialogResult.Yes opens
            // the card; No, Cancel or closing the dialog opens nothing.
            FrmSearch frmSearch = new FrmSearch(SearchEnums.good, 0, this);
            if (frmSearch.ShowDialog() == DialogResult.Yes)
            {
                // frmSearch.ID is read after the dialog has closed and is used only on the Yes
                // branch, so the card always gets the ID the search ended with.
                FrmCardxGood frmCardxGood = new FrmCardxGood(frmSearch.ID) { Name = "FrmCardxGood", Text = "کاردکس کالا" };
                ViewChildForm(frmCardxGood);
            }
        }

        /// <summary>
        /// Unlike the card item above, this opens straight from the menu with fixed constructor
        /// arguments and no search step.
        /// </summary>
        private void BarButtonItem163_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGoodsFile frmGoodsFile = new FrmGoodsFile(0, "") { Name = "FrmGoodsFile", Text = "پرونده کالا" };
            ViewChildForm(frmGoodsFile);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem164_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStatisticsOfPurchaseAndSaleOfGoods frmStatisticsOfPurchaseAndSaleOfGoods = new FrmStatisticsOfPurchaseAndSaleOfGoods() { Name = "FrmStatisticsOfPurchaseAndSaleOfGoods", Text = "آمار خرید و فروش یک کالا" };
            ViewChildForm(frmStatisticsOfPurchaseAndSaleOfGoods);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem165_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmStatisticsOfBuyersAndSellersOfGoods frmStatisticsOfBuyersAndSellersOfGoods = new FrmStatisticsOfBuyersAndSellersOfGoods() { Name = "FrmStatisticsOfBuyersAndSellersOfGoods", Text = "آمار فروشندگان و خریدارن یک کالا" };
            ViewChildForm(frmStatisticsOfBuyersAndSellersOfGoods);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonFrmBranchesManagment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmBranchesManagment frmBranchesManagment = new FrmBranchesManagment() { Name = "FrmBranchesManagment", Text = "مدیریت شعب" };
            ViewChildForm(frmBranchesManagment);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonSystems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSystems frmSystems = new FrmSystems() { Name = "FrmSystems", Text = "سیستم‌ها" };
            ViewChildForm(frmSystems);
        }

        /// <summary>
        /// lblfinancial_ItemDoubleClick opens the same form with the same Name and Text.
        /// </summary>
        private void BarButtonFinancialYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmFinancialYear frmFinancialYear = new FrmFinancialYear() { Name = "FrmFinancialYear", Text = "سال مالی" };
            ViewChildForm(frmFinancialYear);
        }

        /// <summary>
        /// BarButtonItem91_ItemClick builds this form identically.
        /// </summary>
        private void BarButtonUserInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUserInfo frmUserInfo = new FrmUserInfo() { Name = "FrmUserInfo", Text = "کاربر" };
            ViewChildForm(frmUserInfo);
        }

        /// <summary>
        /// BarButtonItem92_ItemClick builds this form identically.
        /// </summary>
        private void BarButtonFrmRoles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRoles frmRoles = new FrmRoles() { Name = "FrmRoles", Text = "نقش" };
            ViewChildForm(frmRoles);
        }

        /// <summary>
        /// BarButtonItem93_ItemClick builds this form identically.
        /// </summary>
        private void BarButtonFrmPublicSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPublicSetting frmPublicSetting = new FrmPublicSetting() { Name = "FrmPublicSetting", Text = "تنظیمات عمومی" };
            ViewChildForm(frmPublicSetting);
        }

        /// <summary>
        /// FrmUserSetting receives this main form and the current Variable.UserId.
        /// BarButtonItem94_ItemClick builds it identically.
        /// </summary>
        private void BarButtonFrmUserSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUserSetting frmUserSetting = new FrmUserSetting(this, Variable.UserId) { Name = "FrmUserSetting", Text = "تنظیمات کاربر" };
            ViewChildForm(frmUserSetting);
        }

        private void BarButtonFrmSettingModemGSM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// BarButtonItem214_ItemClick builds this form identically, and BarButtonItem95_ItemClick
        /// builds it with a different caption.
        /// </summary>
        private void BarButtonFrmEditFormatReporting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEditFormatReporting frmEditFormatReporting = new FrmEditFormatReporting() { Name = "FrmEditFormatReporting", Text = "تنظیمات قالب گزارشات" };
            ViewChildForm(frmEditFormatReporting);
        }

        /// <summary>
        /// BarButtonItem139_ItemClick builds this form identically.
        /// </summary>
        private void BarButtonItem225_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDatabaseNumberMobiles frmDatabaseNumberMobiles = new FrmDatabaseNumberMobiles() { Name = "FrmDatabaseNumberMobiles", Text = "بانک اطلاعاتی شماره موبایل ها" };
            ViewChildForm(frmDatabaseNumberMobiles);
        }

        private void BarButtonItem222_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// FrmBackup is reached through frms.Options rather than a using directive.
        /// </summary>
        private void BarButtonItemGetBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frms.Options.FrmBackup frmBackup = new frms.Options.FrmBackup() { Name = "FrmBackup", Text = "تهیه نسخه پشتیبانی Backup" };
            ViewChildForm(frmBackup);
        }

        private void BarButtonItemRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmChangePassword frmChangePassword = new FrmChangePassword() { Name = "FrmChangePassword", Text = "تغییر رمز عبور" };
            ViewChildForm(frmChangePassword);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItemRestaurantSaleInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRestaurantSaleInvoice frmRestaurantSaleInvoice = new FrmRestaurantSaleInvoice() { Name = "FrmRestaurantSaleInvoice", Text = "صندوق فروش رستورانی" };
            ViewChildForm(frmRestaurantSaleInvoice);
        }

        /// <summary>
        /// This opens the notifications screen. The badge count comes from
        /// BackgroundWorker1_RunWorkerCompleted, not from this handler.
        /// </summary>
        private void BarButtonNotifications_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmNotifications frmNotifications = new FrmNotifications() { Name = "FrmNotifications", Text = "اعلانات" };
            ViewChildForm(frmNotifications);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonDiscountGroupBranch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDiscountGroupBranch frmDiscountGroupBranch = new FrmDiscountGroupBranch() { Name = "FrmDiscountGroupBranch", Text = "گروه تخفیف شعب" };
            ViewChildForm(frmDiscountGroupBranch);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonEstateFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEstateFile frmEstateFile = new FrmEstateFile() { Name = "FrmEstateFile", Text = "پرونده اموال" };
            ViewChildForm(frmEstateFile);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonEstateQuantity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEstateQuantity frmEstateQuantity = new FrmEstateQuantity() { Name = "FrmEstateQuantity", Text = "موجودی اموال" };
            ViewChildForm(frmEstateQuantity);
        }

        private void BarButtonManualDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonChequeFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmChequeFile frmChequeFile = new FrmChequeFile() { Name = "FrmChequeFile", Text = "پرونده چک" };
            ViewChildForm(frmChequeFile);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonDeficitAndAddition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDeficitAndAddition frmDeficitAndAddition = new FrmDeficitAndAddition() { Name = "FrmDeficitAndAddition", Text = "کسر و اضافه صندوقداران" };
            ViewChildForm(frmDeficitAndAddition);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonTrialBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmTrialBalance frmTrialBalance = new FrmTrialBalance() { Name = "FrmTrialBalance", Text = "تراز آزمایشی" };
            ViewChildForm(frmTrialBalance);
        }

        private void CloseCofferHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// ServicesProvider_ItemClick_1 builds exactly the same form, with the same Name and Text.
        /// </summary>
        private void BarButtonItem81_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmServicesProvider frmServicesProvider = new FrmServicesProvider() { Name = "FrmServicesProvider", Text = "انجام دهندگان خدمت" };
            ViewChildForm(frmServicesProvider);
        }

        /// <summary>
        /// This duplicates BarButtonItem81_ItemClick_1 line for line.
        /// </summary>
        private void ServicesProvider_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmServicesProvider frmServicesProvider = new FrmServicesProvider() { Name = "FrmServicesProvider", Text = "انجام دهندگان خدمت" };
            ViewChildForm(frmServicesProvider);
        }

        private void BarButtonItem84_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem83_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This handler builds the form inline through the Forms.Document namespace.
        /// </summary>
        private void BarButtonItem86_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmDeletedFactors() { Name = "FrmDeletedFactors", Text = "فاکتورهای حذف شده" });
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void barButtonItem87_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEndingDocuments frmEndingDocuments = new FrmEndingDocuments() { Name = "FrmEndingDocuments", Text = "سند اختتامیه" };
            ViewChildForm(frmEndingDocuments);
        }

        /// <summary>
        /// This is raised on a double-click, not a single click, and opens the same screen as
        /// BarButtonFinancialYear_ItemClick.
        /// </summary>
        private void lblfinancial_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmFinancialYear frmFinancialYear = new FrmFinancialYear() { Name = "FrmFinancialYear", Text = "سال مالی" };
            ViewChildForm(frmFinancialYear);
        }

        /// <summary>
        /// This is the second entry to FrmUserSetting, with the same arguments as
        /// BarButtonFrmUserSetting_ItemClick.
        /// </summary>
        private void BarButtonItem94_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUserSetting frmUserSetting = new FrmUserSetting(this, Variable.UserId) { Name = "FrmUserSetting", Text = "تنظیمات کاربر" };
            ViewChildForm(frmUserSetting);
        }

        private void BarButtonItem96_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This is the same call as BarButtonFrmEditFormatReporting_ItemClick.
        /// </summary>
        private void BarButtonItem214_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEditFormatReporting frmEditFormatReporting = new FrmEditFormatReporting() { Name = "FrmEditFormatReporting", Text = "تنظیمات قالب گزارشات" };
            ViewChildForm(frmEditFormatReporting);
        }

        /// <summary>
        /// This is the same call as BarButtonUserInfo_ItemClick.
        /// </summary>
        private void BarButtonItem91_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUserInfo frmUserInfo = new FrmUserInfo() { Name = "FrmUserInfo", Text = "کاربر" };
            ViewChildForm(frmUserInfo);
        }

        /// <summary>
        /// This is the same call as BarButtonFrmRoles_ItemClick.
        /// </summary>
        private void BarButtonItem92_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRoles frmRoles = new FrmRoles() { Name = "FrmRoles", Text = "نقش" };
            ViewChildForm(frmRoles);
        }

        /// <summary>
        /// This is the same call as BarButtonFrmPublicSetting_ItemClick.
        /// </summary>
        private void BarButtonItem93_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmPublicSetting frmPublicSetting = new FrmPublicSetting() { Name = "FrmPublicSetting", Text = "تنظیمات عمومی" };
            ViewChildForm(frmPublicSetting);
        }

        /// <summary>
        /// The same class and Name as the two report-format items, but the Text differs from
        /// theirs.
        /// </summary>
        private void BarButtonItem95_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmEditFormatReporting frmEditFormatReporting = new FrmEditFormatReporting() { Name = "FrmEditFormatReporting", Text = "ویرایش قالب گزارشات" };
            ViewChildForm(frmEditFormatReporting);
        }

        private void BarButtonItem136_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void BarButtonItem137_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// This is the same call as BarButtonItem225_ItemClick.
        /// </summary>
        private void BarButtonItem139_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmDatabaseNumberMobiles frmDatabaseNumberMobiles = new FrmDatabaseNumberMobiles() { Name = "FrmDatabaseNumberMobiles", Text = "بانک اطلاعاتی شماره موبایل ها" };
            ViewChildForm(frmDatabaseNumberMobiles);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void BarButtonItem201_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmNoteBook frmNoteBook = new FrmNoteBook() { Name = "FrmNoteBook", Text = "دفتریادداشت" };
            ViewChildForm(frmNoteBook);
        }

        private void OperationsElement_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Accordion elements raise Click with plain EventArgs, so they need their own handlers
        /// rather than sharing the ItemClick ones. This one repeats BarButtonItem101_ItemClick.
        /// </summary>
        private void FrmBuyFactorElement_Click(object sender, EventArgs e)
        {
            FrmBuyFactor frmBuyFactor = new FrmBuyFactor(0, null, 0, null) { Name = "FrmBuyFactor", Text = "افزودن فاکتور خرید" };
            ViewChildForm(frmBuyFactor);
        }

        /// <summary>
        /// This repeats BarButtonItem102_ItemClick, including the click-time date.
        /// </summary>
        private void FrmSellFactorElement_Click(object sender, EventArgs e)
        {
            FrmSellFactor frmSellFactor = new FrmSellFactor(Variable.UserId, DateTime.Now) { Name = "FrmSellFactor", Text = "افزودن فاکتور فروش" };
            ViewChildForm(frmSellFactor);
        }

        /// <summary>
        /// This repeats BarButtonItem103_ItemClick.
        /// </summary>
        private void FrmReturneBuyFactorElement_Click(object sender, EventArgs e)
        {
            FrmReturneBuyFactor frmReturneBuyFactor = new FrmReturneBuyFactor(0, null) { Name = "FrmReturneBuyFactor", Text = "افزودن فاکتور برگشت از خرید" };
            ViewChildForm(frmReturneBuyFactor);
        }

        /// <summary>
        /// This repeats BarButtonItem104_ItemClick.
        /// </summary>
        private void FrmReturneSellyFactorElement_Click(object sender, EventArgs e)
        {
            FrmReturneSellyFactor frmReturneSellyFactor = new FrmReturneSellyFactor(Variable.UserId, DateTime.Now) { Name = "FrmReturneSellyFactor", Text = "افزودن فاکتور برگشت از فروش" };
            ViewChildForm(frmReturneSellyFactor);
        }

        /// <summary>
        /// This repeats BarButtonItem107_ItemClick.
        /// </summary>
        private void FrmPreSalesFactorElement_Click(object sender, EventArgs e)
        {
            FrmPreSalesFactor frmPreSalesFactor = new FrmPreSalesFactor(0, null) { Name = "FrmPreSalesFactor", Text = "افزودن پیش فاکتور فروش" };
            ViewChildForm(frmPreSalesFactor);
        }

        /// <summary>
        /// The same form and Name as BarButtonItem121_ItemClick, with a different Text.
        /// </summary>
        private void FrmAddDocumentProduceElement_Click(object sender, EventArgs e)
        {
            Forms.Operation.Produce_And_Store.FrmAddDocumentProduce frmAddDocumentProduce = new Forms.Operation.Produce_And_Store.FrmAddDocumentProduce() { Name = "FrmAddDocumentProduce", Text = "ثبت سند تولید" };
            ViewChildForm(frmAddDocumentProduce);
        }

        private void FrmAddLossesElement_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The same arguments and Name as BarButtonItem123_ItemClick, with a different Text.
        /// </summary>
        private void FrmAddDocumentTransferGoodsBetweenStoreElement_Click(object sender, EventArgs e)
        {
            Forms.Operation.Produce_And_Store.FrmAddDocumentTransferGoodsBetweenStore frmAddDocumentTransferGoodsBetweenStore = new Forms.Operation.Produce_And_Store.FrmAddDocumentTransferGoodsBetweenStore(0, null, 1) { Name = "FrmAddDocumentTransferGoodsBetweenStore", Text = "ثبت سند انتقال کالا بین انبارها" };
            ViewChildForm(frmAddDocumentTransferGoodsBetweenStore);
        }

        /// <summary>
        /// The same arguments and Name as BarButtonItem127_ItemClick, with a different Text.
        /// </summary>
        private void AccordionControlElement15_Click(object sender, EventArgs e)
        {
            ViewChildForm(new Forms.Operation.Produce_And_Store.FrmWarehouseHandling(0, null) { Name = "FrmWarehouseHandling", Text = "ثبت سند انبارگردانی" });
        }

        private void FrmAddOrderCustomerElement_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This repeats BarButtonItem105_ItemClick.
        /// </summary>
        private void FrmEditFactorsElement_Click(object sender, EventArgs e)
        {
            FrmEditFactors frmEditFactors = new FrmEditFactors(1) { Name = "FrmEditFactors", Text = "ویرایش فاکتورها" };
            ViewChildForm(frmEditFactors);
        }

        /// <summary>
        /// This repeats BarButtonItem110_ItemClick.
        /// </summary>
        private void FrmUnpaidDemandElement_Click(object sender, EventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequePayList(1) { Name = "FrmUnpaidDemand", Text = "چک‌های پرداختی پاس نشده" });
        }

        /// <summary>
        /// This repeats BarButtonItem111_ItemClick.
        /// </summary>
        private void FrmGotPaidDemandElement_Click(object sender, EventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmChequeRecList(1) { Name = "FrmGotPaidDemand", Text = "چک‌های دریافتی وصول نشده" });
        }

        private void DefinitionsElement_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The class name starts with a lower-case f and is used as it stands.
        /// </summary>
        private void FrmAccountSideElement_Click(object sender, EventArgs e)
        {
            frmAccountSide frmAccountSide = new frmAccountSide() { Name = "frmAccountSide", Text = "طرف حساب‌ها" };
            ViewChildForm(frmAccountSide);
        }

        /// <summary>
        /// This repeats BarButtonItem67_ItemClick.
        /// </summary>
        private void FrmGoodElement_Click(object sender, EventArgs e)
        {
            frmGood frmGood = new frmGood() { Name = "frmGood", Text = "کالاها" };
            ViewChildForm(frmGood);
        }

        /// <summary>
        /// This repeats BarButtonItem70_ItemClick.
        /// </summary>
        private void FrmServiceElement_Click(object sender, EventArgs e)
        {
            FrmService frmService = new FrmService() { Name = "FrmService", Text = "خدمات" };
            ViewChildForm(frmService);
        }

        /// <summary>
        /// This handler builds the form with no arguments and sets only Name and Text.
        /// </summary>
        private void FrmCategoryPersonsElement_Click(object sender, EventArgs e)
        {
            FrmCategoryPersons frmCategoryPersons = new FrmCategoryPersons() { Name = "FrmCategoryPersons", Text = "طبقه‌بندی طرف حساب‌ها" };
            ViewChildForm(frmCategoryPersons);
        }

        /// <summary>
        /// This repeats BarButtonItem68_ItemClick.
        /// </summary>
        private void FrmCategoryGoodsElement_Click(object sender, EventArgs e)
        {
            FrmCategoryGoods frmCategoryGoods = new FrmCategoryGoods() { Name = "FrmCategoryGoods", Text = "طبقه‌بندی کالاها" };
            ViewChildForm(frmCategoryGoods);
        }

        /// <summary>
        /// This repeats BarButtonItem69_ItemClick, including the argument 1.
        /// </summary>
        private void FrmTreeCategoryGoodElement_Click(object sender, EventArgs e)
        {
            FrmTreeCategoryGood frmTreeCategoryGood = new FrmTreeCategoryGood(1) { Name = "FrmTreeCategoryGood", Text = "درختواره طبقه بندی کالا" };
            ViewChildForm(frmTreeCategoryGood);
        }

        /// <summary>
        /// This repeats BarButtonItem83_ItemClick.
        /// </summary>
        private void FrmAccountBankElement_Click(object sender, EventArgs e)
        {
            FrmAccountBank frmAccountBank = new FrmAccountBank() { Name = "FrmAccountBank", Text = "حساب‌های بانکی" };
            ViewChildForm(frmAccountBank);
        }

        /// <summary>
        /// This repeats BarButtonItem84_ItemClick.
        /// </summary>
        private void FrmDemandNotePackElement_Click(object sender, EventArgs e)
        {
            FrmDemandNotePack frmDemandNotePack = new FrmDemandNotePack() { Name = "FrmDemandNotePack", Text = "دسته چک‌ها" };
            ViewChildForm(frmDemandNotePack);
        }

        /// <summary>
        /// This repeats BarButtonItem90_ItemClick.
        /// </summary>
        private void FrmProducts_ProductionFormulationElement_Click(object sender, EventArgs e)
        {
            FrmProducts_ProductionFormulation frmProducts_ProductionFormulation = new FrmProducts_ProductionFormulation() { Name = "FrmProducts_ProductionFormulation", Text = "محصولات - فرمولاسیون تولید" };
            ViewChildForm(frmProducts_ProductionFormulation);
        }

        /// <summary>
        /// This repeats BarButtonItem86_ItemClick.
        /// </summary>
        private void FrmCashDeskElement_Click(object sender, EventArgs e)
        {
            FrmCashDesk frmCashDesk = new FrmCashDesk() { Name = "FrmCashDesk", Text = "صندوق‌ها" };
            ViewChildForm(frmCashDesk);
        }

        /// <summary>
        /// This repeats BarButtonItem87_ItemClick.
        /// </summary>
        private void FrmTypeOfCostsElement_Click(object sender, EventArgs e)
        {
            FrmTypeOfCosts frmTypeOfCosts = new FrmTypeOfCosts() { Name = "FrmTypeOfCosts", Text = "انواع هزینه‌ها" };
            ViewChildForm(frmTypeOfCosts);
        }

        /// <summary>
        /// This repeats BarButtonItem178_ItemClick.
        /// </summary>
        private void FrmAccountingBookReportElement_Click(object sender, EventArgs e)
        {
            FrmAccountingBookReport frmAccountingBookReport = new FrmAccountingBookReport() { Name = "FrmAccountingBookReport", Text = "دفتر حساب" };
            ViewChildForm(frmAccountingBookReport);
        }

        /// <summary>
        /// The same class and Name as BarButtonItemDayBook_ItemClick, with a shorter caption.
        /// </summary>
        private void FrmDayBookElement_Click(object sender, EventArgs e)
        {
            FrmDayBook frmDayBook = new FrmDayBook() { Name = "FrmDayBook", Text = "دفتر روزنامه" };
            ViewChildForm(frmDayBook);
        }

        /// <summary>
        /// The same class and Name as BarButtonItem193_ItemClick, with a slightly different
        /// caption.
        /// </summary>
        private void FrmWhatsUpTodayElement_Click(object sender, EventArgs e)
        {
            FrmWhatsUpToday frmWhatsUpToday = new FrmWhatsUpToday() { Name = "FrmWhatsUpToday", Text = "امروز چه خبر" };
            ViewChildForm(frmWhatsUpToday);
        }

        /// <summary>
        /// FrmAddFinancialDocuments takes five arguments, and only the first changes between these
        /// items. The Name ends in that first value, so 6 gives FrmAddFinancialDocuments6 and 11
        /// gives FrmAddFinancialDocuments11. DateTime.Now is taken per click, and no Text is set.
        /// </summary>
        private void FrmBankToCoffer_Click(object sender, EventArgs e)
        {
            ViewChildForm(new FrmAddFinancialDocuments(6, 0, DateTime.Now, 1, Variable.UserId) { Name = "FrmAddFinancialDocuments6" });
        }

        /// <summary>
        /// The first argument is 5 here, and the Name carries the same suffix.
        /// </summary>
        private void FrmCofferToBank_Click(object sender, EventArgs e)
        {
            ViewChildForm(new FrmAddFinancialDocuments(5, 0, DateTime.Now, 1, Variable.UserId) { Name = "FrmAddFinancialDocuments5" });
        }

        /// <summary>
        /// The first argument is 11 here, and the Name carries the same suffix.
        /// </summary>
        private void FrmPaymentTheBank_Click(object sender, EventArgs e)
        {
            ViewChildForm(new FrmAddFinancialDocuments(11, 0, DateTime.Now, 1, Variable.UserId) { Name = "FrmAddFinancialDocuments11" });
        }

        /// <summary>
        /// The first argument is 10 here, and the Name carries the same suffix.
        /// </summary>
        private void FrmPaymentTheCoffer_Click(object sender, EventArgs e)
        {
            ViewChildForm(new FrmAddFinancialDocuments(10, 0, DateTime.Now, 1, Variable.UserId) { Name = "FrmAddFinancialDocuments10" });
        }

        /// <summary>
        /// The first argument is 29 here, and the Name carries the same suffix.
        /// </summary>
        private void FrmPaymentThetreasury_Click(object sender, EventArgs e)
        {
            ViewChildForm(new FrmAddFinancialDocuments(29, 0, DateTime.Now, 1, Variable.UserId) { Name = "FrmAddFinancialDocuments29" });
        }

        /// <summary>
        /// The first argument is 15 here, and the Name carries the same suffix.
        /// </summary>
        private void FrmPaymentTheCheq_Click(object sender, EventArgs e)
        {
            ViewChildForm(new FrmAddFinancialDocuments(15, 0, DateTime.Now, 1, Variable.UserId) { Name = "FrmAddFinancialDocuments15" });
        }

        /// <summary>
        /// FrmCombinedAccount gets true for this payment item and false in
        /// FrmReceivedCombinedAccount_Click, and each item has its own Name.
        /// </summary>
        private void FrmPaymentCombinedAccount_Click(object sender, EventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmCombinedAccount(true) { Name = "FrmPaymentCombinedAccount" });
        }

        /// <summary>
        /// This is the false counterpart of FrmPaymentCombinedAccount_Click. Only Name is set.
        /// </summary>
        private void FrmReceivedCombinedAccount_Click(object sender, EventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmCombinedAccount(false) { Name = "FrmReceivedCombinedAccount" });
        }

        private void AccordionControlElement1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This repeats BarButtonCofferSettlement_ItemClick.
        /// </summary>
        private void FrmSettlementCoffer_Click(object sender, EventArgs e)
        {
            ViewChildForm(new Forms.Document.FrmSettlementCoffer() { Name = "FrmSettlementCoffer" });
        }

        private void FrmManualDocument_Click(object sender, EventArgs e)
        {
        }
        #endregion Menu, ribbon and accordion items
    }
}
