/*
 * Runs the main MDI window. On load it shows the user's saved background image and fills the
 * status captions, including today's Persian weekday and date. It then starts a background worker
 * and builds the quick-access accordion. Each accordion item is shown only when two things hold:
 * the user is an admin or holds the item's role IDs from Variable.AccessClasses, and the user's
 * saved quick-access flag for that item is true. Each group header is shown only when at least one
 * of its items is. Screens are opened through ViewChildForm, which reuses an open screen with the
 * same Name instead of adding a second tab.
 */
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraBars.Navigation;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Asks DevExpress to show the form only after its initialization has finished.
        /// </summary>
        protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;

        private int PageCunter = 0;

        /// <summary>
        /// Shown in the badge when the form loads; it starts at zero.
        /// </summary>
        int NotificationCount = 0;

        bool RestartApp = false;

        /// <summary>
        /// Its handlers are attached in FrmMain_Load, so it is started only there, after they are
        /// in place.
        /// </summary>
        private BackgroundWorker BackgroundWorker1 = new BackgroundWorker();

        List<Notifications> Notifications = new List<Notifications>();

        bool backUp = false;

        #region constructor
        public frmMain()
        {
            // InitializeComponent must run first; the hotkey registration below reads Handle,
            // which makes WinForms create the window handle at that point.
            InitializeComponent();

            // Identifier for the hotkey.
            // A value entirely of your choosing.
            var atomIdentifier = 1;

            // 0x70 is the F1 key.
            // The 0 means no key modifier.
            // Where user32 or its RegisterHotKey does not exist (Mono on Linux) the call throws
            // DllNotFoundException or EntryPointNotFoundException, both TypeLoadExceptions; that
            // counts as a failed registration.
            bool result;
            try
            {
                result = RegisterHotKey(Handle, atomIdentifier, 0,
                    0x70);
            }
            catch (TypeLoadException)
            {
                result = false;
            }

            if (result)
            {
                // Success
            }
            else
            {
                // Failure! Check the value of your atom, or the result of the last Win32 Error.
            }
        }
        #endregion constructor



        #region Events
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The unit of work is used only to read the background picture and is disposed before
            // the captions are filled.
            using (UnitOfWork db = new())
            {
                var userSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);

                // The settings record is dereferenced without a check, so one must exist for
                // Variable.UserId; a null picture keeps the designer's background.
                if (userSetting.PicBackGround != null)
                {
                    using (System.IO.MemoryStream ms = new(userSetting.PicBackGround))
                    {
                        using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                        {
                            PicBackGround.Image = new System.Drawing.Bitmap(img);
                        }
                    }
                }
            }
            badge1.Properties.Text = NotificationCount.ToString();

            // The captions are appended to, so their designer text acts as a prefix, e.g. a
            // designer caption "Version: " becomes "Version: " followed by Variable.AppVersion.
            lblAppVersion.Caption += Variable.AppVersion;
            lblUserName.Caption += Variable.UserName;
            lblSystem.Caption += Variable.SystemName;
            lblfinancial.Caption += Variable.Financialname;
            // Both parts use DateTime.Now at load time: the Persian weekday name, a space, then
            // the Shamsi date.
            lblTime.Caption = Converting.PersianDayOfWeek(DateTime.Now) + " " + Converting.ToShamsi(DateTime.Now);

            #region start BackGround
            // Both handlers are wired before RunWorkerAsync so they exist when the work starts;
            // because the worker is started from the UI thread, RunWorkerCompleted is raised back
            // on that thread.
            BackgroundWorker1.DoWork +=
                new DoWorkEventHandler(BackgroundWorker1_DoWork);
            BackgroundWorker1.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // Returns at once; DoWork runs on a thread-pool thread while the menu below is built.
            BackgroundWorker1.RunWorkerAsync();
            #endregion start
            UserAccessToForms();
            // Builds the accordion last, after UserAccessToForms, using its own unit of work.
            QuickAccessElements();
        }
        #endregion Events


        #region Methodes
        /// <summary>
        /// Attaches the form as an MDI child and shows it as a tab, unless a screen with the same
        /// Name is already open; in that case the open one is brought forward and the passed
        /// instance is not shown.
        /// </summary>
        public void ViewChildForm(Form _form)
        {
            if (!IsFormActived(_form))
            {
                _form.MdiParent = this;
                _form.Show();
            }
        }

        /// <summary>
        /// Matches by Form.Name rather than by instance, so a fresh instance of an open screen
        /// counts as active. Every match is activated through its page in the tabbed MDI manager.
        /// Returns true if any child matched and false when there are no children.
        /// </summary>
        public bool IsFormActived(Form form)
        {
            bool active = default(bool);
            if (MdiChildren.Count() > 0)
            {
                foreach (Form item in MdiChildren)
                {
                    if (form.Name == item.Name)
                    {
                        xtraTabbedMdiManager1.Pages[item].MdiChild.Activate();
                        active = true;
                    }
                }
            }
            return active;
        }

        /// <summary>
        /// Sets the visibility of every item and header on each call, so calling it again reflects
        /// the current roles and saved flags.
        /// </summary>
        public void QuickAccessElements()
        {
            using (UnitOfWork db = new())
            {
                var data = db.QuickAccessRepository.GetQuickAccessByUserID(Variable.UserId);
                // Only the role IDs matter; each item below tests membership in this list, so
                // duplicates make no difference.
                List<short> access = Variable.AccessClasses.Select(x => x.RoleID).ToList();
                // Fetched before the early return and dereferenced without a check below, so the
                // current user must exist whenever the menu is shown.
                UserInfo userInfo = db.UserInfoRepository.GetById(Variable.UserId);


                // With no saved quick-access row, or with the menu switched off, the whole
                // accordion is hidden and the item flags are left as they were.
                if (data == null || data.ShowQuickAccessMenu == false)
                {
                    accordionControl.Visible = false;
                    return;
                }

                accordionControl.Visible = true;

                #region فاکتورهای منو 
                // Because && binds tighter than ||, an admin skips the role checks but still needs
                // the saved flag, while a non-admin needs both roles. For example, a user with
                // 2006 but not 5014 does not see the buy invoice even when FrmBuyFactor is true.
                FrmBuyFactorElement.Visible = (userInfo.IsAdmin || access.Contains(2006) && access.Contains(5014)) && data.FrmBuyFactor == true;
                FrmSellFactorElement.Visible = (userInfo.IsAdmin || access.Contains(2007) && access.Contains(5015)) && data.FrmSellFactor == true;
                FrmReturneBuyFactorElement.Visible = (userInfo.IsAdmin || access.Contains(2008) && access.Contains(5016)) && data.FrmReturneBuyFactor == true;
                FrmReturneSellyFactorElement.Visible = (userInfo.IsAdmin || access.Contains(2009) && access.Contains(5017)) && data.FrmReturneSellyFactor == true;
                FrmPreSalesFactorElement.Visible = (userInfo.IsAdmin || access.Contains(2028) && access.Contains(5047)) && data.FrmPreSalesFactor == true;
                // From here each invoice-group item needs only a single role.
                FrmAddDocumentProduceElement.Visible = (userInfo.IsAdmin || access.Contains(2025)) && data.FrmAddDocumentProduce == true;
                FrmAddOrderCustomerElement.Visible = (userInfo.IsAdmin || access.Contains(2037)) && data.FrmAddOrderCustomer == true;
                FrmEditFactorsElement.Visible = (userInfo.IsAdmin || access.Contains(2010)) && data.FrmEditFactors == true;
                FrmUnpaidDemandElement.Visible = (userInfo.IsAdmin || access.Contains(2011)) && data.FrmUnpaidDemand == true;
                FrmGotPaidDemandElement.Visible = (userInfo.IsAdmin || access.Contains(2013)) && data.FrmGotPaidDemand == true;

                // The Operations header is shown only if at least one of the ten items above is
                // visible, so an empty group never appears.
                if (FrmBuyFactorElement.Visible == false
                      && FrmSellFactorElement.Visible == false
                      && FrmReturneBuyFactorElement.Visible == false
                      && FrmReturneSellyFactorElement.Visible == false
                      && FrmPreSalesFactorElement.Visible == false
                      && FrmAddDocumentProduceElement.Visible == false
                      && FrmAddOrderCustomerElement.Visible == false
                      && FrmEditFactorsElement.Visible == false
                      && FrmUnpaidDemandElement.Visible == false
                      && FrmGotPaidDemandElement.Visible == false
                    )
                {
                    OperationsElement.Visible = false;
                }
                else
                {
                    OperationsElement.Visible = true;
                }
                #endregion فاکتورهای منو 



                #region تعاریف
                #region پایه
                // Base definition items, which share the Definitions header with the operational
                // ones that follow.
                frmAccountSideElement.Visible = (userInfo.IsAdmin || access.Contains(1009)) && data.frmAccountSide == true;
                frmGoodElement.Visible = (userInfo.IsAdmin || access.Contains(1012)) && data.frmGood == true;
                FrmServiceElement.Visible = (userInfo.IsAdmin || access.Contains(1015)) && data.FrmService == true;
                #endregion پایه



                #region عملیاتی
                FrmCategoryPersonsElement.Visible = (userInfo.IsAdmin || access.Contains(1010)) && data.FrmCategoryPersons == true;
                FrmCategoryGoodsElement.Visible = (userInfo.IsAdmin || access.Contains(1013)) && data.FrmCategoryGoods == true;
                FrmTreeCategoryGoodElement.Visible = (userInfo.IsAdmin || access.Contains(1014)) && data.FrmTreeCategoryGood == true;
                FrmAccountBankElement.Visible = (userInfo.IsAdmin || access.Contains(1023)) && data.FrmAccountBank == true;
                FrmDemandNotePackElement.Visible = (userInfo.IsAdmin || access.Contains(1024)) && data.FrmDemandNotePack == true;
                FrmProducts_ProductionFormulationElement.Visible = (userInfo.IsAdmin || access.Contains(1028)) && data.FrmProducts_ProductionFormulation == true;
                FrmCashDeskElement.Visible = (userInfo.IsAdmin || access.Contains(1025)) && data.FrmCashDesk == true;
                FrmTypeOfCostsElement.Visible = (userInfo.IsAdmin || access.Contains(1026)) && data.FrmTypeOfCosts == true;



                // The Definitions header covers the base and operational items together, eleven in
                // all, and hides only when every one is hidden.
                if (frmAccountSideElement.Visible == false
                    && frmGoodElement.Visible == false
                    && FrmServiceElement.Visible == false
                    && FrmCategoryPersonsElement.Visible == false
                    && FrmCategoryGoodsElement.Visible == false
                    && FrmTreeCategoryGoodElement.Visible == false
                    && FrmAccountBankElement.Visible == false
                    && FrmDemandNotePackElement.Visible == false
                    && FrmProducts_ProductionFormulationElement.Visible == false
                    && FrmCashDeskElement.Visible == false
                    && FrmTypeOfCostsElement.Visible == false
                    )
                {
                    DefinitionsElement.Visible = false;
                }
                else
                {
                    DefinitionsElement.Visible = true;
                }
                #endregion عملیاتی
                #endregion تعاریف



                #region گزارشات
                FrmAccountingBookReportElement.Visible = (userInfo.IsAdmin || access.Contains(3009)) && data.FrmAccountingBookReport == true;
                FrmDayBookElement.Visible = (userInfo.IsAdmin || access.Contains(3046)) && data.FrmDayBook == true;
                FrmWhatsUpTodayElement.Visible = (userInfo.IsAdmin || access.Contains(3043)) && data.FrmWhatsUpToday == true;

                // The Reports header follows its three items: for example, with only FrmDayBook
                // allowed and flagged, the header stays visible.
                if (FrmAccountingBookReportElement.Visible == false
                    && FrmDayBookElement.Visible == false
                    && FrmWhatsUpTodayElement.Visible == false
                    )
                {
                    ReportsElement.Visible = false;
                }
                else
                {
                    ReportsElement.Visible = true;
                }
                #endregion گزارشات



                #region اسناد مالی
                FrmBankToCoffer.Visible = (userInfo.IsAdmin || access.Contains(5029)) && data.FrmBankToCoffer == true;
                FrmCofferToBank.Visible = (userInfo.IsAdmin || access.Contains(5028)) && data.FrmCofferToBank == true;
                // The bank, coffer, treasury and cheque payment items all depend on role 5011, so
                // that one role unlocks all four, each still gated by its own saved flag.
                FrmPaymentTheBank.Visible = (userInfo.IsAdmin || access.Contains(5011)) && data.FrmPaymentTheBank == true;
                FrmPaymentTheCoffer.Visible = (userInfo.IsAdmin || access.Contains(5011)) && data.FrmPaymentTheCoffer == true;
                FrmPaymentThetreasury.Visible = (userInfo.IsAdmin || access.Contains(5011)) && data.FrmPaymentThetreasury == true;
                FrmPaymentTheCheq.Visible = (userInfo.IsAdmin || access.Contains(5011)) && data.FrmPaymentTheCheq == true;
                FrmPaymentCombinedAccount.Visible = (userInfo.IsAdmin || access.Contains(5092)) && data.FrmPaymentCombinedAccount == true;
                FrmReceivedCombinedAccount.Visible = (userInfo.IsAdmin || access.Contains(5093)) && data.FrmReceivedCombinedAccount == true;
                FrmFinancialDocument.Visible = (userInfo.IsAdmin || access.Contains(2003)) && data.FrmFinancialDocument == true;
                FrmSettlementCoffer.Visible = (userInfo.IsAdmin || access.Contains(2050)) && data.FrmSettlementCoffer == true;
                FrmManualDocument.Visible = (userInfo.IsAdmin || access.Contains(5074)) && data.FrmManualDocument == true;

                // The financial documents header hides only when all eleven items above are
                // hidden.
                if (FrmBankToCoffer.Visible == false
                    && FrmCofferToBank.Visible == false
                    && FrmPaymentTheBank.Visible == false
                    && FrmPaymentTheCoffer.Visible == false
                    && FrmPaymentThetreasury.Visible == false
                    && FrmPaymentTheCheq.Visible == false
                    && FrmPaymentCombinedAccount.Visible == false
                    && FrmReceivedCombinedAccount.Visible == false
                    && FrmFinancialDocument.Visible == false
                    && FrmSettlementCoffer.Visible == false
                    && FrmManualDocument.Visible == false
                    )
                {
                    FinancialDocuments.Visible = false;
                }
                else
                {
                    FinancialDocuments.Visible = true;
                }
                #endregion اسناد مالی
            }
        }
        #endregion Methodes
    }
}
