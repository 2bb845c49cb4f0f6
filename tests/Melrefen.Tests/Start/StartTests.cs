/*
 * Drives the main window the way the program starts it. Each test reads or seeds rows through
 * UnitOfWork, opens the session from Variable's ids with Program.OpenSession, then builds and
 * shows frmMain and inspects its private controls by reflection. The first test takes the user,
 * year and quick-access rows, and a notification count taken after inserting one, and compares the
 * window's labels, badge and accordion against them. The second test swaps Variable's user and
 * access classes for a fresh user, then restores user 2 and the session in a finally block,
 * because Variable is shared by every test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBAL;
using Models;
using Xunit;

namespace Melrefen.Tests.Start
{
    /// <summary>
    /// The program's start: the session that Program opens from Variable's ids, and the main window
    /// built from it, on the seeded database (user 2, financial year 5, system 0).
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Reads a private instance field of frmMain by name and casts it. A misspelt name makes
        /// GetField return null, so the call throws instead of returning a default.
        /// </summary>
        private static T Field<T>(frmMain main, string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// Returns the caption of a bar item field. The assertions check captions only by their
        /// ending, so any leading label text does not matter.
        /// </summary>
        private static string Caption(frmMain main, string name)
        {
            return Field<DevExpress.XtraBars.BarItem>(main, name).Caption;
        }

        [Fact]
        public void MainWindow_AsProgramStartsIt_ShowsTheSessionTheNotificationsAndTheUsersQuickAccess_AndOpensAScreenOnce()
        {
            UserInfo user;
            FinancialYear year;
            QuickAccess quickAccess;
            // The rows are read with a unit of work that is disposed before the session opens and
            // the window is built.
            using (var db = new UnitOfWork())
            {
                user = db.UserInfoRepository.GetById(Variable.UserId);
                year = db.FinancialYearRepository.GetById(Variable.FinancialYearID);
                quickAccess = db.QuickAccessRepository.GetQuickAccessByUserID(Variable.UserId);
            }

            Program.OpenSession();
            int notifications;
            using (var db = new UnitOfWork())
            {
                // One notification is added for the session's branch so the badge has something to
                // count. The count is taken after saving, so it also includes rows that earlier
                // runs left.
                db.NotificationsRepository.Insert(new Notifications { GoodID = 1, NewPrice = 1000, BranchID = Variable.BranchID, Mdate = DateTime.Now });
                Assert.True(db.Save());
                notifications = db.NotificationsRepository.Get(x => x.BranchID == Variable.BranchID).Count();
            }

            using (var main = new frmMain())
            {
                main.Show();
                var worker = Field<System.ComponentModel.BackgroundWorker>(main, "BackgroundWorker1");
                // BackgroundWorker1 fills the badge. This loop waits up to 100 polls of 50 ms,
                // about 5 seconds, and pumps messages each time so the worker's completion can be
                // handled on the UI thread.
                for (int i = 0; i < 100 && worker.IsBusy; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                // One more pump after the worker stops, so a completion queued at the last poll
                // still runs before the badge is read.
                Application.DoEvents();
                Assert.Equal(notifications.ToString(), Field<DevExpress.Utils.VisualEffects.Badge>(main, "badge1").Properties.Text);

                Assert.EndsWith(user.UserLoginName, Caption(main, "lblUserName"));
                Assert.EndsWith(year.RowName, Caption(main, "lblfinancial"));
                var calendar = new PersianCalendar();
                // The date label is expected in the Persian calendar as year/month/day with zero
                // padding, so a month of 2 is written as 02.
                var today = string.Format("{0:0000}/{1:00}/{2:00}", calendar.GetYear(DateTime.Now), calendar.GetMonth(DateTime.Now), calendar.GetDayOfMonth(DateTime.Now));
                Assert.EndsWith(today, Caption(main, "lblTime"));

                Assert.True(Field<Control>(main, "accordionControl").Visible);
                // Each quick-access element is visible exactly when the user's flag is true; a
                // null flag counts as hidden.
                Assert.Equal(quickAccess.FrmSellFactor == true, Field<DevExpress.XtraBars.Navigation.AccordionControlElement>(main, "FrmSellFactorElement").Visible);
                Assert.Equal(quickAccess.FrmService == true, Field<DevExpress.XtraBars.Navigation.AccordionControlElement>(main, "FrmServiceElement").Visible);

                var item = Field<DevExpress.XtraBars.BarItem>(main, "barButtonSellersOrCustomers");
                // Two clicks must still leave a single MDI child, so the second click must not
                // open another copy of the screen.
                item.PerformClick();
                item.PerformClick();
                Application.DoEvents();
                Assert.Equal("frmAccountSide", Assert.Single(main.MdiChildren).Name);
            }
        }

        [Fact]
        public void MainWindow_OfAUserWithOnlyAGroupsRole_HidesThatEmptiedGroup_AndTheQuickAccessItHasNot()
        {
            short userId;
            using (var db = new UnitOfWork())
            {
                // A new user from BllRows, so changing Variable.UserId does not touch the seeded
                // user 2.
                userId = Melrefen.Tests.BLL.BllRows.NewUser(db).RowID;
            }

            try
            {
                Variable.UserId = userId;
                // Only role 1007 is granted, and it is active. The test expects the security
                // ribbon group and the accordion to be hidden for this user.
                Variable.AccessClasses = new List<AccessClass> { new AccessClass { RoleID = 1007, Active = true } };
                using (var main = new frmMain())
                {
                    main.Show();
                    Application.DoEvents();

                    Assert.False(Field<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(main, "ribbonPageGroupSecurity").Visible);
                    Assert.False(Field<Control>(main, "accordionControl").Visible);
                }
            }
            finally
            {
                // Restores user 2 and reopens the session so later tests see the seeded session
                // again, even when an assertion above fails.
                Variable.UserId = 2;
                Program.OpenSession();
            }
        }
    }
}
