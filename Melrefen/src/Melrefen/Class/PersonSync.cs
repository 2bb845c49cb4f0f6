/*
 * Pulls person-related reference data from a remote offline service and merges it into the local
 * database as a scheduled job. Execute collects the highest Reversion stored locally for six
 * tables, posts them to the service, and passes each list from the first element of the reply to a
 * matching update method. The update methods run in a fixed order: provinces, counties, cities,
 * discount groups, person categories, then persons. Each one inserts the rows it cannot find
 * locally, overwrites the rows it finds field by field, and saves once at the end. A static flag
 * in Variable is cleared while a run is in progress, and Execute does nothing when it finds the
 * flag cleared; all methods share one UnitOfWork field.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Quartz;

namespace Melrefen.Class
{


    /// <summary>
    /// Runs as a Quartz job. Execute does all its work synchronously and returns a task that is
    /// already complete.
    /// </summary>
    public class PersonSync : IJob
    {
        /// <summary>
        /// Shared by Execute and every update method, so the max-Reversion reads, the inserts, the
        /// lookups and every Save call go through this one unit of work.
        /// </summary>
        UnitOfWork units = new UnitOfWork();
        /// <summary>
        /// Static, so every PersonSync instance reuses one client and its connections instead of
        /// creating a new client on each run.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Returns Task.FromResult(0) on every path, so the scheduler treats each run as finished
        /// when this method returns, even after an error has been logged.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            // Serves as a guard. When it is false, another run has cleared it and not yet restored
            // it, so this call goes straight to the final return.
            if (Variable.personsync)
            {
                try
                {
                    // Cleared before any database or network work. It is set back to true at the
                    // end of the try and again after the catch, so a failure does not leave the
                    // job permanently disabled.
                    Variable.personsync = false;
                    // Each isnull(max(Reversion),1) yields 1 for an empty table, so a fresh
                    // database sends "1" for province, county and city. For example, if the
                    // largest Province.Reversion is 57, provincereversion is "57".
                    var reversion = new ReversionModel() { systemid = Variable.SystemID.ToString(), provincereversion = Convert.ToString(units.ProvinceRepository.GetIntScalar("select isnull(max(Reversion),1) from Province")), countyreversion = Convert.ToString(units.CountyRepository.GetIntScalar("select isnull(max(Reversion),1) from County")), cityreversion = Convert.ToString(units.CityRepository.GetIntScalar("select isnull(max(Reversion),1) from City")) };
                    // The other three marks come from repository helpers rather than SQL text, and
                    // they are sent as strings like the first three.
                    reversion.discountgroupperson = units.DiscountGroupPersonRepository.maxreversion().ToString();
                    reversion.personcategoryreversion = units.PersonCategoryRepository.maxpersoncategoryreversion().ToString() ?? "1";
                    // Combined with the ascending order in updateperson, the next request starts
                    // from the highest person Reversion actually stored locally, not from the
                    // highest one the server sent.
                    reversion.personreversion = units.PersonRepository.MaxReversion().ToString();
                    // Posts the model as JSON to the configured OfflineUrl with "getpersons"
                    // appended directly. OfflineUrl must therefore end with a path separator for
                    // the request path to join correctly.
                    var res = client.PostAsJsonAsync(Melrefen.Properties.Settings.Default.OfflineUrl + "getpersons", reversion);
                    // Blocking here keeps Execute synchronous. An HTTP or network failure surfaces
                    // as an exception that reaches the outer catch and is logged.
                    res.Wait();
                    var result = res.Result;
                    // A non-success status skips every update without logging anything. The flag
                    // is still restored afterwards.
                    if (result.IsSuccessStatusCode)
                    {
                        // The body is read as a JSON array of AllData, and only its first element
                        // is used. Each block below fetches it again through
                        // readTask.Result.FirstOrDefault().
                        var readTask = result.Content.ReadAsAsync<List<AllData>>();
                        readTask.Wait();
                        try
                        {
                            // Each category sits in its own try with an empty catch, so a failure
                            // in one category is ignored and the next is still attempted. This
                            // includes an empty array, where FirstOrDefault returns null and the
                            // property access throws.
                            if (readTask.Result.FirstOrDefault().provinceClasses != null)
                            {
                                updateprovince(readTask.Result.FirstOrDefault().provinceClasses);
                            }
                        }
                        catch { }

                        // Counties carry a Province_ID, so provinces are applied before them.
                        try
                        {
                            if (readTask.Result.FirstOrDefault().countyClasses != null)
                            {
                                updatecounty(readTask.Result.FirstOrDefault().countyClasses);
                            }
                        }
                        catch { }

                        // Cities carry a County_ID, so they follow counties for the same reason.
                        try
                        {
                            if (readTask.Result.FirstOrDefault().cityClasses != null)
                            {
                                updatecity(readTask.Result.FirstOrDefault().cityClasses);
                            }
                        }
                        catch { }
                        // Discount groups and person categories come before persons, whose rows
                        // hold DiscountGroupPerson_ID and PersonCategory_ID.
                        try
                        {
                            if (readTask.Result.FirstOrDefault().discountGroupPersonClasses != null)
                            {
                                updatediscountgroupperson(readTask.Result.FirstOrDefault().discountGroupPersonClasses);

                            }
                        }
                        catch { }
                        try
                        {
                            if (readTask.Result.FirstOrDefault().personCategoryClasses != null)
                            {
                                updatepersoncategory(readTask.Result.FirstOrDefault().personCategoryClasses);

                            }
                        }
                        catch { }
                        // Persons go last because they reference province, county, city, discount
                        // group and category, all of which are handled above.
                        try
                        {
                            if (readTask.Result.FirstOrDefault().personclasses != null)
                            {
                                updateperson(readTask.Result.FirstOrDefault().personclasses);

                            }
                        }
                        catch { }
                    }
                    // Restores the flag on the success path. The same assignment after the catch
                    // also covers the path through the exception handler.
                    Variable.personsync = true;
                }
                catch (Exception ex)
                {
                    // AppendText creates AppLogs.txt in the process's current directory if it is
                    // missing and appends to it. The using block closes the file after each entry.
                    using (System.IO.StreamWriter sw = System.IO.File.AppendText("AppLogs.txt"))
                    {
                        // Writes one entry: an "Error," marker, a line break, the Shamsi date from
                        // Converting.ToShamsi, the time, then the exception message and up to
                        // three levels of inner messages. The null-conditional operators leave a
                        // level empty when it does not exist. No trailing newline is written, so
                        // the next entry's marker follows this one's last message on the same
                        // line.
                        sw.Write("Error," + Environment.NewLine + ", " + Converting.ToShamsi(DateTime.Now) + ", " + DateTime.Now.ToString("HH:mm:ss") + "," + ex.Message + ", " + ex.InnerException?.Message + "," + ex.InnerException?.InnerException?.Message + "," + ex.InnerException?.InnerException?.InnerException?.Message);
                    }
                }
                // Reached after both the normal path and the exception path, so the next trigger
                // can start a new run.
                Variable.personsync = true;
                return Task.FromResult(0);
            }
            // Reached only when the flag was false. The run is skipped and nothing is logged.
            return Task.FromResult(0);
        }

        /// <summary>
        /// Merges at most 1000 persons per run. Unlike the other tables, local persons are matched
        /// by the server id kept in ServerRowID or by identifying codes, not by primary key.
        /// </summary>
        private void updateperson(List<PersonClass> personclasses)
        {
            // Ascending Reversion means the 1000 rows applied are the lowest ones in the batch,
            // and the rest are left out of this run. For example, with 2500 items at Reversions 1
            // to 2500, items 1 to 1000 are applied. If no higher local row exists, the next
            // personreversion sent is "1000".
            foreach (var item in personclasses.OrderBy(x => x.Reversion).Take(1000))
            {
                // Because && binds tighter than ||, the condition reads as: (same mobile,
                // subscription code or national code, with the local code non-empty and
                // Fix_PersonType_ID equal to 2) OR ServerRowID equals item.RowID. For example, a
                // local row sharing item's mobile but with Fix_PersonType_ID 1 matches only if its
                // ServerRowID is item.RowID. When several rows qualify, the first one wins.
                var person = units.PersonRepository.Get(s => ((s.MobileNumber == item.MobileNumber && s.MobileNumber != "") || (s.SubscriptionCode == item.SubscriptionCode && s.SubscriptionCode != "") ||
                     (s.NationalCode == item.NationalCode && s.NationalCode != "")
                     ) && s.Fix_PersonType_ID == 2 || s.ServerRowID == item.RowID).FirstOrDefault();
                // With no local match, a new Person is built from every field of item.
                if (person == null)
                {
                    // The server's RowID goes into ServerRowID rather than into a local key, so
                    // later runs can find this row through the ServerRowID check above.
                    var per = new Person()
                    {
                        UpdateServerDateTime = item.UpdateServerDateTime,
                        UpdatedBy = item.UpdatedBy,
                        UniqueIdentifierValue = item.UniqueIdentifierValue,
                        AccountNumber1 = item.AccountNumber1,
                        AccountNumber2 = item.AccountNumber2,
                        AccountNumber3 = item.AccountNumber3,
                        Adress = item.Adress,
                        AutomaticSettelAfterSale = item.AutomaticSettelAfterSale,
                        AutomaticSettelAfterSaleReturn = item.AutomaticSettelAfterSaleReturn,
                        BankName1 = item.BankName1,
                        BankName2 = item.BankName2,
                        BankName3 = item.BankName3,
                        BornDay = item.BornDay,
                        BornLocation = item.BornLocation,
                        BornMonth = item.BornMonth,
                        BornYear = item.BornYear,
                        Branch_ID = item.Branch_ID,
                        City = item.City,
                        City_ID = item.City_ID,
                        ClientRowID = item.ClientRowID,
                        Company_Type_ID = item.Company_Type_ID,
                        ConvertRowID = item.ConvertRowID,
                        County_ID = item.County_ID,
                        CreditLimitPrice = item.CreditLimitPrice,
                        CreditSelling = item.CreditSelling,
                        DiscountGroupPerson_ID = item.DiscountGroupPerson_ID,
                        EconomicCode = item.EconomicCode,
                        Email = item.Email,
                        FatherName = item.FatherName,
                        FaxNumber = item.FaxNumber,
                        FDate = item.FDate,
                        FDateInsert = item.FDateInsert,
                        FDateLastSMS_ForDebt = item.FDateLastSMS_ForDebt,
                        FDateUpdate = item.FDateUpdate,
                        Fix_CreditLimitActionType_ID = item.Fix_CreditLimitActionType_ID,
                        Fix_MarketerPercentType_ID = item.Fix_MarketerPercentType_ID,
                        Fix_MarketerPriceCriterionType_ID = item.Fix_MarketerPriceCriterionType_ID,
                        Fix_PersonRemainderType_ID = item.Fix_PersonRemainderType_ID,
                        Fix_PersonType_ID = item.Fix_PersonType_ID,
                        Fix_Sex_ID = item.Fix_Sex_ID,
                        FTimeInsert = item.FTimeInsert,
                        FTimeUpdate = item.FTimeUpdate,
                        IMG_1 = item.IMG_1,
                        IndebtednessRemanence = item.IndebtednessRemanence,
                        InsertedBy = item.InsertedBy,
                        InsertServerDateTime = item.InsertServerDateTime,
                        IsActive = item.IsActive,
                        IsRegisteredOnline = item.IsRegisteredOnline,
                        IsSend = item.IsSend,
                        MarketerPercent = item.MarketerPercent,
                        MDate = item.MDate,
                        MDateLastSMS_ForDebt = item.MDateLastSMS_ForDebt,
                        MobileForSMS = item.MobileForSMS,
                        MobileNumber = item.MobileNumber,
                        NationalCode = item.NationalCode,
                        OnlinePassword = item.OnlinePassword,
                        PercentPrice = item.PercentPrice,
                        PersonCategory_ID = item.PersonCategory_ID,
                        PersonKind_ID = item.PersonKind_ID,
                        PhoneNumber = item.PhoneNumber,
                        Postalcode = item.Postalcode,
                        Province_ID = item.Province_ID,
                        RegistrationCode = item.RegistrationCode,
                        RemainderTot = item.RemainderTot,
                        Reversion = item.Reversion,
                        RowCode = item.RowCode,
                        RowDesc = item.RowDesc,
                        RowName = item.RowName,
                        RowUpdateVersion = item.RowUpdateVersion,
                        ServerRowID = item.RowID,
                        SubscriptionCode = item.SubscriptionCode,
                        HyperPerson = item.HyperPerson,
                        ActiveCategory = item.ActiveCategory,
                        AddressShop = item.AddressShop,
                        AgentPercent = item.AgentPercent,
                        CardPass = item.CardPass,
                        ClientVersion = item.ClientVersion,
                        EnablePass = item.EnablePass,
                        FBornDate = item.FBornDate,
                        Licensepic = item.Licensepic,
                        MBornDate = item.MBornDate,
                        NameShop = item.NameShop,
                        Nationalpic = item.Nationalpic,
                        Passwrod = item.Passwrod,
                        PercentService = item.PercentService,
                        Shenasnamehpic = item.Shenasnamehpic,
                        Shoppic = item.Shoppic,
                        UserName = item.UserName,
                    };
                    // Handed to the repository. The batch is saved only by the units.Save call
                    // after the loop.
                    units.PersonRepository.Insertperson(per);
                }
                else
                {
                    // The matched row is overwritten field by field with the server values,
                    // including the codes and ServerRowID. A row matched only by code therefore
                    // becomes linked to the server row id, and any null the server sends replaces
                    // the local value.
                    person.UpdateServerDateTime = item.UpdateServerDateTime;
                    person.UpdatedBy = item.UpdatedBy;
                    person.UniqueIdentifierValue = item.UniqueIdentifierValue;
                    person.AccountNumber1 = item.AccountNumber1;
                    person.AccountNumber2 = item.AccountNumber2;
                    person.AccountNumber3 = item.AccountNumber3;
                    person.Adress = item.Adress;
                    person.AutomaticSettelAfterSale = item.AutomaticSettelAfterSale;
                    person.AutomaticSettelAfterSaleReturn = item.AutomaticSettelAfterSaleReturn;
                    person.BankName1 = item.BankName1;
                    person.BankName2 = item.BankName2;
                    person.BankName3 = item.BankName3;
                    person.BornDay = item.BornDay;
                    person.BornLocation = item.BornLocation;
                    person.BornMonth = item.BornMonth;
                    person.BornYear = item.BornYear;
                    person.Branch_ID = item.Branch_ID;
                    person.City = item.City;
                    person.City_ID = item.City_ID;
                    person.ClientRowID = item.ClientRowID;
                    person.Company_Type_ID = item.Company_Type_ID;
                    person.ConvertRowID = item.ConvertRowID;
                    person.County_ID = item.County_ID;
                    person.CreditLimitPrice = item.CreditLimitPrice;
                    person.CreditSelling = item.CreditSelling;
                    person.DiscountGroupPerson_ID = item.DiscountGroupPerson_ID;
                    person.EconomicCode = item.EconomicCode;
                    person.Email = item.Email;
                    person.FatherName = item.FatherName;
                    person.FaxNumber = item.FaxNumber;
                    person.FDate = item.FDate;
                    person.FDateInsert = item.FDateInsert;
                    person.FDateLastSMS_ForDebt = item.FDateLastSMS_ForDebt;
                    person.FDateUpdate = item.FDateUpdate;
                    person.Fix_CreditLimitActionType_ID = item.Fix_CreditLimitActionType_ID;
                    person.Fix_MarketerPercentType_ID = item.Fix_MarketerPercentType_ID;
                    person.Fix_MarketerPriceCriterionType_ID = item.Fix_MarketerPriceCriterionType_ID;
                    person.Fix_PersonRemainderType_ID = item.Fix_PersonRemainderType_ID;
                    person.Fix_PersonType_ID = item.Fix_PersonType_ID;
                    person.Fix_Sex_ID = item.Fix_Sex_ID;
                    person.FTimeInsert = item.FTimeInsert;
                    person.FTimeUpdate = item.FTimeUpdate;
                    person.IMG_1 = item.IMG_1;
                    person.IndebtednessRemanence = item.IndebtednessRemanence;
                    person.InsertedBy = item.InsertedBy;
                    person.InsertServerDateTime = item.InsertServerDateTime;
                    person.IsActive = item.IsActive;
                    person.IsRegisteredOnline = item.IsRegisteredOnline;
                    person.IsSend = item.IsSend;
                    person.MarketerPercent = item.MarketerPercent;
                    person.MDate = item.MDate;
                    person.MDateLastSMS_ForDebt = item.MDateLastSMS_ForDebt;
                    person.MobileForSMS = item.MobileForSMS;
                    person.MobileNumber = item.MobileNumber;
                    person.NationalCode = item.NationalCode;
                    person.OnlinePassword = item.OnlinePassword;
                    person.PercentPrice = item.PercentPrice;
                    person.PersonCategory_ID = item.PersonCategory_ID;
                    person.PersonKind_ID = item.PersonKind_ID;
                    person.PhoneNumber = item.PhoneNumber;
                    person.Postalcode = item.Postalcode;
                    person.Province_ID = item.Province_ID;
                    person.RegistrationCode = item.RegistrationCode;
                    person.RemainderTot = item.RemainderTot;
                    person.Reversion = item.Reversion;
                    person.RowCode = item.RowCode;
                    person.RowDesc = item.RowDesc;
                    person.RowName = item.RowName;
                    person.RowUpdateVersion = item.RowUpdateVersion;
                    person.ServerRowID = item.RowID;
                    person.SubscriptionCode = item.SubscriptionCode;
                    person.HyperPerson = item.HyperPerson;
                    person.ActiveCategory = item.ActiveCategory;
                    person.AddressShop = item.AddressShop;
                    person.AgentPercent = item.AgentPercent;
                    person.CardPass = item.CardPass;
                    person.ClientVersion = item.ClientVersion;
                    person.EnablePass = item.EnablePass;
                    person.FBornDate = item.FBornDate;
                    person.Licensepic = item.Licensepic;
                    person.MBornDate = item.MBornDate;
                    person.NameShop = item.NameShop;
                    person.Nationalpic = item.Nationalpic;
                    person.Passwrod = item.Passwrod;
                    person.PercentService = item.PercentService;
                    person.Shenasnamehpic = item.Shenasnamehpic;
                    person.Shoppic = item.Shoppic;
                    person.UserName = item.UserName;


                }

            }
            // One Save covers the whole batch, committing inserts and in-place changes from every
            // iteration together. An exception inside the loop skips this call, and Execute
            // swallows the error.
            units.Save();
        }
        /// <summary>
        /// Merges discount groups by primary key: the server's RowID is used directly as the local
        /// key, and there is no batch limit.
        /// </summary>
        private void updatediscountgroupperson(List<DiscountGroupPersonClass> discountGroupPersonClasses)
        {
            // Applied in ascending Reversion, so rows are written in the order the server
            // versioned them.
            foreach (var item in discountGroupPersonClasses.OrderBy(x => x.Reversion))
            {
                // A null result means no local row has this key, which selects the insert branch.
                var discountgroupperson = units.DiscountGroupPersonRepository.GetById(item.RowID);
                if (discountgroupperson == null)
                {
                    // The new row keeps the server's RowID, so the next run's GetById finds it and
                    // takes the update branch.
                    var per = new DiscountGroupPerson()
                    {

                        Branch_ID = item.Branch_ID,
                        DiscountPercent = item.DiscountPercent,
                        FDate1 = item.FDate1,
                        FDate2 = item.FDate2,
                        IsActive = item.IsActive,
                        IsScheduled = item.IsScheduled,
                        IsSend = item.IsSend,
                        MDate1 = item.MDate1,
                        MDate2 = item.MDate2,
                        Reversion = item.Reversion,
                        RowDesc = item.RowDesc,
                        RowID = item.RowID,
                        RowName = item.RowName,
                        UniqueIdentifierValue = item.UniqueIdentifierValue,



                    };
                    units.DiscountGroupPersonRepository.insertdiscountgroupperson(per);
                }
                else
                {
                    // RowID is not reassigned because it is the lookup key and already equals
                    // item.RowID.
                    discountgroupperson.Branch_ID = item.Branch_ID;
                    discountgroupperson.DiscountPercent = item.DiscountPercent;
                    discountgroupperson.FDate1 = item.FDate1;
                    discountgroupperson.FDate2 = item.FDate2;
                    discountgroupperson.IsActive = item.IsActive;
                    discountgroupperson.IsScheduled = item.IsScheduled;
                    discountgroupperson.IsSend = item.IsSend;
                    discountgroupperson.MDate1 = item.MDate1;
                    discountgroupperson.MDate2 = item.MDate2;
                    discountgroupperson.Reversion = item.Reversion;
                    discountgroupperson.RowDesc = item.RowDesc;
                    discountgroupperson.RowName = item.RowName;
                    discountgroupperson.UniqueIdentifierValue = item.UniqueIdentifierValue;


                }
            }

            // Commits this category on its own, before person categories and persons are
            // attempted.
            units.Save();
        }
        /// <summary>
        /// Uses the same key-based merge as discount groups, applied to person categories.
        /// </summary>
        private void updatepersoncategory(List<PersonCategoryClass> personCategoryClasses)
        {
            foreach (var item in personCategoryClasses.OrderBy(x => x.Reversion))
            {
                // GetById with the server RowID. A null result leads to an insert that keeps that
                // RowID.
                var personcategory = units.PersonCategoryRepository.GetById(item.RowID);
                if (personcategory == null)
                {
                    // item.Reversion is nullable and is converted with (int) through .Value. An
                    // item without a Reversion throws, which ends this loop before units.Save, and
                    // Execute swallows the error.
                    var per = new PersonCategory()
                    {

                        UpdateServerDateTime = item.UpdateServerDateTime,
                        UpdatedBy = item.UpdatedBy,
                        UniqueIdentifierValue = item.UniqueIdentifierValue,
                        FTimeInsert = item.FTimeInsert,
                        FTimeUpdate = item.FTimeUpdate,
                        InsertedBy = item.InsertedBy,
                        InsertServerDateTime = item.InsertServerDateTime,
                        IsActive = item.IsActive,
                        IsSend = item.IsSend,
                        RowDesc = item.RowDesc,
                        RowID = item.RowID,
                        RowName = item.RowName,
                        RowUpdateVersion = item.RowUpdateVersion,
                        Branch_ID = item.Branch_ID,
                        FDateInsert = item.FDateInsert,
                        FDateUpdate = item.FDateUpdate,
                        Reversion = (int)item.Reversion.Value,
                        ServerID = item.ServerID
                    };
                    units.PersonCategoryRepository.insertpersoncategory(per);
                }
                else
                {
                    // Every copied field is updated except RowID, which is the lookup key. This
                    // includes ServerID.
                    personcategory.UpdateServerDateTime = item.UpdateServerDateTime;
                    personcategory.UpdatedBy = item.UpdatedBy;
                    personcategory.UniqueIdentifierValue = item.UniqueIdentifierValue;
                    personcategory.FTimeInsert = item.FTimeInsert;
                    personcategory.FTimeUpdate = item.FTimeUpdate;
                    personcategory.InsertedBy = item.InsertedBy;
                    personcategory.InsertServerDateTime = item.InsertServerDateTime;
                    personcategory.IsActive = item.IsActive;
                    personcategory.RowDesc = item.RowDesc;
                    personcategory.IsSend = item.IsSend;
                    personcategory.RowName = item.RowName;
                    personcategory.RowUpdateVersion = item.RowUpdateVersion;
                    personcategory.Branch_ID = item.Branch_ID;
                    personcategory.FDateInsert = item.FDateInsert;
                    personcategory.FDateUpdate = item.FDateUpdate;
                    // Uses the same .Value conversion as the insert branch, so a missing Reversion
                    // throws here too.
                    personcategory.Reversion = (int)item.Reversion.Value;
                    personcategory.ServerID = item.ServerID;
                }
            }

            // Commits person categories before persons are merged.
            units.Save();
        }
        /// <summary>
        /// Merges cities by RowID. Each city carries the County_ID of a county merged just before
        /// it.
        /// </summary>
        private void updatecity(List<CityClass> cityClasses)
        {
            foreach (var item in cityClasses.OrderBy(x => x.Reversion))
            {
                // A null result selects the insert branch below.
                var city = units.CityRepository.GetById(item.RowID);
                if (city == null)
                {
                    // The server's RowID becomes the local key, so later runs update this row
                    // instead of inserting it again.
                    var per = new City()
                    {
                        IsActive = item.IsActive,
                        InsertServerDateTime = item.InsertServerDateTime,
                        InsertedBy = item.InsertedBy,
                        FTimeUpdate = item.FTimeUpdate,
                        FTimeInsert = item.FTimeInsert,
                        County_ID = item.County_ID,
                        FDateInsert = item.FDateInsert,
                        FDateUpdate = item.FDateUpdate,
                        Reversion = item.Reversion,
                        RowDesc = item.RowDesc,
                        RowID = item.RowID,
                        RowName = item.RowName,
                        RowUpdateVersion = item.RowUpdateVersion,
                        UpdatedBy = item.UpdatedBy,
                        UpdateServerDateTime = item.UpdateServerDateTime,
                    };
                    units.CityRepository.insertcity(per);
                }
                else
                {
                    // Overwrites every field except RowID with the server values.
                    city.IsActive = item.IsActive;
                    city.InsertServerDateTime = item.InsertServerDateTime;
                    city.InsertedBy = item.InsertedBy;
                    city.FTimeUpdate = item.FTimeUpdate;
                    city.FTimeInsert = item.FTimeInsert;
                    city.County_ID = item.County_ID;
                    city.FDateInsert = item.FDateInsert;
                    city.FDateUpdate = item.FDateUpdate;
                    city.Reversion = item.Reversion;
                    city.RowDesc = item.RowDesc;
                    city.RowName = item.RowName;
                    city.RowUpdateVersion = item.RowUpdateVersion;
                    city.UpdatedBy = item.UpdatedBy;
                    city.UpdateServerDateTime = item.UpdateServerDateTime;
                }
            }
            // Commits cities in one Save. An exception during the loop skips it and is swallowed
            // in Execute.
            units.Save();
        }
        /// <summary>
        /// Merges counties by RowID. Counties carry the Province_ID of provinces merged just before
        /// them.
        /// </summary>
        private void updatecounty(List<CountyClass> countyClasses)
        {
            foreach (var item in countyClasses.OrderBy(x => x.Reversion))
            {
                // A null result means the county is new locally.
                var county = units.CountyRepository.GetById(item.RowID);
                if (county == null)
                {
                    // Keeps the server's RowID as the local key so GetById matches it on later
                    // runs.
                    var per = new County()
                    {
                        UpdateServerDateTime = item.UpdateServerDateTime,
                        UpdatedBy = item.UpdatedBy,
                        RowUpdateVersion = item.RowUpdateVersion,
                        RowName = item.RowName,
                        RowID = item.RowID,
                        RowDesc = item.RowDesc,
                        Reversion = item.Reversion,
                        FDateInsert = item.FDateInsert,
                        FDateUpdate = item.FDateUpdate,
                        FTimeInsert = item.FTimeInsert,
                        FTimeUpdate = item.FTimeUpdate,
                        InsertedBy = item.InsertedBy,
                        InsertServerDateTime = item.InsertServerDateTime,
                        IsActive = item.IsActive,
                        Province_ID = item.Province_ID,
                    };
                    // Added through the repository and committed by the Save after the loop.
                    units.CountyRepository.insertcounty(per);
                }
                else
                {
                    // Updates every field except RowID, including the parent Province_ID.
                    county.UpdateServerDateTime = item.UpdateServerDateTime;
                    county.UpdatedBy = item.UpdatedBy;
                    county.RowUpdateVersion = item.RowUpdateVersion;
                    county.RowName = item.RowName;
                    county.RowDesc = item.RowDesc;
                    county.Reversion = item.Reversion;
                    county.FDateInsert = item.FDateInsert;
                    county.FDateUpdate = item.FDateUpdate;
                    county.FTimeInsert = item.FTimeInsert;
                    county.FTimeUpdate = item.FTimeUpdate;
                    county.InsertedBy = item.InsertedBy;
                    county.InsertServerDateTime = item.InsertServerDateTime;
                    county.IsActive = item.IsActive;
                    county.Province_ID = item.Province_ID;
                }
            }
            // Commits counties before cities are processed.
            units.Save();
        }
        /// <summary>
        /// Merges provinces by RowID. This runs first because counties refer to provinces.
        /// </summary>
        private void updateprovince(List<ProvinceClass> provinceClasses)
        {
            foreach (var item in provinceClasses.OrderBy(x => x.Reversion))
            {
                // A null result selects the insert branch below.
                var province = units.ProvinceRepository.GetById(item.RowID);
                if (province == null)
                {
                    // Keeps the server's RowID so the row is found by GetById on later runs.
                    var per = new Province()
                    {
                        FDateInsert = item.FDateInsert,
                        FDateUpdate = item.FDateUpdate,
                        FTimeInsert = item.FTimeInsert,
                        FTimeUpdate = item.FTimeUpdate,
                        InsertedBy = item.InsertedBy,
                        InsertServerDateTime = item.InsertServerDateTime,
                        IsActive = item.IsActive,
                        Reversion = item.Reversion,
                        RowDesc = item.RowDesc,
                        RowID = item.RowID,
                        RowName = item.RowName,
                        RowUpdateVersion = item.RowUpdateVersion,
                        UpdatedBy = item.UpdatedBy,
                        UpdateServerDateTime = item.UpdateServerDateTime,
                    };
                    // Added through the repository. Nothing is committed until the Save after the
                    // loop.
                    units.ProvinceRepository.insertprovince(per);
                }
                else
                {
                    // Overwrites every field except RowID with the server values.
                    province.FDateInsert = item.FDateInsert;
                    province.FDateUpdate = item.FDateUpdate;
                    province.FTimeInsert = item.FTimeInsert;
                    province.FTimeUpdate = item.FTimeUpdate;
                    province.InsertedBy = item.InsertedBy;
                    province.InsertServerDateTime = item.InsertServerDateTime;
                    province.IsActive = item.IsActive;
                    province.Reversion = item.Reversion;
                    province.RowDesc = item.RowDesc;
                    province.RowName = item.RowName;
                    province.RowUpdateVersion = item.RowUpdateVersion;
                    province.UpdatedBy = item.UpdatedBy;
                    province.UpdateServerDateTime = item.UpdateServerDateTime;
                }
            }
            // Commits provinces before counties are processed.
            units.Save();
        }
    }
}
