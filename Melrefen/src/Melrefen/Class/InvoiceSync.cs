/*
 * Runs as a Quartz job that pushes records not yet marked as sent from the local database to a
 * remote service, in five batches run one after another: persons, WhDocH documents with
 * Fix_WhDocType2_ID 21, POS results, WhDocH documents with Fix_WhDocType2_ID 2, and RG factor
 * rows. Each batch follows the same path: query the repository, copy each row into a transfer
 * object, POST the list as JSON to OfflineUrl plus an endpoint name, then read back a list of
 * ResponseClass and mark the matching local rows as sent. All batches share one UnitOfWork field
 * and one HttpClient. They block on `.Result`, so the whole run is synchronous. Persons must go
 * first, because both document batches only pick up rows whose Person already has a ServerRowID.
 */
using DBAL;
using ExcelDataReader;
using Melrefen.UI.ChildForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using WhDocDClass = Melrefen.Class.WhDocDClass;
using WhDocHBankAccountClass = Melrefen.Class.WhDocHBankAccountClass;

 

namespace Melrefen.Class
{
    /// <summary>
    /// Quartz job class; the UnitOfWork field is its only state, and the static
    /// Variable.locksinvice flag guards it against overlapping runs.
    /// </summary>
    public class InvoiceSync :  Quartz.IJob
    {
        /// <summary>
        /// One unit of work serves every batch, so changes staged by one batch are saved with that
        /// batch's Save call. The catch of the first document batch swaps in a new instance, which
        /// drops any changes still pending.
        /// </summary>
        private UnitOfWork units = new UnitOfWork();

        /// <summary>
        /// Does all work synchronously and then returns an already completed task. If a run is
        /// already in progress, it returns at once and this trigger is skipped, not queued.
        /// </summary>
        public Task Execute(Quartz.IJobExecutionContext context)
        {
         
            // Re-entry guard: a second trigger arriving while the flag is set does nothing. The
            // flag is cleared only at the very end, after all five batches.
            if (!Variable.locksinvice)
            {
                // Set before any work starts. Each batch catches its own exceptions, so control
                // normally reaches the reset at the end.
                Variable.locksinvice = true;
                #region


                List<WhdochClass> lis = new List<WhdochClass>();
                List<WhdochClass> lirefah = new List<WhdochClass>();
                List<PersonClass> pr = new List<PersonClass>();
                List<PosResaultClass> posi = new List<PosResaultClass>();
                List<RgfactorTable> rg = new List<RgfactorTable>();
                // One client is reused for all five POSTs and disposed once they are done.
                HttpClient task = new HttpClient();
                try
                {
                    
                    // Persons not yet sent and with no server id. Sending them first gives them a
                    // ServerRowID, which the document batches below need.
                    foreach (var item in units.PersonRepository.Get(u => u.IsSend != 1 &&u.ServerRowID==null,includeProperties: ""))
                    {
                        // ClientVersion is set to this system's id, not copied from the row. The
                        // server echoes a system id back, which the response loop below checks.
                        PersonClass prr = new PersonClass()
                        {
                            RowName = item.RowName,
                            RowID = item.RowID,
                            MobileNumber = item.MobileNumber,
                            Adress = item.Adress,
                            SubscriptionCode = item.SubscriptionCode,
                            Branch_ID = item.Branch_ID,
                            NationalCode = item.NationalCode,
                            ClientVersion = Variable.SystemID,
                        };
                        pr.Add(prr);
                    }


                    // The list is posted even when it is empty. `.Result` blocks this thread until
                    // the server answers.
                    HttpResponseMessage response2 = task
                      .PostAsJsonAsync(Properties.Settings.Default.OfflineUrl + "insertperson", pr).Result;
                    if (response2.IsSuccessStatusCode)
                    {
                         
                        // Each response entry maps a local RowID (OrgID) to a server ID (ID).
                        // Example: {ID 57, OrgID 12, systemid 0} gives person RowID 12 ServerRowID
                        // 57 and IsSend 1.
                        var products2 = response2.Content.ReadAsAsync<List<ResponseClass>>().Result;
                        foreach (ResponseClass responseClass in products2)
                        {
                            // An ID of -1 marks an entry the server did not accept, so the local
                            // person stays unsent and is posted again next run.
                            if (responseClass.ID != -1)
                            {
                                // A systemid of 0 and a systemid equal to this system's id get the
                                // same update. Entries with any other systemid leave the local row
                                // untouched.
                                if (responseClass.systemid==0)
                                {
                                    // Finds the local person by the RowID the server echoed back
                                    // as OrgID.
                                    Person x = units.PersonRepository.Get(x => x.RowID == responseClass.OrgID).FirstOrDefault();
                                    x.ServerRowID = responseClass.ID;
                                    x.IsSend = 1;
                                }
                                else if (responseClass.systemid==Variable.SystemID)
                                {
                                    // Same update as the systemid 0 branch, with the two
                                    // assignments in the other order.
                                    Person x = units.PersonRepository.Get(x => x.RowID == responseClass.OrgID).FirstOrDefault();
                                    x.IsSend = 1;
                                    x.ServerRowID = responseClass.ID;
                                }
                            }
                        }
                        // A single Save covers all updated persons. The document query below runs
                        // on the same context, so it sees the new ServerRowID values.
                        units.Save();
                       

                    }
                }
                catch (Exception ex)
                {
                    // A failure here is only traced. The run goes on with the documents, which
                    // skip persons that still have no ServerRowID.
                    Trace.TraceError(ex.ToString());
                }
              

                try
                {
                    lis.Clear();
                    // Documents of type 21 not yet sent, with no server id, and whose person
                    // already has a ServerRowID.
                    foreach (var item in units.WhDocHRepository.Get(u => u.IsSend != 1 && u.Fix_WhDocType2_ID == 21 && u.Person.ServerRowID!=null && u.ServerID==null, includeProperties: ""))
                    {
                        // Mapping is wrapped per document, so one failing row is traced and left
                        // out while the rest of the batch is still sent.
                        try
                        {
                            // Nullable amounts such as DiscountPrice, the tax and discount totals,
                            // and QuantityInUnitPrice become 0, and RecieptAccept becomes false.
                            // Person_ID carries the person's server id, not the local one.
                            // ClientRowID and RowID both hold the local RowID.
                            WhdochClass temp = new WhdochClass
                            {
                                Branch_ID = item.Branch_ID,
                                FTimeInsert = item.FTimeInsert,
                                Fix_WhDocType2_ID = item.Fix_WhDocType2_ID,
                                AgentID = item.AgentID,
                                AgentPrice = item.AgentPrice,
                                ChanceSystemStatus = item.ChanceSystemStatus,
                                ClientRowID = item.RowID,
                                RowID = item.RowID,
                                Table_ID = item.Table_ID,
                                UniqueCode = item.UniqueCode,
                                Warehouse_ID = item.Warehouse_ID,
                                TotalPrice = item.TotalPrice,
                                RowDesc = item.RowDesc,
                                Color = item.Color,
                                Coffer_ID = item.Coffer_ID,
                                CostCenter = item.CostCenter,
                                ClientVersion = item.ClientVersion,
                                DailyDocNo = item.DailyDocNo,
                                DateWhdoch = item.DateWhdoch,
                                DeliveryType_ID = item.DeliveryType_ID,
                                DiscountPrice = item.DiscountPrice ?? 0,
                                DefinedBySystem = item.DefinedBySystem,
                                CustomerAddress = item.CustomerAddress,
                                DeliveryMan = item.DeliveryMan,
                                DiscountPercent = item.DiscountPercent,
                                DocNoOffline = item.DocNoOffline,
                                FDateWhdoch = item.FDateWhdoch,
                                FDateSettlementDeadline = item.FDateSettlementDeadline,
                                FDate = item.FDate,
                                DocNo = item.DocNo,
                                FDateInsert = item.FDateInsert,
                                FDateUpdate = item.FDateUpdate,
                                Fexpdate = item.Fexpdate,
                                FinancialYear_ID = item.FinancialYear_ID,
                                Fix_DiscountType_ID = item.Fix_DiscountType_ID,
                                Fix_InvoiceStatus = item.Fix_InvoiceStatus,
                                Fix_RecordStatusType_ID = item.Fix_RecordStatusType_ID,
                                Fix_WhDocType1_ID = item.Fix_WhDocType1_ID,
                                FTimeUpdate = item.FTimeUpdate,
                                FullRecive = item.FullRecive,
                                Good_ID = item.Good_ID,
                                InsertedBy = item.InsertedBy,
                                InsertServerDateTime = item.InsertServerDateTime,
                                TotalTaxPriceItems = item.TotalTaxPriceItems ?? 0,
                                MDateSettlementDeadline = item.MDateSettlementDeadline,
                                RecieptAccept = item.RecieptAccept ?? false,
                                MDate = item.MDate,
                                PayablePrice = item.PayablePrice,
                                Person_ID = item.Person.ServerRowID,
                                OrderH_ID = item.OrderH_ID,
                                Mexpdate = item.Mexpdate,
                                OfficialBill = item.OfficialBill,
                                TotalIncreasePrice = item.TotalIncreasePrice,
                                TaxPercent = item.TaxPercent,
                                SumPercentPrice = item.SumPercentPrice,
                                TaxPrice = item.TaxPrice,
                                ReferenceValue = item.ReferenceValue,
                                IsSettled = item.IsSettled,
                                IsSend = item.IsSend,
                                ReturnInvoiceID = item.ReturnInvoiceID,
                                Times = item.Times,
                                SystemID = item.SystemID,
                                SettlePrice = item.SettlePrice,
                                TotalDecreasePrice = item.TotalDecreasePrice,
                                TotalDiscountPriceItems = item.TotalDiscountPriceItems ?? 0,
                                QuantityInUnitPrice = item.QuantityInUnitPrice ?? 0,
                                WhType = item.WhType ?? 0
                            };
                            // Line items are copied into the transfer object, with their nullable
                            // discount fields turned into 0.
                            temp.WhDocD = new List<WhDocDClass>();
                            temp.WhDocD.AddRange(item.WhDocD.Select(x => new WhDocDClass()
                            {
                                Branch_ID = x.Branch_ID,
                                CalculatedInputValue = x.CalculatedInputValue,
                                CalculatedOutputValue = x.CalculatedOutputValue,
                                ClientRowID = x.ClientRowID,
                                ConsumerPrice = x.ConsumerPrice,
                                CostOfGood = x.CostOfGood,
                                Discount1Percent = x.Discount1Percent ?? 0,
                                Discount1Price = x.Discount1Price ?? 0,
                                Discount2Percent = x.Discount2Percent ?? 0,
                                Discount2Price = x.Discount2Price ?? 0,
                                DiscountPercent = x.DiscountPercent ?? 0,
                                DiscountPrice = x.DiscountPrice ?? 0,
                                ExpireDate = x.ExpireDate,
                                ExpireFdate = x.ExpireFdate,
                                FinancialYear_ID = x.FinancialYear_ID,
                                Fix_DiscountType_ID = x.Fix_DiscountType_ID,
                                GoodSize = x.GoodSize,
                                Good_ID = x.Good_ID,
                                InputValue = x.InputValue,
                                IsSend = x.IsSend,
                                Main_MeasureUnit_ID = x.Main_MeasureUnit_ID,
                                MeasureUnit_ID = x.MeasureUnit_ID,
                                OutputValue = x.OutputValue,
                                PurchaseTotalPrice = x.PurchaseTotalPrice,
                                PurchaseTotalPriceAverage = x.PurchaseTotalPriceAverage,
                                PurchaseUnitPrice = x.PurchaseUnitPrice,
                                QuantityInUnitPrice = x.QuantityInUnitPrice,
                                RowDesc = x.RowDesc,
                                RowID = x.RowID,
                                SaleUnitPrice = x.SaleUnitPrice,
                                SerialNumber = x.SerialNumber,
                                ServiceProvider = x.ServiceProvider,
                                TaxPercent = x.TaxPercent,
                                TaxPrice = x.TaxPrice,
                                TotalPrice = x.TotalPrice,
                                UnitPrice = x.UnitPrice,
                                WhDocH_ID = x.WhDocH_ID,
                                UniqueIdentifierValue = x.UniqueIdentifierValue,
                                SortInDocH = x.SortInDocH

                            }));
                            // Bank account rows of the document travel with it in the same
                            // payload.
                            temp.whDocHBankAccountClasses = new List<WhDocHBankAccountClass>();
                            temp.whDocHBankAccountClasses.AddRange(item.WhDocHBankAccount.Select(x => new WhDocHBankAccountClass()
                            {
                                BankAccount_ID = x.BankAccount_ID,
                                Branch_ID = x.Branch_ID,
                                IsSend = x.IsSend,
                                POS_ID = x.POS_ID,
                                RowID = x.RowID,
                                SettlePrice = x.SettlePrice,
                                UniqueIdentifierValue = x.UniqueIdentifierValue,
                                WhDocH_ID = x.WhDocH_ID

                            }));
                            // Only documents whose mapping finished without an exception reach the
                            // list.
                            lis.Add(temp);
                        }
                        catch (Exception ex)
                        {
                            Trace.TraceError(ex.ToString());
                           
                        }

                    }

                    // Unlike the person batch, the response entries here carry no status or ID
                    // check before the local lookup.
                    HttpResponseMessage response2 = task
                   .PostAsJsonAsync(Properties.Settings.Default.OfflineUrl + "insertwhdoc", lis).Result;
                    if (response2.IsSuccessStatusCode)
                    {
                        
                        var products2 = response2.Content.ReadAsAsync<List<ResponseClass>>().Result;
                        foreach (ResponseClass responseClass in products2)
                        {
                            // A document is matched on three keys: UniqueCode, local RowID (OrgID)
                            // and SystemID. All three must agree with the response entry.
                            var h = units.WhDocHRepository.Get(x => x.UniqueCode == responseClass.unique && x.RowID==responseClass.OrgID &&  x.SystemID==responseClass.systemid).FirstOrDefault();
                            // Entries that match no local document are skipped. That document
                            // stays unsent and is picked up again next run.
                            if (h!=null)
                            {
                                h.IsSend = 1;
                                h.ServerID = responseClass.ID;

                            }

                        }
                        // One Save for every document updated from this response.
                        units.Save();
                       

                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                    // The unit of work is replaced after any failure in this batch. The POS,
                    // return-document and RG batches then start on a fresh context and drop any
                    // changes this batch left unsaved.
                    units.Dispose();
                    units = new UnitOfWork();
                }
               
              
                try
                {
                
                    // POS results not yet sent, with no condition on a server id.
                    foreach (var item in units.PosResultRepository.Get(u => u.ISSend != 1, includeProperties: ""))
                    {

                        // SystemID is always this system's id. WhDocHBankAccount_ID is read from
                        // the related POS row's BankAccountID, not from the result row itself.
                        // ClientID repeats the local RowID.
                        PosResaultClass pipi = new PosResaultClass()
                        {
                            RowID = item.RowID,
                            BankName = item.BankName,
                            Branch_ID = item.Branch_ID,
                            CardNumber = item.CardNumber,
                            ClientID = item.RowID,
                            DeviceFDate = item.DeviceFDate,
                            DeviceTime = item.DeviceTime,
                            FDate = item.FDate,
                            InsertedBy = item.InsertedBy,
                            MDate = item.MDate,
                            POS_ID = item.POS_ID,
                            Price = item.Price,
                            RowDesc = item.RowDesc,
                            Serial = item.Serial,
                            Status = item.Status,
                            StatusCode = item.StatusCode,
                            SystemID = Variable.SystemID,
                            TerminalNumber = item.TerminalNumber,
                            TrackingNumber = item.TrackingNumber,
                            TrxnRRN = item.TrxnRRN,
                            Type = item.Type,
                            WhDocHBankAccount_ID = item.POS.BankAccountID
        };
                        posi.Add(pipi);

                    }

                    // Posted even when no POS result is pending.
                    HttpResponseMessage response21 = task
                  .PostAsJsonAsync(Properties.Settings.Default.OfflineUrl + "insertposresault", posi).Result;
                    if (response21.IsSuccessStatusCode)
                    {
                      
                        var products2 = response21.Content.ReadAsAsync<List<ResponseClass>>().Result;
                        foreach (ResponseClass responseClass in products2)
                        {
                            // An ID of 0 in the response leaves the local row unsent. Any other
                            // value is stored as the row's ServerID.
                            if (responseClass.ID!=0)
                            {
                                // Matched only on local RowID (OrgID), unlike the documents, which
                                // also match on UniqueCode and SystemID.
                                POS_Result xx = units.PosResultRepository.Get(x => x.RowID == responseClass.OrgID).FirstOrDefault();
                                xx.ServerID = responseClass.ID;
                                xx.ISSend = 1;
                                continue;
                            }
                          
                            
                        }
                        // Saves the sent flags and server ids for every accepted POS result.
                        units.Save();


                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                }
                #endregion


                #region whredmmy

                try
                {
                    lirefah.Clear();
                    // Same filter as the first document batch, but for Fix_WhDocType2_ID 2.
                    foreach (var item in units.WhDocHRepository.Get(u => u.IsSend != 1 && u.Fix_WhDocType2_ID == 2 && u.Person.ServerRowID != null && u.ServerID == null, includeProperties: ""))
                    {
                        // Same field mapping as the type 21 batch, but nullable values are copied
                        // as they are, with no replacement by 0 or false. There is no per-row try
                        // here, so one failing row ends the whole batch before anything is posted.
                        WhdochClass temp = new WhdochClass
                        {
                            Branch_ID = item.Branch_ID,
                            FTimeInsert = item.FTimeInsert,
                            Fix_WhDocType2_ID = item.Fix_WhDocType2_ID,
                            AgentID = item.AgentID,
                            AgentPrice = item.AgentPrice,
                            ChanceSystemStatus = item.ChanceSystemStatus,
                            ClientRowID = item.RowID,
                            RowID = item.RowID,
                            Table_ID = item.Table_ID,
                            UniqueCode = item.UniqueCode,
                            Warehouse_ID = item.Warehouse_ID,
                            TotalPrice = item.TotalPrice,
                            RowDesc = item.RowDesc,
                            Color = item.Color,
                            Coffer_ID = item.Coffer_ID,
                            CostCenter = item.CostCenter,
                            ClientVersion = item.ClientVersion,
                            DailyDocNo = item.DailyDocNo,
                            DateWhdoch = item.DateWhdoch,
                            DeliveryType_ID = item.DeliveryType_ID,
                            DiscountPrice = item.DiscountPrice,
                            DefinedBySystem = item.DefinedBySystem,
                            CustomerAddress = item.CustomerAddress,
                            DeliveryMan = item.DeliveryMan,
                            DiscountPercent = item.DiscountPercent,
                            DocNoOffline = item.DocNoOffline,
                            FDateWhdoch = item.FDateWhdoch,
                            FDateSettlementDeadline = item.FDateSettlementDeadline,
                            FDate = item.FDate,
                            DocNo = item.DocNo,
                            FDateInsert = item.FDateInsert,
                            FDateUpdate = item.FDateUpdate,
                            Fexpdate = item.Fexpdate,
                            FinancialYear_ID = item.FinancialYear_ID,
                            Fix_DiscountType_ID = item.Fix_DiscountType_ID,
                            Fix_InvoiceStatus = item.Fix_InvoiceStatus,
                            Fix_RecordStatusType_ID = item.Fix_RecordStatusType_ID,
                            Fix_WhDocType1_ID = item.Fix_WhDocType1_ID,
                            FTimeUpdate = item.FTimeUpdate,
                            FullRecive = item.FullRecive,
                            Good_ID = item.Good_ID,
                            InsertedBy = item.InsertedBy,
                            InsertServerDateTime = item.InsertServerDateTime,
                            TotalTaxPriceItems = item.TotalTaxPriceItems,
                            MDateSettlementDeadline = item.MDateSettlementDeadline,
                            RecieptAccept = item.RecieptAccept,
                            MDate = item.MDate,
                            PayablePrice = item.PayablePrice,
                            Person_ID = item.Person.ServerRowID,
                            OrderH_ID = item.OrderH_ID,
                            Mexpdate = item.Mexpdate,
                            OfficialBill = item.OfficialBill,
                            TotalIncreasePrice = item.TotalIncreasePrice,
                            TaxPercent = item.TaxPercent,
                            SumPercentPrice = item.SumPercentPrice,
                            TaxPrice = item.TaxPrice,
                            ReferenceValue = item.ReferenceValue,
                            IsSettled = item.IsSettled,
                            IsSend = item.IsSend,
                            ReturnInvoiceID = item.ReturnInvoiceID,
                            Times = item.Times,
                            SystemID = item.SystemID,
                            SettlePrice = item.SettlePrice,
                            TotalDecreasePrice = item.TotalDecreasePrice,
                            TotalDiscountPriceItems = item.TotalDiscountPriceItems,
                            QuantityInUnitPrice = item.QuantityInUnitPrice,
                            WhType = item.WhType
                        };
                        temp.WhDocD = new List<WhDocDClass>();
                        // Line items are copied with their nullable discount fields left as they
                        // are.
                        temp.WhDocD.AddRange(item.WhDocD.Select(x => new WhDocDClass()
                        {
                            Branch_ID = x.Branch_ID,
                            CalculatedInputValue = x.CalculatedInputValue,
                            CalculatedOutputValue = x.CalculatedOutputValue,
                            ClientRowID = x.ClientRowID,
                            ConsumerPrice = x.ConsumerPrice,
                            CostOfGood = x.CostOfGood,
                            Discount1Percent = x.Discount1Percent,
                            Discount1Price = x.Discount1Price,
                            Discount2Percent = x.Discount2Percent,
                            Discount2Price = x.Discount2Price,
                            DiscountPercent = x.DiscountPercent,
                            DiscountPrice = x.DiscountPrice,
                            ExpireDate = x.ExpireDate,
                            ExpireFdate = x.ExpireFdate,
                            FinancialYear_ID = x.FinancialYear_ID,
                            Fix_DiscountType_ID = x.Fix_DiscountType_ID,
                            GoodSize = x.GoodSize,
                            Good_ID = x.Good_ID,
                            InputValue = x.InputValue,
                            IsSend = x.IsSend,
                            Main_MeasureUnit_ID = x.Main_MeasureUnit_ID,
                            MeasureUnit_ID = x.MeasureUnit_ID,
                            OutputValue = x.OutputValue,
                            PurchaseTotalPrice = x.PurchaseTotalPrice,
                            PurchaseTotalPriceAverage = x.PurchaseTotalPriceAverage,
                            PurchaseUnitPrice = x.PurchaseUnitPrice,
                            QuantityInUnitPrice = x.QuantityInUnitPrice,
                            RowDesc = x.RowDesc,
                            RowID = x.RowID,
                            SaleUnitPrice = x.SaleUnitPrice,
                            SerialNumber = x.SerialNumber,
                            ServiceProvider = x.ServiceProvider,
                            TaxPercent = x.TaxPercent,
                            TaxPrice = x.TaxPrice,
                            TotalPrice = x.TotalPrice,
                            UnitPrice = x.UnitPrice,
                            WhDocH_ID = x.WhDocH_ID,
                             UniqueIdentifierValue = x.UniqueIdentifierValue,
                             SortInDocH = x.SortInDocH

                        }));
                        temp.whDocHBankAccountClasses = new List<WhDocHBankAccountClass>();
                        temp.whDocHBankAccountClasses.AddRange(item.WhDocHBankAccount.Select(x => new WhDocHBankAccountClass()
                        {
                            BankAccount_ID = x.BankAccount_ID,
                            Branch_ID = x.Branch_ID,
                            IsSend = x.IsSend,
                            POS_ID = x.POS_ID,
                            RowID = x.RowID,
                            SettlePrice = x.SettlePrice,
                            UniqueIdentifierValue = x.UniqueIdentifierValue,
                            WhDocH_ID = x.WhDocH_ID

                        }));
                        lirefah.Add(temp);

                    }
                    // Sent to the separate return-document endpoint, not the one used for type 21
                    // documents.
                    HttpResponseMessage response2 = task
                   .PostAsJsonAsync(Properties.Settings.Default.OfflineUrl + "insertreturnwhdoclist", lirefah).Result;
                    if (response2.IsSuccessStatusCode)
                    {

                        var products2 = response2.Content.ReadAsAsync<List<ResponseClass>>().Result;
                        foreach (ResponseClass responseClass in products2)
                        {
                            // Only entries with status 100 update a local row. Any other status
                            // leaves the document unsent for the next run.
                            if (responseClass.status == 100)
                            {
                                // Same three-key match as the type 21 batch: UniqueCode, OrgID and
                                // SystemID.
                                var h = units.WhDocHRepository.Get(x => x.UniqueCode == responseClass.unique && x.RowID == responseClass.OrgID && x.SystemID == responseClass.systemid).FirstOrDefault();
                                h.IsSend = 1;
                                h.ServerID = responseClass.ID;

                            }

                        }
                        // Exceptions in this block end it without a trace entry, and the shared
                        // unit of work is kept as it is.
                        units.Save();


                    }
                }
                catch (Exception)
                {

                }

                #endregion
                try
                {
                 
                    // RG factor rows whose issend flag is not 1.
                    foreach (var item in units.TableRGFactorRepository.Get(u => u.issend != 1, includeProperties: ""))
                    {
                        // Per-row try: a row that fails to map is dropped with nothing logged, and
                        // the others are still sent.
                        try
                        {
                            // MainSystem is replaced with this system's id. The response match
                            // below depends on this value.
                            RgfactorTable ciki= new RgfactorTable()
                            {
                                docnoretfactor = item.docnoretfactor,
                                issend = item.issend,
                                docnofactor = item.docnofactor,
                                flag = item.flag,
                                id = item.id,
                                MainSystem = Variable.SystemID,
                                ReturnSystem = item.ReturnSystem,
                                Reversion = item.Reversion,
                                whdochid = item.whdochid
                            };
                            rg.Add(ciki);
                        }
                        catch (Exception)
                        {

                        }
                        
                    }

                    // Posted even when no RG row is pending.
                    HttpResponseMessage response22 = task
                  .PostAsJsonAsync(Properties.Settings.Default.OfflineUrl + "insertrgfactor", rg).Result;
                    if (response22.IsSuccessStatusCode)
                    {

                        var products2 = response22.Content.ReadAsAsync<List<ResponseClass>>().Result;
                        foreach (ResponseClass responseClass in products2)
                        {
                            // As with returns, only status 100 counts as accepted.
                            if (responseClass.status == 100)
                            {
                                // Matched on the local id (the response ID, not OrgID) together
                                // with MainSystem. Example: {ID 8, systemid 3, status 100} marks
                                // local row id 8 with MainSystem 3 as sent.
                                var xxx = units.TableRGFactorRepository.Get(x => x.id == responseClass.ID && x.MainSystem==responseClass.systemid).FirstOrDefault();
                                xxx.issend = 1;
                                continue;
                            }


                        }
                        // Saves the sent flags for every accepted RG row.
                        units.Save();


                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                }
                // Reached after all five batches, whether they succeeded or not, because each
                // batch catches its own exceptions.
                task.Dispose();
                // Reopens the guard so that the next trigger runs a full sync again.
                Variable.locksinvice = false;

            }
            // The work is already finished, so this only satisfies the IJob signature.
            return Task.FromResult(0);

        }
    }
}
