/*
 * Reads an .xlsx workbook chosen by the user, shows its first sheet in the grid, and on confirm
 * turns each row of that sheet into a Person record. The calls must run in order: the "..." button
 * puts a path in lblexcelfile, the load button reads that path into dts, and the confirm button
 * reads dts. CategoryID and cboCollaboration's selection are applied to every person created. When
 * selmevex is checked, each saved person also gets opening-balance documents built from the
 * sheet's fifth and sixth data columns. Rows that are not saved go into an error list, and a
 * single message reports the result at the end.
 */
using DBAL;
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Melrefen.Forms.Options
{
    public partial class PersonImport : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Form-level unit of work; in the save handler it is only used to look up existing row
        /// codes, while inserts go through a separate unit of work.
        /// </summary>
        UnitOfWork unitOfWork = new UnitOfWork();
        /// <summary>
        /// Starts empty, so pressing confirm before any load hits the Tables.Count guard instead of
        /// indexing a missing table.
        /// </summary>
        DataSet dts = new DataSet();

        /// <summary>
        /// Zero means no category; the save loop sets PersonCategory_ID only when this is non-zero.
        /// </summary>
        int CategoryID = 0;

        public PersonImport()
        {
            InitializeComponent();
        }

        private void label2_Click(object sender, System.EventArgs e)
        {

        }

        private void label2_Click_1(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The chosen path is copied even if the dialog is cancelled, in which case FileName is
        /// empty and the later File.Open fails inside the load handler's catch.
        /// </summary>
        private void loaddestination_Click(object sender, System.EventArgs e)
        {
            FileDialog fileDialog = new OpenFileDialog();
            fileDialog.ShowDialog();
            lblexcelfile.Text = fileDialog.FileName;
        }

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // for Excel file 2007
                using (var stream = File.Open(lblexcelfile.Text, FileMode.Open, FileAccess.Read))
                {
                    // The OpenXml reader only accepts the 2007+ workbook format, and any failure
                    // is reported to the user by the catch.
                    using (var reader = ExcelReaderFactory.CreateOpenXmlReader(stream))
                    {
                        // and then convert Whole Excel To Data Set
                        do
                        {
                            // Steps through every row of every sheet without keeping anything; the
                            // grid's data comes from AsDataSet afterwards.
                            while (reader.Read())
                            {

                            }
                        } while (reader.NextResult());

                        DataSet result = reader.AsDataSet(); // for convert To DataSet
                        // The save button reads this DataSet, so a failed load leaves an empty set
                        // in place.
                        dts = result;
                        // Only the first sheet is bound, and the grid columns expect its field
                        // names Column0 to Column6.
                        gridControlGoods.DataSource = result.Tables[0];
                    }
                }
            }
            catch (System.Exception ex)
            {
                dts = new DataSet();
                lantanex.Show(ex.Message, "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        private void btnAddCategory_Click(object sender, System.EventArgs e)
        {
            // The category picker's ID and name are taken only when it returns DialogResult.Yes;
            // any other result leaves the current category unchanged.
            FrmSearch frm = new FrmSearch(SearchEnums.personCategory, 0, this);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                this.labelCategory.Text = frm.SearchName;
                CategoryID = frm.ID;
                // Moves focus to the next control after a category is picked.
                this.ProcessTabKey(true);
            }
        }

        private void btnClearCategory_Click(object sender, System.EventArgs e)
        {
            CategoryID = 0;
            this.labelCategory.Text = "";
        }

        private void btnSaveAndExit_Click(object sender, System.EventArgs e)
        {
            // An empty DataSet means no load has succeeded yet, because the load handler's catch
            // resets dts.
            if (dts.Tables.Count == 0)
            {
                lantanex.Show("خطا در ثبت عملیات", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            progressBar1.Value = 0;
            // Skipped rows and failed saves never advance the bar, so it can finish below Maximum.
            progressBar1.Maximum = dts.Tables[0].Rows.Count;

            UnitOfWork unitOfWorkTemp = new UnitOfWork();

            List<string> errorList = new List<string>();

            // Fetched once before the loop and advanced only after a successful person save, so a
            // failed row does not use up a code.
            var rowCode = unitOfWorkTemp.PersonRepository.GenerateRowCode();

            for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
            {
                Person p = new Person();
                // Remainder type 1 is kept unless selmevex replaces it with 2 or 3.
                p.Fix_PersonRemainderType_ID = 1;
                p.IsActive = true;

                if (kod.Checked)
                {
                    // With generated codes on, a row whose first cell is empty or reads "0" is skipped
                    // entirely and does not advance the progress bar.
                    if (string.IsNullOrWhiteSpace(dts.Tables[0].Rows[i].ItemArray[0].ToString()) || dts.Tables[0].Rows[i].ItemArray[0].ToString() == "0")
                    {
                        continue;
                    }

                    p.RowCode = rowCode.ToString();
                }
                if (selmevex.Checked)
                {
                    // With balances on, both balance cells must be non-blank (0 is allowed) and
                    // must hold text that Convert.ToInt64 accepts.
                    if (string.IsNullOrWhiteSpace(dts.Tables[0].Rows[i].ItemArray[5].ToString()) || string.IsNullOrWhiteSpace(dts.Tables[0].Rows[i].ItemArray[6].ToString()))
                    {
                        continue;
                    }
                    // The debit cell wins when it is non-zero. For example, debit 0 and credit 500
                    // gives value 500 and type 3, while debit 200 and credit 0 gives value 200 and
                    // type 2.
                    long value = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[5]) == 0 ? Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[6]) : Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[5]);
                    int TypeMojodi = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[5]) == 0 ? 3 : 2;
                    p.Fix_PersonRemainderType_ID = Convert.ToByte(TypeMojodi);
                    p.RemainderTot = value;
                }
                // Looks up the sheet's own first-cell code even when the saved code comes from
                // rowCode; the result only matters when kod is checked.
                var current = unitOfWork.PersonRepository.GetPersonByRowCode(Convert.ToString(dts.Tables[0].Rows[i].ItemArray[0]));
                if (current != null && kod.Checked)
                {
                    // The entry holds the name cell and the code cell, but only errorList.Count is
                    // used at the end.
                    errorList.Add(dts.Tables[0].Rows[i].ItemArray[1].ToString() + "---کد تکراری---" + dts.Tables[0].Rows[i].ItemArray[0].ToString());
                }
                else
                {
                    p.RowName = dts.Tables[0].Rows[i].ItemArray[1].ToString();
                    p.FatherName = dts.Tables[0].Rows[i].ItemArray[2].ToString();
                    p.MobileNumber = dts.Tables[0].Rows[i].ItemArray[3].ToString();
                    var val = unitOfWorkTemp.Save();
                    // Combo index 0 maps to type 1 and the sixth item maps to 6.
                    p.Fix_PersonType_ID = Convert.ToByte(cboCollaboration.SelectedIndex + 1);
                    if (CategoryID != 0)
                        p.PersonCategory_ID = CategoryID;

                    unitOfWorkTemp.PersonRepository.Insert(p);
                    // On failure the row is logged and rowCode stays the same, so the next row
                    // tries the same generated code.
                    if (unitOfWorkTemp.Save() == false)
                    {
                        errorList.Add(dts.Tables[0].Rows[i].ItemArray[1].ToString() + "---خطا در ثبت---" + dts.Tables[0].Rows[i].ItemArray[0].ToString());
                    }
                    else
                    {
                        rowCode = rowCode + 1;

                        if (selmevex.Checked)
                        {
                            // A non-zero debit cell produces one balanced document. For 1,500,000,
                            // the line on Acc2Type.حساب341 carries that amount as BedPrice and is
                            // linked to the person through Acc2RowID. The other line carries the
                            // same amount as BesPrice.
                            if (Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[5]) != 0)
                            {

                                List<DocD> le = new List<DocD>();
                                le.Add(new DocD
                                {
                                    Fix_Acc1_ID = (byte)QeAcc1.بدهکاران,
                                    Fix_Acc2Type_ID = (byte)Acc2Type.حساب341,
                                    BesPrice = 0,
                                    BedPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[5]),
                                    RowDesc = "مانده حساب اول دوره اشخاص",
                                    Acc2RowID = p.RowID,
                                    Branch_ID = p.Branch_ID,
                                    UniqueIdentifierValue = Guid.NewGuid()
                                });
                                le.Add(new DocD
                                {
                                    Fix_Acc1_ID = (byte)QeAcc1.خالص_فروش,
                                    Fix_Acc2Type_ID = (byte)Acc2Type.حساب4,
                                    BesPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[5]),
                                    BedPrice = 0,
                                    RowDesc = "مانده حساب اول دوره اشخاص",
                                    Branch_ID = p.Branch_ID,
                                    UniqueIdentifierValue = Guid.NewGuid()
                                });
                                DocH doc = new DocH
                                {
                                    Fix_DocHType_ID = (byte)QeDocHType.سیستمی,
                                    FinancialYear_ID = Variable.FinancialYearID,
                                    RelateRowID = p.RowID,
                                    FDate = p.FDate == null ? p.FDateInsert : p.FDate,
                                    MDate = p.MDate != null ? p.MDate : p.InsertServerDateTime,
                                    RowDesc = "مانده حساب اول دوره اشخاص",
                                    Branch_ID = p.Branch_ID,
                                    DocD = le,
                                    UniqueIdentifierValue = Guid.NewGuid()
                                };
                                unitOfWorkTemp.DocHRepository.Insert(doc);

                            }

                            // The credit cell mirrors the debit case with the amounts swapped. If
                            // both cells are non-zero, two separate documents are queued.
                            if (Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[6]) != 0)
                            {

                                List<DocD> le = new List<DocD>();
                                le.Add(new DocD
                                {
                                    Fix_Acc1_ID = (byte)QeAcc1.بدهکاران,
                                    Fix_Acc2Type_ID = (byte)Acc2Type.حساب341,
                                    BesPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[6]),
                                    BedPrice = 0,
                                    RowDesc = "مانده حساب اول دوره اشخاص",
                                    Acc2RowID = p.RowID,
                                    Branch_ID = p.Branch_ID,
                                    UniqueIdentifierValue = Guid.NewGuid()
                                });
                                le.Add(new DocD
                                {
                                    Fix_Acc1_ID = (byte)QeAcc1.خالص_فروش,
                                    Fix_Acc2Type_ID = (byte)Acc2Type.حساب4,
                                    BesPrice = 0,
                                    BedPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[6]),
                                    RowDesc = "مانده حساب اول دوره اشخاص",
                                    Branch_ID = p.Branch_ID,
                                    UniqueIdentifierValue = Guid.NewGuid()
                                });
                                DocH doc = new DocH
                                {
                                    Fix_DocHType_ID = (byte)QeDocHType.سیستمی,
                                    FinancialYear_ID = Variable.FinancialYearID,
                                    RelateRowID = p.RowID,
                                    FDate = p.FDate == null ? p.FDateInsert : p.FDate,
                                    MDate = p.MDate != null ? p.MDate : p.InsertServerDateTime,
                                    RowDesc = "مانده حساب اول دوره اشخاص",
                                    Branch_ID = p.Branch_ID,
                                    DocD = le,
                                    UniqueIdentifierValue = Guid.NewGuid()
                                };
                                unitOfWorkTemp.DocHRepository.Insert(doc);

                            }

                            // One save commits the queued documents. If it fails, the person
                            // already saved stays, the row is logged, and continue skips the
                            // progress step.
                            bool isSave = unitOfWorkTemp.Save();
                            if (isSave == false)
                            {
                                errorList.Add(dts.Tables[0].Rows[i].ItemArray[1].ToString() + "---خطا در ثبت---" + dts.Tables[0].Rows[i].ItemArray[0].ToString());
                                continue;
                            }
                        }
                        progressBar1.Value = progressBar1.Value + 1;
                    }
                }

            }

            // Skipped rows are not counted as errors, so a run where every row is skipped still
            // shows the success message.
            if (errorList.Count > 0)
            {
                lantanex.Show("خطا در ثبت عملیات", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
            else
            {
                lantanex.Show("عملیات با موفقیت انجام شد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Success);
            }


        }
    }
}
