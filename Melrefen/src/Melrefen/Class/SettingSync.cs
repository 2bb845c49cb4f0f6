/*
 * Pulls settings and reference data from a server on a Quartz schedule and merges them into the
 * local database. Execute gathers the highest stored Reversion of each synced table into a
 * ReversionModel, posts it with this system's ID to the getsettingall endpoint and blocks for the
 * reply. Each non-null collection in the first returned AllData goes to its own upsert method
 * inside its own try, so one failure is logged and the rest still run. The upserts share one
 * UnitOfWork, and updatedeleteinfo runs last to apply deletions. Variable.settingsync gates
 * overlapping runs, and Variable.lastvaz becomes 2 on failure.
 */
using System;
using Models;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Melrefen.units;
using Quartz;
using System.Net.Http.Formatting;
using System.Linq;
using DBAL;
using System.Collections.Generic;
using Melrefen.Properties;

namespace Melrefen.Class
{
    /// <summary>
    /// Quartz invokes Execute once per trigger firing. updatebranch and updatecodingsystem are
    /// public, so other code can call them directly; called that way they only upsert, without the
    /// settingsync gate, the HTTP round trip or the error logging that Execute wraps around them.
    /// </summary>
    public class SettingSync: IJob
    {
        /// <summary>
        /// Every update method reads, inserts and saves through this one UnitOfWork, so entities
        /// fetched with GetById here are the ones whose changed properties the later Save calls
        /// write back. updatedeleteinfo is the only method that opens a second instance, and only
        /// for its deletions.
        /// </summary>
        UnitOfWork units = new UnitOfWork();
        /// <summary>
        /// Does all its work synchronously: the HTTP call and the body read are blocked on with
        /// Wait, and every return statement hands back the already completed Task.FromResult(0).
        /// Quartz therefore sees the job as finished only after the whole merge is done. Exceptions
        /// are handled inside, apart from any thrown while the outer catch is itself writing the
        /// log file.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            // Variable.settingsync is a static run gate: true means no sync is in progress. When a
            // trigger fires while an earlier run still holds it false, this test fails and the
            // else branch returns at once without contacting the server, so a firing that arrives
            // mid-run is skipped rather than queued.
            if (Variable.settingsync)
            {
                // The outer try catches what the per-collection blocks below do not, such as a
                // failed HTTP call, a failed body read or an exception while building the
                // ReversionModel; its handler logs and then falls through to the reset after it.
                try
                {
                    // Cleared before any work so the gate stays closed for the whole run; both
                    // exits below set it back to true, the success path at the end of the try and
                    // the failure path after the catch. Moved any later, a trigger firing during
                    // the reversion queries could start a second run.
                    Variable.settingsync = false;
                    // Each property carries, as a string, the highest Reversion currently stored
                    // for one table. The SQL-backed ones use isnull(max(Reversion),1), so an empty
                    // Warehouse table sends "1" rather than NULL, while DeleteInfo uses
                    // isnull(...,0) and sends "0" when empty. Producers is read with GetLongScalar
                    // and the other SQL ones with GetIntScalar; the remaining fields come from the
                    // repositories' own methods.
                    ReversionModel rs = new ReversionModel
                    {
                        branchreversion = units.BranchRepository.MaxReversion().ToString(),
                        finncialreversion = Convert.ToString(units.FinancialYearRepository.GetIntScalar("select isnull(max(Reversion),1) from FinancialYear")),
                        reportreversion = units.FixReportsRepository.MaxReversion().ToString(),
                        codingsystemreversion = Convert.ToString(units.CodingSystemsRepository.GetIntScalar("select isnull(max(Reversion),1) from CodingSystems")),
                        appsettingreversion = units.AppSettingsRepository.GetMaxReversion().ToString() ?? "1",
                        systemreversion = units.SystemRepository.GetMaxReversion().ToString(),
                        bankreversion = units.BankAccountRepository.MaxReversion().ToString(),
                        measurmentreversion = units.MeasureUnitRepository.GetMaxReversion().ToString(),
                        posreversion = units.PosRepository.GetMaxReversion().ToString(),
                        discountgroupgood = units.DiscountGroupGoodRepository.maxdiscountgroupgood().ToString(),
                        taxgroupgood = units.TaxGroupGoodRepository.maxtaxgroupgood().ToString(),
                        warehousereversion = Convert.ToString(units.WarehouseRepository.GetIntScalar("select isnull(max(Reversion),1) from Warehouse")),
                        producersreversion = Convert.ToString(units.ProducersRepository.GetLongScalar("select isnull(max(Reversion),1) from producers")),
                        userreversion = units.UserInfoRepository.GetMaxReversion().ToString(),
                        usersettingreversion = units.AppUserSettingsRepository.GetMaxReversion().ToString(),
                        tablediscountreversion = Convert.ToString(units.TableDiscountRepository.GetIntScalar("select isnull(max(Reversion),1) from Table_Discount")),
                        goodbranchaccessreversion = units.BranchAccessGoodRepository.maxbranchaccessgood().ToString(),
                        expensetypereversion = units.ExpenseTypeRepository.maxexpensettype().ToString(),
                        cofferreversion = units.CofferRepository.MaxReversion().ToString() ?? "1",
                        deleteinfoversion = Convert.ToString(units.DeleteInfoRepository.GetIntScalar("select isnull(max(Reversion),0) from DeleteInfo"))
                    };


                    // Sent with the reversions so the request carries this installation's ID; the
                    // value is read from Variable.SystemID at the moment the job fires and sent as
                    // a string.
                    rs.systemid = Variable.SystemID.ToString();
                    var client = new HttpClient();
                    // PostAsJsonAsync, from System.Net.Http.Formatting, serializes rs as the JSON
                    // body. The target is Settings.Default.OfflineUrl with getsettingall appended
                    // directly, so the configured base needs its own trailing slash; without one
                    // the two parts run together into a single path segment.
                    var content = client.PostAsJsonAsync(Settings.Default.OfflineUrl + "getsettingall", rs);
                    // Blocks until the request finishes. A network failure or timeout surfaces
                    // here as an AggregateException whose own Message is generic; the outer catch
                    // also logs up to three inner-exception levels, which is where the underlying
                    // HttpRequestException message appears.
                    content.Wait();
                    // Both the client and the response are disposed when this block ends, whatever
                    // the status, so the response body has to be read completely inside it, as the
                    // Wait on ReadAsAsync below does.
                    using (client)
                    using (var res = content.Result)
                    if (res.IsSuccessStatusCode)
                    {
                        // ReadAsAsync uses the formatters from System.Net.Http.Formatting to
                        // deserialize the JSON body as a list of AllData. Wait blocks as above; a
                        // body that cannot be deserialized into that shape fails here and lands in
                        // the outer catch.
                        var data1 = res.Content.ReadAsAsync<List<AllData>>();
                        data1.Wait();
                        var defaultAllData = data1.Result;
                        // A JSON null body leaves defaultAllData null and ToList throws
                        // ArgumentNullException, handled by the outer catch. An empty array gives
                        // an empty list, which the blocks below meet as described at the first
                        // one.
                        List<AllData> list = defaultAllData.ToList();
                        try
                        {

                            // Only the first AllData element is read; any further elements are
                            // ignored. On an empty list FirstOrDefault returns null and the member
                            // access throws NullReferenceException, and that happens in each of
                            // the twenty blocks, so one empty reply writes twenty log entries and
                            // sets lastvaz to 2.
                            if (list.FirstOrDefault().branchModels != null)
                            {
                                // Branches are merged first. A null collection is skipped, leaving
                                // local branch rows as they are; an empty one reaches updatebranch
                                // and changes nothing.
                                this.updatebranch(list.FirstOrDefault().branchModels);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logging here and carrying on means a failure in one table's merge
                            // does not stop the tables after it; whatever that method had already
                            // saved before the exception stays saved.
                            logerror(ex);
                        }
                        try
                        {
                            // Coding systems follow branches; updatecodingsystem saves only inside
                            // its update branch, once per matched row.
                            if (list.FirstOrDefault().codingClasses != null)
                            {
                                this.updatecodingsystem(list.FirstOrDefault().codingClasses);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            // updatereport applies report rows in the order received, not sorted
                            // by Reversion as most of the other collections are.
                            if (list.FirstOrDefault().reportModels != null)
                            {
                                this.updatereport(list.FirstOrDefault().reportModels);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            // Application settings are held as a single local row;
                            // appsettingsystem overwrites it from each entry in turn and saves
                            // after every one.
                            if (list.FirstOrDefault().appSettingClasses != null)
                            {
                                this.appsettingsystem(list.FirstOrDefault().appSettingClasses);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().warehouseClasses != null)
                            {
                                this.updatewarehouse(list.FirstOrDefault().warehouseClasses);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().producersClasses != null)
                            {
                                this.updateproducers(list.FirstOrDefault().producersClasses);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().cofferClasses != null)
                            {
                                this.updatecoffer(list.FirstOrDefault().cofferClasses);
                            }
                        }
                        catch(Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().bankClasses != null)
                            {
                                this.updatebank(list.FirstOrDefault().bankClasses);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().financialClasses != null)
                            {
                                this.updatefinancial(list.FirstOrDefault().financialClasses);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().measurmentUnitClasses != null)
                            {
                                this.updatemeasurmentunit(list.FirstOrDefault().measurmentUnitClasses);
                            }
                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().systems != null)
                            {
                                // updatesystem overwrites matched rows but leaves their RowIP,
                                // ActivationCode and IsServer as stored; only a newly inserted row
                                // takes those three from the server.
                                this.updatesystem(list.FirstOrDefault().systems);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().taxgroupgood != null)
                            {
                                this.updatetaxgroupgood(list.FirstOrDefault().taxgroupgood);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().discountgroupgood != null)
                            {
                                this.updatediscountgroupgood(list.FirstOrDefault().discountgroupgood);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().userInfoModels != null)
                            {
                                // User records, including login name and password fields, are
                                // copied as received from the server.
                                this.updateuserinfo(list.FirstOrDefault().userInfoModels);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().appUserSettingModels != null)
                            {
                                this.updateappusersetting(list.FirstOrDefault().appUserSettingModels);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().tableDiscounts != null)
                            {
                                this.updatetablediscount(list.FirstOrDefault().tableDiscounts);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().posClasses != null)
                            {
                                this.updatepos(list.FirstOrDefault().posClasses);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().branchAccessGoodClasses != null)
                            {
                                // Branch access rows, like DeleteInfo rows, are applied in the
                                // order received, without a Reversion sort.
                                this.updatebranchaccess(list.FirstOrDefault().branchAccessGoodClasses);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            if (list.FirstOrDefault().expenceTypeClasses != null)
                            {
                                this.updateexpensetype(list.FirstOrDefault().expenceTypeClasses);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                        try
                        {
                            // Deletions run last, after every upsert of this run has been applied;
                            // for example a Pos row both sent in posClasses and named in
                            // deleteInfoClasses is first upserted by updatepos and then deleted or
                            // deactivated here.
                            if (list.FirstOrDefault().deleteInfoClasses != null)
                            {
                                this.updatedeleteinfo(list.FirstOrDefault().deleteInfoClasses);
                            }

                        }
                        catch (Exception ex)
                        {
                            logerror(ex);
                        }
                    }
                    else
                    {
                        // Any non-success status skips the whole merge; lastvaz is set to 2 and
                        // execution continues to the normal reset, so the next trigger tries again
                        // with the same reversions.
                        Variable.lastvaz = 2;
                    }

                    // Reopens the gate on the path where nothing escaped to the outer catch,
                    // including runs where some per-collection blocks logged errors.
                    Variable.settingsync = true;
                    return Task.FromResult(0);
                }
                catch (Exception ex)
                {
                    // Writes the same log format as logerror but without calling it, so lastvaz is
                    // set to 2 by the lines after this catch instead. File.AppendText creates
                    // AppLogs.txt if it does not exist, resolving the relative name against the
                    // process's current directory.
                    using (StreamWriter streamWriter = File.AppendText("AppLogs.txt"))
                        streamWriter.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + ex.Message + ", " + ex.InnerException?.Message + "," + ex.InnerException?.InnerException?.Message + "," + ex.InnerException?.InnerException?.InnerException?.Message);
                }
                // Reached only after the catch above, since the try's own path returns earlier.
                // Reopening the gate here lets later triggers run again after an exception;
                // without it settingsync would stay false and every later firing would take the
                // else branch.
                Variable.settingsync = true;
                Variable.lastvaz = 2;

                return Task.FromResult(0);
            }
            else
            {
                // Gate closed because another run holds it, so this firing does nothing and
                // reports completion to Quartz.
                return Task.FromResult(0);
            }
        }

        /// <summary>
        /// Shared handler for the per-collection blocks in Execute. It sets lastvaz to 2 before
        /// writing, so the flag records the failure even when the file write itself then throws.
        /// </summary>
        private void logerror(Exception ex)
        {
            Variable.lastvaz = 2;
            // Each entry starts with "Error," and a line break, then the date from
            // Converting.ToShamsi, the HH:mm:ss time, the exception message and up to three nested
            // InnerException messages. Missing inner exceptions leave empty comma-separated slots
            // through the ?. operators. Write adds no trailing newline, so the next entry's
            // "Error," follows on the same line as the last message.
            using (StreamWriter streamWriter = File.AppendText("AppLogs.txt"))
                streamWriter.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + ex.Message + ", " + ex.InnerException?.Message + "," + ex.InnerException?.InnerException?.Message + "," + ex.InnerException?.InnerException?.InnerException?.Message);
        }

        /// <summary>
        /// Works in two phases. First it stores the server's DeleteInfo entries locally; then it
        /// walks every local DeleteInfo row not yet flagged, removes the record that row names from
        /// the table it names, and flags the row so later runs skip it. Unflagged rows from earlier
        /// runs are picked up too, because the second phase reads the local table rather than the
        /// incoming list.
        /// </summary>
        private void updatedeleteinfo(List<DeleteInfoClass> deleteInfoClasses)
        {
            // Entries are stored in the order received; there is no sort by Reversion here.
            foreach (var x in deleteInfoClasses)
            {
                // Looked up by the server's RowID; the insert below sets only Reversion, RecordID
                // and TableName, not RowID.
                var row = units.DeleteInfoRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.DeleteInfoRepository.insertdeleteinfo(new DeleteInfo()
                    {
                        Reversion = x.Reversion,
                        RecordID = x.RecordID,
                        TableName = x.TableName
                    });
                }
                else
                {
                    // Flags is not among the fields copied, so an existing row keeps its processed
                    // state when the server resends it.
                    row.Reversion = x.Reversion;
                    row.RecordID = x.RecordID;
                    row.TableName = x.TableName;
                }
                // Saved per entry inside the loop, so each DeleteInfo row is written before the
                // pending-rows query below reads the table.
                units.Save();
            }
            // Flags != true selects rows whose Flags is false and, if the column is nullable, also
            // those that are null, that is every row not yet marked done. The rows come through
            // units, so the Flags changes made below are tracked by units and committed by the
            // Save at the end.
            var res = units.DeleteInfoRepository.Get(x => x.Flags != true);
            // A second UnitOfWork carries the deletions, while the Flags updates stay on units;
            // the two are committed by separate Save calls, so the result of a delete's Save is
            // kept apart from the one that persists the flags.
            var unit = new UnitOfWork();
            // Each pending row names one table in TableName and one key in RecordID. Every known
            // TableName has its own try with an empty catch, so an exception from a delete, a Save
            // or a missing record is swallowed and processing moves on to the next check.
            foreach (var row in res)
            {
                try
                {
                   
                        try
                        {
                            // BranchGoodAccess rows are deleted by RecordID with the Save result
                            // ignored; there is no fallback for them.
                            if (row.TableName == "BranchGoodAccess")
                            {
                                unit.BranchAccessGoodRepository.Delete(row.RecordID);
                                unit.Save();
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            // SubMeteringCode rows are removed from GoodMeasureUnitCodingSystems,
                            // again with no fallback when Save fails.
                            if (row.TableName == "SubMeteringCode")
                            {
                                unit.GoodMeasureUnitCodingSystemsRepository.Delete(row.RecordID);
                                unit.Save();
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            // SubMetering names rows of GoodMeasureUnit.
                            if (row.TableName == "SubMetering")
                            {
                                unit.GoodMeasureUnitRepository.Delete(row.RecordID);
                                // Save returns a bool here; false sends the record down the soft
                                // path, where it is looked up again and marked IsActive = false.
                                // If GetById then returns null, the dereference throws and the
                                // empty catch absorbs it.
                                if(!unit.Save())
                                {
                                unit.GoodMeasureUnitRepository.GetById(row.RecordID).IsActive = false;
                                    unit.Save();
                                }
                            }

                        }
                        catch
                        {

                        }
                        try
                        {
                            // GoodSalePrice rows are hard-deleted only, with no fallback.
                            if (row.TableName == "GoodSalePrice")
                            {
                                unit.GoodSalePriceRepository.Delete(row.RecordID);
                                unit.Save();
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            // DiscountGroupBranchGoods rows that cannot be deleted are kept and
                            // neutralized instead.
                            if (row.TableName == "DiscountGroupBranchGoods")
                            {
                                unit.DiscountGroupBranchGoodsRepository.Delete(row.RecordID);
                                if (!unit.Save())
                                {
                                    // Both DiscountPercent and DiscountPrice go to 0; GetById is
                                    // called once per property, so each assignment goes through
                                    // its own lookup of the same key.
                                    unit.DiscountGroupBranchGoodsRepository.GetById(row.RecordID).DiscountPercent = 0;
                                    unit.DiscountGroupBranchGoodsRepository.GetById(row.RecordID).DiscountPrice = 0;
                                    unit.Save();
                                }
                            }

                        }
                        catch
                        {

                        }
                        try
                        {
                            // ProductionFormula, and ProductionFormulaDoc below, fall back to
                            // AutoDoc = false when the delete cannot be saved.
                            if (row.TableName == "ProductionFormula")
                            {
                                unit.ProductionFormulaRepository.Delete(row.RecordID);
                                if (!unit.Save())
                                {
                                    unit.ProductionFormulaRepository.GetById(row.RecordID).AutoDoc = false;
                                    unit.Save();
                                }
                            }

                        }
                        catch
                        {

                        }
                        try
                        {
                            if (row.TableName == "ProductionFormulaDoc")
                            {
                                unit.ProductionFormulaDocRepository.Delete(row.RecordID);
                                if (!unit.Save())
                                {
                                    unit.ProductionFormulaDocRepository.GetById(row.RecordID).AutoDoc = false;
                                    unit.Save();
                                }
                            }

                        }
                        catch
                        {

                        }
                        try
                        {
                            if (row.TableName == "DiscountGroupGoodRepository")
                            {
                                unit.DiscountGroupGoodRepository.Delete(row.RecordID);
                                if (!unit.Save())
                                {
                                    unit.DiscountGroupBranchGoodsRepository.GetById(row.RecordID).DiscountPercent = 0;
                                    unit.DiscountGroupBranchGoodsRepository.GetById(row.RecordID).DiscountPrice = 0;
                                    unit.Save();
                                }
                            }

                        }
                        catch
                        {

                        }
                        try
                        {
                            // GoodCoding names rows of GoodCodingSystems, which are hard-deleted
                            // only.
                            if (row.TableName == "GoodCoding")
                            {
                                unit.GoodCodingSystemsRepository.Delete(row.RecordID);
                                unit.Save();
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Good records fall back to IsActive = false when their delete cannot
                            // be saved.
                            if (row.TableName == "Good")
                            {
                                unit.GoodRepository.Delete(row.RecordID);
                                if (!unit.Save())
                                {
                                    unit.GoodRepository.GetById(row.RecordID).IsActive = false;
                                    unit.Save();
                                }
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Person is the one table whose RecordID is matched against
                            // ServerRowID rather than used as the local key: the first person with
                            // ServerRowID equal to RecordID is found through units, and its local
                            // RowID is deleted through unit. For example RecordID 40 matching a
                            // local person with RowID 7 deletes RowID 7. No match deletes nothing,
                            // and the DeleteInfo row is still flagged.
                            if (row.TableName == "Person")
                            {
                                var result = units.PersonRepository.Get(x => x.ServerRowID == row.RecordID).FirstOrDefault();
                                if (result != null)
                                {
                                    unit.PersonRepository.Delete(result.RowID);
                                    if (!unit.Save())
                                    {
                                        unit.PersonRepository.GetById(result.RowID).IsActive = false;
                                        unit.Save();
                                    }
                                }


                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Pos, and SalePriceType below, fall back to IsActive = false like
                            // Good.
                            if (row.TableName == "Pos")
                            {
                                unit.PosRepository.Delete(row.RecordID);
                                if (!unit.Save())
                                {
                                    unit.PosRepository.GetById(row.RecordID).IsActive = false;
                                    unit.Save();
                                }
                            }

                        }
                        catch
                        {

                        }
                        try
                        {
                            if (row.TableName == "SalePriceType")
                            {
                                unit.SalePriceTypeRepository.Delete(row.RecordID);
                                if (!unit.Save())
                                {
                                    unit.SalePriceTypeRepository.GetById(row.RecordID).IsActive = false;
                                    unit.Save();
                                }
                            }
                        }
                        catch
                        {

                        }
                    

                    // Set after the table checks whatever their outcome, because the inner catches
                    // swallow every failure; a TableName that matches none of the checks is
                    // flagged as well. The surrounding catch only covers this assignment.
                    row.Flags = true;
                }
                catch
                {

                }
            }
            // Commits the Flags changes tracked by units. If this Save does not succeed the rows
            // stay unflagged, and the next run selects them and tries their deletions again.
            units.Save();
        }

        /// <summary>
        /// Upserts coffer rows by RowID in ascending Reversion order and saves after the loop. When
        /// the same RowID already exists locally and appears twice, say with Reversion 7 and then
        /// 9, both are applied in that order and the values from 9 are what Save writes.
        /// </summary>
        private void updatecoffer(List<CofferClass> cofferClasses)
        {
            var result = cofferClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                
  

                // GetById returns the stored entity or null; null means the row is new locally and
                // is inserted with the server's RowID, ClientRowID and ServerRowID as given.
                var row = units.CofferRepository.GetById(x.RowID);

                if (row == null)
                {
                    units.CofferRepository.insertcoffer(new Coffer()
                    {
                        Branch_ID = x.Branch_ID,
                        FDate = x.FDate,
                        FDateInsert = x.FDateInsert,
                        FDateUpdate = x.FDateUpdate,
                        Fix_PersonRemainderType_ID = x.Fix_PersonRemainderType_ID,
                        FTimeInsert = x.FTimeInsert,
                        FTimeUpdate = x.FTimeUpdate,
                        InsertedBy = x.InsertedBy,
                        InsertServerDateTime = x.InsertServerDateTime,
                        IsActive = x.IsActive,
                        IsSend = x.IsSend,
                        MDate = x.MDate,
                        RemainderTot = x.RemainderTot,
                        Reversion = x.Reversion,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        RowUpdateVersion = x.RowUpdateVersion,
                        UniqueIdentifierValue = x.UniqueIdentifierValue,
                        UpdatedBy = x.UpdatedBy,
                        UpdateServerDateTime = x.UpdateServerDateTime,
                        ClientRowID = x.ClientRowID,
                        ServerRowID = x.ServerRowID
                    });
                }
                else
                {
                    // An existing row has every listed field overwritten from the server,
                    // including IsSend and the audit fields, so local values for these are not
                    // preserved.
                    row.Branch_ID = x.Branch_ID;
                    row.FDate = x.FDate;
                    row.FDateInsert = x.FDateInsert;
                    row.FDateUpdate = x.FDateUpdate;
                    row.Fix_PersonRemainderType_ID = x.Fix_PersonRemainderType_ID;
                    row.FTimeInsert = x.FTimeInsert;
                    row.FTimeUpdate = x.FTimeUpdate;
                    row.InsertedBy = x.InsertedBy;
                    row.InsertServerDateTime = x.InsertServerDateTime;
                    row.IsActive = x.IsActive;
                    row.IsSend = x.IsSend;
                    row.MDate = x.MDate;
                    row.RemainderTot = x.RemainderTot;
                    row.Reversion = x.Reversion;
                    row.RowDesc = x.RowDesc;
                    // RowID is reassigned its own value, since the row was found by x.RowID.
                    row.RowID = x.RowID;
                    row.RowName = x.RowName;
                    row.RowUpdateVersion = x.RowUpdateVersion;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                    row.UpdatedBy = x.UpdatedBy;
                    row.UpdateServerDateTime = x.UpdateServerDateTime;
                    row.ClientRowID = x.ClientRowID;
                    row.ServerRowID = x.ServerRowID;
                }
            }
            units.Save();
        }

        /// <summary>
        /// Same ordered upsert as updatecoffer, on expense types, with one Save after the loop; the
        /// update branch leaves RowID alone.
        /// </summary>
        private void updateexpensetype(List<ExpenceTypeClass> expenceTypeClasses)
        {
            var result = expenceTypeClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.ExpenseTypeRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.ExpenseTypeRepository.insertexpensetype(new ExpenseType
                    {
                        Branch_ID = x.Branch_ID,
                        IsActive = x.IsActive,
                        IsSend = x.IsSend,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        UniqueIdentifierValue = x.UniqueIdentifierValue,
                        Reversion = x.Reversion,
                    });
                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    row.IsActive = x.IsActive;
                    row.IsSend = x.IsSend;
                    row.RowDesc = x.RowDesc;
                    row.RowName = x.RowName;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                    row.Reversion = x.Reversion;

                }
            }
            units.Save();

        }

        /// <summary>
        /// Upserts branch access rows by RowID in the order the server sent them, copying only BID
        /// and MainBranch; one Save runs after the loop.
        /// </summary>
        private void updatebranchaccess(List<BranchAccessGoodClass> branchAccessGoodClasses)
        {
            foreach (var x in branchAccessGoodClasses)
            {
                var row = units.BranchAccessGoodRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.BranchAccessGoodRepository.insertbranchaccessgood(new BranchAccessGood()
                    {
                        RowID = x.RowID,
                        BID = x.BID,
                        MainBranch = x.MainBranch,

                    });

                }
                else
                {
                    row.BID = x.BID;
                    row.MainBranch = x.MainBranch;

                }

            }
                    units.Save();

        }

        /// <summary>
        /// Ordered upsert of table discounts, keyed by id rather than RowID: GetById receives x.id.
        /// </summary>
        private void updatetablediscount(List<TableDiscount> tableDiscounts)
        {
            var result = tableDiscounts.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.TableDiscountRepository.GetById(x.id);
                if (row == null)
                {
                    units.TableDiscountRepository.inserttablediscount(new Table_Discount()
                    {
                        ClientRowID = x.ClientRowID,
                        id = x.id,
                        isactive = x.isactive,
                        price = x.price,
                        Reversion = x.Reversion,
                        ServerRowID = x.ServerRowID,
                    });
                }
                else
                {
                    // id is not reassigned because it is the key the row was found by; the other
                    // fields are replaced from the server.
                    row.ClientRowID = x.ClientRowID;
                    row.isactive = x.isactive;
                    row.price = x.price;
                    row.Reversion = x.Reversion;
                    row.ServerRowID = x.ServerRowID;
                }
            }
            units.Save();
        }

  

        /// <summary>
        /// Ordered upsert of per-user application settings by RowID. Insert and update copy the
        /// same large set of properties, except that RowID is set only on insert; one Save follows
        /// the loop.
        /// </summary>
        private void updateappusersetting(List<AppUserSettingModel> appUserSettingModels)
        {
            var result = appUserSettingModels.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.AppUserSettingsRepository.GetById(x.RowID);
                if (row == null)
                {
                    // Every property listed, SettingPassword among them, is copied exactly as
                    // received.
                    units.AppUserSettingsRepository.insertappusersetting(new AppUserSettings()
                    {
                        AddGoodsToInvoicesMode = x.AddGoodsToInvoicesMode,
                        AllowPersonSearch = x.AllowPersonSearch,
                        AutomaticSettelAfterSale = x.AutomaticSettelAfterSale,
                        AutomaticSettelAfterSaleReturn = x.AutomaticSettelAfterSaleReturn,
                        AutomaticSummurizeWhDocD = x.AutomaticSummurizeWhDocD,
                        BankAccount_ID = x.BankAccount_ID,
                        CardReaderAutoSettlement = x.CardReaderAutoSettlement,
                        ClientRowID = x.ClientRowID,
                        CofferAddPerson = x.CofferAddPerson,
                        CofferDefaultFix_Reports_ID = x.CofferDefaultFix_Reports_ID,
                        CofferDefaultPos = x.CofferDefaultPos,
                        CofferMemory = x.CofferMemory,
                        CofferMergeItems = x.CofferMergeItems,
                        CofferMergeItemsWeight = x.CofferMergeItemsWeight,
                        CofferPosDirectSending = x.CofferPosDirectSending,
                        CofferPrintCount = x.CofferPrintCount,
                        CofferReturnSale = x.CofferReturnSale,
                        CofferSale = x.CofferSale,
                        CofferSaleAlways = x.CofferSaleAlways,
                        CofferSalesWithoutReceipts = x.CofferSalesWithoutReceipts,
                        CofferSelectiveDiscount = x.CofferSelectiveDiscount,
                        CofferSendAndReceiveFactor = x.CofferSendAndReceiveFactor,
                        Coffer_ID = x.Coffer_ID,
                        CustomerSearchTypeID = x.CustomerSearchTypeID,
                        DefaultFix_Reports_ID = x.DefaultFix_Reports_ID,
                        DefaultPerson_ID_FactorForosh = x.DefaultPerson_ID_FactorForosh,
                        DefaultSearchType = x.DefaultSearchType,
                        DefultPage = x.DefultPage,
                        EditFactors = x.EditFactors,
                        InsertGoodinvoice = x.InsertGoodinvoice,
                        InvoicePrintPreview = x.InvoicePrintPreview,
                        IsDefaultPerson_ID_FactorForosh = x.IsDefaultPerson_ID_FactorForosh,
                        IsSaveSearchFDate = x.IsSaveSearchFDate,
                        ManualDiscount = x.ManualDiscount,
                        MsgboxAlarmIfNotFoundGood = x.MsgboxAlarmIfNotFoundGood,
                        PaletteName = x.PaletteName,
                        PaymentPage = x.PaymentPage,
                        Person_FormEditMode = x.Person_FormEditMode,
                        Person_FormNewMode = x.Person_FormNewMode,
                        Person_FormViewMode = x.Person_FormViewMode,
                        PicBackGround = x.PicBackGround,
                        PrintCount = x.PrintCount,
                        QuestionBeforeDeleteWhDocD = x.QuestionBeforeDeleteWhDocD,
                        ReturnGood = x.ReturnGood,
                        Reversion = x.Reversion,
                        ServerRowID = x.ServerRowID,
                        RowID = x.RowID,
                        ShowChequeFormAfterPurchase = x.ShowChequeFormAfterPurchase,
                        ShowChequeFormAfterPurchaseReturn = x.ShowChequeFormAfterPurchaseReturn,
                        ShowChequeFormAfterSale = x.ShowChequeFormAfterSale,
                        ShowChequeFormAfterSaleReturn = x.ShowChequeFormAfterSaleReturn,
                        ShowMixedSettleFormAfterPurchase = x.ShowMixedSettleFormAfterPurchase,
                        ShowMixedSettleFormAfterPurchaseReturn = x.ShowMixedSettleFormAfterPurchaseReturn,
                        ShowMixedSettleFormAfterSale = x.ShowMixedSettleFormAfterSale,
                        ShowMixedSettleFormAfterSaleReturn = x.ShowMixedSettleFormAfterSaleReturn,
                        ShowSettleFormAfterPurchase = x.ShowSettleFormAfterPurchase,
                        ShowSettleFormAfterPurchaseReturn = x.ShowSettleFormAfterPurchaseReturn,
                        ShowSettleFormAfterSale = x.ShowSettleFormAfterSale,
                        ShowSettleFormAfterSaleReturn = x.ShowSettleFormAfterSaleReturn,
                        ShowSettleWithCardReaderFormAfterPurchase = x.ShowSettleWithCardReaderFormAfterPurchase,
                        ShowSettleWithCardReaderFormAfterPurchaseReturn = x.ShowSettleWithCardReaderFormAfterPurchaseReturn,
                        ShowSettleWithCardReaderFormAfterSale = x.ShowSettleWithCardReaderFormAfterSale,
                        ShowSettleWithCardReaderFormAfterSaleReturn = x.ShowSettleWithCardReaderFormAfterSaleReturn,
                        SkinName = x.SkinName,
                        UniqueIdentifierValue = x.UniqueIdentifierValue,
                        UserInfo_ID = x.UserInfo_ID,
                        VocalAlarmIfNotFoundGood = x.VocalAlarmIfNotFoundGood,
                        Warehouse_ID = x.Warehouse_ID,
                        CheckAllPerson = x.CheckAllPerson,
                        ClientID = x.ClientID,
                        CofferAddDeAdd = x.CofferAddDeAdd,
                        CofferDocumentCardCoffer = x.CofferDocumentCardCoffer,
                        CofferDocumentCofferCard = x.CofferDocumentCofferCard,
                        CofferDocumentExpense = x.CofferDocumentExpense,
                        CofferDocumentPerson = x.CofferDocumentPerson,
                        CofferFastCard = x.CofferFastCard,
                        CofferFastCash = x.CofferFastCash,
                        CofferSearch = x.CofferSearch,
                        ColumnRestaurantGood = x.ColumnRestaurantGood,
                        CreditAddInCoffer = x.CreditAddInCoffer,
                        Defaultbank = x.Defaultbank,
                        LastInvoice = x.LastInvoice,
                        OrderInRestaurant = x.OrderInRestaurant,
                        PersonDocumentFile = x.PersonDocumentFile,
                        RecicvePersonDocumentPos = x.RecicvePersonDocumentPos,
                        RecivePersonDocumentCoffer = x.RecivePersonDocumentCoffer,
                        ReminderInCoffer = x.ReminderInCoffer,
                        ServerID = x.ServerID,
                        SettingPassword = x.SettingPassword,
                        ShowReminderInvoice = x.ShowReminderInvoice,
                        ShowStockNumber = x.ShowStockNumber
                    });
                }
                else
                {
                    // Every property but RowID is overwritten, so local edits to a user's settings
                    // are replaced whenever the server sends that row.
                    row.AddGoodsToInvoicesMode = x.AddGoodsToInvoicesMode;
                    row.AllowPersonSearch = x.AllowPersonSearch;
                    row.AutomaticSettelAfterSale = x.AutomaticSettelAfterSale;
                    row.AutomaticSettelAfterSaleReturn = x.AutomaticSettelAfterSaleReturn;
                    row.AutomaticSummurizeWhDocD = x.AutomaticSummurizeWhDocD;
                    row.BankAccount_ID = x.BankAccount_ID;
                    row.CardReaderAutoSettlement = x.CardReaderAutoSettlement;
                    row.ClientRowID = x.ClientRowID;
                    row.CofferAddPerson = x.CofferAddPerson;
                    row.CofferDefaultFix_Reports_ID = x.CofferDefaultFix_Reports_ID;
                    row.CofferDefaultPos = x.CofferDefaultPos;
                    row.CofferMemory = x.CofferMemory;
                    row.CofferMergeItems = x.CofferMergeItems;
                    row.CofferMergeItemsWeight = x.CofferMergeItemsWeight;
                    row.CofferPosDirectSending = x.CofferPosDirectSending;
                    row.CofferPrintCount = x.CofferPrintCount;
                    row.CofferReturnSale = x.CofferReturnSale;
                    row.CofferSale = x.CofferSale;
                    row.CofferSaleAlways = x.CofferSaleAlways;
                    row.CofferSalesWithoutReceipts = x.CofferSalesWithoutReceipts;
                    row.CofferSelectiveDiscount = x.CofferSelectiveDiscount;
                    row.CofferSendAndReceiveFactor = x.CofferSendAndReceiveFactor;
                    row.Coffer_ID = x.Coffer_ID;
                    row.CustomerSearchTypeID = x.CustomerSearchTypeID;
                    row.DefaultFix_Reports_ID = x.DefaultFix_Reports_ID;
                    row.DefaultPerson_ID_FactorForosh = x.DefaultPerson_ID_FactorForosh;
                    row.DefaultSearchType = x.DefaultSearchType;
                    row.DefultPage = x.DefultPage;
                    row.EditFactors = x.EditFactors;
                    row.InsertGoodinvoice = x.InsertGoodinvoice;
                    row.InvoicePrintPreview = x.InvoicePrintPreview;
                    row.IsDefaultPerson_ID_FactorForosh = x.IsDefaultPerson_ID_FactorForosh;
                    row.IsSaveSearchFDate = x.IsSaveSearchFDate;
                    row.ManualDiscount = x.ManualDiscount;
                    row.MsgboxAlarmIfNotFoundGood = x.MsgboxAlarmIfNotFoundGood;
                    row.PaletteName = x.PaletteName;
                    row.PaymentPage = x.PaymentPage;
                    row.Person_FormEditMode = x.Person_FormEditMode;
                    row.Person_FormNewMode = x.Person_FormNewMode;
                    row.Person_FormViewMode = x.Person_FormViewMode;
                    row.PicBackGround = x.PicBackGround;
                    row.PrintCount = x.PrintCount;
                    row.QuestionBeforeDeleteWhDocD = x.QuestionBeforeDeleteWhDocD;
                    row.ReturnGood = x.ReturnGood;
                    row.Reversion = x.Reversion;
                    row.ServerRowID = x.ServerRowID;
                    row.ShowChequeFormAfterPurchase = x.ShowChequeFormAfterPurchase;
                    row.ShowChequeFormAfterPurchaseReturn = x.ShowChequeFormAfterPurchaseReturn;
                    row.ShowChequeFormAfterSale = x.ShowChequeFormAfterSale;
                    row.ShowChequeFormAfterSaleReturn = x.ShowChequeFormAfterSaleReturn;
                    row.ShowMixedSettleFormAfterPurchase = x.ShowMixedSettleFormAfterPurchase;
                    row.ShowMixedSettleFormAfterPurchaseReturn = x.ShowMixedSettleFormAfterPurchaseReturn;
                    row.ShowMixedSettleFormAfterSale = x.ShowMixedSettleFormAfterSale;
                    row.ShowMixedSettleFormAfterSaleReturn = x.ShowMixedSettleFormAfterSaleReturn;
                    row.ShowSettleFormAfterPurchase = x.ShowSettleFormAfterPurchase;
                    row.ShowSettleFormAfterPurchaseReturn = x.ShowSettleFormAfterPurchaseReturn;
                    row.ShowSettleFormAfterSale = x.ShowSettleFormAfterSale;
                    row.ShowSettleFormAfterSaleReturn = x.ShowSettleFormAfterSaleReturn;
                    row.ShowSettleWithCardReaderFormAfterPurchase = x.ShowSettleWithCardReaderFormAfterPurchase;
                    row.ShowSettleWithCardReaderFormAfterPurchaseReturn = x.ShowSettleWithCardReaderFormAfterPurchaseReturn;
                    row.ShowSettleWithCardReaderFormAfterSale = x.ShowSettleWithCardReaderFormAfterSale;
                    row.ShowSettleWithCardReaderFormAfterSaleReturn = x.ShowSettleWithCardReaderFormAfterSaleReturn;
                    row.SkinName = x.SkinName;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                    row.UserInfo_ID = x.UserInfo_ID;
                    row.VocalAlarmIfNotFoundGood = x.VocalAlarmIfNotFoundGood;
                    row.Warehouse_ID = x.Warehouse_ID;
                    row.CheckAllPerson = x.CheckAllPerson;
                    row.ClientID = x.ClientID;
                    row.CofferAddDeAdd = x.CofferAddDeAdd;
                    row.CofferDocumentCardCoffer = x.CofferDocumentCardCoffer;
                    row.CofferDocumentCofferCard = x.CofferDocumentCofferCard;
                    row.CofferDocumentExpense = x.CofferDocumentExpense;
                    row.CofferDocumentPerson = x.CofferDocumentPerson;
                    row.CofferFastCard = x.CofferFastCard;
                    row.CofferFastCash = x.CofferFastCash;
                    row.CofferSearch = x.CofferSearch;
                    row.ColumnRestaurantGood = x.ColumnRestaurantGood;
                    row.CreditAddInCoffer = x.CreditAddInCoffer;
                    row.Defaultbank = x.Defaultbank;
                    row.LastInvoice = x.LastInvoice;
                    row.OrderInRestaurant = x.OrderInRestaurant;
                    row.PersonDocumentFile = x.PersonDocumentFile;
                    row.RecicvePersonDocumentPos = x.RecicvePersonDocumentPos;
                    row.RecivePersonDocumentCoffer = x.RecivePersonDocumentCoffer;
                    row.ReminderInCoffer = x.ReminderInCoffer;
                    row.ServerID = x.ServerID;
                    row.SettingPassword = x.SettingPassword;
                    row.ShowReminderInvoice = x.ShowReminderInvoice;
                    row.ShowStockNumber = x.ShowStockNumber;
                }
            }
            units.Save();
        }

        /// <summary>
        /// Ordered upsert of users by RowID, including their login credentials and contact fields,
        /// saved once after the loop.
        /// </summary>
        private void updateuserinfo(List<UserInfoModelclass> userInfoModels)
        {
            var result = userInfoModels.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.UserInfoRepository.GetById(x.RowID);
                if (row == null)
                {
                    // Reversion and BranchID pass through Convert.ToInt32, here and in the update
                    // branch; a value that cannot be converted to int throws, which stops this
                    // method and is logged by the block around its call in Execute.
                    units.UserInfoRepository.insertuserinfo(new UserInfo()
                    {
                        IsActive = x.IsActive,
                        IsAdmin = x.IsAdmin,
                        IsCashier = x.IsCashier,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        UserLoginName = x.UserLoginName,
                        Reversion = Convert.ToInt32(x.Reversion),
                        BranchID = Convert.ToInt32(x.BranchID),
                        ClientRowID = x.ClientRowID,
                        ServerRowID = x.ServerRowID,
                        UserLoginPassword = x.UserLoginPassword,
                        Phone = x.Phone,
                        NationalCode = x.NationalCode,
                        Mobile = x.Mobile,
                        Mdate = x.Mdate,
                        FDate = x.FDate,
                        Address = x.Address,
                        FatherName = x.FatherName,
                    });
                }
                else
                {
                    row.IsActive = x.IsActive;
                    row.IsAdmin = x.IsAdmin;
                    row.IsCashier = x.IsCashier;
                    row.RowDesc = x.RowDesc;
                    row.RowName = x.RowName;
                    row.UserLoginName = x.UserLoginName;
                    row.Reversion = Convert.ToInt32(x.Reversion);
                    row.BranchID = Convert.ToInt32(x.BranchID);
                    row.ClientRowID = x.ClientRowID;
                    row.ServerRowID = x.ServerRowID;
                    row.UserLoginPassword = x.UserLoginPassword;
                    row.Phone = x.Phone;
                    row.NationalCode = x.NationalCode;
                    row.Mobile = x.Mobile;
                    row.Mdate = x.Mdate;
                    row.FDate = x.FDate;
                    row.Address = x.Address;
                    row.FatherName = x.FatherName;
                }
            }
            units.Save();
        }

        /// <summary>
        /// Ordered upsert of producers by RowID. Save is called inside the update branch after each
        /// matched row, not once after the loop.
        /// </summary>
        private void updateproducers(List<ProducersClass> producersClasses)
        {
            var result = producersClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.ProducersRepository.GetById(x.RowID);
                if (row == null)
                {
                    // ProducerImage and the audit fields are copied from the server along with the
                    // names and descriptions.
                    units.ProducersRepository.insertproducers(new Producers()
                    {
                        BriefDescription = x.BriefDescription,
                        FDateInsert = x.FDateInsert,
                        InsertServerDateTime = x.InsertServerDateTime,
                        RowDesc = x.RowDesc,
                        FDateUpdate = x.FDateUpdate,
                        FTimeInsert = x.FTimeInsert,
                        FTimeUpdate = x.FTimeUpdate,
                        FullDescription = x.FullDescription,
                        InsertedBy = x.InsertedBy,
                        IsActive = x.IsActive,
                        ProducerImage = x.ProducerImage,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        RowUpdateVersion = x.RowUpdateVersion,
                        UpdatedBy = x.UpdatedBy,
                        UpdateServerDateTime = x.UpdateServerDateTime,
                        Reversion = x.Reversion,

                    });


                }
                else
                {
                    row.BriefDescription = x.BriefDescription;
                    row.FDateInsert = x.FDateInsert;
                    row.InsertServerDateTime = x.InsertServerDateTime;
                    row.RowDesc = x.RowDesc;
                    row.FDateUpdate = x.FDateUpdate;
                    row.FTimeInsert = x.FTimeInsert;
                    row.FTimeUpdate = x.FTimeUpdate;
                    row.FullDescription = x.FullDescription;
                    row.InsertedBy = x.InsertedBy;
                    row.IsActive = x.IsActive;
                    row.ProducerImage = x.ProducerImage;
                    row.RowName = x.RowName;
                    row.Reversion = x.Reversion;
                    row.RowUpdateVersion = x.RowUpdateVersion;
                    row.UpdatedBy = x.UpdatedBy;
                    row.UpdateServerDateTime = x.UpdateServerDateTime;
                    units.Save();

                }

            }
        }

        /// <summary>
        /// Ordered upsert of warehouses by RowID with one Save after the loop; Branch_ID and
        /// BranchID are copied as two separate properties, and Type is set on insert and update
        /// alike.
        /// </summary>
        private void updatewarehouse(List<WarehouseClass> warehouseClasses)
        {
            var result = warehouseClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.WarehouseRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.WarehouseRepository.insertwarehouse(new Warehouse()
                    {
                        Branch_ID = x.Branch_ID,
                        IsActive = x.IsActive,
                        IsSend = x.IsSend,
                        Reversion = x.Reversion,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        BranchID = x.BranchID,
                       Type = x.Type

                    });

                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    row.IsActive = x.IsActive;
                    row.IsSend = x.IsSend;
                    row.Reversion = x.Reversion;
                    row.RowDesc = x.RowDesc;
                    row.RowName = x.RowName;
                    row.BranchID = x.BranchID;
                    row.Type = x.Type;

                }
            }
            units.Save();
        }

        /// <summary>
        /// Ordered upsert of tax groups by RowID with their TaxPercent; one Save after the loop.
        /// </summary>
        private void updatetaxgroupgood(List<TaxGroupGoodClass> taxgroupgood)
        {
            var res = taxgroupgood.OrderBy(x => x.Reversion);
            foreach (var x in res)
            {
                var row = units.TaxGroupGoodRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.TaxGroupGoodRepository.inserttaxgroupgood(new TaxGroupGood
                    {
                        Branch_ID = x.Branch_ID,
                        TaxPercent = x.TaxPercent,
                        IsActive = x.IsActive,
                        IsSend = x.IsSend,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        Reversion = x.Reversion,
                        RowName = x.RowName,

                    });
                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    row.TaxPercent = x.TaxPercent;
                    row.IsActive = x.IsActive;
                    row.IsSend = x.IsSend;
                    row.RowDesc = x.RowDesc;
                    row.Reversion = x.Reversion;
                    row.RowName = x.RowName;
                }
            }
            units.Save();
        }

        /// <summary>
        /// Ordered upsert of discount groups by RowID, copying DiscountPercent, IsScheduled and
        /// both date pairs, FDate1/FDate2 and MDate1/MDate2, as received; one Save after the loop.
        /// </summary>
        private void updatediscountgroupgood(List<DiscountGroupGoodClass> discountgroupgood)
        {
            var result = discountgroupgood.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.DiscountGroupGoodRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.DiscountGroupGoodRepository.insertdiscountgroupgood(new DiscountGroupGood
                    {
                        Branch_ID = x.Branch_ID,
                        DiscountPercent = x.DiscountPercent,
                        IsActive = x.IsActive,
                        IsSend = x.IsSend,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        Reversion = x.Reversion,
                        FDate1 = x.FDate1,
                        FDate2 = x.FDate2,
                        MDate1 = x.MDate1,
                        MDate2 = x.MDate2,
                        RowName = x.RowName,
                        IsScheduled = x.IsScheduled,

                    });
                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    row.DiscountPercent = x.DiscountPercent;
                    row.IsActive = x.IsActive;
                    row.IsSend = x.IsSend;
                    row.RowDesc = x.RowDesc;
                    row.Reversion = x.Reversion;
                    row.FDate1 = x.FDate1;
                    row.FDate2 = x.FDate2;
                    row.MDate1 = x.MDate1;
                    row.MDate2 = x.MDate2;
                    row.RowName = x.RowName;
                    row.IsScheduled = x.IsScheduled;


                }
            }
            units.Save();
        }

        /// <summary>
        /// Ordered upsert of Pos rows by RowID, copying connection fields such as RowIP, Port,
        /// Protocol, Serial and Terminal; one Save after the loop. A Pos named in DeleteInfo is
        /// handled later by updatedeleteinfo.
        /// </summary>
        private void updatepos(List<PosesClass> posClasses)
        {
            var result = posClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.PosRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.PosRepository.insertpos(new POS()
                    {
                        AcceptorCode = x.AcceptorCode,
                        BankAccountID = x.BankAccountID,
                        ClientRowID = x.ClientRowID,
                        CompanyID = x.CompanyID,
                        IsSend = x.IsSend,
                        IsActive = x.IsActive,
                        Port = x.Port,
                        Protocol = x.Protocol,
                        Reversion = x.Reversion,
                        RowID = x.RowID,
                        RowIP = x.RowIP,
                        RowName = x.RowName,
                        Serial = x.Serial,
                        ServerRowID = x.ServerRowID,
                        SystemID = x.SystemID,
                        Terminal = x.Terminal,
                        Branch_ID = x.Branch_ID
                    });
                }
                else
                {
                    row.AcceptorCode = x.AcceptorCode;
                    row.BankAccountID = x.BankAccountID;
                    row.ClientRowID = x.ClientRowID;
                    row.CompanyID = x.CompanyID;
                    row.IsSend = x.IsSend;
                    row.IsActive = x.IsActive;
                    row.Port = x.Port;
                    row.Protocol = x.Protocol;
                    row.Reversion = x.Reversion;
                    row.RowIP = x.RowIP;
                    row.RowName = x.RowName;
                    row.Serial = x.Serial;
                    row.ServerRowID = x.ServerRowID;
                    row.SystemID = x.SystemID;
                    row.Terminal = x.Terminal;
                    row.Branch_ID = x.Branch_ID;
                }
            }
            units.Save();

        }

        /// <summary>
        /// Ordered upsert of measurement units by RowID, copying the audit and identity columns
        /// with the rest; one Save after the loop.
        /// </summary>
        private void updatemeasurmentunit(List<MeasurmentUnitClass> measurmentUnitClasses)
        {
            var result = measurmentUnitClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.MeasureUnitRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.MeasureUnitRepository.insertmeasurment(new MeasureUnit()
                    {
                        Branch_ID = x.Branch_ID,
                        DefinedBySystem = x.DefinedBySystem,
                        FDateInsert = x.FDateInsert,
                        FDateUpdate = x.FDateUpdate,
                        FTimeInsert = x.FTimeInsert,
                        FTimeUpdate = x.FTimeUpdate,
                        InsertedBy = x.InsertedBy,
                        InsertServerDateTime = x.InsertServerDateTime,
                        IsActive = x.IsActive,
                        IsSend = x.IsSend,
                        ClientRowID = x.ClientRowID,
                        Reversion = x.Reversion,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowUpdateVersion = x.RowUpdateVersion,
                        RowName = x.RowName,
                        ServerRowID = x.ServerRowID,
                        UniqueIdentifierValue = x.UniqueIdentifierValue,
                        UpdatedBy = x.UpdatedBy,
                        UpdateServerDateTime = x.UpdateServerDateTime,
                        WeightOrAmount = x.WeightOrAmount


                    });

                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    row.DefinedBySystem = x.DefinedBySystem;
                    row.FDateInsert = x.FDateInsert;
                    row.FDateUpdate = x.FDateUpdate;
                    row.FTimeInsert = x.FTimeInsert;
                    row.FTimeUpdate = x.FTimeUpdate;
                    row.InsertedBy = x.InsertedBy;
                    row.InsertServerDateTime = x.InsertServerDateTime;
                    row.IsActive = x.IsActive;
                    row.IsSend = x.IsSend;
                    row.ClientRowID = x.ClientRowID;
                    row.Reversion = x.Reversion;
                    row.RowDesc = x.RowDesc;
                    row.RowUpdateVersion = x.RowUpdateVersion;
                    row.RowName = x.RowName;
                    row.ServerRowID = x.ServerRowID;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                    row.UpdatedBy = x.UpdatedBy;
                    row.UpdateServerDateTime = x.UpdateServerDateTime;
                    row.WeightOrAmount = x.WeightOrAmount;
                }
            }
            units.Save();
        }

        /// <summary>
        /// Ordered upsert of bank accounts by RowID; one Save after the loop.
        /// </summary>
        private void updatebank(List<BankClass> bankClasses)
        {

            var result = bankClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.BankAccountRepository.GetById(x.RowID);
                if (row == null)
                {
                    // On insert, GetValueOrDefault turns a null ClientID, ServerID, SystemID or
                    // RowUpdateVersion into 0 before the cast back to a nullable type; for example
                    // a server row with SystemID null is stored with SystemID 0.
                    units.BankAccountRepository.insertbank(new BankAccount()
                    {
                        Branch_ID = x.Branch_ID,
                        ClientID = (int?)x.ClientID.GetValueOrDefault(),
                        FDate = x.FDate,
                        FDateInsert = x.FDateInsert,
                        FTimeInsert = x.FTimeInsert,
                        Fix_PersonRemainderType_ID = x.Fix_PersonRemainderType_ID,
                        FDateUpdate = x.FDateUpdate,
                        FTimeUpdate = x.FTimeUpdate,
                        HasCardReader = x.HasCardReader,
                        InsertedBy = x.InsertedBy,
                        IsActive = x.IsActive,
                        MDate = x.MDate,
                        RemainderTot = x.RemainderTot,
                        Reversion = x.Reversion,
                        RowCode = x.RowCode,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        RowUpdateVersion = (short?)x.RowUpdateVersion.GetValueOrDefault(),
                        ServerID = (int?)x.ServerID.GetValueOrDefault(),
                        SystemID = (int?)x.SystemID.GetValueOrDefault(),
                        UpdatedBy = x.UpdatedBy,
                    });
                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    // The update branch assigns the nullable values directly, so here a null
                    // ClientID, RowUpdateVersion, ServerID or SystemID is stored as null, not 0.
                    row.ClientID = x.ClientID;
                    row.FDate = x.FDate;
                    row.FDateInsert = x.FDateInsert;
                    row.FTimeInsert = x.FTimeInsert;
                    row.Fix_PersonRemainderType_ID = x.Fix_PersonRemainderType_ID;
                    row.FDateUpdate = x.FDateUpdate;
                    row.FTimeUpdate = x.FTimeUpdate;
                    row.HasCardReader = x.HasCardReader;
                    row.InsertedBy = x.InsertedBy;
                    row.IsActive = x.IsActive;
                    row.MDate = x.MDate;
                    row.RemainderTot = x.RemainderTot;
                    row.Reversion = x.Reversion;
                    row.RowCode = x.RowCode;
                    row.RowDesc = x.RowDesc;
                    row.RowName = x.RowName;
                    row.RowUpdateVersion = x.RowUpdateVersion;
                    row.ServerID = x.ServerID;
                    row.SystemID = x.SystemID;
                    row.UpdatedBy = x.UpdatedBy;
                }
            }
            units.Save();
        }

        /// <summary>
        /// Ordered upsert of system rows by RowID; one Save after the loop.
        /// </summary>
        private void updatesystem(List<SystemsModelClass> systems)
        {
            var result = systems.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.SystemRepository.GetById(x.RowID);
                if (row == null)
                {
                    // Only the insert sets RowIP, ActivationCode and IsServer from the server.
                    units.SystemRepository.insertsystem(new Systems()
                    {
                        IsActive = x.IsActive,
                        MacAddress = x.MacAddress,
                        RowID = x.RowID,
                        RowIP = x.RowIP,
                        RowName = x.RowName,
                        Serial = x.Serial,
                        ClientRowID = x.ClientRowID,
                        Reversion = x.Reversion,
                        Branch_ID = x.Branch_ID,
                        IsSend = x.IsSend,
                        LastOnline = x.LastOnline,
                        LastOpen = x.LastOpen,
                        LsastOpenFdate = x.LsastOpenFdate,
                        Status = x.Status,
                        RestaurantSystems = x.RestaurantSystems,
                        LoanWebSiteLink = x.LoanWebSiteLink,
                        ActivationCode = x.ActivationCode,
                        IsServer = x.IsServer

                    });

                }
                else
                {
                    // An existing row keeps its local RowIP, ActivationCode and IsServer; every
                    // other field listed is overwritten.
                    row.IsActive = x.IsActive;
                    row.MacAddress = x.MacAddress;
                    row.RowID = x.RowID;
                    row.RowName = x.RowName;
                    row.Serial = x.Serial;
                    row.ClientRowID = x.ClientRowID;
                    row.Reversion = x.Reversion;
                    row.Branch_ID = x.Branch_ID;
                    row.IsSend = x.IsSend;
                    row.LastOnline = x.LastOnline;
                    row.LastOpen = x.LastOpen;
                    row.LsastOpenFdate = x.LsastOpenFdate;
                    row.Status = x.Status;
                    row.RestaurantSystems = x.RestaurantSystems;
                    row.LoanWebSiteLink = x.LoanWebSiteLink;
                }
            }
            units.Save();
        }

        /// <summary>
        /// Merges the server's application settings into the single local AppSettings row. Entries
        /// are applied in ascending Reversion and each is saved before the next, so with several
        /// entries the highest Reversion is written last; with Reversion 3 and 5, for example, the
        /// row ends up holding the values from 5.
        /// </summary>
        private void appsettingsystem(List<AppSettingClass> appSettingClasses)
        {
            var result = appSettingClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                // GetAppSettings is used instead of a lookup by RowID, so every entry targets the
                // same local row regardless of its RowID; a row is inserted only when
                // GetAppSettings finds none.
                var row = units.AppSettingsRepository.GetAppSettings();
                if (row == null)
                {
                    // The inserted row takes its RowID from the server entry.
                    units.AppSettingsRepository.Insert(new AppSettings()
                    {
                        Adress = x.Adress,
                        CanSaleMoreThanStock = x.CanSaleMoreThanStock,
                        CanSalePriceLessThanPurchasePrice = x.CanSalePriceLessThanPurchasePrice,
                        ChanceSystem = x.ChanceSystem,
                        ChequePayAlarm = x.ChequePayAlarm,
                        ChequePayAlarmDays = x.ChequePayAlarmDays,
                        City_ID = x.City_ID,
                        ClientRowID = x.ClientRowID,
                        CodingSystems_ID = x.CodingSystems_ID,
                        CofferClosingPrint = x.CofferClosingPrint,
                        CofferDateTime = x.CofferDateTime,
                        AgentSystem = x.AgentSystem,
                        BodyScale = x.BodyScale,
                        Branch_ID = x.Branch_ID,
                        CreditSale = x.CreditSale,
                        Direct2 = x.Direct2,
                        ExpenseID = x.ExpenseID,
                        KioskImage = x.KioskImage,
                        LoanWebSite = x.LoanWebSite,
                        LoanWebSiteurl = x.LoanWebSiteurl,
                        MainSetting = x.MainSetting,
                        Mosharekat = x.Mosharekat,
                        Number2 = x.Number2,
                        SmsText2 = x.SmsText2,
                        SaleUnderAmount = x.SaleUnderAmount,
                        Token11 = x.Token11,
                        Token12 = x.Token12,
                        Token13 = x.Token13,
                        Verfication2 = x.Verfication2,
                        CostCenter = x.CostCenter,
                        VerficationName = x.VerficationName,
                        VerficationName2 = x.VerficationName2,
                        CofferOpeningPrint = x.CofferOpeningPrint,
                        CompanyName = x.CompanyName,
                        CountProcessedSMS = x.CountProcessedSMS,
                        CountReceviedSMS = x.CountReceviedSMS,
                        County_ID = x.County_ID,
                        DefaultDiscountPercent = x.DefaultDiscountPercent,
                        DefaultTaxPercent = x.DefaultTaxPercent,
                        EconomicCode = x.EconomicCode,
                        FinancialYear_ID = x.FinancialYear_ID,
                        Fix_TarazoBrandAndModelIndex = x.Fix_TarazoBrandAndModelIndex,
                        GSMModem_LongSMSWaitMiliSeconds = x.GSMModem_LongSMSWaitMiliSeconds,
                        GSMModem_MarkazPayamNumber = x.GSMModem_MarkazPayamNumber,
                        GSMModem_Port = x.GSMModem_Port,
                        Insertmethod = x.Insertmethod,
                        InvoiceFooter = x.InvoiceFooter,
                        InvoiceHeader = x.InvoiceHeader,
                        IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit = x.IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit,
                        IsDibaTarazoUsed = x.IsDibaTarazoUsed,
                        IsFDateChangedAutomatically = x.IsFDateChangedAutomatically,
                        IsLeasingActive = x.IsLeasingActive,
                        IsMarketerInSaleInvoice = x.IsMarketerInSaleInvoice,
                        IsOrderNotifiedBySMS = x.IsOrderNotifiedBySMS,
                        MineDelay = x.MineDelay,
                        MonetaryUnitID = x.MonetaryUnitID,
                        Version = x.Version,
                        OrderNotificationBySMS_MobileNumber = x.OrderNotificationBySMS_MobileNumber,
                        OrderPointAlarm = x.OrderPointAlarm,
                        Panelsmstype = x.Panelsmstype,
                        PhoneNumber = x.PhoneNumber,
                        Postalcode = x.Postalcode,
                        PreferDocNoBySystem = x.PreferDocNoBySystem,
                        PreventNegateBankAccount = x.PreventNegateBankAccount,
                        PreventNegateCoffer = x.PreventNegateCoffer,
                        printmethod = x.printmethod,
                        Province_ID = x.Province_ID,
                        RegisterType = x.RegisterType,
                        RegistrationCode = x.RegistrationCode,
                        RowID = x.RowID,
                        SalePoint = x.SalePoint,
                        ScaleBarcode_FirstFixTwoCharacters_1 = x.ScaleBarcode_FirstFixTwoCharacters_1,
                        ScaleBarcode_FirstFixTwoCharacters_2 = x.ScaleBarcode_FirstFixTwoCharacters_2,
                        ScaleBarcode_GoodBarcodeLength = x.ScaleBarcode_GoodBarcodeLength,
                        ScaleBarcode_GoodBarcodeStartIndex = x.ScaleBarcode_GoodBarcodeStartIndex,
                        ScaleBarcode_Length = x.ScaleBarcode_Length,
                        ScaleBarcode_QuantityLength = x.ScaleBarcode_QuantityLength,
                        ScaleBarcode_QuantityStartIndex = x.ScaleBarcode_QuantityStartIndex,
                        SendSMS_Mechanism = x.SendSMS_Mechanism,
                        ServerRowID = x.ServerRowID,
                        SMSWebServiceDedicatedNumber = x.SMSWebServiceDedicatedNumber,
                        SMSWebServicePassword = x.SMSWebServicePassword,
                        SMSWebServiceUserName = x.SMSWebServiceUserName,
                        IsAutoCompleteActive = x.IsAutoCompleteActive,
                        IsChangePurchasePriceWithInvoice = x.IsChangePurchasePriceWithInvoice,
                        WhDocH_21_AlarmDays = x.WhDocH_21_AlarmDays,
                        IsChangePurchasePriceWithInvoice_IsConsiderDiscount = x.IsChangePurchasePriceWithInvoice_IsConsiderDiscount,
                        Reversion = int.Parse(Convert.ToString(x.Reversion)),
                        IsChangePurchasePriceWithInvoice_IsConsiderTax = x.IsChangePurchasePriceWithInvoice_IsConsiderTax,
                        WhDocH_1_Alarm = x.WhDocH_1_Alarm,
                        IsChangeSalePriceWithInvoice = x.IsChangeSalePriceWithInvoice,
                        UniqueIdentifierValue = x.UniqueIdentifierValue,
                        WhDocH_1_AlarmDays = x.WhDocH_1_AlarmDays,
                        WhDocH_21_Alarm = x.WhDocH_21_Alarm,
                    });
                }
                else
                {
                    // RowID is not touched here; every other listed setting, including the SMS web
                    // service credentials, is replaced.
                    row.Adress = x.Adress;
                    row.CanSaleMoreThanStock = x.CanSaleMoreThanStock;
                    row.CanSalePriceLessThanPurchasePrice = x.CanSalePriceLessThanPurchasePrice;
                    row.ChanceSystem = x.ChanceSystem;
                    row.ChequePayAlarm = x.ChequePayAlarm;
                    row.ChequePayAlarmDays = x.ChequePayAlarmDays;
                    row.City_ID = x.City_ID;
                    row.ClientRowID = x.ClientRowID;
                    row.CodingSystems_ID = x.CodingSystems_ID;
                    row.CofferClosingPrint = x.CofferClosingPrint;
                    row.CofferDateTime = x.CofferDateTime;
                    row.AgentSystem = x.AgentSystem;
                    row.BodyScale = x.BodyScale;
                    row.Branch_ID = x.Branch_ID;
                    row.CreditSale = x.CreditSale;
                    row.Direct2 = x.Direct2;
                    row.ExpenseID = x.ExpenseID;
                    row.KioskImage = x.KioskImage;
                    row.LoanWebSite = x.LoanWebSite;
                    row.LoanWebSiteurl = x.LoanWebSiteurl;
                    row.MainSetting = x.MainSetting;
                    row.Mosharekat = x.Mosharekat;
                    row.Number2 = x.Number2;
                    row.SmsText2 = x.SmsText2;
                    row.SaleUnderAmount = x.SaleUnderAmount;
                    row.Token11 = x.Token11;
                    row.Token12 = x.Token12;
                    row.Token13 = x.Token13;
                    row.Verfication2 = x.Verfication2;
                    row.CostCenter = x.CostCenter;
                    row.VerficationName = x.VerficationName;
                    row.VerficationName2 = x.VerficationName2;
                    row.CofferOpeningPrint = x.CofferOpeningPrint;
                    row.CompanyName = x.CompanyName;
                    row.CountProcessedSMS = x.CountProcessedSMS;
                    row.CountReceviedSMS = x.CountReceviedSMS;
                    row.County_ID = x.County_ID;
                    row.DefaultDiscountPercent = x.DefaultDiscountPercent;
                    row.DefaultTaxPercent = x.DefaultTaxPercent;
                    row.EconomicCode = x.EconomicCode;
                    row.FinancialYear_ID = x.FinancialYear_ID;
                    row.Fix_TarazoBrandAndModelIndex = x.Fix_TarazoBrandAndModelIndex;
                    row.GSMModem_LongSMSWaitMiliSeconds = x.GSMModem_LongSMSWaitMiliSeconds;
                    row.GSMModem_MarkazPayamNumber = x.GSMModem_MarkazPayamNumber;
                    row.GSMModem_Port = x.GSMModem_Port;
                    row.Insertmethod = x.Insertmethod;
                    row.InvoiceFooter = x.InvoiceFooter;
                    row.InvoiceHeader = x.InvoiceHeader;
                    row.IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit = x.IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit;
                    row.IsDibaTarazoUsed = x.IsDibaTarazoUsed;
                    row.IsFDateChangedAutomatically = x.IsFDateChangedAutomatically;
                    row.IsLeasingActive = x.IsLeasingActive;
                    row.IsMarketerInSaleInvoice = x.IsMarketerInSaleInvoice;
                    row.IsOrderNotifiedBySMS = x.IsOrderNotifiedBySMS;
                    row.MineDelay = x.MineDelay;
                    row.MonetaryUnitID = x.MonetaryUnitID;
                    row.Version = x.Version;
                    row.OrderNotificationBySMS_MobileNumber = x.OrderNotificationBySMS_MobileNumber;
                    row.OrderPointAlarm = x.OrderPointAlarm;
                    row.Panelsmstype = x.Panelsmstype;
                    row.PhoneNumber = x.PhoneNumber;
                    row.Postalcode = x.Postalcode;
                    row.PreferDocNoBySystem = x.PreferDocNoBySystem;
                    row.PreventNegateBankAccount = x.PreventNegateBankAccount;
                    row.PreventNegateCoffer = x.PreventNegateCoffer;
                    row.printmethod = x.printmethod;
                    row.Province_ID = x.Province_ID;
                    row.RegisterType = x.RegisterType;
                    row.RegistrationCode = x.RegistrationCode;
                    row.SalePoint = x.SalePoint;
                    row.ScaleBarcode_FirstFixTwoCharacters_1 = x.ScaleBarcode_FirstFixTwoCharacters_1;
                    row.ScaleBarcode_FirstFixTwoCharacters_2 = x.ScaleBarcode_FirstFixTwoCharacters_2;
                    row.ScaleBarcode_GoodBarcodeLength = x.ScaleBarcode_GoodBarcodeLength;
                    row.ScaleBarcode_GoodBarcodeStartIndex = x.ScaleBarcode_GoodBarcodeStartIndex;
                    row.ScaleBarcode_Length = x.ScaleBarcode_Length;
                    row.ScaleBarcode_QuantityLength = x.ScaleBarcode_QuantityLength;
                    row.ScaleBarcode_QuantityStartIndex = x.ScaleBarcode_QuantityStartIndex;
                    row.SendSMS_Mechanism = x.SendSMS_Mechanism;
                    row.ServerRowID = x.ServerRowID;
                    row.SMSWebServiceDedicatedNumber = x.SMSWebServiceDedicatedNumber;
                    row.SMSWebServicePassword = x.SMSWebServicePassword;
                    row.SMSWebServiceUserName = x.SMSWebServiceUserName;
                    row.IsAutoCompleteActive = x.IsAutoCompleteActive;
                    row.IsChangePurchasePriceWithInvoice = x.IsChangePurchasePriceWithInvoice;
                    row.WhDocH_21_AlarmDays = x.WhDocH_21_AlarmDays;
                    row.IsChangePurchasePriceWithInvoice_IsConsiderDiscount = x.IsChangePurchasePriceWithInvoice_IsConsiderDiscount;
                    // Reversion becomes an int through its text: 12 becomes "12" and then 12. Text
                    // that is not a whole number makes int.Parse throw FormatException, ending
                    // this method; settings already saved by earlier iterations stay saved.
                    row.Reversion = int.Parse(Convert.ToString(x.Reversion));
                    row.IsChangePurchasePriceWithInvoice_IsConsiderTax = x.IsChangePurchasePriceWithInvoice_IsConsiderTax;
                    row.WhDocH_1_Alarm = x.WhDocH_1_Alarm;
                    row.IsChangeSalePriceWithInvoice = x.IsChangeSalePriceWithInvoice;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                    row.WhDocH_1_AlarmDays = x.WhDocH_1_AlarmDays;
                    row.WhDocH_21_Alarm = x.WhDocH_21_Alarm;
                    
                }
                // Saved per entry inside the loop, so each entry is written before the next
                // GetAppSettings call.
                units.Save();
            }
        }

        /// <summary>
        /// Public ordered upsert of coding systems by RowID. Save runs in the update branch once
        /// per matched row; there is no Save after the loop.
        /// </summary>
        public void updatecodingsystem(List<CodingClass> codingClasses)
        {
            var result = codingClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.CodingSystemsRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.CodingSystemsRepository.insertcodingsystem(new CodingSystems()
                    {
                        Branch_ID = x.Branch_ID,
                        ClientRowID = x.ClientRowID,
                        DefinedBySystem = x.DefinedBySystem,
                        IsActive = x.IsActive,
                        IsBarcodePreferedBySystem = x.IsBarcodePreferedBySystem,
                        IsSend = x.IsSend,
                        Reversion = x.Reversion,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        ServerRowID = x.ServerRowID,
                        UniqueIdentifierValue = x.UniqueIdentifierValue
                    });
                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    row.ClientRowID = x.ClientRowID;
                    row.DefinedBySystem = x.DefinedBySystem;
                    row.IsActive = x.IsActive;
                    row.IsBarcodePreferedBySystem = x.IsBarcodePreferedBySystem;
                    row.IsSend = x.IsSend;
                    row.Reversion = x.Reversion;
                    row.RowDesc = x.RowDesc;
                    row.RowName = x.RowName;
                    row.ServerRowID = x.ServerRowID;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                  units.Save();
                }
            }
        }

        /// <summary>
        /// Upserts report definitions by RowID in the order received, using the generic Insert for
        /// new rows, and saves once after the loop.
        /// </summary>
        private void updatereport(List<ReportModel> reportModels)
        {
            foreach (var x in reportModels)
            {
                var row = units.FixReportsRepository.GetById(x.RowID);
                if (row == null)
                {
                    // ReportFile and reportstring are stored as received, along with MainRowID and
                    // sectionid.
                    units.FixReportsRepository.Insert(new Fix_Reports()
                    {

                        Branch_id = x.Branch_id,
                        MainRowID = x.MainRowID,
                        ReportFile = x.ReportFile,
                        reportstring = x.reportstring,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        sectionid = x.sectionid,
                        UniqueIdentifierValue = x.UniqueIdentifierValue,
                        Reversion = x.Reversion

                    });
                }
                else
                {
                    row.Branch_id = x.Branch_id;
                    row.MainRowID = x.MainRowID;
                    row.ReportFile = x.ReportFile;
                    row.reportstring = x.reportstring;
                    row.RowDesc = x.RowDesc;
                    row.RowID = x.RowID;
                    row.RowName = x.RowName;
                    row.sectionid = x.sectionid;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                    row.Reversion = x.Reversion;
                }
            }
            units.Save();

        }

        /// <summary>
        /// Ordered upsert of financial years by RowID, copying both forms of the start and end
        /// dates and the IsClosed flag; one Save after the loop.
        /// </summary>
        private void updatefinancial(List<FinancialClass> financialClasses)
        {
            var result = financialClasses.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.FinancialYearRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.FinancialYearRepository.insertfinancial(new FinancialYear
                    {
                        Branch_ID = x.Branch_ID,
                        FDateEnd = x.FDateEnd,
                        FDateStart = x.FDateStart,
                        IsActive = x.IsActive,
                        IsClosed = x.IsClosed,
                        MDateEnd = x.MDateEnd,
                        MDateStart = x.MDateStart,
                        Reversion = x.Reversion,
                        RowDesc = x.RowDesc,
                        RowID = x.RowID,
                        RowName = x.RowName,
                        UniqueIdentifierValue = x.UniqueIdentifierValue
                    });
                }
                else
                {
                    row.Branch_ID = x.Branch_ID;
                    row.FDateEnd = x.FDateEnd;
                    row.FDateStart = x.FDateStart;
                    row.IsActive = x.IsActive;
                    row.IsClosed = x.IsClosed;
                    row.MDateEnd = x.MDateEnd;
                    row.MDateStart = x.MDateStart;
                    row.Reversion = x.Reversion;
                    row.RowDesc = x.RowDesc;
                    row.RowName = x.RowName;
                    row.UniqueIdentifierValue = x.UniqueIdentifierValue;
                }

            }
            units.Save();
        }

        /// <summary>
        /// Public ordered upsert of branches by RowID, using Insertoffline for new rows. ClientID,
        /// Reversion and ServerID go through Convert.ToInt32, which throws when a value cannot be
        /// converted and ends the method there. Save runs per matched row in the update branch
        /// only.
        /// </summary>
        public void updatebranch(List<BranchModelclass> branchmodel)
        {
            var result = branchmodel.OrderBy(x => x.Reversion);
            foreach (var x in result)
            {
                var row = units.BranchRepository.GetById(x.RowID);
                if (row == null)
                {
                    units.BranchRepository.Insertoffline(new Branch()
                    {
                        ClientID = Convert.ToInt32(x.ClientID),
                        IsActive = x.IsActive,
                        Reversion = Convert.ToInt32(x.Reversion),
                        RowCode = x.RowCode,
                        RowDesc = x.RowDesc,
                        RowName = x.RowName,
                        RowID = x.RowID,
                        ServerID = Convert.ToInt32(x.ServerID),
                        MainBranch = x.MainBranch,
                    });
                }
                else
                {
                    row.ClientID = Convert.ToInt32(x.ClientID);
                    row.IsActive = x.IsActive;
                    row.Reversion = Convert.ToInt32(x.Reversion);
                    row.RowCode = x.RowCode;
                    row.RowDesc = x.RowDesc;
                    row.RowName = x.RowName;
                    row.ServerID = Convert.ToInt32(x.ServerID);
                    row.MainBranch = x.MainBranch;
                    // Warehouse_ID is assigned only on update; a branch inserted above does not
                    // take it from the server.
                    row.Warehouse_ID = x.Warehouse_ID;
                    units.Save();
                }
           
            }
        }
    }
}
