/*
 * Drives the definition screens the way a user does. Open starts a session and builds a form by
 * its type name, and Fill sets editor values. Run hands Answering an action that calls a handler
 * by name through Call, a callback that closes each dialog, and a list that collects the message
 * texts. Row and Count look up rows of the form's dgvList grid by a column's text. The theory runs
 * add, edit, repeated name and delete over every screen in Screens, while the facts check, through
 * UnitOfWork and BLL classes, what particular screens write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Forms.Defintion;
using Melrefen.Tests.BLL;
using Models;
using Xunit;
using static Melrefen.Tests.Financial.Dialogs;

namespace Melrefen.Tests.BaseDefinitions
{
    /// <summary>
    /// The base, financial and system definition screens of the main window, filled through their
    /// editors and run through their own save, edit and delete handlers; the message boxes they show
    /// are answered Yes and their texts kept.
    /// </summary>
    public class BaseDefinitionTests
    {
        /// <summary>
        /// The confirmation text a delete shows. A delete that goes through returns exactly this
        /// one message; a refused delete returns two.
        /// </summary>
        private const string DeleteQuestion = "آیا از حذف مطمئن هستید؟";

        /// <summary>
        /// Builds the named screen by reflection, from the Melrefen.Forms.Defintion namespace of
        /// FrmProvince's assembly, after opening a session. Show and DoEvents let the form handle
        /// its pending messages before the test touches its editors.
        /// </summary>
        private static Form Open(string screen)
        {
            Program.OpenSession();
            // An unknown screen name gives a null type, and CreateInstance then throws.
            var form = (Form)Activator.CreateInstance(typeof(FrmProvince).Assembly.GetType("Melrefen.Forms.Defintion." + screen));
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Returns the text of every message shown while the handler ran, so an empty list means
        /// the handler finished without a dialog.
        /// </summary>
        private static List<string> Run(Form form, string handler)
        {
            var messages = new List<string>();
            Answering(() => Call(form, handler), f => f.Close(), messages);
            return messages;
        }

        /// <summary>
        /// Puts each value in its editor as a user does; "{n}" in a text stands for a number no other
        /// run has used.
        /// </summary>
        private static void Fill(Form form, string number, params object[] values)
        {
            // The values come as editor-name/value pairs, so the index steps by two; an odd count
            // would index past the end.
            for (int i = 0; i < values.Length; i += 2)
            {
                object editor = Field<object>(form, (string)values[i]);
                object value = values[i + 1];
                // The editor's type decides how the value goes in. Lookup and combo editors are
                // checked before the text cases because in DevExpress they also derive from
                // TextEdit. Any other editor is taken as a TextEdit: a string is set as Text with
                // "{n}" replaced, so "S{n}" with number 12345 becomes "S12345", and any other
                // value is set as EditValue.
                if (editor is LookUpEdit lookUp)
                    lookUp.EditValue = value;
                else if (editor is ComboBoxEdit combo)
                    combo.SelectedIndex = (int)value;
                else if (editor is CheckEdit check)
                    check.Checked = (bool)value;
                else if (value is string text)
                    ((TextEdit)editor).Text = text.Replace("{n}", number);
                else
                    ((TextEdit)editor).EditValue = value;
            }
        }

        /// <summary>
        /// Returns the index of the first row whose cell in the column reads as the text, or −1
        /// when none does; the tests also use −1 to check that a row is gone.
        /// </summary>
        private static int Row(Form form, string column, string text)
        {
            GridView list = Field<GridView>(form, "dgvList");
            for (int i = 0; i < list.RowCount; i++)
            {
                // Convert.ToString turns a null cell into an empty string and a decimal into its
                // own text, so the notification test looks for a price formatted with four
                // decimals.
                if (Convert.ToString(list.GetRowCellValue(i, column)) == text)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// How many rows of the list hold the text; other tests may add rows of their own meanwhile.
        /// </summary>
        private static int Count(Form form, string column, string text)
        {
            GridView list = Field<GridView>(form, "dgvList");
            // Counts every matching row rather than the first, so a repeated name saved twice
            // would show up as 2.
            return Enumerable.Range(0, list.RowCount).Count(i => Convert.ToString(list.GetRowCellValue(i, column)) == text);
        }

        /// <summary>
        /// The other editors are name/value pairs for Fill; the lookup values are row ids expected
        /// among the start-up rows, and "{n}" keeps codes and logins unique per run.
        /// </summary>
        public static IEnumerable<object[]> Screens()
        {
            // screen, list column of the name, name editor, whether its BLL takes a name once, the other editors
            yield return new object[] { "FrmProvince", "RowName", "txtName", false, new object[0] };
            yield return new object[] { "FrmCounty", "CountyName", "txtName", false, new object[] { "lookUpProvince", 1401L } };
            yield return new object[] { "FrmCity", "CityName", "txtName", false, new object[] { "lookUpCounty", 1401L } };
            yield return new object[] { "FrmUnitOfMeasurement", "MeasureUnitName", "txtName", true, new object[0] };
            yield return new object[] { "FrmCodingSystems", "CodingSystemName", "txtName", true, new object[0] };
            yield return new object[] { "FrmDiscountGroupGood", "DiscountGroupGoodName", "txtName", true, new object[] { "txtDiscountPercent", 5m } };
            yield return new object[] { "FrmTaxGroupGoods", "TaxGroupGoodName", "txtName", true, new object[] { "txtTaxPercent", 9m } };
            yield return new object[] { "FrmProducers", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmStores", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmCategoryGoods", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmService", "ProductName", "txtName", true, new object[] { "txtCode", "S{n}", "txtSalePrice", 50000m } };
            yield return new object[] { "FrmRestaurantLocations", "RowName", "txtName", false, new object[0] };
            yield return new object[] { "FrmRestaurantTables", "RowName", "txtName", false, new object[] { "lookUpLocation", 1201, "txtCapacity", 4m } };
            yield return new object[] { "FrmDiscountGroupBranch", "DiscountGroupName", "txtName", true, new object[0] };
            yield return new object[] { "FrmEstateLocation", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmDemandNotePack", "ChequeBookDescription", "txtName", true, new object[] { "lookUpBankAccount", 1, "txtFirstSerial", 1000m, "txtPagesCount", 3m } };
            yield return new object[] { "FrmPatternPrintDemandNote", "RowName", "txtName", true, new object[] { "txtPageWidth", 200m, "txtPageHeight", 90m } };
            yield return new object[] { "FrmPOS", "Name", "txtName", true, new object[] { "lookUpBankAccount", 1, "lookUpCompany", 1, "txtIP", "127.0.0.1" } };
            yield return new object[] { "FrmTypeOfCosts", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmOtherTypeOfExpenses", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmGeneralAccounts", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmSubsidiaryAccount", "RowName", "txtName", true, new object[] { "lookUpAcc1", (byte)8 } };
            yield return new object[] { "FrmDetailedAccount", "RowName", "txtName", true, new object[] { "lookUpAcc2", (byte)1 } };
            yield return new object[] { "FrmInvoiceIncrease", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmInvoiceDecrease", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmBranchesManagment", "RowName", "txtName", true, new object[] { "txtCode", "{n}" } };
            yield return new object[] { "FrmSystems", "RowName", "txtName", true, new object[0] };
            yield return new object[] { "FrmFinancialYear", "RowName", "txtName", true, new object[] { "txtDateStart", "1406/01/01", "txtDateEnd", "1406/12/29" } };
            yield return new object[] { "FrmUserInfo", "RowName", "txtName", true, new object[] { "txtLoginName", "u{n}", "txtPassword", "1" } };
            yield return new object[] { "FrmRoles", "RowName", "txtName", true, new object[0] };
            // The note screen edits its text in txtNote instead of txtName.
            yield return new object[] { "FrmNoteBook", "Note", "txtNote", false, new object[0] };
        }

        [Theory]
        [MemberData(nameof(Screens))]
        public void Definition_IsAddedEditedAndDeleted_AndANameUsedTwiceIsRefused(string screen, string column, string nameEditor, bool nameOnce, object[] values)
        {
            // NewNumber cut to five digits keeps names short: 1234567890 % 100000 gives 67890 and
            // the name T67890.
            string number = (BllRows.NewNumber() % 100000).ToString();
            string name = "T" + number;
            Form form = Open(screen);
            try
            {
                GridView list = Field<GridView>(form, "dgvList");
                TextEdit nameBox = Field<TextEdit>(form, nameEditor);
                Fill(form, number, values);
                nameBox.Text = name;
                // The save must show no dialog, and exactly one row with the name must appear.
                Assert.Empty(Run(form, "BtnSave_Click"));
                Assert.Equal(1, Count(form, column, name));

                // Focusing the row and calling the double-click handler loads it into the editors;
                // the name box showing the saved name confirms this.
                list.FocusedRowHandle = Row(form, column, name);
                Call(form, "GridControlList_DoubleClick");
                Assert.Equal(name, nameBox.Text);
                // Saving the edited name must update the row in place: the new name appears once
                // and the old one is gone.
                nameBox.Text = name + "E";
                Assert.Empty(Run(form, "BtnSave_Click"));
                Assert.Equal(1, Count(form, column, name + "E"));
                Assert.Equal(0, Count(form, column, name));

                // For screens whose BLL takes a name only once, starting a new record with the
                // edited name must be refused with one message, and the list still holds a single
                // such row.
                if (nameOnce)
                {
                    Call(form, "BtnNew_Click");
                    Fill(form, number, values);
                    nameBox.Text = name + "E";
                    Assert.Single(Run(form, "BtnSave_Click"));
                    Assert.Equal(1, Count(form, column, name + "E"));
                }

                list.FocusedRowHandle = Row(form, column, name + "E");
                // The delete shows only the confirmation, and the row then leaves the list.
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
                Assert.Equal(0, Count(form, column, name + "E"));
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the form open for the
                // next test.
                form.Close();
            }
        }

        /// <summary>
        /// A bank account, a coffer and a treasury book their opening remainder as a voucher of the
        /// financial year against the opening-balance account; one that another voucher posts to is
        /// kept, and deleting one takes its voucher with it.
        /// </summary>
        [Theory]
        [InlineData("FrmAccountBank", (byte)16, (byte)5, (byte)2)]
        [InlineData("FrmCashDesk", (byte)17, (byte)7, (byte)3)]
        [InlineData("FrmTreasury", (byte)21, (byte)7, (byte)5)]
        public void OpeningRemainder_IsBookedAsAVoucher_ThatGoesWithItsRow(string screen, byte docType, byte acc1, byte acc2Type)
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            Form form = Open(screen);
            try
            {
                // The second entry of the remainder-type combo with 5000 gives the opening
                // remainder; the bank-account screen also needs a code.
                Fill(form, number, "txtName", "R{n}", "cboRemainderType", 1, "txtRemainder", 5000m);
                if (screen == "FrmAccountBank")
                    Fill(form, number, "txtCode", "A{n}");
                Assert.Empty(Run(form, "BtnSave_Click"));
                GridView list = Field<GridView>(form, "dgvList");
                // The new row's id is read from the grid by its name, so its voucher can be found
                // by related row id and document type.
                int id = Convert.ToInt32(list.GetRowCellValue(Row(form, "RowName", "R" + number), "RowID"));
                int otherDocH;
                using (var db = new UnitOfWork())
                {
                    DocH voucher = db.DocHRepository.GetDocHByRelateRowID(id, docType);
                    // The opening voucher must balance at 5000 and debit all of it to this row's
                    // own account.
                    Assert.Equal(5000m, voucher.DocD.Sum(x => x.BedPrice));
                    Assert.Equal(5000m, voucher.DocD.Sum(x => x.BesPrice));
                    Assert.Equal(5000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == acc1 && x.Acc2RowID == id).BedPrice);
                    // A second voucher, inserted directly rather than through a BLL, posts 1 to
                    // the same account row so that the row is in use.
                    var other = new DocH { Fix_DocHType_ID = 14, FinancialYear_ID = BllRows.FinancialYear, Branch_ID = BllRows.Branch };
                    other.DocD.Add(new DocD { Fix_Acc1_ID = acc1, Fix_Acc2Type_ID = acc2Type, Acc2RowID = id, BedPrice = 1, Branch_ID = BllRows.Branch });
                    db.DocHRepository.Insert(other);
                    Assert.True(db.Save());
                    otherDocH = other.RowID;
                }

                list.FocusedRowHandle = Row(form, "RowName", "R" + number);
                // Two messages, the confirmation and a refusal, and the row is still listed.
                Assert.Equal(2, Run(form, "BtnDelete_Click").Count);
                Assert.True(Row(form, "RowName", "R" + number) >= 0);

                using (var db = new UnitOfWork())
                {
                    // Removing the other voucher, its lines and then its header, frees the row to
                    // be deleted.
                    db.DocDRepository.DeleteRange(db.DocDRepository.Get(x => x.DocH_ID == otherDocH));
                    db.DocHRepository.Delete(otherDocH);
                    Assert.True(db.Save());
                }
                list.FocusedRowHandle = Row(form, "RowName", "R" + number);
                // Now the delete shows only the confirmation, the row leaves the list and its
                // opening voucher is gone with it.
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
                Assert.Equal(-1, Row(form, "RowName", "R" + number));
                using (var db = new UnitOfWork())
                {
                    Assert.Null(db.DocHRepository.GetDocHByRelateRowID(id, docType));
                }
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A cheque book's pages are numbered from its first serial, made again when the count is
        /// edited, and deleted with the book.
        /// </summary>
        [Fact]
        public void ChequeBook_PagesFollowTheFirstSerialAndCount_AndGoWithTheBook()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            Form form = Open("FrmDemandNotePack");
            try
            {
                // First serial 7001 and three pages give pages 7001, 7002 and 7003.
                Fill(form, number, "txtName", "B{n}", "lookUpBankAccount", 1, "txtFirstSerial", 7001m, "txtPagesCount", 3m);
                Assert.Empty(Run(form, "BtnSave_Click"));
                GridView list = Field<GridView>(form, "dgvList");
                list.FocusedRowHandle = Row(form, "ChequeBookDescription", "B" + number);
                int id = Convert.ToInt32(list.GetFocusedRowCellValue("ChequeBookID"));
                using (var db = new UnitOfWork())
                {
                    Assert.Equal(new long[] { 7001, 7002, 7003 }, db.ChequeBookPageRepository.Get(x => x.ChequeBook_ID == id).Select(x => x.PageSerial).OrderBy(x => x));
                }
                Call(form, "GridControlList_DoubleClick");
                // Cutting the count to 2 must remake the pages from the same first serial, leaving
                // 7001 and 7002.
                Fill(form, number, "txtPagesCount", 2m);
                Assert.Empty(Run(form, "BtnSave_Click"));
                using (var db = new UnitOfWork())
                {
                    Assert.Equal(new long[] { 7001, 7002 }, db.ChequeBookPageRepository.Get(x => x.ChequeBook_ID == id).Select(x => x.PageSerial).OrderBy(x => x));
                }
                list.FocusedRowHandle = Row(form, "ChequeBookDescription", "B" + number);
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
                using (var db = new UnitOfWork())
                {
                    // Deleting the book must leave none of its pages.
                    Assert.False(db.ChequeBookPageRepository.Exist(x => x.ChequeBook_ID == id));
                }
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A new estate takes the next code and its first stock is booked in its place; a code used
        /// twice is refused; deleting the estate takes its stock document with it.
        /// </summary>
        [Fact]
        public void Estate_FirstStockIsBookedInItsPlace_AndItsCodeIsTakenOnce()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            Form form = Open("FrmEstate");
            try
            {
                // The code the screen offers for a new estate is read before saving, and the saved
                // row is found by it.
                string code = Field<TextEdit>(form, "txtCode").Text;
                Fill(form, number, "txtName", "E{n}", "txtFirstStock", 3m, "txtFirstStockValue", 1000m);
                Assert.Empty(Run(form, "BtnSave_Click"));
                GridView list = Field<GridView>(form, "dgvList");
                list.FocusedRowHandle = Row(form, "RowCode", code);
                int id = Convert.ToInt32(list.GetFocusedRowCellValue("RowID"));
                using (var db = new UnitOfWork())
                {
                    // The first stock must be one line of a stock document of type 4, holding 3
                    // units at 1000.
                    EhDocD stock = db.EhDocDRepository.Get(x => x.Estate_ID == id).Single();
                    Assert.Equal((byte)4, stock.EhDocH.Fix_EhDocType_ID);
                    Assert.Equal(3, stock.InputValue);
                    Assert.Equal(1000m, stock.UnitPrice);
                }
                // After the save the screen offers a different code, so the used code is typed
                // back in by hand.
                Assert.NotEqual(code, Field<TextEdit>(form, "txtCode").Text);
                Fill(form, number, "txtName", "F{n}", "txtCode", code);
                // The single message is the refusal of the repeated code.
                Assert.Equal(new[] { "کد تکراری می‌باشد" }, Run(form, "BtnSave_Click"));

                list.FocusedRowHandle = Row(form, "RowCode", code);
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
                using (var db = new UnitOfWork())
                {
                    // Deleting the estate removes its stock lines too.
                    Assert.False(db.EhDocDRepository.Exist(x => x.Estate_ID == id));
                }
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A general account of the users takes the next free code above those of the system; a code
        /// of the system's range is refused. A subsidiary account takes the next code under its
        /// general account.
        /// </summary>
        [Fact]
        public void Accounts_TakeTheNextCode_AndTheSystemsCodesAreRefused()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            Form general = Open("FrmGeneralAccounts");
            try
            {
                // The code offered for a new general account is above 20, while 12, a code of the
                // system's range, is refused as a repeat.
                Assert.True(Convert.ToInt32(Field<TextEdit>(general, "txtCode").EditValue) > 20);
                Fill(general, number, "txtName", "G{n}", "txtCode", 12m);
                Assert.Equal(new[] { "کد تکراری می‌باشد" }, Run(general, "BtnSave_Click"));
            }
            finally
            {
                general.Close();
            }
            Form subsidiary = Open("FrmSubsidiaryAccount");
            try
            {
                int next;
                using (var db = new UnitOfWork())
                {
                    // The next code under general account 8 is taken from GenerateCode before the
                    // screen is used; picking that account on the screen must offer the same code.
                    next = new FixAcc2TypeBLL(db).GenerateCode(8);
                }
                Fill(subsidiary, number, "lookUpAcc1", (byte)8);
                Assert.Equal(next.ToString(), Field<TextEdit>(subsidiary, "txtCode").Text);
                Fill(subsidiary, number, "txtName", "M{n}");
                Assert.Empty(Run(subsidiary, "BtnSave_Click"));
                using (var db = new UnitOfWork())
                {
                    // After the save, GenerateCode moves on by one: if the screen offered 5, the
                    // next is 6.
                    Assert.Equal(next + 1, new FixAcc2TypeBLL(db).GenerateCode(8));
                }
                GridView list = Field<GridView>(subsidiary, "dgvList");
                list.FocusedRowHandle = Row(subsidiary, "RowName", "M" + number);
                Assert.Equal(new[] { DeleteQuestion }, Run(subsidiary, "BtnDelete_Click"));
            }
            finally
            {
                subsidiary.Close();
            }
        }

        /// <summary>
        /// Detailed accounts added under a father and level may share a code with one under another
        /// father, and each is still saved when edited.
        /// </summary>
        [Fact]
        public void DetailedAccount_SharingItsCodeUnderAnotherFather_IsUpdated()
        {
            // The full NewNumber is the code both accounts share.
            string number = BllRows.NewNumber().ToString();
            using (var db = new UnitOfWork())
            {
                var bll = new FixAcc3BLL(db);
                var first = new Fix_Acc3 { Fix_Acc2TypeID = 1, RowCode = number, RowName = "A" + number, FatherID = 1, RowLevel = 2 };
                var second = new Fix_Acc3 { Fix_Acc2TypeID = 1, RowCode = number, RowName = "B" + number, FatherID = 2, RowLevel = 2 };
                // The two extra arguments match each account's level and father id; under father
                // 2, the second insert succeeds with the same code.
                Assert.Equal(DBChangesEnum.Success, bll.InsertAcc3_NotRepeatCode(first, 2, 1));
                Assert.Equal(DBChangesEnum.Success, bll.InsertAcc3_NotRepeatCode(second, 2, 2));

                second.RowDesc = "ویرایش";
                // Updating the second account must not be refused over the code the first one
                // shares.
                Assert.Equal(DBChangesEnum.Success, bll.UpdateAcc3(second));
            }
        }

        /// <summary>
        /// An edited sale price of a service is logged with the price it replaced.
        /// </summary>
        [Fact]
        public void Service_ChangedSalePrice_IsLogged()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            Form form = Open("FrmService");
            try
            {
                // The service is saved at 50000 and edited to 60000; the log row found by the new
                // price must hold 50000 as the old price.
                Fill(form, number, "txtCode", "S{n}", "txtName", "S{n}", "txtSalePrice", 50000m);
                Assert.Empty(Run(form, "BtnSave_Click"));
                GridView list = Field<GridView>(form, "dgvList");
                list.FocusedRowHandle = Row(form, "RowCode", "S" + number);
                // The grid's ID column holds the good's id that the price log refers to.
                int id = Convert.ToInt32(list.GetFocusedRowCellValue("ID"));
                Call(form, "GridControlList_DoubleClick");
                Fill(form, number, "txtSalePrice", 60000m);
                Assert.Empty(Run(form, "BtnSave_Click"));
                using (var db = new UnitOfWork())
                {
                    ChangePrice change = db.ChangePriceRepository.Get(x => x.Good_id == id && x.newprice == 60000m).Single();
                    Assert.Equal(50000m, change.oldprice);
                }
                list.FocusedRowHandle = Row(form, "RowCode", "S" + number);
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A category added under another is listed with it, one level down, with the upper
        /// category's full code and name before its own.
        /// </summary>
        [Fact]
        public void Category_UnderAnother_TakesItsLevelAndFullCodeAndName()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            Form form = Open("FrmCategoryGoods");
            try
            {
                Fill(form, number, "txtName", "C{n}");
                Assert.Empty(Run(form, "BtnSave_Click"));
                GridView list = Field<GridView>(form, "dgvList");
                list.FocusedRowHandle = Row(form, "RowName", "C" + number);
                int parent = Convert.ToInt32(list.GetFocusedRowCellValue("RowID"));
                string parentCode = Convert.ToString(list.GetFocusedRowCellValue("FullRowCode"));

                // Choosing the parent switches the list to that parent's children, which is empty
                // for a new parent, and offers code 1.
                Fill(form, number, "lookUpParent", parent);
                Assert.Equal(0, list.RowCount);
                Assert.Equal("1", Field<TextEdit>(form, "txtCode").Text);
                Fill(form, number, "txtName", "D{n}");
                Assert.Empty(Run(form, "BtnSave_Click"));
                using (var db = new UnitOfWork())
                {
                    GoodCategory child = db.GoodCategoryRepository.Get(x => x.GoodCategory_ID == parent).Single();
                    Assert.Equal((byte)2, child.RowLevel);
                    // The full code is the parent's full code with the child's code appended, so a
                    // parent code of 12 and code 1 give 121; the full name joins both names with "
                    // - ".
                    Assert.Equal(parentCode + "1", child.FullRowCode);
                    Assert.Equal("C" + number + " - D" + number, child.FullRowName);
                }

                // Row 0 is the only child in the filtered list; it is deleted before its parent.
                list.FocusedRowHandle = 0;
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
                // Clearing the parent brings the top-level list back, so the parent can be found
                // and deleted.
                Fill(form, number, "lookUpParent", null);
                list.FocusedRowHandle = Row(form, "RowName", "C" + number);
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A category's code changed to one that a category under another upper category uses is
        /// saved, as a new category with that code is.
        /// </summary>
        [Fact]
        public void Category_CodeChangedToOneUsedUnderAnotherUpperCategory_IsSaved()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            using (var db = new UnitOfWork())
            {
                var goodCategoryBLL = new GoodCategoryBLL(db);
                GoodCategory child = null;
                // Two parents, E… and F…, each get one child; the first child gets code 1 and the
                // second code 2.
                foreach (string upper in new[] { "E", "F" })
                {
                    var parent = new GoodCategory { RowCode = upper + number, RowName = upper + number, FullRowCode = upper + number, FullRowName = upper + number, RowLevel = 1, IsActive = true, Branch_ID = BllRows.Branch };
                    Assert.Equal(DBChangesEnum.Success, goodCategoryBLL.InsertGoodCategory(parent));
                    string code = child == null ? "1" : "2";
                    child = new GoodCategory { GoodCategory_ID = parent.RowID, RowCode = code, RowName = "G" + upper + number, FullRowCode = parent.FullRowCode + code, FullRowName = "G" + upper + number, RowLevel = 2, IsActive = true, Branch_ID = BllRows.Branch };
                    Assert.Equal(DBChangesEnum.Success, goodCategoryBLL.InsertGoodCategory(child));
                }

                // The F child gives up code 2 for code 1, which the E child already uses under its
                // own parent; the old code 2 is passed to the update.
                child.RowCode = "1";
                child.FullRowCode = "F" + number + "1";
                Assert.Equal(DBChangesEnum.Success, goodCategoryBLL.UpdateGoodCategory(child, "2"));
            }
        }

        /// <summary>
        /// The start-up categories have no description; a search in all fields still finds them by name.
        /// </summary>
        [Fact]
        public void Categories_SearchedInAllFields_AreFoundByName()
        {
            using (var db = new UnitOfWork())
            {
                // A search in all fields with the name text must return start-up row 1401.
                Assert.Contains(1401, new GoodCategoryBLL(db).GetGoodCategoryByAllConditions("AllRows", 0, "نوشیدنی", null, null).Select(x => x.RowID));
            }
        }

        /// <summary>
        /// Cost centres saved without a description; a search in all fields still finds one by name.
        /// </summary>
        [Fact]
        public void CostCentres_SearchedInAllFields_AreFoundByName()
        {
            // Two centres with names unique to this run; neither has a description.
            string[] names = { "مرکز " + BllRows.NewNumber(), "مرکز " + BllRows.NewNumber() };
            using (var db = new UnitOfWork())
            {
                var costCenterBLL = new global::BLL.Goods.CostCenterBLL(db);
                foreach (string name in names)
                    Assert.Equal(DBChangesEnum.Success, costCenterBLL.InsertCostCenter(new CostCenter { RowName = name, IsActive = true }));
                Assert.Contains(names[0], costCenterBLL.GetCostCenterByAllConditions("AllRows", 0, names[0], null).Select(x => x.RowName));
            }
        }

        /// <summary>
        /// A county left without a province still lists (the cities screen's county picker reads the
        /// same list).
        /// </summary>
        [Fact]
        public void County_WithoutAProvince_IsListed()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            Form form = Open("FrmCounty");
            try
            {
                Fill(form, number, "txtName", "N{n}");
                Assert.Empty(Run(form, "BtnSave_Click"));
                using (var db = new UnitOfWork())
                {
                    // The county saved with no province is listed with an empty province name
                    // instead of being dropped.
                    Assert.Equal("", new CountyBLL(db).GetCounties("ShowAll", 0, 0, "", null).Single(x => x.CountyName == "N" + number).ProvinceName);
                }
                Field<GridView>(form, "dgvList").FocusedRowHandle = Row(form, "CountyName", "N" + number);
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// The services of a sale invoice's lines that name who performed them are listed for that
        /// person, and with no person chosen for every one who performed one; a line that names no one
        /// is left out.
        /// </summary>
        [Fact]
        public void ServicesProvider_ListsTheLinesThatNameWhoPerformedThem()
        {
            Person provider;
            using (var db = new UnitOfWork())
            {
                provider = BllRows.NewPerson(db);
                Good service = BllRows.NewGood(db, 0, 40000);
                Good good = BllRows.NewGood(db, 100, 200);
                // The provider is also the invoice's customer. One line is the 40000 service that
                // names the provider; the other is a 200 good that names no one.
                var sale = BllRows.NewInvoice(21, provider.RowID, 40200, 40200);
                GoodModel performed = BllRows.Line(service, 1, 40000);
                performed.ServiceProvider_ID = provider.RowID;
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(db).InsertWhDocH(sale, new List<GoodModel> { performed, BllRows.Line(good, 1, 200) },
                    BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }
            Form form = Open("FrmServicesProvider");
            try
            {
                GridView list = Field<GridView>(form, "dgvList");
                Assert.Empty(Run(form, "BtnShow_Click"));
                // With no provider chosen, this provider's service is listed and no row lacks a
                // provider.
                Assert.Contains(Enumerable.Range(0, list.RowCount), i => Convert.ToInt32(list.GetRowCellValue(i, "ServiceProvider_ID")) == provider.RowID);
                Assert.DoesNotContain(Enumerable.Range(0, list.RowCount), i => list.GetRowCellValue(i, "ServiceProvider_ID") == null);

                Fill(form, "", "lookUpProvider", provider.RowID);
                Assert.Empty(Run(form, "BtnShow_Click"));
                // With the provider chosen, only the 40000 service line is left; the 200 good is
                // not listed.
                Assert.Equal(1, list.RowCount);
                Assert.Equal(40000m, Convert.ToDecimal(list.GetRowCellValue(0, "TotalPrice")));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A new sale price waiting in the notifications of this branch is listed with its good's
        /// name and deleted once seen.
        /// </summary>
        [Fact]
        public void Notification_OfThisBranch_IsListedWithItsGood_AndDeleted()
        {
            // A price unique to this run lets the row be found again. The grid shows it with four
            // decimals, so 12345 is matched as 12345.0000.
            decimal price = BllRows.NewNumber() % 100000;
            using (var db = new UnitOfWork())
            {
                // Good 1001 is a start-up good; its name is expected in the GoodName column.
                db.NotificationsRepository.Insert(new Notifications { GoodID = 1001, NewPrice = price, BranchID = BllRows.Branch, Fdate = "1405/01/01" });
                Assert.True(db.Save());
            }
            Form form = Open("FrmNotifications");
            try
            {
                GridView list = Field<GridView>(form, "dgvList");
                list.FocusedRowHandle = Row(form, "NewPrice", price.ToString("0.0000"));
                Assert.Equal("دفتر", list.GetFocusedRowCellValue("GoodName"));
                // The delete shows no dialog and removes the row.
                Assert.Empty(Run(form, "BtnDelete_Click"));
                Assert.Equal(-1, Row(form, "NewPrice", price.ToString("0.0000")));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// The general settings and the signed-in user's password are saved where the program reads
        /// them.
        /// </summary>
        [Fact]
        public void PublicSettingsAndPassword_AreSaved()
        {
            string number = (BllRows.NewNumber() % 100000).ToString();
            string company, password;
            // The company name and the admin's password are kept so the finally block can put them
            // back.
            using (var db = new UnitOfWork())
            {
                company = db.AppSettingsRepository.GetAppSettings().CompanyName;
                password = db.UserInfoRepository.GetById(BllRows.Admin).UserLoginPassword;
            }
            Form settings = Open("FrmPublicSetting");
            Form change = Open("FrmChangePassword");
            try
            {
                Assert.Equal(company, Field<TextEdit>(settings, "txtCompanyName").Text);
                Fill(settings, number, "txtCompanyName", "Shop{n}", "txtDefaultTax", 9m);
                // Each of the two saves shows exactly one message.
                Assert.Single(Run(settings, "BtnSave_Click"));
                Fill(change, number, "txtPassword", "p{n}");
                Assert.Single(Run(change, "BtnSave_Click"));
                using (var db = new UnitOfWork())
                {
                    AppSettings saved = db.AppSettingsRepository.GetAppSettings();
                    Assert.Equal("Shop" + number, saved.CompanyName);
                    Assert.Equal(9, saved.DefaultTaxPercent);
                    Assert.Equal("p" + number, db.UserInfoRepository.GetById(BllRows.Admin).UserLoginPassword);
                }
            }
            finally
            {
                settings.Close();
                // The password screen may already be disposed after its save, so it is closed only
                // if it is not.
                if (!change.IsDisposed)
                    change.Close();
                using (var db = new UnitOfWork())
                {
                    db.AppSettingsRepository.GetAppSettings().CompanyName = company;
                    // The default tax is set back to 0, and the company name and password to the
                    // values kept at the start.
                    db.AppSettingsRepository.GetAppSettings().DefaultTaxPercent = 0;
                    db.UserInfoRepository.GetById(BllRows.Admin).UserLoginPassword = password;
                    db.Save();
                }
            }
        }

        /// <summary>
        /// The formula of a product lists the raw goods it consumes, added, edited and deleted for
        /// the product chosen at the top.
        /// </summary>
        [Fact]
        public void ProductionFormula_LinesOfTheChosenProduct_AreAddedEditedAndDeleted()
        {
            Good product, material;
            using (var db = new UnitOfWork())
            {
                product = BllRows.NewGood(db, 0, 90000);
                material = BllRows.NewGood(db, 20000, 30000);
            }
            Form form = Open("FrmProducts_ProductionFormulation");
            try
            {
                GridView list = Field<GridView>(form, "dgvList");
                // Picking the product lists its formula, which is empty for a new product.
                Fill(form, "", "lookUpProduct", product.RowID);
                Assert.Equal(0, list.RowCount);
                Fill(form, "", "lookUpPrimaryGood", material.RowID, "txtConsumeValue", 0.5m);
                Assert.Empty(Run(form, "BtnSave_Click"));
                Assert.Equal(1, list.RowCount);
                // 0.5 of a material bought at 20000 costs 0.5 × 20000 = 10000.
                Assert.Equal(10000m, Convert.ToDecimal(list.GetRowCellValue(0, "SumPurchasePrice")));

                list.FocusedRowHandle = 0;
                Call(form, "GridControlList_DoubleClick");
                Fill(form, "", "txtConsumeValue", 2m);
                Assert.Empty(Run(form, "BtnSave_Click"));
                using (var db = new UnitOfWork())
                {
                    // The edit must change the one formula line to 2 rather than add a second
                    // line, as Single requires.
                    Assert.Equal(2, db.ProductionFormulaRepository.Get(x => x.Product_Good_ID == product.RowID).Single().ConsumeValue);
                }
                list.FocusedRowHandle = 0;
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
                Assert.Equal(0, list.RowCount);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// A good that nothing uses is deleted from the goods list; one sold in an invoice stays.
        /// </summary>
        [Fact]
        public void Good_UnusedIsDeleted_AndOneInAnInvoiceStays()
        {
            Good unused, sold;
            using (var db = new UnitOfWork())
            {
                unused = BllRows.NewGood(db, 100, 200);
                sold = BllRows.NewGood(db, 100, 200);
                var sale = BllRows.NewInvoice(21, BllRows.NewPerson(db).RowID, 200, 200);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(db).InsertWhDocH(sale, new List<GoodModel> { BllRows.Line(sold, 1, 200) },
                    BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }
            // The cast gives access to the screen's Search method.
            var form = (frmGood)Open("frmGood");
            try
            {
                GridView list = Field<GridView>(form, "dgvList");
                form.Search(sold.RowID);
                // The sold good gets the confirmation and a refusal, and stays.
                Assert.Equal(2, Run(form, "BtnDelete_Click").Count);
                form.Search(unused.RowID);
                // Search must focus the unused good's row before it is deleted.
                Assert.Equal(unused.RowID, Convert.ToInt32(list.GetFocusedRowCellValue("ID")));
                Assert.Equal(new[] { DeleteQuestion }, Run(form, "BtnDelete_Click"));
                using (var db = new UnitOfWork())
                {
                    Assert.True(db.GoodRepository.Exist(x => x.RowID == sold.RowID));
                    // Only the unused good is gone; the one in an invoice is still in the table.
                    Assert.False(db.GoodRepository.Exist(x => x.RowID == unused.RowID));
                }
            }
            finally
            {
                form.Close();
            }
        }
    }
}
