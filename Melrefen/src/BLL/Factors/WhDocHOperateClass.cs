/*
 * Saves an invoice by sending its header, goods lines and payments to the sp_UseStringList stored
 * procedure in one call. The constructor derives a plain SQL connection from the Entity Framework
 * connection string and builds one command that every call reuses. InsertStoreSaleFactorStored
 * fills table-valued parameters from the invoice lines and payment list, adds scalar header
 * values, runs the command and returns the document number from the first result row. The
 * connection, command and payment table are instance state shared between calls, so calls on one
 * instance must not overlap. Failures are appended to a log file and reported as 0.
 */
using Melrefen;
using BLL.Models.Converting;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Configuration;
using System.Net.Http;
using Newtonsoft.Json;
using System.IO;

namespace BLL.Factors
{
    public class WhDocHOperateClass
    {
        string providerConnectionString;
        private SqlConnection con;
        private SqlCommand cmd;
        DataTable  ptable = new DataTable();
        DataTable alist = new DataTable();
        DataTable dlist = new DataTable();
        /// <summary>
        /// This field initializer runs before the constructor body; a missing MelreFenDBEntities
        /// entry throws here because the indexer returns null.
        /// </summary>
        string entityConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["MelreFenDBEntities"].ConnectionString;
        public WhDocHOperateClass()
        {
           
            ptable.Columns.Add("rowid", typeof(int));
            ptable.Columns.Add("bankrowid", typeof(int));
            ptable.Columns.Add("SettlePrice", typeof(decimal));
            alist.Columns.Add("row", typeof(int));
            alist.Columns.Add("inid", typeof(int));
            alist.Columns.Add("fixorpercent", typeof(int));
            alist.Columns.Add("dpercent", typeof(float));
            alist.Columns.Add("dprice", typeof(decimal));
            alist.Columns.Add("rdesc", typeof(string));

            dlist.Columns.Add("row", typeof(int));
            dlist.Columns.Add("inid", typeof(int));
            dlist.Columns.Add("fixorpercent", typeof(int));
            dlist.Columns.Add("dpercent", typeof(float));
            dlist.Columns.Add("dprice", typeof(decimal));
            dlist.Columns.Add("rdesc", typeof(string));


            // The configured string is in Entity Framework format, so its inner provider part is
            // extracted for use with a plain SqlConnection.
            providerConnectionString = new EntityConnectionStringBuilder(entityConnectionString).ProviderConnectionString;
            con = new SqlConnection(providerConnectionString);
            // Parameters are bound by name, so the order in which they are added later does not
            // have to follow this text.
            cmd = new SqlCommand("exec sp_UseStringList @list,@uid,@date,@mdate,@time,@guid,@sumincrease,@sumdecrease,@sum,@cashpay,@quantity,@disc,@DiscountPrice,@pid,@bid,@plist,@alist,@dlist", con);
         

        }
        /// <summary>
        /// ثبت سریع فاکتور خروجی
        /// </summary>
        /// <param name="systemid"></param>
        /// <param name="whDocH"></param>
        /// <param name="classPayLists"></param>
        /// <returns></returns>
        public int InsertStoreSaleFactorStored(int systemid, WhdochClass whDocH, List<WhDocHBankAccountClass> classPayLists)
        {
            // Any exception in this block, including a null WhDocD list or a failed connection, is
            // logged and turned into a return value of 0, the same value as a non-positive
            // procedure result.
            try
            {
                DataTable goodtable = new DataTable();
                goodtable.Columns.Add("goodid", typeof(int));
                goodtable.Columns.Add("goodid2", typeof(int));
                goodtable.Columns.Add("text1", typeof(string));
                goodtable.Columns.Add("text2", typeof(string));
                goodtable.Columns.Add("unitid", typeof(int));
                goodtable.Columns.Add("unitid2", typeof(int));
                goodtable.Columns.Add("purchaseprice", typeof(decimal));
                goodtable.Columns.Add("saleprice", typeof(decimal));
                goodtable.Columns.Add("saleprice2", typeof(decimal));
                goodtable.Columns.Add("saleprice3", typeof(decimal));
                goodtable.Columns.Add("discountprice", typeof(decimal));
                goodtable.Columns.Add("outputvalue", typeof(double));
                goodtable.Columns.Add("calculatedoutputvalue", typeof(double));
                goodtable.Columns.Add("saleprice4", typeof(decimal));
                goodtable.Columns.Add("saleprice5", typeof(decimal));
                // Each line fills both goodid columns with Good_ID, both unit columns with
                // MeasureUnit_ID and all five sale price columns with SaleUnitPrice, while text1
                // and text2 stay empty. Values go in by position, so this order must follow the
                // column list above.
                foreach (var good in whDocH.WhDocD)
                {
                    goodtable.Rows.Add(good.Good_ID, good.Good_ID, "", "", good.MeasureUnit_ID, good.MeasureUnit_ID, good.PurchaseUnitPrice, good.SaleUnitPrice, good.SaleUnitPrice, good.SaleUnitPrice,
                             good.DiscountPrice, good.OutputValue, good.CalculatedOutputValue, good.SaleUnitPrice, good.SaleUnitPrice);

                }


                // ptable is a field, so rows left from a previous call are removed first.
                ptable.Rows.Clear();
                // Rows are numbered from 1, so two payments give rowids 1 and 2. The bankrowid
                // column receives POS_ID, not BankAccount_ID.
                int i = 1;
                foreach (var pay in classPayLists)
                {
                    ptable.Rows.Add(i, pay.POS_ID, pay.SettlePrice);
                    i++;
                }

                con.Open();
                // cmd is reused, and without clearing, a second call would add parameters whose
                // names are already present.
                cmd.Parameters.Clear();
                SqlParameter pm1 = new SqlParameter("@list", SqlDbType.Structured);
                pm1.TypeName = "dbo.goodlistnew";
                pm1.Value = goodtable;

                SqlParameter pm10 = new SqlParameter("@plist", SqlDbType.Structured);
                pm10.TypeName = "dbo.paylist";
                pm10.Value = ptable;

                SqlParameter pm11 = new SqlParameter("@alist", SqlDbType.Structured);
                pm11.TypeName = "dbo.Additionals";
                pm11.Value = alist;

                SqlParameter pm12 = new SqlParameter("@dlist", SqlDbType.Structured);
                pm12.TypeName = "dbo.Decreases";
                pm12.Value = dlist;

                SqlParameter pm2 = new SqlParameter("@uid", SqlDbType.BigInt);
                pm2.Value = Convert.ToInt32(whDocH.InsertedBy);

                SqlParameter pm3 = new SqlParameter("@date", SqlDbType.NVarChar);
                pm3.Value = ClassDate.PersianDate();

                SqlParameter pm4 = new SqlParameter("@mdate", SqlDbType.DateTime);
                pm4.Value = DateTime.Now;

                SqlParameter pm8 = new SqlParameter("@systemid", SqlDbType.Int);
                pm8.Value = systemid;

                SqlParameter pm5 = new SqlParameter("@time", SqlDbType.NVarChar);
                // Hours and minutes are zero-padded, so 9:05 becomes 09:05.
                pm5.Value = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + DateTime.Now.TimeOfDay.Minutes.ToString("00");



                SqlParameter pmp1 = new SqlParameter("@guid", SqlDbType.UniqueIdentifier);
                // A new GUID is generated on every call.
                pmp1.Value = Guid.NewGuid();

                SqlParameter pm7 = new SqlParameter("@sum", SqlDbType.Decimal);
                pm7.Value = Convert.ToDecimal(whDocH.TotalPrice);

                SqlParameter pm71 = new SqlParameter("@quantity", SqlDbType.Decimal);
                // Sum of the calculated output quantities; for example, lines with 1.5 and 2 give
                // 3.5.
                pm71.Value = Convert.ToDecimal(whDocH.WhDocD.Sum(x => x.CalculatedOutputValue));

                SqlParameter pm72 = new SqlParameter("@disc", SqlDbType.Decimal);
                // Sum skips lines whose Discount1Price is null and gives 0 if all of them are
                // null.
                pm72.Value = Convert.ToDecimal(whDocH.WhDocD.Sum(x => x.Discount1Price));

                SqlParameter pm73 = new SqlParameter("@DiscountPrice", SqlDbType.Decimal);
                pm73.Value = Convert.ToDecimal(whDocH.DiscountPrice);

                SqlParameter pm74 = new SqlParameter("@pid", SqlDbType.Int);
                // A null Person_ID or Branch_ID becomes 0 because Convert returns 0 for null; the
                // same holds for InsertedBy and TotalPrice above.
                pm74.Value = Convert.ToInt64(whDocH.Person_ID);

                SqlParameter pm75 = new SqlParameter("@bid", SqlDbType.Int);
                pm75.Value = Convert.ToInt32(whDocH.Branch_ID);

                SqlParameter pm9 = new SqlParameter("@cashpay", SqlDbType.Money);
                // Convert.ToInt32 rounds SettlePrice to a whole number before it is sent as money.
                pm9.Value = Convert.ToInt32(whDocH.SettlePrice);

                SqlParameter pm16 = new SqlParameter("@sumincrease", SqlDbType.Money);
                // The increase and decrease totals are always sent as 0.
                pm16.Value = 0;

                SqlParameter pm17 = new SqlParameter("@sumdecrease", SqlDbType.Money);
                pm17.Value = 0;


                cmd.Parameters.Add(pm1);
                cmd.Parameters.Add(pm10);


                cmd.Parameters.Add(pm2);
                cmd.Parameters.Add(pm3);
                cmd.Parameters.Add(pm4);
                cmd.Parameters.Add(pm5);
                cmd.Parameters.Add(pmp1);
                cmd.Parameters.Add(pm7);
                cmd.Parameters.Add(pm71);
                cmd.Parameters.Add(pm72);
                cmd.Parameters.Add(pm73);
                cmd.Parameters.Add(pm74);
                cmd.Parameters.Add(pm75);
                cmd.Parameters.Add(pm9);
                cmd.Parameters.Add(pm11);
                cmd.Parameters.Add(pm12);
                cmd.Parameters.Add(pm16);
                cmd.Parameters.Add(pm17);
                cmd.Parameters.Add(pm8);

               

                SqlDataReader rd = cmd.ExecuteReader();
                // Only the first row is read. A positive first column is returned as the document
                // number, anything else gives 0, and no rows at all also gives 0 below. A null
                // first column makes int.Parse throw, which ends in the catch and returns 0.
                while (rd != null && rd.Read())
                {
                    int docno = int.Parse(rd[0].ToString());
                    if (docno > 0)
                    {
                        return docno;
                    }
                    else
                    {
                        return 0;
                    }

                }

                return 0;
            }
            catch(Exception ex)
            {
                // File.AppendText creates AppLogs.txt in the current working directory if it is
                // missing. If writing the log throws, that exception leaves the method after the
                // finally block runs.
                using (StreamWriter writer = File.AppendText("AppLogs.txt"))
                {
                    // The null-conditional access leaves the inner message empty when there is no
                    // inner exception.
                    writer.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now)
                        + ", " + DateTime.Now.ToString("HH:mm:ss") + "," +ex.Message+ ", " + ex.InnerException?.Message);

                }
                return 0;
            }
            finally
            {
                // Runs on every path, including the early returns inside the reader loop; closing
                // a connection that is already closed does nothing.
                con.Close();
            }
        }

     


        

    }
   


}
