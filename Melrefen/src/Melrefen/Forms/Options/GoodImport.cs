/*
 * Loads goods from the first sheet of an Excel workbook into the grid, then saves each row as a
 * Good through one UnitOfWork, adding an opening-stock warehouse document when the row's initial
 * stock is above zero. The load step must run first: it fills the shared dts field, and saving
 * returns silently while dts has no tables. The load step also rewrites the unit column to text in
 * that same table, and saving maps it back to unit IDs. A category picked through the dialog
 * applies to every imported good until it is cleared. Failed rows are gathered into one message
 * instead of stopping the import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ExcelDataReader;
using System.IO;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DBAL;

namespace Melrefen.Forms.Options
{
    public partial class GoodImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Selected category ID; 0 means no category, and then GoodCategory_ID is left unset on
        /// each new Good.
        /// </summary>
        int GoodCategoryID = 0;

        public GoodImport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the last loaded workbook; its first table is also the grid's data source, so grid
        /// edits to the unit column are seen when saving.
        /// </summary>
        DataSet dts = new DataSet();
        private void loaddestination_Click(object sender, EventArgs e)
        {
            // The chosen path is only shown in the read-only box; the load button opens whatever
            // path that box holds.
            FileDialog saveFile = new OpenFileDialog();
            saveFile.ShowDialog();
            lblexcelfile.Text = saveFile.FileName;
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened read-only and read as an Open XML workbook; any failure, such as a
                // missing path or a non-xlsx file, is shown in a message box.
                using (var stream = File.Open(lblexcelfile.Text, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(stream))
                    {
                        // With default settings every sheet row, a header row included, becomes
                        // data, and columns are named Column0, Column1 and so on, matching the
                        // grid's FieldName values.
                        var result = reader.AsDataSet();
                        dts = result;
                        // Column 2 holds the unit: exactly "1" becomes the count label, and any
                        // other value, including 3 or a blank, becomes the kilogram label.
                        for (int i = 0; i < result.Tables[0].Rows.Count; i++)
                        {
                            if (result.Tables[0].Rows[i].ItemArray[2].ToString() == "1")
                            {
                                result.Tables[0].Rows[i][2] = "عدد";
                            }
                            else
                            {
                                result.Tables[0].Rows[i][2] = "کیلوگرم";
                            }

                        }
                        gridControlGoods.DataSource = result.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                lantanex.Show(ex.Message, "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }
        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            FrmTreeCategoryGood frm = new FrmTreeCategoryGood(2);
            // Only a Yes result from the category tree dialog applies its ID and name; any other
            // result keeps the current category.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                GoodCategoryID = (int)frm.CategoryId;
                labelCategory.Text = frm.CategoryName;
                ProcessTabKey(true);
            }
        }
        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            // Written into TransforRate for every good and never changed, so each good gets 1.
            int j = 1;
            if (dts.Tables.Count == 0)
                return;
            {
                progressBar1.Value = 0;

                var en = new PersianCalendar();
                var now = DateTime.Now;
                // Persian-calendar date as year/month/day without zero padding, shared by every
                // good and document saved in this run.
                string date = "" + en.GetYear(now) + "/" + en.GetMonth(now) + "/" +
                              en.GetDayOfMonth(now) + "";

                progressBar1.Maximum = dts.Tables[0].Rows.Count;
                UnitOfWork unit = new UnitOfWork();
                AppUserSettings appUserSetting = unit.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                int MinDocNo = 0;
                int dstcode = 1000;
                // Next opening-stock document number comes from the largest DocNo among documents
                // with type IDs 1 and 6, or 0 when there are none; a largest value of 41 makes the
                // first new document 42.
                long last = unit.WhDocHRepository.Get(x => x.Fix_WhDocType1_ID == 1 && x.Fix_WhDocType2_ID == 6).Count() > 0 ? unit.WhDocHRepository.Get(x => x.Fix_WhDocType1_ID == 1 && x.Fix_WhDocType2_ID == 6).Select(x => x.DocNo).Max() : 0;

                string st = null;
                // Codes already imported in this run, used to tell repeated codes apart.
                List<string> rowcode = new List<string>();
                MinDocNo = Convert.ToInt32(last + 1);
                for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                {
                    decimal dec;
                    double dbl;
                    // Columns 3 to 5 must parse as decimal and column 6 as double; otherwise the
                    // row is skipped and its name and code are added to the error list.
                    if (!decimal.TryParse(dts.Tables[0].Rows[i].ItemArray[3].ToString(), out dec) || !decimal.TryParse(dts.Tables[0].Rows[i].ItemArray[4].ToString(), out dec) || !decimal.TryParse(dts.Tables[0].Rows[i].ItemArray[5].ToString(), out dec) || !double.TryParse(dts.Tables[0].Rows[i].ItemArray[6].ToString(), out dbl))
                    {
                        st += Environment.NewLine + dts.Tables[0].Rows[i].ItemArray[1].ToString() + "---خطا در ثبت---" + dts.Tables[0].Rows[i].ItemArray[0].ToString();
                        continue;
                    }
                    Good Good = new Good();
                    // Maps the unit back to an ID: the count label or a raw "1" gives 1, and
                    // anything else gives 3.
                    Good.Main_MeasureUnit_ID = dts.Tables[0].Rows[i].ItemArray[2].ToString() == "عدد" || dts.Tables[0].Rows[i].ItemArray[2].ToString() == "1" ? 1 : 3;
                    Good.Default_MeasureUnit_ID = dts.Tables[0].Rows[i].ItemArray[2].ToString() == "عدد" || dts.Tables[0].Rows[i].ItemArray[2].ToString() == "1" ? 1 : 3;
                    Good.IsActive = true;
                    if (GoodCategoryID != 0)
                    {
                        Good.GoodCategory_ID = GoodCategoryID;
                    }
                    Good.Branch_ID = Variable.BranchID;
                    Good.FDate = date;
                    Good.FDateInsert = date;
                    Good.FTimeInsert = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    Good.InsertServerDateTime = unit.PersonRepository.GetServerDateTime();
                    Good.RowName = dts.Tables[0].Rows[i].ItemArray[1].ToString();
                    // Only the first use of a code reaches the blank check, where a blank code
                    // takes the next generated number from 1000 upward.
                    if (rowcode.Where(x => x == dts.Tables[0].Rows[i].ItemArray[0].ToString()).Count() == 0)
                    {
                        Good.RowCode = dts.Tables[0].Rows[i].ItemArray[0].ToString();
                        if (Good.RowCode == null || Good.RowCode == "")
                        {
                            Good.RowCode = dstcode.ToString();
                            dstcode++;
                        }
                    }
                    else
                    {
                        // A repeated code gets '1' appended, so a second "123" is saved as "1231";
                        // the coding-system entry below still uses the raw cell value.
                        Good.RowCode = dts.Tables[0].Rows[i].ItemArray[0].ToString();
                        Good.RowCode = Good.RowCode + '1';
                    }
                    rowcode.Add(dts.Tables[0].Rows[i].ItemArray[0].ToString());
                    Good.PurchasePrice = Convert.ToDecimal(dts.Tables[0].Rows[i].ItemArray[3].ToString());
                    Good.SalePrice = Convert.ToDecimal(dts.Tables[0].Rows[i].ItemArray[4].ToString());
                    Good.ConsumerPrice = Convert.ToDecimal(dts.Tables[0].Rows[i].ItemArray[5].ToString());
                    Good.FirstStock = Convert.ToDouble(dts.Tables[0].Rows[i].ItemArray[6].ToString());

                    Good.GoodCodingSystems.Add(new GoodCodingSystems
                    {
                        Branch_ID = Variable.BranchID,
                        CodingSystems_ID = unit.CodingSystemsRepository.Get(x => x.DefinedBySystem == true)
                        .FirstOrDefault().RowID,
                        IsSend = 0,
                        RowCode = dts.Tables[0].Rows[i].ItemArray[0].ToString(),
                        Reversion = (unit.GoodCodingSystemsRepository.GetIntScalar("select isnull(max(Reversion),1) from GoodCodingSystems") ?? 1) + 1,
                    });
                    Good.Reversion = unit.GoodRepository.GetMaxGoodReversion() + 1;
                    Good.MDate = DateTime.Now;
                    Good.Warehouse_ID = appUserSetting.Warehouse_ID;
                    Good.OrderPoint = 0;
                    Good.Fix_GoodType_ID = 1;
                    Good.MaxCount = 0;
                    decimal saleprice = Convert.ToDecimal(dts.Tables[0].Rows[i].ItemArray[4].ToString());
                    decimal purprice = Convert.ToDecimal(dts.Tables[0].Rows[i].ItemArray[3].ToString());
                    // Markup percent on purchase price: buying at 100 and selling at 125 gives (25
                    // × 100) / 100 = 25; a purchase price of 0 or less gives 0.
                    Good.InterestRate = purprice > 0 ? Convert.ToDouble(((saleprice - purprice) * 100) / purprice) : 0;
                    Good.TransforRate = j;
                    Good.DiscountPrice = 0;
                    Good.InsertedBy = Variable.UserId;
                    unit.GoodRepository.Insert(Good);

                    // An opening-stock warehouse header with one line is added only for positive
                    // initial stock, linked to the new good through Good.RowID.
                    if (Convert.ToDouble(dts.Tables[0].Rows[i].ItemArray[6].ToString()) > 0)
                    {
                        WhDocH whdoch = new WhDocH()
                        {
                            FinancialYear_ID = Variable.FinancialYearID,
                            Fix_RecordStatusType_ID = 1,
                            Fix_WhDocType1_ID = 1,
                            Fix_WhDocType2_ID = 6,
                            Warehouse_ID = Convert.ToByte(Good.Warehouse_ID),
                            DocNo = MinDocNo,
                            FDate = Good.FDate,
                            Good_ID = Good.RowID,
                            TotalPrice = 0,
                            MDate = Good.MDate,
                            DefinedBySystem = true,
                            InsertedBy = Good.InsertedBy,
                            FDateInsert = Good.FDateInsert,
                            FTimeInsert = Good.FTimeInsert,
                            InsertServerDateTime = Good.InsertServerDateTime,
                            RowUpdateVersion = 1,
                            IsSend = 0,
                            Branch_ID = Variable.BranchID
                        };


                        // The line records the initial stock as input at the purchase price, so
                        // its total is purchase price times stock.
                        whdoch.WhDocD.Add(new WhDocD()
                        {
                            Branch_ID = Variable.BranchID,
                            FinancialYear_ID = Variable.FinancialYearID,
                            Good_ID = Good.RowID,
                            MeasureUnit_ID = Good.Default_MeasureUnit_ID,
                            Main_MeasureUnit_ID = Good.Main_MeasureUnit_ID,
                            InputValue = Convert.ToDouble(Good.FirstStock),
                            CalculatedInputValue = Convert.ToDouble(Good.FirstStock),
                            OutputValue = 0,
                            CalculatedOutputValue = 0,
                            UnitPrice = Good.PurchasePrice,
                            TotalPrice = Good.PurchasePrice * (decimal)Good.FirstStock,
                            IsSend = 0,
                            PurchaseUnitPrice = Good.PurchasePrice > 0 ? Good.PurchasePrice : Good.PurchasePrice,
                            PurchaseTotalPrice = Good.PurchasePrice > 0 ? Good.PurchasePrice * (decimal)Good.FirstStock : Good.PurchasePrice * (decimal)Good.FirstStock,
                            SaleUnitPrice = Good.SalePrice
                        });
                        unit.WhDocHRepository.Insert(whdoch);

                    }
                    unit.Save();
                    // A failed save adds the row to the error list; a successful one advances the
                    // document number and the progress bar.
                    if (!unit.Save())
                    {
                        st += Environment.NewLine + dts.Tables[0].Rows[i].ItemArray[1].ToString() + "---خطا در ثبت---" + dts.Tables[0].Rows[i].ItemArray[0].ToString();

                    }
                    else
                    {
                        MinDocNo++;
                        progressBar1.Value = progressBar1.Value + 1;
                    }
                }
                // Any collected error replaces the success message with the list of failed rows.
                if (st != null)
                {
                    lantanex.Show(st, "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            lantanex.Show("عملیات با موفقیت انجام شد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Success);
        }
        private void btnClearCategory_Click(object sender, EventArgs e)
        {
            // Resets only the ID, so later imports leave the category unset.
            GoodCategoryID = 0;
        }
    }
}
