/*
 * Pushes local person, good and sale-invoice rows to a remote service and merges the rows the
 * service sends back; it runs as a Quartz job. Execute first posts to the getversions endpoint to
 * learn the server's version numbers. It compares each with a maximum reversion read from the
 * local repositories, and each of four blocks (agents, customers, goods, invoices) runs only when
 * one of its pair of numbers differs. A block gathers local rows whose Reversion exceeds the
 * server version, posts them, and upserts the returned list. All blocks share one UnitOfWork and
 * one static HttpClient and block on every HTTP call with Wait.
 */
using BLL;
using CEWorld.Convert;
using DBAL;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations.Model;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrefen.Class
{
    /// <summary>
    /// Quartz job whose whole sync runs synchronously inside Execute; a failed version fetch ends
    /// the run, but a failure inside one block is written to AppLogs.txt and the following blocks
    /// still run.
    /// </summary>
    public class SyncJob : Quartz.IJob
    {
        /// <summary>
        /// One static client is reused by every execution and by every block below through the
        /// local variable client, so no connection setup is repeated per call.
        /// </summary>
        private static readonly HttpClient sharedClient = new HttpClient();

        /// <summary>
        /// Blocks the scheduler thread on each HTTP request and read, then returns an already
        /// completed task; the returned Task never carries an error, because each failure is logged
        /// instead.
        /// </summary>
        public Task Execute(Quartz.IJobExecutionContext context)
        {
            // Holds the server's eight version numbers; each field keeps its default until the
            // getversions reply is copied in below.
            versions vvs = new versions();
            // Every repository read, insert and Save in all four blocks goes through this single
            // unit, so changes left pending by one block can be written by a later block's Save.
            using (var unit = new UnitOfWork())
            {
                // Local high-water marks that are compared with the server versions; agentver,
                // agentlver and personuver all come from the same PersonRepository.MaxReversion
                // call.
                var agentver = unit.PersonRepository.MaxReversion();
                var goodver = unit.GoodRepository.GetMaxGoodReversion();
                var invoiceuver = unit.WhDocHRepository.GetMaxReversion();

                var agentlver = unit.PersonRepository.MaxReversion();
                var personuver = unit.PersonRepository.MaxReversion();
                // The l-suffixed locals read client-side reversions, and these are compared
                // against the server's l-suffixed fields.
                var goodlver = unit.GoodRepository.GetMaxGoodClientReversion();
                var invoicelver = unit.WhDocHRepository.GetMaxClientReversion();

                try
                {
                    BLL.PersonBLL pr = new BLL.PersonBLL(unit);
                    // Posts a null body as JSON; only the versions object in the reply matters
                    // here.
                    var Responsehttp = sharedClient.PostAsJsonAsync(Variable.loanurl + @"getversions", (versions)null);
                    // Wait then Result turns the async call into a blocking one, and a transport
                    // failure surfaces as an exception caught below.
                    Responsehttp.Wait();
                    var response = Responsehttp.Result;
                    // Only a 2xx reply fills vvs; any other status is logged and the job ends
                    // before any block runs.
                    if (response.IsSuccessStatusCode)
                    {
                        // Deserializes the reply body as a versions object through the formatting
                        // extensions.
                        var responswait = response.Content.ReadAsAsync<versions>();
                        responswait.Wait();
                        var reconstructtable = responswait.Result;
                        // Copies field by field into vvs, so any field the server leaves out keeps
                        // the value the deserializer gave it.
                        vvs.invoiceversion = reconstructtable.invoiceversion;
                        vvs.personversion = reconstructtable.personversion;
                        vvs.agentversion = reconstructtable.agentversion;
                        vvs.goodversion = reconstructtable.goodversion;

                        vvs.agentlversion = reconstructtable.agentlversion;
                        vvs.invoicelversion = reconstructtable.invoicelversion;
                        vvs.personlversion = reconstructtable.personlversion;
                        vvs.goodlversion = reconstructtable.goodlversion;
                    }
                    else
                    {
                        // A non-success status is recorded in TblLog with the current user id and
                        // saved at once, because the method returns right after.
                        unit.TblLog.Insert(new TblLog
                        {
                            Dates = DateTime.Now,
                            Message = "خطا در دریافت اطلاعات از سرور",
                            UserAccess = (int)Variable.UserId,
                        });
                        unit.Save();
                        // Nothing is synced when the versions cannot be read, since every block
                        // depends on vvs.
                        return Task.CompletedTask;
                    }
                }
                catch (Exception ex)
                {
                    // Network or deserialization errors are stored with the message and the first
                    // inner message, and the job again stops before any block.
                    unit.TblLog.Insert(new TblLog
                    {
                        Dates = DateTime.Now,
                        Message = ex.Message,
                        InnerMessage = ex.InnerException?.Message,
                        UserAccess = (int)Variable.UserId,
                    });
                    unit.Save();
                    return Task.CompletedTask;
                }
                // Agent block: it runs when either the server's agent version differs from the
                // local maximum reversion or the client-side agent versions differ.
                if (vvs.agentversion != agentver || vvs.agentlversion != agentlver)
                {
                    try
                    {
                        BLL.PersonBLL pr = new BLL.PersonBLL(unit);
                        var client = sharedClient;
                        List<agentscls> persons = new List<agentscls>();
                        // Agents are persons of type 7 that have a user name, a password, a
                        // 10-character national code and an 11-character mobile, and whose
                        // Reversion is above the server's agent version.
                        foreach (var item in unit.PersonRepository.Get(x => x.Reversion > vvs.agentversion && x.UserName != null && x.Passwrod != null && (x.NationalCode != null && x.MobileNumber != null
                        && x.MobileNumber.Length == 11 && x.NationalCode.Length == 10 && x.Fix_PersonType_ID == 7)))
                        {
                            // Each matching person becomes an agentscls carrying its images,
                            // credentials and status; ServerVersion uses Reversion.Value, which
                            // the filter above already compared with a number.
                            persons.Add(new agentscls

                            {
                                ManageAddress = item.Adress,
                                ManageIDNumber = item.NationalCode,
                                ManageName = item.RowName,
                                ManagerIDCodeNumber = item.RegistrationCode,
                                ManagerMobile = item.MobileNumber,
                                Parvandehb = item.Licensepic,
                                Password = item.Passwrod,
                                Pictureb = item.IMG_1,
                                ShopAddress = item.AddressShop,
                                Shopimageb = item.Shoppic,
                                ShopName = item.NameShop,
                                Status = item.IsActive,
                                UserName = item.UserName,
                                ServerVersion = item.Reversion.Value,
                                RowID = item.RowID,
                            }); ;
                            // Every agent being sent gets ClientRowID set to the local agent
                            // maximum reversion, and the Save below persists it before the request
                            // is posted.
                            item.ClientRowID = (int)agentver;
                        }
                        // Saving here commits the ClientRowID marks even if the HTTP call that
                        // follows fails.
                        unit.Save();
                        // Posts the collected agents, possibly an empty list, to the getagent
                        // endpoint and blocks until the reply arrives.
                        var Responsehttp = client.PostAsJsonAsync(Variable.loanurl + @"getagent", persons);
                        Responsehttp.Wait();

                        // One row code is generated before the loop and increased by one per
                        // returned row. For example, 1050 gives "1050" to the first row and "1051"
                        // to the second, and the count also advances for rows that are only
                        // updated.
                        var genreatecode = unit.PersonRepository.GenerateRowCode();
                        var code = genreatecode.ToString();
                        var response = Responsehttp.Result;
                        if (response.IsSuccessStatusCode)
                        {
                            var readtask = response.Content.ReadAsAsync<List<agentscls>>();
                            readtask.Wait();
                            var reconstructtable = readtask.Result;
                            // A null reply body skips the merge but still reaches the Save below.
                            if (reconstructtable != null)
                            {
                                foreach (var one in reconstructtable)
                                {
                                    // Returned agents are matched to local persons by national
                                    // code only; when several persons share that code, the first
                                    // one found is updated.
                                    var find = unit.PersonRepository.Get(x => x.NationalCode == one.ManageIDNumber).FirstOrDefault();
                                    if (find != null)
                                    {
                                        find.AddressShop = one.ShopAddress;
                                        find.Adress = one.ManageAddress;
                                        find.MobileNumber = one.ManagerMobile;
                                        find.Shoppic = one.Shopimageb;
                                        find.RowName = one.ManageName;
                                        find.NameShop = one.ShopName;
                                        find.Licensepic = one.Parvandehb;
                                        find.IMG_1 = one.Pictureb;
                                        find.UserName = one.UserName;
                                        find.Passwrod = one.Password;
                                        // Status.Value throws if the server sends no status; the
                                        // catch below then logs the error, and the rows changed so
                                        // far in this loop are left unsaved by this block.
                                        find.IsActive = one.Status.Value;
                                        // Updated and inserted agents both take the server's
                                        // agentlversion as ClientRowID, not the local value
                                        // written before the request.
                                        find.ClientRowID = (int)vvs.agentlversion;
                                        find.ClientVersion = one.ClientVersion;
                                    }
                                    else
                                    {
                                        // Agents not yet known locally are inserted through
                                        // PersonBLL with person type 7, the current row code and
                                        // the current financial year.
                                        pr.InsertPerson(new Person
                                        {
                                            AddressShop = one.ShopAddress,
                                            Adress = one.ManageAddress,
                                            MobileNumber = one.ManagerMobile,
                                            Shoppic = one.Shopimageb,
                                            Fix_PersonType_ID = 7,
                                            RowName = one.ManageName,
                                            NameShop = one.ShopName,
                                            Licensepic = one.Parvandehb,
                                            IMG_1 = one.Pictureb,
                                            UserName = one.UserName,
                                            Passwrod = one.Password,
                                            IsActive = one.Status.Value,
                                            RowCode = code,
                                            ClientVersion = one.ClientVersion,
                                            ClientRowID = (int)vvs.agentlversion,
                                        }, Variable.FinancialYearID);
                                    }
                                    // Parses the code back to an integer to advance it, which
                                    // assumes GenerateRowCode returns a purely numeric value.
                                    var newid = Convert.ToInt32(code);
                                    code = (newid + 1).ToString();
                                }
                            }

                            // All updates and inserts for the returned agents are saved together
                            // here.
                            unit.Save();
                        }
                        else
                        {
                            // A non-success status from getagent is logged in TblLog and saved;
                            // the job then moves on to the customer block.
                            unit.TblLog.Insert(new TblLog
                            {
                                Dates = DateTime.Now,
                                Message = "خطا در دریافت اطلاعات از سرور در بخش نماینده ها",
                                UserAccess = (int)Variable.UserId,
                            });
                            unit.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Block errors go to AppLogs.txt in the current working directory rather
                        // than TblLog, so a database failure can still be recorded.
                        using (StreamWriter writer = File.AppendText("AppLogs.txt"))
                        {
                            // Each entry is "Error," followed by a newline, then the Persian date,
                            // the time as HH:mm:ss, the message and up to two inner messages; no
                            // newline is written at the end.
                            writer.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss")
                                + "," + ex.Message + ", " + ex.InnerException?.Message + "," + ex.InnerException?.InnerException?.Message);
                        }
                    }
                }

                // Customer block: the server's person versions are compared with agentver and
                // agentlver, which come from the same local person reversion as the agent block.
                if (vvs.personversion != agentver || vvs.personlversion != agentlver)
                {
                    try
                    {
                        BLL.PersonBLL pr = new BLL.PersonBLL(unit);
                        var client = sharedClient;
                        List<coustomers> persons = new List<coustomers>();
                        // Customers are persons of any type other than 7 that have a 10-character
                        // national code and an 11-character mobile, and whose Reversion is above
                        // the server's person version.
                        foreach (var bank in unit.PersonRepository.Get(x => (x.Reversion > vvs.personversion) && (x.NationalCode != null && x.NationalCode.Length == 10
                       && x.MobileNumber != null && x.MobileNumber.Length == 11 && x.Fix_PersonType_ID != 7)))
                        {
                            // Builds the birth date as year/month/day without zero padding, so
                            // year 1370, month 5 and day 3 give "1370/5/3"; with no BornYear the
                            // value is null.
                            var wDay = bank.BornYear.HasValue ? bank.BornYear + "/" + bank.BornMonth + "/" + bank.BornDay : null;
                            // The same unpadded string is sent as BirthFdate and is also passed to
                            // Converting.ToGregorian for BirthDate.
                            persons.Add(new coustomers
                            {
                                Address = bank.Adress,
                                BirthFdate = wDay,
                                BirthDate = Converting.ToGregorian(wDay),
                                ServerVersion = bank.Reversion,
                                ServerID = bank.RowID,
                                ShenasnamehPicByte = bank.Shenasnamehpic,
                                NationalPicByte = bank.Nationalpic,
                                NationalCode = bank.NationalCode,
                                CoustomerpicByte = bank.IMG_1,
                                Mobile = bank.MobileNumber,
                                Father = bank.FatherName,
                                Names = bank.RowName,
                                IdNumber = bank.RegistrationCode,
                                Status = bank.IsActive,
                                Change = false,
                                RowID = bank.RowID,
                            }); ;
                            // Customers are marked with the local agent maximum reversion as
                            // ClientRowID; unlike the agent block, nothing saves this before the
                            // request, so it is written by whichever later Save runs.
                            bank.ClientRowID = (int)agentver;
                        }
                        // Posts the collected customers to the sendcoustomer endpoint and blocks
                        // for the reply.
                        var Responsehttp = client.PostAsJsonAsync(Variable.loanurl + @"sendcoustomer", persons);
                        Responsehttp.Wait();

                        // Row codes for inserted customers start from a freshly generated value
                        // and are increased by one for every returned row, as in the agent block.
                        var genreatecode = unit.PersonRepository.GenerateRowCode();
                        var code = genreatecode.ToString();
                        ;
                        var response = Responsehttp.Result;
                        // A Persian calendar splits each returned Gregorian BirthDate back into
                        // the local year, month and day fields.
                        PersianCalendar pc = new PersianCalendar();

                        if (response.IsSuccessStatusCode)
                        {
                            var readtask = response.Content.ReadAsAsync<List<coustomers>>();
                            readtask.Wait();
                            // The reply list is iterated without a null check, so a null body
                            // throws here and is handled by the catch below.
                            foreach (var one in readtask.Result)
                            {
                                // Returned customers are matched by national code; the first local
                                // person with that code is updated, whatever its type.
                                var find = unit.PersonRepository.Get(x => x.NationalCode == one.NationalCode).FirstOrDefault();
                                if (find != null)
                                {
                                    find.Adress = one.Address;
                                    find.MobileNumber = one.Mobile;
                                    find.RowName = one.Names;
                                    find.IMG_1 = one.CoustomerpicByte;
                                    find.Nationalpic = one.NationalPicByte;
                                    find.Shenasnamehpic = one.ShenasnamehPicByte;
                                    // An existing person's birth fields are changed only when the
                                    // server sends a birth date; otherwise the stored date is
                                    // kept.
                                    if (one.BirthDate.HasValue)
                                    {
                                        // GetDayOfMonth and GetMonth give values from 1 to 31 and
                                        // from 1 to 12, so they fit in a byte; the year is stored
                                        // as a 16-bit integer.
                                        find.BornDay = Convert.ToByte(pc.GetDayOfMonth(one.BirthDate.Value));
                                        find.BornMonth = Convert.ToByte(pc.GetMonth(one.BirthDate.Value));
                                        find.BornYear = Convert.ToInt16(pc.GetYear(one.BirthDate.Value));
                                    }
                                    find.IsActive = one.Status.Value;
                                    find.FatherName = one.Father;
                                    find.RegistrationCode = one.IdNumber;
                                    find.ClientVersion = one.ClientVersion;
                                }
                                else
                                {
                                    // New customers require BirthDate and Status; a missing value
                                    // throws during construction, and the exception ends this
                                    // block.
                                    pr.InsertPerson(new Person
                                    {
                                        Adress = one.Address,
                                        MobileNumber = one.Mobile,
                                        RowName = one.Names,
                                        IMG_1 = one.CoustomerpicByte,
                                        Nationalpic = one.NationalPicByte,
                                        Shenasnamehpic = one.ShenasnamehPicByte,
                                        BornDay = Convert.ToByte(pc.GetDayOfMonth(one.BirthDate.Value)),
                                        BornMonth = Convert.ToByte(pc.GetMonth(one.BirthDate.Value)),
                                        BornYear = Convert.ToInt16(pc.GetYear(one.BirthDate.Value)),
                                        IsActive = one.Status.Value,
                                        FatherName = one.Father,
                                        RegistrationCode = one.IdNumber,
                                        RowCode = code,
                                        ClientVersion = one.ClientVersion,
                                    }, Variable.FinancialYearID);
                                }
                                // The code advances after every returned row, whether it was
                                // updated or inserted.
                                var newid = Convert.ToInt32(code);
                                code = (newid + 1).ToString();
                            }
                            // Saves every customer update and insert from this reply in one call.
                            unit.Save();
                        }
                        else
                        {
                            // A non-success status from sendcoustomer is logged with the same
                            // fixed message the agent block uses.
                            unit.TblLog.Insert(new TblLog
                            {
                                Dates = DateTime.Now,
                                Message = "خطا در دریافت اطلاعات از سرور در بخش نماینده ها",
                                UserAccess = (int)Variable.UserId,
                            });
                            unit.Save();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Same file log format as the agent block.
                        using (StreamWriter writer = File.AppendText("AppLogs.txt"))
                        {
                            writer.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss")
                                + "," + ex.Message + ", " + ex.InnerException?.Message + "," + ex.InnerException?.InnerException?.Message);
                        }
                    }

                }


                {
                    // Goods block: it runs when either the server version or the client-side good
                    // version differs from the local goods maximums.
                    if (vvs.goodversion != goodver || vvs.goodlversion != goodlver)
                    {
                        try
                        {
                            GoodBLL goodBLL = new GoodBLL(unit);
                            var client = sharedClient;
                            List<Goodcls> persons = new List<Goodcls>();
                            // Every good whose Reversion is above the server's good version is
                            // sent, with no further filter.
                            foreach (var good in unit.GoodRepository.Get(x => x.Reversion > vvs.goodversion))
                            {
                                // The local RowCode is sent as Barcode, and RowID fills both
                                // CLientID and RowID.
                                persons.Add(new Goodcls
                                {
                                    Barcode = good.RowCode,
                                    Names = good.RowName,
                                    CLientID = good.RowID,
                                    PictureByte = good.IMG_1,
                                    RowDesc = good.RowDesc,
                                    ServerVersion = good.Reversion,
                                    Status = good.IsActive,
                                    Price = good.SalePrice,
                                    RowID = good.RowID,
                                });
                            }
                            // Posts the goods to the sendgood endpoint and blocks for the reply.
                            var Responsehttp = client.PostAsJsonAsync(Variable.loanurl + @"sendgood", persons);
                            Responsehttp.Wait();

                            var genreatecode = unit.PersonRepository.GenerateRowCode();
                            var code = genreatecode.ToString();
                            var response = Responsehttp.Result;
                            if (response.IsSuccessStatusCode)
                            {
                                var readtask = response.Content.ReadAsAsync<List<Goodcls>>();
                                readtask.Wait();
                                var reconstructtable = readtask.Result;
                                // As in the customer block, the reply is iterated without a null
                                // check, and a null list is handled by the catch.
                                foreach (var one in reconstructtable)
                                {
                                    // Returned goods are matched by barcode against the local
                                    // RowCode, so the barcode acts as the key and the assignment
                                    // to RowCode below keeps the same value.
                                    var find = unit.GoodRepository.Get(x => x.RowCode == one.Barcode).FirstOrDefault();
                                    if (find != null)
                                    {
                                        find.RowCode = one.Barcode;
                                        find.RowName = one.Names;
                                        // Price.Value and Status.Value throw when the server
                                        // leaves them out, which ends the block before its Save.
                                        find.SalePrice = one.Price.Value;
                                        find.IsActive = one.Status.Value;
                                        find.RowDesc = one.RowDesc;
                                        find.ClientVersion = one.ClientVersion;
                                    }
                                    else
                                    {
                                        // Unknown goods are inserted through GoodBLL with the
                                        // barcode as RowCode, the current financial year, two null
                                        // arguments and a trailing 0.
                                        goodBLL.InsertGood(new Good
                                        {
                                            RowCode = one.Barcode,
                                            RowName = one.Names,
                                            SalePrice = one.Price.Value,
                                            IsActive = one.Status.Value,
                                            RowDesc = one.RowDesc,
                                            ClientVersion = one.ClientVersion,
                                        }, null, null, Variable.FinancialYearID, 0);
                                    }
                                }
                                // One Save commits every good update and insert from the reply.
                                unit.Save();
                            }
                            else
                            {
                                // A non-success status from sendgood is recorded in TblLog, again
                                // with the shared fixed message.
                                unit.TblLog.Insert(new TblLog
                                {
                                    Dates = DateTime.Now,
                                    Message = "خطا در دریافت اطلاعات از سرور در بخش نماینده ها",
                                    UserAccess = (int)Variable.UserId,
                                });
                                unit.Save();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Same file log format as the other blocks.
                            using (StreamWriter writer = File.AppendText("AppLogs.txt"))
                            {
                                writer.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss")
                                    + "," + ex.Message + ", " + ex.InnerException?.Message + "," + ex.InnerException?.InnerException?.Message);
                            }
                        }
                    }
                }
                {
                    // Invoice block: it runs when the server's invoice versions differ from the
                    // local maximum reversion or from the local client reversion of warehouse
                    // document headers.
                    if (vvs.invoiceversion != invoiceuver || vvs.invoicelversion != invoicelver)
                    {
                        try
                        {
                            WhDocHBLL pr = new WhDocHBLL(unit);
                            var client = sharedClient;
                            List<invoiceH> persons = new List<invoiceH>();
                            // Selects sale invoices (second document type 21) that have an agent
                            // and a buyer, newer than the server's invoice version. Both the
                            // Person and Person1 links must have a 10-character national code and
                            // an 11-character mobile.
                            foreach (var item in unit.WhDocHRepository.Get(x => x.AgentID != null && x.Reversion > vvs.invoiceversion
                           && x.Person_ID != null && x.Person.NationalCode != null && x.Person.NationalCode.Length == 10 && x.Person.MobileNumber != null && x.Person.MobileNumber.Length == 11
                           && x.Person1.NationalCode != null && x.Person1.NationalCode.Length == 10 && x.Person1.MobileNumber != null && x.Person1.MobileNumber.Length == 11
                           && x.Fix_WhDocType2_ID == 21))
                            {
                                // Each header is copied into an invoiceH; MDate fills both
                                // Mdateinsert and Mdate, and RowID fills both ClientID and RowID.
                                invoiceH invoiceH = new invoiceH();
                                invoiceH.AID = item.AgentID;
                                invoiceH.ClientID = item.RowID;
                                invoiceH.Mdateinsert = item.MDate;
                                invoiceH.nationalcode = item.Person?.NationalCode;
                                invoiceH.Names = item.Person?.RowName;
                                invoiceH.MobileNumber = item.Person?.MobileNumber;
                                invoiceH.Mdate = item.MDate;
                                invoiceH.DocNo = (int)item.DocNo;
                                invoiceH.Fdate = item.FDate;
                                invoiceH.Fdateexp = item.Fexpdate;
                                invoiceH.Mdateexp = item.Mexpdate;
                                invoiceH.TotalPrice = item.TotalPrice;
                                invoiceH.Uid = item.InsertedBy;
                                invoiceH.RowID = item.RowID;
                                invoiceH.Status = item.Fix_InvoiceStatus;
                                invoiceH.ServerVersion = item.Reversion;
                                invoiceH.InvoiceDs = new List<invoiceD>();
                                // Each detail line keeps only the calculated output amount, the
                                // unit price, the good id and the line total.
                                foreach (var a in item.WhDocD)
                                {
                                    invoiceH.InvoiceDs.Add(new invoiceD
                                    {
                                        amount = a.CalculatedOutputValue,
                                        fi = a.UnitPrice,
                                        goodid = a.Good_ID,
                                        sums = a.TotalPrice,
                                    });
                                }
                                persons.Add(invoiceH);
                            }
                            // When no invoice qualifies, one placeholder with RowID, ServerVersion
                            // and ClientID set to -1 is sent, so the request still carries the
                            // local client version in ClientVersion.
                            if (persons.Count == 0)
                            {
                                persons.Add(new invoiceH
                                {
                                    RowID = -1,
                                    ServerVersion = -1,
                                    ClientID = -1,
                                    ClientVersion = invoicelver,
                                });
                            }
                            // Posts the invoices to the sendinvoice endpoint and blocks for the
                            // reply.
                            var Responsehttp = client.PostAsJsonAsync(Variable.loanurl + @"sendinvoice", persons);
                            Responsehttp.Wait();

                            var response = Responsehttp.Result;
                            if (response.IsSuccessStatusCode)
                            {
                                var readtask = response.Content.ReadAsAsync<List<invoiceH>>();
                                readtask.Wait();
                                var reconstructtable = readtask.Result;
                                // A null reply skips the merge, and the Save after the loop is
                                // skipped too.
                                if (reconstructtable != null)
                                {
                                    foreach (var one in reconstructtable)
                                    {
                                        // The agent is looked up by the national code the server
                                        // returns for it; when none matches, AgentID becomes null.
                                        var person = unit.PersonRepository.Get(x => x.NationalCode == one.agentnatinalcode).FirstOrDefault();
                                        // A returned invoice is matched to a local header by
                                        // ClientRowID equal to the server's RowID, so that
                                        // ClientRowID links the two sides.
                                        var find = unit.WhDocHRepository.Get(x => x.ClientRowID == one.RowID).FirstOrDefault();
                                        // The buyer is matched by national code, the first match
                                        // being used.
                                        var carbuyer = unit.PersonRepository.Get(x => x.NationalCode == one.nationalcode).FirstOrDefault();

// A new row code is generated for each returned invoice and used only when a buyer has to be
// created.
var code=unit.PersonRepository.GenerateRowCode();
                                        var newcode = code.ToString();

                                        // A buyer unknown locally is created with just national
                                        // code, name, mobile and row code, and it is inserted and
                                        // saved before its RowID is copied into Person_ID below.
                                        if (carbuyer == null)
                                        {
                                            carbuyer = new Person
                                            {
                                                NationalCode = one.nationalcode,
                                                RowName = one.Names,
                                                MobileNumber = one.MobileNumber,
                                                RowCode = newcode,
                                            };
                                            unit.PersonRepository.Insert(carbuyer);
                                            unit.Save();
                                        }
                                        // Existing invoices have their header fields overwritten
                                        // from the reply, including financial year, branch and the
                                        // two document types.
                                        if (find != null)
                                        {
                                            find.PayablePrice = one.TotalPrice;
                                            find.TotalPrice = one.TotalPrice;
                                            find.AgentID = person?.RowID;
                                            find.Person_ID = carbuyer.RowID;
                                            find.MDate = one.Mdate;
                                            find.MDateSettlementDeadline = one.Mdateexp;
                                            find.FDate = one.Fdate;
                                            find.FDateSettlementDeadline = one.Fdateexp;
                                            find.FinancialYear_ID = Variable.FinancialYearID;
                                            find.Fix_WhDocType2_ID = 21;//فاکتور فروش
                                            find.Fix_WhDocType1_ID = 2;//فروش
                                            // Stores the insert time as hours and minutes padded
                                            // to two digits, so 9:05 becomes "09:05".
                                            find.FTimeInsert = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + DateTime.Now.TimeOfDay.Minutes.ToString("00");
                                            find.FDateInsert = Converting.ToShamsi(DateTime.Now);
                                            find.Branch_ID = Variable.BranchID;
                                            // ClientRowID is set again from the reply's RowID,
                                            // which is the same value used to find this header.
                                            find.ClientRowID = Convert.ToInt32(one.RowID);
                                            find.ClientVersion = one.ClientVersion;
                                            find.Fix_InvoiceStatus = one.Status;

                                            // Existing detail lines are deleted and saved first,
                                            // so the lines below replace them completely instead
                                            // of being merged.
                                            unit.WhDocDRepository.DeleteRange(find.WhDocD);
                                            unit.Save();

                                            // Rebuilds the lines from the reply with measure unit
                                            // 1 for both units; amount, price, total and good id
                                            // must all be present or Value throws.
                                            foreach (var t in one.InvoiceDs)
                                            {
                                                find.WhDocD.Add(new WhDocD
                                                {
                                                    Branch_ID = Variable.BranchID,//آیدی شعبه
                                                    CalculatedOutputValue = t.amount.Value,//مقدارخروجی محاسبه شده بر اساس واحد مبنا قبل از اعمال ضریب واحد ورودی
                                                    ClientRowID = (int)t.RowID,
                                                    SaleUnitPrice = t.fi,//قیمت فروش
                                                    UnitPrice = t.fi.Value,//قیمت
                                                    TotalPrice = t.sums.Value,//جمع کل
                                                    Good_ID = (int)t.goodid.Value,//شماره کالا
                                                    MeasureUnit_ID = 1,//واحد سنجش
                                                    Main_MeasureUnit_ID = 1,//واحد سنجش مبنا 
                                                    OutputValue = t.amount.Value,//مقدار خروجی
                                                });
                                            }

                                        }
                                        else
                                        {
                                            // Unknown invoices are inserted with the same header
                                            // values as the update path, and their lines are built
                                            // from the reply in one query.
                                            unit.WhDocHRepository.Insert(new WhDocH
                                            {
                                                PayablePrice = one.TotalPrice,
                                                TotalPrice = one.TotalPrice,
                                                AgentID = person?.RowID,
                                                Person_ID = carbuyer.RowID,
                                                MDate = one.Mdate,
                                                MDateSettlementDeadline = one.Mdateexp,
                                                FDate = one.Fdate,
                                                FDateSettlementDeadline = one.Fdateexp,
                                                FinancialYear_ID = Variable.FinancialYearID,
                                                Fix_WhDocType2_ID = 21,//فاکتور فروش
                                                Fix_WhDocType1_ID = 2,//فروش
                                                FTimeInsert = DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" + DateTime.Now.TimeOfDay.Minutes.ToString("00"),
                                                FDateInsert = Converting.ToShamsi(DateTime.Now),
                                                Branch_ID = Variable.BranchID,
                                                ClientRowID = Convert.ToInt32(one.RowID),
                                                ClientVersion = one.ClientVersion,
                                                Fix_InvoiceStatus = one.Status,
                                                WhDocD = (from d in one.InvoiceDs
                                                          select new WhDocD
                                                          {
                                                              Branch_ID = Variable.BranchID,//آیدی شعبه
                                                              CalculatedOutputValue = (double)d.amount.Value,//مقدارخروجی محاسبه شده بر اساس واحد مبنا قبل از اعمال ضریب واحد ورودی
                                                              ClientRowID = (int)d.RowID,
                                                              SaleUnitPrice = d.fi,//قیمت فروش
                                                              UnitPrice = d.fi.Value,//قیمت
                                                              TotalPrice = d.sums.Value,//جمع کل
                                                              Good_ID = (int)d.goodid.Value,//شماره کالا
                                                              MeasureUnit_ID = 1,//واحد سنجش
                                                              Main_MeasureUnit_ID = 1,//واحد سنجش مبنا 
                                                              OutputValue = (double)d.amount.Value,//مقدار خروجی
                                                          }).ToList(),
                                            });
                                        }

                                    }
                                    // One Save commits the header updates, the inserts and the
                                    // rebuilt detail lines for every returned invoice.
                                    unit.Save();
                                }
                            }
                            else
                            {
                                // A non-success status from sendinvoice is logged in TblLog with
                                // the same fixed message as the other blocks.
                                unit.TblLog.Insert(new TblLog
                                {
                                    Dates = DateTime.Now,
                                    Message = "خطا در دریافت اطلاعات از سرور در بخش نماینده ها",
                                    UserAccess = (int)Variable.UserId,
                                });
                                unit.Save();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Same file log format as the other blocks.
                            using (StreamWriter writer = File.AppendText("AppLogs.txt"))
                            {
                                writer.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss")
                                    + "," + ex.Message + ", " + ex.InnerException?.Message + "," + ex.InnerException?.InnerException?.Message);
                            }
                        }
                    }
                }
            }
            // Reached after all four blocks, whether they succeeded, logged a status or caught an
            // error.
            return Task.CompletedTask;
        }

    }
}
