/*
 * Drives the definition screens for goods, persons, person categories, discount groups, user
 * settings and offline settings the way a user would. It writes into their private controls,
 * invokes their private click handlers, and then checks either the database rows or what the same
 * screen shows when opened again. Shown opens a form and lets its queued messages run. Save
 * invokes a handler, closes any form it raises and returns the collected messages. Pick answers a
 * grid picker. Names, barcodes and mobiles carry BllRows.NewNumber so that runs sharing one
 * database find their own rows, and two discount-group searches call the business layer without a
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using Melrefen.Forms.Defintion.Good;
using Melrefen.Tests.BLL;
using Models;
using Xunit;
using static Melrefen.Tests.Financial.Dialogs;

namespace Melrefen.Tests.Definitions
{
    /// <summary>
    /// The goods, persons and user-settings screens, filled through their controls and saved
    /// through their own handlers; the pickers they open are answered as a user picks.
    /// </summary>
    public class DefinitionTests
    {
        private static T Shown<T>(T form) where T : Form
        {
            // Showing the form runs its load-time setup; DoEvents then pumps the messages queued
            // by showing it, so the controls are filled before the test reads or writes them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static List<string> Save(Form form, string handler)
        {
            var messages = new List<string>();
            // Every form raised while the handler runs is closed, and the collected texts are
            // returned. An empty list only means nothing was reported, not that the save went
            // through, so callers also check the form's visibility or the database.
            Answering(() => Call(form, handler), f => f.Close(), messages);
            return messages;
        }

        private static void Set(object owner, string name, object value)
        {
            // GetField looks up a non-public instance field by name on the form's runtime type;
            // when none is found it returns null and the SetValue call throws, failing the test.
            owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(owner, value);
        }

        private static FrmAddGoods NewGoodForm(string barcode, string name)
        {
            // Zero as the second argument opens the screen for a new good; the edit step later
            // passes an existing RowID instead.
            var form = Shown(new FrmAddGoods(null, 0));
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductName").Text = name;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtProductBarcode").Text = barcode;
            // The unit as BtnAddSmallestUnit_Click takes it from the units picker.
            Set(form, "SmallestUnitID", 1);
            Field<DevExpress.XtraEditors.LabelControl>(form, "labelSmallestUnit").Text = "عدد";
            Field<DevExpress.XtraEditors.LabelControl>(form, "labelDefaultUnit").Text = "عدد";
            // Buy 80,000 and sell 100,000 go in as decimals, and the first stock of 10 units is
            // priced at the buy price; the test later expects 100,000 as SalePrice and 80,000 back
            // in the first-stock price box.
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtBuyPrice").EditValue = 80000m;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtSellPrice").EditValue = 100000m;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtFirstStock").Text = "10";
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtFirstStockUnitPrice").EditValue = 80000m;
            return form;
        }

        [Fact]
        public void Good_DefinedWithCategoryUnitPricesAndBarcode_IsLoadedAgainAndEdited()
        {
            Program.OpenSession();
            // The "14" prefix plus a fresh number gives a barcode that no earlier run used, so the
            // lookup by RowCode finds this good alone.
            string barcode = "14" + BllRows.NewNumber();
            var form = NewGoodForm(barcode, "نوشابه آزمون");
            // The category as the goods category tree picks it.
            Answering(() => Call(form, "BtnAddProductCategory_Click"), picker =>
            {
                // The tree is searched for by name among all nested controls of the picker; Single
                // fails if there is none or more than one.
                var tree = (TreeView)picker.Controls.Find("treeCategories", true).Single();
                // Picks the first child under the top-level "نوشیدنی" node; the assertions below
                // expect that child to be stored as category 1402 and shown back as "نوشابه".
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(x => x.Text == "نوشیدنی").Nodes[0];
                Call(picker, "BtnSelect_Click");
            }, new List<string>());
            // The empty message list together with the row found below shows that the save went
            // through.
            Assert.Empty(Save(form, "BtnSaveAndExit_Click"));

            Good good;
            using (var db = new UnitOfWork())
            {
                // Single both finds the good and proves the barcode was saved only once.
                good = db.GoodRepository.Get(x => x.RowCode == barcode).Single();
                Assert.Equal(1402, good.GoodCategory_ID);
                Assert.Equal(1, good.Main_MeasureUnit_ID);
                Assert.Equal(100000m, good.SalePrice);
                // The first-stock warehouse document is fetched for the good's RowID; its only
                // line must carry the 10 typed into txtFirstStock.
                var firstStock = db.WhDocHRepository.GetGoodFirstStockWhDocH(1, 6, good.RowID);
                Assert.Equal(10, db.WhDocDRepository.GetByWhDoHId(firstStock.RowID).Single().InputValue);
            }

            // Reopening with the good's RowID loads it back into the same screen, where the price
            // reappears with a thousands separator: 80000 as "80,000".
            var edit = Shown(new FrmAddGoods(null, good.RowID));
            Assert.Equal("نوشابه آزمون", Field<DevExpress.XtraEditors.TextEdit>(edit, "txtProductName").Text);
            Assert.Equal("نوشابه", Field<DevExpress.XtraEditors.LabelControl>(edit, "labelProductCategory").Text);
            Assert.Equal("80,000", Field<DevExpress.XtraEditors.TextEdit>(edit, "txtFirstStockUnitPrice").Text);
            Field<DevExpress.XtraEditors.TextEdit>(edit, "txtProductName").Text = "نوشابه خانواده";
            // Raising the sell price from 100,000 to 120,000 is what the price-change check below
            // looks for.
            Field<DevExpress.XtraEditors.TextEdit>(edit, "txtSellPrice").EditValue = 120000m;
            Assert.Empty(Save(edit, "BtnSaveAndExit_Click"));

            using (var db = new UnitOfWork())
            {
                good = db.GoodRepository.GetById(good.RowID);
                Assert.Equal("نوشابه خانواده", good.RowName);
                Assert.Equal(120000m, good.SalePrice);
                // Exactly one price-change row must record this edit, with 100,000 as the old
                // price and 120,000 as the new one.
                Assert.Single(db.ChangePriceRepository.Get(x => x.Good_id == good.RowID && x.oldprice == 100000m && x.newprice == 120000m));
            }
        }

        [Fact]
        public void Good_WithNoNameOrARepeatedBarcode_IsRefused()
        {
            Program.OpenSession();
            string barcode = "14" + BllRows.NewNumber();
            // A good with an empty name and a barcode not yet used.
            var noName = NewGoodForm(barcode, "");
            // The refusal sends nothing to the message list; it shows only as the form staying
            // open.
            Assert.Empty(Save(noName, "BtnSaveAndExit_Click"));
            Assert.True(noName.Visible);

            // A named good takes the barcode first, so the next form with the same barcode must be
            // refused with the duplicate-barcode message and stay open.
            Assert.Empty(Save(NewGoodForm(barcode, "کالای اول"), "BtnSaveAndExit_Click"));
            var repeated = NewGoodForm(barcode, "کالای دوم");
            Assert.Equal(new[] { "بارکد تکراری است" }, Save(repeated, "BtnSaveAndExit_Click"));
            Assert.True(repeated.Visible);
            using (var db = new UnitOfWork())
            {
                // Single proves that neither refused attempt wrote a row, and the name proves the
                // first good was left as it was.
                Assert.Equal("کالای اول", db.GoodRepository.Get(x => x.RowCode == barcode).Single().RowName);
            }
        }

        [Fact]
        public void Person_DefinedWithCategoryDiscountGroupAndPlace_IsEditedAndListed()
        {
            Program.OpenSession();
            string name = "شخص آزمون " + BllRows.NewNumber();
            // The mobile is "0912" plus seven digits made from the number, padded left with zeros
            // to seven and cut to its first seven characters: 42 becomes "09120000042".
            string mobile = "0912" + BllRows.NewNumber().ToString().PadLeft(7, '0').Substring(0, 7);
            int categoryId, groupId;
            using (var db = new UnitOfWork())
            {
                // The category and the discount group are inserted before the form opens so that
                // its pickers can list them; their names carry the unique name, so Pick matches
                // only these rows.
                var category = new PersonCategory { RowName = "طبقه " + name, IsActive = true, Branch_ID = BllRows.Branch };
                var group = new DiscountGroupPerson { RowName = "گروه " + name, DiscountPercent = 5, IsActive = true, Branch_ID = BllRows.Branch };
                db.PersonCategoryRepository.Insert(category);
                db.DiscountGroupPersonRepository.Insert(group);
                // The save must succeed so that RowID is filled in for the comparisons after the
                // form is saved.
                Assert.True(db.Save());
                categoryId = category.RowID;
                groupId = group.RowID;
            }

            var form = Shown(new FrmAddPerson(null, 0));
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtFullName").Text = name;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtMobile").Text = mobile;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboCollaboration").SelectedIndex = 1;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboPersonKind").SelectedIndex = 0;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboFirstRemain").SelectedIndex = 0;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtFirstPeriodRemain").Text = "0";
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtCreditLimit").Text = "0";
            // Each picker is answered by focusing the grid row whose column holds the wanted text;
            // province, county and city are picked in that order.
            Answering(() => Call(form, "BtnAddCategory_Click"), picker => Pick(picker, "dgvItems", "CategoryName", "طبقه " + name), new List<string>());
            Answering(() => Call(form, "BtnAddDiscountGroup_Click"), picker => Pick(picker, "dgvItems", "DiscountGroupName", "گروه " + name), new List<string>());
            Answering(() => Call(form, "BtnAddProvince_Click"), picker => Pick(picker, "dgvLocation", "RowName", "تهران"), new List<string>());
            Answering(() => Call(form, "BtnAddCounty_Click"), picker => Pick(picker, "dgvLocation", "CountyName", "شمیرانات"), new List<string>());
            Answering(() => Call(form, "BtnAddCity_Click"), picker => Pick(picker, "dgvLocation", "CityName", "تجریش"), new List<string>());
            Assert.Empty(Save(form, "BtnSaveAndExit_Click"));

            // After saving, PersonInFactorID holds the new person's RowID, which the checks and
            // the edit screen use.
            int personId = form.PersonInFactorID;
            using (var db = new UnitOfWork())
            {
                var person = db.PersonRepository.GetById(personId);
                Assert.Equal(name, person.RowName);
                Assert.Equal(categoryId, person.PersonCategory_ID);
                Assert.Equal(groupId, person.DiscountGroupPerson_ID);
                // The three location ids are compared as one array in province, county, city
                // order; the nullable element type matches the long? properties.
                Assert.Equal(new long?[] { 1401, 1402, 1402 }, new[] { person.Province_ID, person.County_ID, person.City_ID });
            }

            var edit = Shown(new FrmAddPerson(null, personId));
            Assert.Equal(mobile, Field<DevExpress.XtraEditors.TextEdit>(edit, "txtMobile").Text);
            // The city label shows the id and the name joined by a hyphen.
            Assert.Equal("1402-تجریش", Field<DevExpress.XtraEditors.LabelControl>(edit, "labelCity").Text);
            Field<DevExpress.XtraEditors.TextEdit>(edit, "txtFullName").Text = name + " ویرایش";
            Assert.Empty(Save(edit, "BtnSaveAndExit_Click"));

            var list = Shown(new frmAccountSide());
            // The persons list binds a List<PersonModel>. The row found by PersonID must carry the
            // edited name and the names, not the ids, of the category, the group and the three
            // places.
            var row = ((List<PersonModel>)Field<DevExpress.XtraGrid.GridControl>(list, "gridControlPersons").DataSource).Single(x => x.PersonID == personId);
            Assert.Equal(new[] { name + " ویرایش", "طبقه " + name, "گروه " + name, "تهران", "شمیرانات", "تجریش" },
                new[] { row.Name, row.Category, row.DiscountGroup, row.Province, row.County, row.City });
            list.Close();
        }

        [Fact]
        public void Person_WithNoBirthday_IsSavedWithoutOne()
        {
            Program.OpenSession();
            string name = "شخص بی تاریخ " + BllRows.NewNumber();
            var form = Shown(new FrmAddPerson(null, 0));
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtFullName").Text = name;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtMobile").Text = "0912" + BllRows.NewNumber().ToString().PadLeft(7, '0').Substring(0, 7);
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboCollaboration").SelectedIndex = 1;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboPersonKind").SelectedIndex = 0;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboFirstRemain").SelectedIndex = 0;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtFirstPeriodRemain").Text = "0";
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtCreditLimit").Text = "0";
            // The birthday selector is cleared to null; the saved person's BornYear must then stay
            // null rather than take a default date.
            Field<Atf.UI.DateTimeSelector>(form, "dateTimePickerBirthday").Value = null;
            Assert.Empty(Save(form, "BtnSaveAndExit_Click"));

            using (var db = new UnitOfWork())
            {
                var person = db.PersonRepository.Get(x => x.RowName == name).Single();
                Assert.Null(person.BornYear);
            }
        }

        [Fact]
        public void PersonBalanceImport_OfARowWithAnEmptyDebitCell_WritesItsCreditAsTheOpeningVoucher()
        {
            Program.OpenSession();
            Person person;
            using (var db = new UnitOfWork())
                person = BllRows.NewPerson(db);
            // One sheet row: the person's code and name, an empty debit cell and 500 as the
            // credit.
            string file = Melrefen.Tests.Reports.Screens.Xlsx(new object[] { person.RowCode, person.RowName, "", 500 });

            var import = Shown(new Melrefen.Forms.Options.Excelimport());
            // The file path is written straight into the label's Text instead of being chosen
            // through a dialog; the two buttons below are then clicked in this order.
            Field<Control>(import, "lblexcelfile").Text = file;
            Field<DevExpress.XtraEditors.SimpleButton>(import, "simpleButton1").PerformClick();
            Field<DevExpress.XtraEditors.SimpleButton>(import, "btnSaveAndExit").PerformClick();

            using (var db = new UnitOfWork())
            {
                // The voucher is found by type 15 and the person's RowID, and Single proves that
                // only one was written. The 500 credit must land as BesPrice on its line with
                // Fix_Acc1_ID 3, so the empty debit cell does not stop the row.
                var voucher = db.DocHRepository.Get(x => x.Fix_DocHType_ID == 15 && x.RelateRowID == person.RowID).Single();
                Assert.Equal(500, voucher.DocD.Single(x => x.Fix_Acc1_ID == 3).BesPrice);
            }
        }

        /// <summary>
        /// Focuses the picker's row whose field holds the value and picks it.
        /// </summary>
        private static void Pick(Form picker, string view, string field, object value)
        {
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(picker, view);
            // No row is skipped, so when several match the last one stays focused; when none
            // matches the focus is left as it was and the select handler still runs.
            for (int i = 0; i < grid.RowCount; i++)
            {
                // object.Equals compares boxed values by type as well as value, so the value
                // passed must have the cell's type: a boxed int never equals a boxed long.
                if (Equals(grid.GetRowCellValue(i, field), value))
                    grid.FocusedRowHandle = i;
            }
            Call(picker, "BtnSelect_Click");
        }

        [Fact]
        public void PersonCategoriesAndDiscountGroups_AreDefined_AndARepeatedNameIsRefused()
        {
            Program.OpenSession();
            string name = "آزمون " + BllRows.NewNumber();
            var categories = Shown(new FrmCategoryPersons());
            Field<DevExpress.XtraEditors.TextEdit>(categories, "txtName").Text = name;
            Assert.Empty(Save(categories, "BtnSave_Click"));
            // The same name is saved again on the same form, and this time the duplicate-name
            // message must come back.
            Field<DevExpress.XtraEditors.TextEdit>(categories, "txtName").Text = name;
            Assert.Equal(new[] { "نام تکراری است" }, Save(categories, "BtnSave_Click"));

            var groups = Shown(new frmDiscountPersonsGroup());
            Field<DevExpress.XtraEditors.TextEdit>(groups, "txtName").Text = name;
            // The percent is typed as "12.5" and must be stored as 12.5.
            Field<DevExpress.XtraEditors.TextEdit>(groups, "txtDiscountPercent").Text = "12.5";
            Assert.Empty(Save(groups, "BtnSave_Click"));

            using (var db = new UnitOfWork())
            {
                // Single also proves that the repeated save wrote no second category.
                Assert.True(db.PersonCategoryRepository.Get(x => x.RowName == name).Single().IsActive);
                Assert.Equal(12.5, db.DiscountGroupPersonRepository.Get(x => x.RowName == name).Single().DiscountPercent);
            }
            categories.Close();
            groups.Close();
        }

        [Fact]
        public void GoodsOfADiscountGroup_SearchedByADescriptionEqualToTheirs_AreListed()
        {
            using (var db = new UnitOfWork())
            {
                var group = new DiscountGroupPerson { RowName = "گروه " + BllRows.NewNumber(), IsActive = true, Branch_ID = BllRows.Branch };
                // The goods row is added through the group's collection, so the one Insert and
                // Save below write both.
                group.DiscountGroupPersonGoods.Add(new DiscountGroupPersonGoods { Good_ID = BllRows.NewGood(db, 100, 250).RowID, DiscountPercent = 10, RowDesc = "ویژه", IsActive = true, Branch_ID = BllRows.Branch });
                db.DiscountGroupPersonRepository.Insert(group);
                Assert.True(db.Save());

                // Field 6 is the description; match 3 is "equals", as for the code and name fields.
                Assert.Single(new global::BLL.DiscountGroupPersonGoodsBLL(db).GetGroupPersonGoodsForGrids(6, 3, "ویژه", "", "", null, group.RowID));
            }
        }

        [Fact]
        public void GoodsOfADiscountGroup_WithoutADescription_AreSearchedInAllFields()
        {
            using (var db = new UnitOfWork())
            {
                var group = new DiscountGroupPerson { RowName = "گروه " + BllRows.NewNumber(), IsActive = true, Branch_ID = BllRows.Branch };
                group.DiscountGroupPersonGoods.Add(new DiscountGroupPersonGoods { Good_ID = BllRows.NewGood(db, 100, 250).RowID, DiscountPercent = 10, IsActive = true, Branch_ID = BllRows.Branch });
                db.DiscountGroupPersonRepository.Insert(group);
                Assert.True(db.Save());

                // The row has no RowDesc, so a search for "ویژه" with field 1 and match 0 must
                // find nothing, and the missing description must not make the call fail.
                Assert.Empty(new global::BLL.DiscountGroupPersonGoodsBLL(db).GetGroupPersonGoodsForGrids(1, 0, "ویژه", "", "", null, group.RowID));
            }
        }

        [Fact]
        public void UnsoldGoods_ListAGoodThatWasNotSold_AndNotOneThatWas()
        {
            Program.OpenSession();
            Good sold, unsold;
            using (var db = new UnitOfWork())
            {
                sold = BllRows.NewGood(db, 100, 250);
                unsold = BllRows.NewGood(db, 100, 250);
                var sale = BllRows.NewInvoice(21, BllRows.NewPerson(db).RowID, 250, 0);
                // The sold good gets one unit on a sale invoice through the warehouse business
                // layer, with no increases or decreases; the result must be Success.
                Assert.Equal(global::BLL.DBChangesEnum.Success, new global::BLL.WhDocHBLL(db).InsertWhDocH(sale, new List<GoodModel> { BllRows.Line(sold, 1, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)global::BLL.DocHType.Sale));
            }

            var form = Shown(new FrmUnSaleGood());
            Call(form, "btnGo_Click");
            var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gridControlGoods");
            // The grid is filled after btnGo_Click returns, so the loop waits up to 200 rounds of
            // 50 ms (about ten seconds), pumping messages each round until DataSource is set.
            for (int i = 0; i < 200 && grid.DataSource == null; i++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
            // If DataSource is still null here, the cast gives null and Select throws, failing the
            // test.
            var ids = ((List<GoodView>)grid.DataSource).Select(x => x.ID).ToList();
            Assert.Contains(unsold.RowID, ids);
            Assert.DoesNotContain(sold.RowID, ids);
            form.Close();
        }

        [Fact]
        public void UnsoldGoods_SearchedByANameEqualToOne_ListOnlyThatGood()
        {
            Program.OpenSession();
            string name = "کالای نفروخته " + BllRows.NewNumber();
            Good good, longer;
            using (var db = new UnitOfWork())
            {
                good = BllRows.NewGood(db, 100, 250);
                // The second good's name starts with the first's, so only an exact match leaves it
                // out.
                longer = BllRows.NewGood(db, 100, 250);
                good.RowName = name;
                longer.RowName = name + " بزرگ";
                Assert.True(db.Save());
            }

            var form = Shown(new FrmUnSaleGood());
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboSearch").SelectedIndex = 3;
            var operators = Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboSearch2");
            // The operator is found by its text, so the test does not rely on its position in the
            // list.
            operators.SelectedIndex = operators.Properties.Items.IndexOf("برابر");
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtSearch").EditValue = name;
            Call(form, "btnGo_Click");
            var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gridControlGoods");
            for (int i = 0; i < 200 && grid.DataSource == null; i++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
            // The grid must list this one good and nothing else.
            Assert.Equal(new[] { good.RowID }, ((List<GoodView>)grid.DataSource).Select(x => x.ID));
            form.Close();
        }

        [Fact]
        public void UserSettings_Saved_AreWhatTheScreenOpenedNextShows()
        {
            int userId, personId;
            using (var db = new UnitOfWork())
            {
                userId = BllRows.NewUser(db).RowID;
                personId = BllRows.NewPerson(db).RowID;
            }

            // The user's RowID is passed as a short.
            var form = Shown(new FrmUserSetting(null, (short)userId));
            Field<DevExpress.XtraEditors.CheckEdit>(form, "cbAddPerson").Checked = true;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxSearchType").SelectedIndex = 1;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txtPrintCount").Text = "3";
            Answering(() => Call(form, "BtnAddPerson_Click"), picker => Pick(picker, "dgvSearch", "ID", personId), new List<string>());
            Assert.Empty(Save(form, "BtnSaveAndExit_Click"));

            // A second screen for the same user must show each value saved above, with the picked
            // person shown by name.
            var next = Shown(new FrmUserSetting(null, (short)userId));
            Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(next, "cbAddPerson").Checked);
            Assert.Equal(1, Field<DevExpress.XtraEditors.ComboBoxEdit>(next, "comboBoxSearchType").SelectedIndex);
            Assert.Equal("3", Field<DevExpress.XtraEditors.TextEdit>(next, "txtPrintCount").Text);
            Assert.Equal("مشتری آزمون", Field<DevExpress.XtraEditors.LabelControl>(next, "labelPersonName").Text);
            next.Close();
        }

        [Fact]
        public void UserSettings_OfANewUser_ShowOneCopyForTheTillPrint()
        {
            int userId;
            using (var db = new UnitOfWork())
                userId = BllRows.NewUser(db).RowID;

            var form = Shown(new FrmUserSetting(null, (short)userId));
            // With nothing saved for a new user, the till print count shows "1".
            Assert.Equal("1", Field<DevExpress.XtraEditors.TextEdit>(form, "txtCofferPrintCount").Text);
            form.Close();
        }

        [Fact]
        public void OfflineSettings_Saved_AreShownWhenTheDialogOpensAgain()
        {
            var form = Shown(new Melrefen.Forms.Defintion.Settings.FormSettingOffline());
            // The current values are read first so they can be written back at the end.
            bool offline = Field<DevExpress.XtraEditors.CheckEdit>(form, "checkEdit1").Checked;
            string url = Field<DevExpress.XtraEditors.TextEdit>(form, "txturl").Text;
            // The checkbox is flipped from whatever it held, so the saved value is sure to differ
            // from the one read.
            Field<DevExpress.XtraEditors.CheckEdit>(form, "checkEdit1").Checked = !offline;
            Field<DevExpress.XtraEditors.TextEdit>(form, "txturl").Text = "http://localhost:8014/";
            Call(form, "btnSaveAndExit_Click");
            // The save handler closes the dialog.
            Assert.False(form.Visible);

            var again = Shown(new Melrefen.Forms.Defintion.Settings.FormSettingOffline());
            Assert.Equal(!offline, Field<DevExpress.XtraEditors.CheckEdit>(again, "checkEdit1").Checked);
            Assert.Equal("http://localhost:8014/", Field<DevExpress.XtraEditors.TextEdit>(again, "txturl").Text);
            // The machine's own settings go back as they were.
            Field<DevExpress.XtraEditors.CheckEdit>(again, "checkEdit1").Checked = offline;
            Field<DevExpress.XtraEditors.TextEdit>(again, "txturl").Text = url;
            Call(again, "btnSaveAndExit_Click");
        }
    }
}
