/*
 * Imports opening balances for persons from an .xlsx workbook into accounting vouchers. The user
 * picks a file path, loads the first sheet into the grid, and then confirms with the button or F3.
 * Confirmation walks the same DataSet that was loaded. For each row it matches column 0 to a
 * person's row code and reads column 2 (the bed grid column) and column 3 (the bes grid column).
 * It then replaces that person's AccRemainder voucher with a balanced two-line voucher, and all
 * changes go through one UnitOfWork committed by a single Save.
 */
using DBAL;
using Models;
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Options
{
    public partial class Excelimport : DevExpress.XtraEditors.XtraForm
    {
        int WarehouseID;
        OpenFileDialog opfs = new OpenFileDialog();
        /// <summary>
        /// Shared by every repository call in the save handler, so the deletes and inserts for all
        /// rows are committed together by the one Save at its end.
        /// </summary>
        UnitOfWork unitOfWork = new UnitOfWork();

        public Excelimport()
        {
            InitializeComponent();
        }

        private void loaddestination_Click(object sender, EventArgs e)
        {
            FileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.ShowDialog();
            // simpleButton1_Click later opens this path; the box is read-only, so the user cannot
            // type the path by hand.
            lblexcelfile.Text = openFileDialog.FileName;
        }

        private void Excelimport_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Holds the last loaded workbook and starts with no tables, which lets the save handler
        /// tell that nothing was loaded yet.
        /// </summary>
        DataSet dts = new DataSet();
        private void simpleButton1_Click(object sender, EventArgs e)
        {


            // Any failure, such as an empty or missing path or a file that is not .xlsx, is
            // swallowed, and dts and the grid keep their previous contents.
            try
            {
                using (var stream = File.Open(lblexcelfile.Text, FileMode.Open, FileAccess.Read))
                {
                    // Only the Open XML (.xlsx) workbook format is read here.
                    using (var reader = ExcelReaderFactory.CreateOpenXmlReader(stream))
                    {
                        do
                        {
                            while (reader.Read()) { }
                        } while (reader.NextResult());

                        // With no configuration, AsDataSet names the columns Column0, Column1 and
                        // so on, matching the FieldName values of the grid columns. It also keeps
                        // the sheet's first row as data rather than as headers.
                        DataSet result = reader.AsDataSet();
                        dts = result;
                        gridControlGoods.DataSource = result.Tables[0];
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            // Returns without saving or closing the form when no sheet has been loaded.
            if (dts.Tables.Count == 0)
                return;
            for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
            {
                // A row whose first cell matches no person is skipped entirely, so that person's
                // old voucher is left untouched.
                Person p=unitOfWork.PersonRepository.GetPersonByRowCode(Convert.ToString(dts.Tables[0].Rows[i].ItemArray[0]));
                if (p != null)
                {
                    // An empty debit or credit cell is read as a database null and counts as zero.
                    for (int c = 2; c <= 3; c++)
                        if (dts.Tables[0].Rows[i][c] == DBNull.Value)
                            dts.Tables[0].Rows[i][c] = 0;
                    // Takes the debit when it is nonzero, otherwise the credit: debit 300 and
                    // credit 0 give 300, while debit 0 and credit 500 give 500. Convert.ToInt64
                    // rounds a fractional Excel number to a whole value and throws on text, which
                    // would end the loop before Save.
                    p.RemainderTot = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[2]) == 0 ? Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[3]) : Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[2]);

                    DocH docH = unitOfWork.DocHRepository.Get(x => x.Fix_DocHType_ID == (byte)Enums.DocHType.AccRemainder && x.RelateRowID == p.RowID)
                        .FirstOrDefault();

                    // Removing the old voucher and its lines first makes a re-import replace the
                    // opening balance instead of adding a second one.
                    if (docH != null)
                    {
                        unitOfWork.DocDRepository.DeleteRange(docH.DocD);
                        unitOfWork.DocHRepository.Delete(docH);
                    }
                    // A row with both amounts nonzero gets no new voucher, although its old
                    // voucher was already removed and RemainderTot was set to the debit. This
                    // check means at most one of the two blocks below runs for a row.
                    if ((Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[2]) != 0 && Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[3]) != 0))
                        continue;
                    if(Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[2])!=0)
                    {
                        // The person's line takes the debit and the PreemptiveAccount line the
                        // credit, with equal amounts so the voucher balances.
                        List<DocD> docDsRemBed = new List<DocD>
                        {
                         new DocD
                            {
                                Fix_Acc1_ID = 3,
                                Fix_Acc2Type_ID =(byte)Enums.Account2Type.AccountOfPersonnelShareholdersCreditors, //1
                                BesPrice = decimal.Zero,
                                BedPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[2]),
                                RowDesc = "مانده حساب اول دوره اشخاص",
                                Acc2RowID = p.RowID,
                                Branch_ID = p.Branch_ID,
                                UniqueIdentifierValue = Guid.NewGuid()
                            },
                         new DocD
                            {
                                Fix_Acc1_ID =(byte)Enums.Account1.PreemptiveAccount, // 9
                                Fix_Acc2Type_ID = (byte)Enums.Account2Type.noac, //0
                                BesPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[2]),
                                BedPrice = decimal.Zero,
                                RowDesc = "مانده حساب اول دوره اشخاص",
                                Branch_ID = p.Branch_ID,
                                UniqueIdentifierValue = Guid.NewGuid()
                            }
                        };

                        // When FDate or MDate is null, the voucher falls back to the person's
                        // insert date and server time.
                        DocH dHRem = new DocH()
                        {
                            Fix_DocHType_ID = (byte)Enums.DocHType.AccRemainder, //15
                            FinancialYear_ID = Variable.FinancialYearID,
                            RelateRowID = p.RowID,
                            FDate = p.FDate ?? p.FDateInsert,
                            MDate = p.MDate ?? p.InsertServerDateTime,
                            RowDesc = "مانده حساب اول دوره اشخاص",
                            Branch_ID = p.Branch_ID,
                            DocD = docDsRemBed,
                            UniqueIdentifierValue = Guid.NewGuid()
                        };

                        unitOfWork.DocHRepository.Insert(dHRem);
                    }
                    if (Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[3]) != 0)
                    {

                        // Mirror of the debit case: the person's line carries the credit and the
                        // PreemptiveAccount line the debit.
                        List<DocD> docDsRemBes = new List<DocD>
                        {
                         new DocD
                            {
                                Fix_Acc1_ID = 3,
                                Fix_Acc2Type_ID = (byte)Enums.Account2Type.AccountOfPersonnelShareholdersCreditors, //1
                                BesPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[3]),
                                BedPrice = decimal.Zero,
                                RowDesc = "مانده حساب اول دوره اشخاص",
                                Acc2RowID = p.RowID,
                                Branch_ID = p.Branch_ID,
                                UniqueIdentifierValue = Guid.NewGuid()
                            },
                         new DocD
                            {
                                Fix_Acc1_ID =(byte)Enums.Account1.PreemptiveAccount, // 9
                                Fix_Acc2Type_ID = (byte)Enums.Account2Type.noac, //0
                                BesPrice = decimal.Zero,
                                BedPrice = Convert.ToInt64(dts.Tables[0].Rows[i].ItemArray[3]),
                                RowDesc = "مانده حساب اول دوره اشخاص",
                                Branch_ID = p.Branch_ID,
                                UniqueIdentifierValue = Guid.NewGuid()
                            }
                        };

                        DocH dHRem = new DocH()
                        {
                            Fix_DocHType_ID = (byte)Enums.DocHType.AccRemainder, //15
                            FinancialYear_ID = Variable.FinancialYearID,
                            RelateRowID = p.RowID,
                            FDate = p.FDate ?? p.FDateInsert,
                            MDate = p.MDate ?? p.InsertServerDateTime,
                            RowDesc = "مانده حساب اول دوره اشخاص",
                            Branch_ID = p.Branch_ID,
                            DocD = docDsRemBes,
                            UniqueIdentifierValue = Guid.NewGuid()
                        };

                        unitOfWork.DocHRepository.Insert(dHRem);
                    }

                    
                }
            }
            // Reached only after every row has been processed. A row with both amounts zero has by
            // now only had its old voucher deleted, with nothing inserted.
            unitOfWork.Save();
            this.Close();
        }

        private void Excelimport_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so F3 reaches this handler even while a child control
            // has focus.
            if(e.KeyCode ==Keys.F3)
            {
                btnSaveAndExit_Click(sender, e);
            }
        }
    }
}
