/*
 * Pulls master data from a server into the local database as a scheduled Quartz job. Each run
 * reads the highest local Reversion of many tables and posts them to the configured OfflineUrl
 * plus "getall". It then reads back a list of AllData and hands each non-null section of the first
 * item to a private method, which writes rows by key through the shared UnitOfWork. A run only
 * proceeds while the static flag Variable.jobsync is true, and it clears that flag until it
 * finishes. Variable.lastsync and Variable.lastvaz record when the last good response came and
 * whether every section applied; errors caught along the way are appended to AppLogs.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using DBAL;
using Models;
using Quartz;

namespace Melrefen.Class
{
    /// <summary>
    /// Implements Quartz's IJob so the scheduler can call Execute on each trigger. The flags that
    /// coordinate runs and report results to the rest of the program live on the static Variable
    /// class, not on this instance, so they are shared by every instance and every run.
    /// </summary>
    public class OfflineSync : IJob

    {
        /// <summary>
        /// Single unit of work used by every step of a run: the reversion queries, the lookups, the
        /// inserts and the Save calls all go through it. Because of this, property changes made on
        /// objects returned by GetById are expected to be written by the Save call at the end of
        /// the same method.
        /// </summary>
        UnitOfWork units = new UnitOfWork();
        /// <summary>
        /// Static and readonly, so one HttpClient serves every instance of this job and every run.
        /// It holds no per-request settings here, because the URL and the body are passed on each
        /// call.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Every path that reaches a return hands back an already completed task, because the work
        /// runs synchronously on the calling thread through Wait calls. When Variable.jobsync is
        /// false, the method returns at once without contacting the server or touching the
        /// database, and leaves lastsync and lastvaz as they were.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {

            if (Variable.jobsync)
            {
                try
                {
                    // Cleared before any work starts. A trigger that fires while this run is still
                    // waiting on the server or writing rows then finds the flag false and does
                    // nothing. Both the normal exit and the exit after the outer catch set it back
                    // to true.
                    Variable.jobsync = false;
                    // Sends the system id together with the current local maximum Reversion of
                    // each synchronized table, each turned into a string. For the tables queried
                    // with raw SQL, isnull(max(Reversion),1) gives "1" for an empty table, and
                    // gives "9" for a table whose rows have Reversion 4 and 9. The values are read
                    // afresh on every run, so rows written by this run raise what is sent next
                    // time. If any of these queries throws, the outer catch handles it and no
                    // request is made.
                    var rr = new ReversionModel()
                    {
                        systemid = Variable.SystemID.ToString(),
                        reportreversion = units.FixReportsRepository.MaxReversion().ToString(),
                        goodcategoryreversion = units.GoodCategoryRepository.maxreversiongoodcategory().ToString(),
                        provincereversion = Convert.ToString(units.ProvinceRepository.GetIntScalar("select isnull(max(Reversion),1) from Province")),
                        countyreversion = Convert.ToString(units.CountyRepository.GetIntScalar("select isnull(max(Reversion),1) from County")),
                        cityreversion = Convert.ToString(units.CityRepository.GetIntScalar("select isnull(max(Reversion),1) from City")),
                        discountgroupperson =
                            units.DiscountGroupPersonRepository.maxreversion().ToString(),
                        salepricereversion = Convert.ToString(units.SalePriceTypeRepository
                            .GetLongScalar("select isnull(max(Reversion),1) from SalePriceType"))
                        , personcategoryreversion = units.PersonCategoryRepository.maxpersoncategoryreversion().ToString() ?? "1",
                        rgfactorreversion = Convert.ToString(units.TableRGFactorRepository.GetIntScalar("select isnull(max(Reversion),1) from Table_RGfactor")),
                        personreversion = units.PersonRepository.MaxReversion().ToString()
                        , discountgroupbranchreversion =
                            units.DiscountGroupBranchRepository.maxdiscountgroupbranch().ToString(),
                        goodreversion = units.GoodRepository.GetMaxGoodReversion().ToString(),
                        goodcodingsystemreversion = Convert.ToString(units.GoodCodingSystemsRepository.GetIntScalar("select isnull(max(Reversion),1) from GoodCodingSystems")),
                        goodsalepricereversion = Convert.ToString(units.GoodSalePriceRepository.GetIntScalar("select isnull(max(Reversion),1) from GoodSalePrice")),
                        goodmesaurmentunitreversion = Convert.ToString(units.GoodMeasureUnitRepository.GetIntScalar("select isnull(max(Reversion),1) from GoodMeasureUnit")),
                        goodmeasurmentcodingsystemreversion = Convert.ToString(units.GoodMeasureUnitCodingSystemsRepository.GetIntScalar("select isnull(max(Reversion),1) from GoodMeasureUnitCodingSystems")),
                        discountgroupbranchdetailreversion = units.DiscountGroupBranchGoodsRepository.maxdiscountgroupbranchgoods().ToString(),
                        discountgrouppersondetail = units.DiscountGroupPersonGoodsRepository.maxdiscountgrouppesongood().ToString(),
                        getproductionformulaclass = units.ProductionFormulaRepository.maxversion().ToString(),
                        getproductionformuladocclass = units.ProductionFormulaRepository.maxversiondoc().ToString(),
                    };
                    // The URL is the OfflineUrl setting with "getall" appended directly, with no
                    // separator added. The setting therefore has to end with whatever the server
                    // path needs before that segment, such as a trailing slash. PostAsJsonAsync
                    // serializes the model as JSON.
                    var task = client.PostAsJsonAsync(Properties.Settings.Default.OfflineUrl + "getall", rr);
                    // Blocks until the response arrives. A network failure or timeout surfaces
                    // here as an AggregateException, which the outer catch logs with up to three
                    // levels of inner messages; the run then ends with lastvaz set to 2.
                    task.Wait();
                    var result = task.Result;
                    // Only a success status leads to applying data. Any other status skips every
                    // section, leaves lastsync unchanged and marks the run as failed through
                    // lastvaz.
                    if (result.IsSuccessStatusCode)
                    {
                        // The body is read as a list, but only its first element is used by the
                        // sections below. If reading or deserializing fails, the Wait on the next
                        // line throws outside the inner tries, so the outer catch handles it and
                        // no section runs.
                        var task1 = result.Content.ReadAsAsync<List<AllData>>();
                        task1.Wait();
                        // Records whether any of the independent sections below threw. Each
                        // section has its own try, so a failing table does not stop the ones after
                        // it, and one failure is enough to report the run as 2.
                        var failed = false;
                        try
                        {
                            // These two local maintenance steps run before any server data is
                            // applied. They share one try, so if updatewhdoch throws, the
                            // parameterless updategoodcoding is skipped for this run and the run
                            // is marked failed.
                            updatewhdoch();
                            updategoodcoding();
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {

                            // Records the time of this successful response as zero-padded hours
                            // and minutes. For example, 9:05 in the morning becomes "09:05" and
                            // 17:30 becomes "17:30". It is set only on a success status, whether
                            // or not the sections below succeed.
                            Variable.lastsync = (DateTime.Now.TimeOfDay.Hours.ToString("00") + ":" +
                                                 DateTime.Now.TimeOfDay.Minutes.ToString("00"));
                            // Set to 1 here, before the data sections run, and overwritten with 2
                            // after them if any section failed. Code reading lastvaz during a run
                            // can therefore see 1 while sections are still being applied.
                            Variable.lastvaz = 1;
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            // FirstOrDefault returns null for an empty list, and the
                            // null-conditional operator then yields null, so an empty response or
                            // a missing section skips the call instead of throwing. The same guard
                            // is repeated for each section. The fixed order is categories, sale
                            // price types, branch discount groups, goods, good codings, good sale
                            // prices, measure units, measure unit codings, branch discount goods,
                            // person discount details, production formulas, formula documents and
                            // rg factors.
                            if (task1.Result.FirstOrDefault()?.goodCategoryClasses != null)
                                updategoodcategory(task1.Result.FirstOrDefault()?.goodCategoryClasses);

                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }
                        try
                        {
                            // Sale price types are written before the good sale prices further
                            // down, whose rows carry a SalePriceType_ID.
                            if (task1.Result.FirstOrDefault()?.salepriceClasses != null)
                                updatesalepricetype(task1.Result.FirstOrDefault()?.salepriceClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Branch discount groups are written ahead of the per-good branch
                            // discount rows, which carry a DiscountGroupBranch_ID.
                            if (task1.Result.FirstOrDefault()?.discountGroupBranchClasses != null)
                                updatediscountgroupbranch(task1.Result.FirstOrDefault()?.discountGroupBranchClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }
                        try
                        {
                            // Goods are written before the coding, sale price, measure unit and
                            // production formula sections, whose rows carry good ids.
                            if (task1.Result.FirstOrDefault()?.goodmodels != null)
                                updategood(task1.Result.FirstOrDefault()?.goodmodels);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Calls the overload that takes a list, which clears and rewrites
                            // coding rows per good. The parameterless overload called earlier is a
                            // different method with a different effect.
                            if (task1.Result.FirstOrDefault()?.goodCodingClasses != null)
                                updategoodcoding(task1.Result.FirstOrDefault()?.goodCodingClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // A failure partway through this list stops the rest of it, because
                            // updategoodsaleprice has no per-row try; the exception lands here and
                            // marks the run failed.
                            if (task1.Result.FirstOrDefault()?.goodsalepriceClasses != null)
                                updategoodsaleprice(task1.Result.FirstOrDefault()?.goodsalepriceClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Measure units are written before their coding rows in the next
                            // section, which refer to them through GoodMeasureUnit_ID.
                            if (task1.Result.FirstOrDefault()?.goodMeasurementClasses != null)
                                updategoodmeasurment(task1.Result.FirstOrDefault()?.goodMeasurementClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Deletes and rewrites coding rows per measure unit. Row-level errors
                            // are logged inside the method and do not set failed; only a failing
                            // delete pass or Save reaches this catch.
                            if (task1.Result.FirstOrDefault()?.goodMeasurmentCodingClasses != null)
                                updategoodmeasurmentcoding(task1.Result.FirstOrDefault()?.goodMeasurmentCodingClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Per-good branch discount rows, applied after the groups they belong
                            // to.
                            if (task1.Result.FirstOrDefault()?.discountGroupBranchGoodsClasses != null)
                                updatediscountgroupbranchgood(task1.Result.FirstOrDefault()?.discountGroupBranchGoodsClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Per-person discount detail rows; there is no section here for the
                            // person discount groups themselves.
                            if (task1.Result.FirstOrDefault()?.discountGroupPersonDetailClasses != null)
                                updatediscountgrouppersongood(task1.Result.FirstOrDefault()?.discountGroupPersonDetailClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Production formula headers are written before their documents in the
                            // next section.
                            if (task1.Result.FirstOrDefault()?.productionFormulaClasses != null)
                                updateproductionformula(task1.Result.FirstOrDefault()?.productionFormulaClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Formula documents follow their headers; the method name is used as
                            // declared.
                            if (task1.Result.FirstOrDefault()?.productionFormulaDocClasses != null)
                                updateprodutionformuladoc(task1.Result.FirstOrDefault()?.productionFormulaDocClasses);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        try
                        {
                            // Runs last. updatergfactor looks up local WhDocH rows by ServerID and
                            // swallows its own per-row errors, so problems with a single row do
                            // not set failed.
                            if (task1.Result.FirstOrDefault()?.rgfactormodel != null)
                                updatergfactor(task1.Result.FirstOrDefault()?.rgfactormodel);
                        }
                        catch (Exception e)
                        {
                            logerror(e);
                            failed = true;
                        }

                        // Any section failure turns the 1 set earlier into 2. lastsync keeps the
                        // time of this response either way.
                        if (failed)
                            Variable.lastvaz = 2;

                    }
                    else
                    {
                        // Non-success status: no data is applied, and lastsync keeps its previous
                        // value.
                        Variable.lastvaz = 2;

                    }


                    // Reopens the gate for the next trigger after a completed run, whether or not
                    // sections failed.
                    Variable.jobsync = true;


                    // Normal exit; the statements after the catch run only when the outer catch
                    // has been taken.
                    return Task.FromResult(0);
                }
                catch (Exception e)
                {
                    // Catches whatever the inner tries do not cover: the reversion queries, the
                    // HTTP call, reading the body and the two local steps' surroundings. The entry
                    // uses the same layout as logerror. If writing the log itself throws here,
                    // that exception leaves Execute.
                    using (StreamWriter w = File.AppendText("AppLogs.txt"))
                    {
                        w.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + e.Message + ", " + e.InnerException?.Message + "," + e.InnerException?.InnerException?.Message + "," + e.InnerException?.InnerException?.InnerException?.Message);
                    }
                }

                // Reached only after the outer catch. The gate reopens so later triggers can run,
                // and the run is reported as failed.
                Variable.jobsync = true;
                Variable.lastvaz = 2;
                return Task.FromResult(0);
            }

            // Gate closed: nothing is done for this trigger.
            return Task.FromResult(0);
        }
        /// <summary>
        /// Wrapper that lets Execute run this repository step inside its own try. The current
        /// Variable.UserId is cast to int before it is passed.
        /// </summary>
        private void updatewhdoch()
        {
            units.WhDocHRepository.updatewhdoch((int)Variable.UserId);
        }
        /// <summary>
        /// Takes no arguments and only calls deletelostbarcode on the WhDocH repository; it is
        /// unrelated to the list overload of the same name beyond sharing it.
        /// </summary>
        private void updategoodcoding()
        {
            units.WhDocHRepository.deletelostbarcode();
        }
        /// <summary>
        /// Appends one entry to AppLogs.txt, a relative path resolved against the process's current
        /// directory; File.AppendText creates the file if it does not exist. The entry holds the
        /// date from Converting.ToShamsi, the time as HH:mm:ss, and the messages of the exception
        /// and up to three nested inner exceptions. A missing inner exception adds nothing, because
        /// concatenating null gives an empty string.
        /// </summary>
        private void logerror(Exception e)
        {
            // The using block disposes the writer before the method returns, which flushes and
            // closes the file so later entries can append to it.
            using (StreamWriter w = File.AppendText("AppLogs.txt"))
            {
                w.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + e.Message + ", " + e.InnerException?.Message + "," + e.InnerException?.InnerException?.Message + "," + e.InnerException?.InnerException?.InnerException?.Message);
            }
        }
        /// <summary>
        /// Inserts only rows whose id is not yet present locally; rows that already exist are never
        /// changed. Unlike the other methods, the list is processed in the order received, not
        /// sorted by Reversion.
        /// </summary>
        private void updatergfactor(List<RgfactorTable> rgfactormodel)
        {
            foreach (var c in rgfactormodel)
            {
                // A non-null result means the row is already stored locally, and it is skipped
                // entirely.
                var w = units.TableRGFactorRepository.GetById(c.id);
                if (w == null)
                {
                    try
                    {
                        // docnofactor arrives as a string and is compared with WhDocH.ServerID
                        // below. Convert.ToInt32 throws for non-numeric text and returns 0 for
                        // null.
                        var docnum = Convert.ToInt32(c.docnofactor);
                        // Maps the server document number to the local header. For example, with
                        // docnofactor "1500" and a local WhDocH having ServerID 1500, DocNo 37 and
                        // RowID 12, the inserted row gets docnofactor "37" and whdochid 12.
                        var hesabfactor = units.WhDocHRepository.Get(x => x.ServerID == docnum).FirstOrDefault();
                        // If no header matches, reading hesabfactor.DocNo throws a
                        // NullReferenceException. The empty catch below drops that row without
                        // logging it or setting failed, and the loop continues with the next row.
                        units.TableRGFactorRepository.insertrgfactor(new Table_RGfactor()
                        {
                            docnofactor = hesabfactor.DocNo.ToString(),
                            docnoretfactor = c.docnoretfactor,
                            flag = c.flag,
                            issend = c.issend,
                            MainSystem = c.MainSystem,
                            ReturnSystem = c.ReturnSystem,
                            Reversion = c.Reversion,
                            whdochid = hesabfactor.RowID
                        });
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Inserts or updates production formula documents by RowID in ascending Reversion order,
        /// then saves once at the end. New rows get every field including RowID, so local keys
        /// match the incoming ones. Existing rows get every field but RowID copied over. There is
        /// no per-row try, so the first failing row ends the method before Save.
        /// </summary>
        private void updateprodutionformuladoc(List<ProductionFormulaDocClass> productionFormulaDocClasses)
        {
            // OrderBy sorts ascending. For example, with Reversion 7 and 3 in the list, the row
            // with 3 is applied first, so the later values are written last.
            foreach (var c in productionFormulaDocClasses.OrderBy(x => x.Reversion))
            {
                // A null result is taken to mean that no local row has this key.
                var p = units.ProductionFormulaDocRepository.GetById(c.RowID);
                if (p == null)
                {
                    units.ProductionFormulaDocRepository.insertproductionformuladoc(new ProductionFormulaDoc()
                    {
                        RowID = c.RowID,
                        FDateInsert = c.FDateInsert,
                        RowDesc = c.RowDesc,
                        FDateUpdate = c.FDateUpdate,
                        FTimeInsert = c.FTimeInsert,
                        FTimeUpdate = c.FTimeUpdate,
                        InsertedBy = c.InsertedBy,
                        InsertServerDateTime = c.InsertServerDateTime,
                        UpdateServerDateTime = c.UpdateServerDateTime,
                        Reversion = c.Reversion,
                        RowUpdateVersion = c.RowUpdateVersion,
                        UniqueIdentifierValue = c.UniqueIdentifierValue,
                        UpdatedBy = c.UpdatedBy,
                        ConsumeValue = c.ConsumeValue,
                        AutoDoc = c.AutoDoc,
                        Branch_ID = c.Branch_ID,
                        ClientID = c.ClientID,
                        Product_Good_ID = c.Product_Good_ID,
                        ServerID = c.ServerID,
                        CurrentPrice = c.CurrentPrice,
                        TypePrice = c.TypePrice,
                        IsSend = c.IsSend,
                        Doc_Acc1 = c.Doc_Acc1,
                        Doc_Acc2 = c.Doc_Acc2,
                        Doc_Account = c.Doc_Account,
                        Primary_Doc_ID = c.Primary_Doc_ID

                    });
                }
                else
                {
                    // Only properties of the loaded object change here, and no repository call
                    // follows. These edits therefore reach the database through units.Save after
                    // the loop.
                    p.FDateInsert = c.FDateInsert;
                    p.RowDesc = c.RowDesc;
                    p.FDateUpdate = c.FDateUpdate;
                    p.FTimeInsert = c.FTimeInsert;
                    p.FTimeUpdate = c.FTimeUpdate;
                    p.InsertedBy = c.InsertedBy;
                    p.InsertServerDateTime = c.InsertServerDateTime;
                    p.UpdateServerDateTime = c.UpdateServerDateTime;
                    p.Reversion = c.Reversion;
                    p.RowUpdateVersion = c.RowUpdateVersion;
                    p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                    p.UpdatedBy = c.UpdatedBy;
                    p.ConsumeValue = c.ConsumeValue;
                    p.AutoDoc = c.AutoDoc;
                    p.Branch_ID = c.Branch_ID;
                    p.ClientID = c.ClientID;
                    p.Product_Good_ID = c.Product_Good_ID;
                    p.ServerID = c.ServerID;
                    p.CurrentPrice = c.CurrentPrice;
                    p.TypePrice = c.TypePrice;
                    p.IsSend = c.IsSend;
                    p.Doc_Acc1 = c.Doc_Acc1;
                    p.Doc_Acc2 = c.Doc_Acc2;
                    p.Doc_Account = c.Doc_Account;
                    p.Primary_Doc_ID = c.Primary_Doc_ID;
                }

            }

            // One Save for the whole list. If it throws, the catch around this section in Execute
            // logs the error and marks the run failed.
            units.Save();
        }
        /// <summary>
        /// Same pattern as the documents, for production formula headers: insert by RowID when
        /// absent, otherwise copy fields onto the loaded object, in ascending Reversion order.
        /// These rows also carry Primary_Good_ID and have no document account fields.
        /// </summary>
        private void updateproductionformula(List<ProductionFormulaClass> productionFormulaClasses)
        {
            foreach (var c in productionFormulaClasses.OrderBy(x => x.Reversion))
            {
                // A null lookup sends the row to the insert branch with its incoming RowID.
                var p = units.ProductionFormulaRepository.GetById(c.RowID);
                if (p == null)
                {
                    units.ProductionFormulaRepository.insertproductionformula(new ProductionFormula()
                    {
                        RowID = c.RowID,
                        FDateInsert = c.FDateInsert,
                        RowDesc = c.RowDesc,
                        FDateUpdate = c.FDateUpdate,
                        FTimeInsert = c.FTimeInsert,
                        FTimeUpdate = c.FTimeUpdate,
                        InsertedBy = c.InsertedBy,
                        InsertServerDateTime = c.InsertServerDateTime,
                        UpdateServerDateTime = c.UpdateServerDateTime,
                        Reversion = c.Reversion,
                        RowUpdateVersion = c.RowUpdateVersion,
                        UniqueIdentifierValue = c.UniqueIdentifierValue,
                        UpdatedBy = c.UpdatedBy,
                        ConsumeValue = c.ConsumeValue,
                        AutoDoc = c.AutoDoc,
                        Branch_ID = c.Branch_ID,
                        ClientID = c.ClientID,
                        Primary_Good_ID = c.Primary_Good_ID,
                        Product_Good_ID = c.Product_Good_ID,
                        ServerID = c.ServerID,
                        CurrentPrice = c.CurrentPrice,
                        TypePrice = c.TypePrice,
                        IsSend = c.IsSend

                    });
                }
                else
                {
                    // Field-by-field copy of the incoming row; RowID stays as the lookup key and
                    // is not reassigned.
                    p.FDateInsert = c.FDateInsert;
                    p.RowDesc = c.RowDesc;
                    p.FDateUpdate = c.FDateUpdate;
                    p.FTimeInsert = c.FTimeInsert;
                    p.FTimeUpdate = c.FTimeUpdate;
                    p.InsertedBy = c.InsertedBy;
                    p.InsertServerDateTime = c.InsertServerDateTime;
                    p.UpdateServerDateTime = c.UpdateServerDateTime;
                    p.Reversion = c.Reversion;
                    p.RowUpdateVersion = c.RowUpdateVersion;
                    p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                    p.UpdatedBy = c.UpdatedBy;
                    p.ConsumeValue = c.ConsumeValue;
                    p.AutoDoc = c.AutoDoc;
                    p.Branch_ID = c.Branch_ID;
                    p.ClientID = c.ClientID;
                    p.Primary_Good_ID = c.Primary_Good_ID;
                    p.Product_Good_ID = c.Product_Good_ID;
                    p.ServerID = c.ServerID;
                    p.CurrentPrice = c.CurrentPrice;
                    p.TypePrice = c.TypePrice;
                    p.IsSend = c.IsSend;
                }

            }

            // Single Save after all headers; an exception here escapes to Execute and marks the
            // section failed.
            units.Save();
        }
        /// <summary>
        /// Inserts or updates per-person discount rows by RowID in Reversion order, with one Save
        /// at the end. On update, DiscountGroupPerson_ID is not copied, so an existing row keeps
        /// its stored group id while its other values follow the incoming row.
        /// </summary>
        private void updatediscountgrouppersongood(List<DiscountGroupPersonDetailClass> discountGroupPersonDetailClasses)
        {
            foreach (var c in discountGroupPersonDetailClasses.OrderBy(x => x.Reversion))
            {
                var p = units.DiscountGroupPersonGoodsRepository.GetById(c.RowID);
                if (p == null)
                {
                    // New rows take every field, including the group id and RowID.
                    units.DiscountGroupPersonGoodsRepository.insertdiscountgrouppersongood(new DiscountGroupPersonGoods()
                    {
                        Branch_ID = c.Branch_ID,
                        DiscountPercent = c.DiscountPercent,
                        DiscountPrice = c.DiscountPrice,
                        Good_ID = c.Good_ID,
                        IsActive = c.IsActive,
                        IsSend = c.IsSend,
                        RowDesc = c.RowDesc,
                        RowID = c.RowID,
                        Reversion = c.Reversion,
                        DiscountGroupPerson_ID = c.DiscountGroupPerson_ID
                    });
                }
                else
                {
                    p.Branch_ID = c.Branch_ID;
                    p.DiscountPercent = c.DiscountPercent;
                    p.DiscountPrice = c.DiscountPrice;
                    p.Good_ID = c.Good_ID;
                    p.IsActive = c.IsActive;
                    p.IsSend = c.IsSend;
                    p.RowDesc = c.RowDesc;
                    p.Reversion = c.Reversion;

                }

            }

            // One Save for the list; any failure before or during it is reported through Execute's
            // catch for this section.
            units.Save();
        }
        /// <summary>
        /// Inserts or updates per-good rows of branch discount groups by RowID in Reversion order.
        /// On update, the group id, percent, price, good and Reversion are all replaced, then one
        /// Save persists the list.
        /// </summary>
        private void updatediscountgroupbranchgood(List<DiscountGroupBranchGoodsClass> discountGroupBranchGoodsClasses)
        {
            foreach (var c in discountGroupBranchGoodsClasses.OrderBy(x => x.Reversion))
            {
                var p = units.DiscountGroupBranchGoodsRepository.GetById(c.RowID);
                if (p == null)
                {
                    // Inserted with the incoming RowID so later runs find the row by the same key.
                    units.DiscountGroupBranchGoodsRepository.insertdiscounygroupbranchgood(new DiscountGroupBranchGoods()
                    {
                        DiscountGroupBranch_ID = c.DiscountGroupBranch_ID,
                        DiscountPercent = c.DiscountPercent,
                        DiscountPrice = c.DiscountPrice,
                        GoodID = c.GoodID,
                        RowID = c.RowID,
                        Reversion = c.Reversion
                    });
                }
                else
                {
                    p.DiscountGroupBranch_ID = c.DiscountGroupBranch_ID;
                    p.DiscountPercent = c.DiscountPercent;
                    p.DiscountPrice = c.DiscountPrice;
                    p.GoodID = c.GoodID;
                    p.Reversion = c.Reversion;

                }

            }

            // Single Save for the whole list.
            units.Save();
        }
        /// <summary>
        /// Rewrites measure-unit coding rows in two passes. The first pass calls
        /// Deletegoodcodingmeasurment for the GoodMeasureUnit_ID of every incoming row; the second
        /// inserts or updates each row by RowID. Because every delete call comes before any write
        /// call, no delete is issued after a row of the same unit has been written in this run.
        /// </summary>
        private void updategoodmeasurmentcoding(List<GoodMeasurmentCodingClass> goodMeasurmentCodingClasses)
        {
            // The delete is called once per incoming row, so a unit with three rows gets three
            // calls. This loop has no try, so a failing delete ends the method before anything is
            // written, and Execute logs it and marks the run failed.
            foreach (var c in goodMeasurmentCodingClasses)
            {
                units.GoodMeasureUnitCodingSystemsRepository.Deletegoodcodingmeasurment(c.
                    GoodMeasureUnit_ID);
            }

            // Each row has its own try, so a bad row is logged and the remaining rows are still
            // written. Such a row does not mark the run as failed.
            foreach (var c in goodMeasurmentCodingClasses.OrderBy(x => x.Reversion))
            {
                try
                {
                    var p = units.GoodMeasureUnitCodingSystemsRepository.GetById(c.
                        RowID);
                    // New rows keep the incoming RowID, ServerRowID and ClientRowID as sent.
                    if (p == null)
                    {
                        units.GoodMeasureUnitCodingSystemsRepository.insertgoodmeasurementcoding(
                            new GoodMeasureUnitCodingSystems()
                            {
                                Branch_ID = c.Branch_ID,
                                ClientRowID = c.ClientRowID,
                                CodingSystems_ID = c.CodingSystems_ID,
                                GoodMeasureUnit_ID = c.GoodMeasureUnit_ID,
                                IsSend = c.IsSend,
                                Reversion = c.Reversion,
                                RowCode = c.RowCode,
                                RowID = c.RowID,
                                ServerRowID = c.ServerRowID
                            });
                    }
                    else
                    {
                        // The update branch copies every field except RowID onto the loaded
                        // object; the change is written by the Save after the loop.
                        p.Branch_ID = c.Branch_ID;
                        p.ClientRowID = c.ClientRowID;
                        p.CodingSystems_ID = c.CodingSystems_ID;
                        p.GoodMeasureUnit_ID = c.GoodMeasureUnit_ID;
                        p.IsSend = c.IsSend;
                        p.Reversion = c.Reversion;
                        p.RowCode = c.RowCode;
                        p.ServerRowID = c.ServerRowID;
                    }

                }
                catch (Exception e)
                {
                    // Same entry layout as logerror: date, time and up to four exception messages.
                    using (StreamWriter w = File.AppendText("AppLogs.txt"))
                    {
                        w.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + e.Message + ", " + e.InnerException?.Message + "," + e.InnerException?.InnerException?.Message + "," + e.InnerException?.InnerException?.InnerException?.Message);
                    }
                }

            }

            // Saves once after all rows; an error here escapes to Execute.
            units.Save();
        }
        /// <summary>
        /// Inserts or updates measure units of goods by RowID in ascending Reversion order. Each
        /// row has its own try, so one failure is logged and the loop continues. The update path
        /// also passes the changed object to the repository's updategoodmeasurment before the final
        /// Save.
        /// </summary>
        private void updategoodmeasurment(List<GoodMeasurementClass> goodMeasurementClasses)
        {
            foreach (var c in goodMeasurementClasses.OrderBy(x => x.Reversion))
            {
                try
                {
                    // A null result leads to an insert with every incoming field, including the
                    // three prices and TransformRatio.
                    var p = units.GoodMeasureUnitRepository.GetById(c.RowID);
                    if (p == null)
                    {
                        units.GoodMeasureUnitRepository.insertgoodmeasurement(
                            new GoodMeasureUnit()
                            {
                                Branch_ID = c.Branch_ID,
                                ClientRowID = c.ClientRowID,
                                FDateInsert = c.FDateInsert,
                                FDateUpdate = c.FDateUpdate,
                                FTimeInsert = c.FTimeInsert,
                                FTimeUpdate = c.FTimeUpdate,
                                Good_ID = c.Good_ID,
                                InsertedBy = c.InsertedBy,
                                InsertServerDateTime = c.InsertServerDateTime,
                                IsActive = c.IsActive,
                                IsSend = c.IsSend,
                                MeasureUnit_ID = c.MeasureUnit_ID,
                                PurchasePrice = c.PurchasePrice,
                                Reversion = c.Reversion,
                                RowDesc = c.RowDesc,
                                RowID = c.RowID,
                                RowUpdateVersion = c.RowUpdateVersion,
                                SalePrice = c.SalePrice,
                                ServerRowID = c.ServerRowID,
                                TransformRatio = c.TransformRatio,
                                UniqueIdentifierValue = c.UniqueIdentifierValue,
                                UpdatedBy = c.UpdatedBy,
                                UpdateServerDateTime = c.UpdateServerDateTime,
                                ConsumerPrice = c.ConsumerPrice
                            });
                    }
                    else
                    {
                        p.Branch_ID = c.Branch_ID;
                        p.ClientRowID = c.ClientRowID;
                        p.FDateInsert = c.FDateInsert;
                        p.FDateUpdate = c.FDateUpdate;
                        p.FTimeInsert = c.FTimeInsert;
                        p.FTimeUpdate = c.FTimeUpdate;
                        p.Good_ID = c.Good_ID;
                        p.InsertedBy = c.InsertedBy;
                        p.InsertServerDateTime = c.InsertServerDateTime;
                        p.IsActive = c.IsActive;
                        p.IsSend = c.IsSend;
                        p.MeasureUnit_ID = c.MeasureUnit_ID;
                        p.PurchasePrice = c.PurchasePrice;
                        p.Reversion = c.Reversion;
                        p.RowDesc = c.RowDesc;
                        p.RowUpdateVersion = c.RowUpdateVersion;
                        p.SalePrice = c.SalePrice;
                        p.ServerRowID = c.ServerRowID;
                        p.TransformRatio = c.TransformRatio;
                        p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                        p.UpdatedBy = c.UpdatedBy;
                        p.UpdateServerDateTime = c.UpdateServerDateTime;
                        p.ConsumerPrice = c.ConsumerPrice;
                        // Explicit repository update after the field copy; the Save after the loop
                        // follows it.
                        units.GoodMeasureUnitRepository.updategoodmeasurment(p);
                    }

                }
                catch (Exception e)
                {
                    // Logged per row; the section is not marked failed for this.
                    using (StreamWriter w = File.AppendText("AppLogs.txt"))
                    {
                        w.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + e.Message + ", " + e.InnerException?.Message + "," + e.InnerException?.InnerException?.Message + "," + e.InnerException?.InnerException?.InnerException?.Message);
                    }
                }
            }

            // One Save for all measure units; an exception here reaches Execute and marks the run
            // failed.
            units.Save();
        }
        /// <summary>
        /// Inserts or updates per-good sale prices by RowID in Reversion order. There is no per-row
        /// try, so the first failing row ends the method before Save and Execute marks the section
        /// failed.
        /// </summary>
        private void updategoodsaleprice(List<GoodSalePriceClass> goodsalepriceClasses)
        {
            foreach (var c in goodsalepriceClasses.OrderBy(x => x.Reversion))
            {
                // Lookup by the incoming RowID; a null result means the price row is new locally.
                var p = units.GoodSalePriceRepository.GetById(c.RowID);
                if (p == null)
                {
                    units.GoodSalePriceRepository.insertgoodsaleprice(new GoodSalePrice()
                    {
                        Good_ID = c.Good_ID,
                        ConsumerPrice = c.ConsumerPrice,
                        RowDesc = c.RowDesc,
                        RowID = c.RowID,
                        SalePrice = c.SalePrice,
                        SalePriceType_ID = c.SalePriceType_ID,
                        Reversion = c.Reversion,
                        UniqueIdentifierValue = c.UniqueIdentifierValue

                    });
                }
                else
                {
                    // Every field but RowID is replaced on the loaded object, including the sale
                    // price type link.
                    p.Good_ID = c.Good_ID;
                    p.ConsumerPrice = c.ConsumerPrice;
                    p.RowDesc = c.RowDesc;
                    p.SalePrice = c.SalePrice;
                    p.Reversion = c.Reversion;
                    p.SalePriceType_ID = c.SalePriceType_ID;
                    p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                }

            }

            // Single Save after the loop.
            units.Save();
        }
        /// <summary>
        /// Rewrites good coding rows in three steps: Deletegoodcoding for the Good_ID of every
        /// incoming row, an insert or update of each row by RowID in Reversion order, then one
        /// Save. Neither loop has a try, so any failure ends the method and is reported by Execute.
        /// </summary>
        private void updategoodcoding(List<GoodCodingClass> goodCodingClasses)
        {
            foreach (var c in goodCodingClasses)
            {
                // Called once per incoming row, not once per good. For example, for rows with
                // Good_ID 5, 5 and 8, the delete is called for 5, 5 and 8, all before any insert.
                units.GoodCodingSystemsRepository.Deletegoodcoding(c.Good_ID);

            }
            foreach (var c in goodCodingClasses.OrderBy(x => x.Reversion))
            {
                // Looked up after the delete pass; a null result leads to an insert with the
                // incoming RowID.
                var p = units.GoodCodingSystemsRepository.GetById(c.RowID);
                if (p == null)
                {
                    units.GoodCodingSystemsRepository.insertgoodcoding(
                        new GoodCodingSystems()
                        {
                            Branch_ID = c.Branch_ID,
                            ClientRowID = c.ClientRowID,
                            IsSend = c.IsSend,
                            Reversion = c.Reversion,
                            RowID = c.RowID,
                            ServerRowID = c.ServerRowID,
                            UniqueIdentifierValue = c.UniqueIdentifierValue,
                            CodingSystems_ID = c.CodingSystems_ID,
                            Good_ID = c.Good_ID,
                            RowCode = c.RowCode
                        });
                }
                else
                {
                    // Every field but RowID is copied, including RowCode and the coding system id.
                    p.Branch_ID = c.Branch_ID;
                    p.ClientRowID = c.ClientRowID;
                    p.IsSend = c.IsSend;
                    p.Reversion = c.Reversion;
                    p.ServerRowID = c.ServerRowID;
                    p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                    p.CodingSystems_ID = c.CodingSystems_ID;
                    p.Good_ID = c.Good_ID;
                    p.RowCode = c.RowCode;
                }

            }

            // One Save for the whole list.
            units.Save();
        }
        /// <summary>
        /// Inserts or updates goods by RowID in ascending Reversion order. Each row runs in its own
        /// try, so one bad good is logged and the others proceed without marking the run failed.
        /// New rows go to the repository's insertgood and changed rows to its updategood.
        /// </summary>
        private void updategood(List<GoodModelclass> goodmodels)
        {

            foreach (var c in goodmodels.OrderBy(x => x.Reversion))
            {
                try
                {
                    // A null lookup means no local good has this key, so it is inserted with every
                    // incoming field including RowID.
                    var p = units.GoodRepository.GetById(c.RowID);
                    if (p == null)
                    {
                        units.GoodRepository.insertgood(
                            new Good()
                            {
                                Branch_ID = c.Branch_ID,
                                BriefDescription = c.BriefDescription,
                                ClientRowID = c.ClientRowID,
                                ConsumerPrice = c.ConsumerPrice,
                                ConvertRowCode = c.ConvertRowCode,
                                ConvertRowID = c.ConvertRowID,
                                CostOfGood = c.CostOfGood,
                                Default_MeasureUnit_ID = c.Default_MeasureUnit_ID,
                                DiscountGroupGood_ID = c.DiscountGroupGood_ID,
                                DiscountPrice = c.DiscountPrice,
                                FDate = c.FDate,
                                FDateInsert = c.FDateInsert,
                                FDateUpdate = c.FDateUpdate,
                                FirstStock = c.FirstStock,
                                Fix_GoodType_ID = c.Fix_GoodType_ID,
                                FTimeInsert = c.FTimeInsert,
                                FTimeUpdate = c.FTimeUpdate,
                                FullDescription = c.FullDescription,
                                GoodCategory_ID = c.GoodCategory_ID,
                                GoodNameIndexInPrintInvoice = c.GoodNameIndexInPrintInvoice,
                                IMG_1 = c.IMG_1,
                                InsertedBy = c.InsertedBy,
                                InsertServerDateTime = c.InsertServerDateTime,
                                InterestRate = c.InterestRate,
                                IsActive = c.IsActive,
                                IsHasSize = c.IsHasSize,
                                IsSend = c.IsSend,
                                IsShowInOnlineShop = c.IsShowInOnlineShop,
                                IsSpecialSale = c.IsSpecialSale,
                                Main_MeasureUnit_ID = c.Main_MeasureUnit_ID,
                                MaxCount = c.MaxCount,
                                MDate = c.MDate,
                                MultipleSalePrice = c.MultipleSalePrice,
                                OrderPoint = c.OrderPoint,
                                Producers_ID = c.Producers_ID,
                                PurchasePrice = c.PurchasePrice,
                                PurchasePriceAverage = c.PurchasePriceAverage,
                                QuantityInBox = c.QuantityInBox,
                                Reversion = c.Reversion,
                                RowCode = c.RowCode,
                                RowDesc = c.RowDesc,
                                RowID = c.RowID,
                                RowName = c.RowName,
                                RowNameAlias = c.RowNameAlias,
                                RowNameEN = c.RowNameEN,
                                RowUpdateVersion = c.RowUpdateVersion,
                                SalePrice = c.SalePrice,
                                ServerRowID = c.ServerRowID,
                                ShowInStoreInvoice = c.ShowInStoreInvoice,
                                SpecialCategory = c.SpecialCategory,
                                TaxGroupGood_ID = c.TaxGroupGood_ID,
                                TransforRate = c.TransforRate,
                                UniqueIdentifierValue = c.UniqueIdentifierValue,
                                UpdatedBy = c.UpdatedBy,
                                UpdateServerDateTime = c.UpdateServerDateTime,
                                Warehouse_ID = c.Warehouse_ID
                            });
                    }
                    else
                    {
                        // Copies every field except RowID onto the loaded good, then hands it to
                        // updategood below.
                        p.Branch_ID = c.Branch_ID;
                        p.BriefDescription = c.BriefDescription;
                        p.ClientRowID = c.ClientRowID;
                        p.ConsumerPrice = c.ConsumerPrice;
                        p.ConvertRowCode = c.ConvertRowCode;
                        p.ConvertRowID = c.ConvertRowID;
                        p.CostOfGood = c.CostOfGood;
                        p.Default_MeasureUnit_ID = c.Default_MeasureUnit_ID;
                        p.DiscountGroupGood_ID = c.DiscountGroupGood_ID;
                        p.DiscountPrice = c.DiscountPrice;
                        p.FDate = c.FDate;
                        p.FDateInsert = c.FDateInsert;
                        p.FDateUpdate = c.FDateUpdate;
                        p.FirstStock = c.FirstStock;
                        p.Fix_GoodType_ID = c.Fix_GoodType_ID;
                        p.FTimeInsert = c.FTimeInsert;
                        p.FTimeUpdate = c.FTimeUpdate;
                        p.FullDescription = c.FullDescription;
                        p.GoodCategory_ID = c.GoodCategory_ID;
                        p.GoodNameIndexInPrintInvoice = c.GoodNameIndexInPrintInvoice;
                        p.IMG_1 = c.IMG_1;
                        p.InsertedBy = c.InsertedBy;
                        p.InsertServerDateTime = c.InsertServerDateTime;
                        p.InterestRate = c.InterestRate;
                        p.IsActive = c.IsActive;
                        p.IsHasSize = c.IsHasSize;
                        p.IsSend = c.IsSend;
                        p.IsShowInOnlineShop = c.IsShowInOnlineShop;
                        p.IsSpecialSale = c.IsSpecialSale;
                        p.Main_MeasureUnit_ID = c.Main_MeasureUnit_ID;
                        p.MaxCount = c.MaxCount;
                        p.MDate = c.MDate;
                        p.MultipleSalePrice = c.MultipleSalePrice;
                        p.OrderPoint = c.OrderPoint;
                        p.Producers_ID = c.Producers_ID;
                        p.PurchasePrice = c.PurchasePrice;
                        p.PurchasePriceAverage = c.PurchasePriceAverage;
                        p.QuantityInBox = c.QuantityInBox;
                        p.Reversion = c.Reversion;
                        p.RowCode = c.RowCode;
                        p.RowDesc = c.RowDesc;
                        p.RowName = c.RowName;
                        p.RowNameAlias = c.RowNameAlias;
                        p.RowNameEN = c.RowNameEN;
                        p.RowUpdateVersion = c.RowUpdateVersion;
                        p.SalePrice = c.SalePrice;
                        p.ServerRowID = c.ServerRowID;
                        p.ShowInStoreInvoice = c.ShowInStoreInvoice;
                        p.SpecialCategory = c.SpecialCategory;
                        p.TaxGroupGood_ID = c.TaxGroupGood_ID;
                        p.TransforRate = c.TransforRate;
                        p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                        p.UpdatedBy = c.UpdatedBy;
                        p.UpdateServerDateTime = c.UpdateServerDateTime;
                        p.Warehouse_ID = c.Warehouse_ID;
                        // The repository update is called per good, inside the row's try, so an
                        // error in it is logged and the loop continues.
                        units.GoodRepository.updategood(p);
                    }

                }
                catch (Exception e)
                {
                    // Same entry layout as logerror.
                    using (StreamWriter w = File.AppendText("AppLogs.txt"))
                    {
                        w.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + e.Message + ", " + e.InnerException?.Message + "," + e.InnerException?.InnerException?.Message + "," + e.InnerException?.InnerException?.InnerException?.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Inserts or updates branch discount groups by RowID in Reversion order, with one Save at
        /// the end. There is no per-row try, so the first failing row ends the method and Execute
        /// marks the section failed.
        /// </summary>
        private void updatediscountgroupbranch(List<DiscountGroupBranchClass> discountGroupBranchClasses)
        {
            foreach (var c in discountGroupBranchClasses.OrderBy(x => x.Reversion))
            {
                // A null result sends the row to the insert branch with its incoming RowID.
                var p = units.DiscountGroupBranchRepository.GetById(c.RowID);
                if (p == null)
                {
                    units.DiscountGroupBranchRepository.insertdiscountgroupbranch(new DiscountGroupBranch()
                    {
                        Branch_ID = c.Branch_ID,
                        IsActive = c.IsActive,
                        IsSend = c.IsSend,
                        RowDesc = c.RowDesc,
                        RowID = c.RowID,
                        RowName = c.RowName,
                        UniqueIdentifierValue = c.UniqueIdentifierValue,
                        Reversion = c.Reversion

                    });
                }
                else
                {
                    // Every field but RowID is replaced, including IsActive, so a group
                    // deactivated upstream becomes inactive here too.
                    p.Branch_ID = c.Branch_ID;
                    p.IsActive = c.IsActive;
                    p.IsSend = c.IsSend;
                    p.RowDesc = c.RowDesc;
                    p.RowName = c.RowName;
                    p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                    p.Reversion = c.Reversion;
                }

            }

            // Single Save after the loop.
            units.Save();
        }
        /// <summary>
        /// Inserts or updates sale price types by RowID in ascending Reversion order, then saves
        /// once. The update branch copies names, the active flag and the audit fields but not
        /// Reversion, so an existing type keeps the Reversion value it already had locally.
        /// </summary>
        private void updatesalepricetype(List<SalePriceClass> salepriceClasses)
        {
            foreach (var c in salepriceClasses.OrderBy(x => x.Reversion))
            {
                // A null result means the type is new locally and is inserted with its incoming
                // RowID and Reversion.
                var p = units.SalePriceTypeRepository.GetById(c.RowID);
                if (p == null)
                {
                    units.SalePriceTypeRepository.insertsaleprice(new SalePriceType()
                    {
                        FDateInsert = c.FDateInsert,
                        FDateUpdate = c.FDateUpdate,
                        FTimeInsert = c.FTimeInsert,
                        RowDesc = c.RowDesc,
                        FTimeUpdate = c.FTimeUpdate,
                        InsertedBy = c.InsertedBy,
                        InsertServerDateTime = c.InsertServerDateTime,
                        IsActive = c.IsActive,
                        RowName = c.RowName,
                        RowID = c.RowID,
                        UpdatedBy = c.UpdatedBy,
                        Reversion = c.Reversion
                    });
                }
                else
                {
                    p.FDateInsert = c.FDateInsert;
                    p.FDateUpdate = c.FDateUpdate;
                    p.FTimeInsert = c.FTimeInsert;
                    p.RowDesc = c.RowDesc;
                    p.FTimeUpdate = c.FTimeUpdate;
                    p.InsertedBy = c.InsertedBy;
                    p.InsertServerDateTime = c.InsertServerDateTime;
                    p.IsActive = c.IsActive;
                    p.RowName = c.RowName;
                    p.UpdatedBy = c.UpdatedBy;

                }

            }

            // One Save for all types; a failure is reported through Execute's catch for this
            // section.
            units.Save();
        }
        /// <summary>
        /// Inserts or updates good categories by RowID in ascending Reversion order, then saves
        /// once. The update copies every field the insert sets except RowID, including
        /// GoodCategory_ID, RowLevel and the display flags. There is no per-row try, so the first
        /// failing row ends the method before Save.
        /// </summary>
        private void updategoodcategory(List<GoodCategoryClass> goodCategoryClasses)
        {
            foreach (var c in goodCategoryClasses.OrderBy(x => x.Reversion))
            {
                // A null result sends the category to the insert branch with every incoming field.
                var p = units.GoodCategoryRepository.GetById(c.RowID);
                if (p == null)
                {
                    units.GoodCategoryRepository.insertgoodcategory(new GoodCategory()
                    {
                        UpdateServerDateTime = c.UpdateServerDateTime,
                    UpdatedBy = c.UpdatedBy,
                    UniqueIdentifierValue = c.UniqueIdentifierValue,
                    FTimeInsert = c.FTimeInsert,
                    FTimeUpdate = c.FTimeUpdate,
                    InsertedBy = c.InsertedBy,
                    InsertServerDateTime = c.InsertServerDateTime,
                    IsActive = c.IsActive,
                    IsSend = c.IsSend,
                    RowDesc = c.RowDesc,
                    RowID = c.RowID,
                    RowName = c.RowName,
                    RowUpdateVersion = c.RowUpdateVersion,
                    Branch_ID = c.Branch_ID,
                    FDateInsert = c.FDateInsert,
                    FDateUpdate = c.FDateUpdate,
                    ConvertRowID = c.ConvertRowID,
                    FullRowCode = c.FullRowCode,
                    FullRowName = c.FullRowName,
                    GoodCategoryMoreInfo = c.GoodCategoryMoreInfo,
                    GoodCategory_ID = c.GoodCategory_ID,
                    IsShowInOnlineShop = c.IsShowInOnlineShop,
                    RowCode = c.RowCode,
                    RowLevel = c.RowLevel,
                    URL = c.URL,
                        CategoryImage = c.CategoryImage,
                        CategoryReport = c.CategoryReport,
                        Reversion = c.Reversion,
                        ShowInCoffer = c.ShowInCoffer,
                        ShowOrder = c.ShowOrder
                    });
                }
                else
                {

                    // Field-by-field copy onto the loaded category; the change is written by the
                    // Save after the loop.
                    p.UpdateServerDateTime = c.UpdateServerDateTime;
                    p.UpdatedBy = c.UpdatedBy;
                    p.UniqueIdentifierValue = c.UniqueIdentifierValue;
                    p.FTimeInsert = c.FTimeInsert;
                    p.FTimeUpdate = c.FTimeUpdate;
                    p.InsertedBy = c.InsertedBy;
                    p.InsertServerDateTime = c.InsertServerDateTime;
                    p.IsActive = c.IsActive;
                    p.IsSend = c.IsSend;
                    p.RowDesc = c.RowDesc;
                    p.RowName = c.RowName;
                    p.RowUpdateVersion = c.RowUpdateVersion;
                    p.Branch_ID = c.Branch_ID;
                    p.FDateInsert = c.FDateInsert;
                    p.FDateUpdate = c.FDateUpdate;
                    p.ConvertRowID = c.ConvertRowID;
                    p.FullRowCode = c.FullRowCode;
                    p.FullRowName = c.FullRowName;
                    p.GoodCategoryMoreInfo = c.GoodCategoryMoreInfo;
                    p.GoodCategory_ID = c.GoodCategory_ID;
                    p.IsShowInOnlineShop = c.IsShowInOnlineShop;
                    p.RowCode = c.RowCode;
                    p.RowLevel = c.RowLevel;
                    p.URL = c.URL;
                    p.CategoryImage = c.CategoryImage;
                    p.CategoryReport = c.CategoryReport;
                    p.Reversion = c.Reversion;
                    p.ShowInCoffer = c.ShowInCoffer;
                    p.ShowOrder = c.ShowOrder;
                }

            }

            // One Save for all categories; an error here aborts the method, and Execute logs it
            // and marks the run failed.
            units.Save();
        }
    }
}
