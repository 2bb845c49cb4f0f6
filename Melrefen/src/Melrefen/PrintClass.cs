/*
 * Fills Stimulsoft report templates with invoice, proforma, loss, receipt, estate, coffer and
 * cheque data, then sends each report to a preview dialog or straight to the printer. Most methods
 * open their own UnitOfWork and load a template from the database or from the caller. They
 * register named data sources such as InvoiceHeader, SubInvoice, StoreInformation and
 * PersonAccount with RegData. The user setting InvoicePrintPreview then chooses between
 * FrmShowReports.ShowDialog and LoadReport without preview. Session values come from the static
 * Variable class. The fields stiReport, unitOfWorks and frmShowReportss are shared: loadpreprint
 * loads a template into the field report and attaches it to the field form. FactorPrint3 loads no
 * template itself; it adds a header to that report and shows or prints that form, so loadpreprint
 * has to run first on the same instance.
 */
using BLL;
using DBAL;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CEWorld.Convert;
using Models;

namespace Melrefen
{
    /// <summary>
    /// Every public method builds one printout from start to finish. The only coupling between
    /// calls runs through the three instance fields, which loadpreprint, FactorPrint2 and
    /// FactorPrint3 use. All other methods create their own report, form and database context each
    /// time.
    /// </summary>
    public class PrintClass
    {
        /// <summary>
        /// Shared report. loadpreprint loads a template into it and FactorPrint2 loads one too.
        /// FactorPrint3 registers its header on whatever template is loaded here at the time of the
        /// call. The overload of FactorPrint that takes a byte array builds a local report instead
        /// and leaves this field alone.
        /// </summary>
        StiReport stiReport;
        /// <summary>
        /// Context that lives as long as this object rather than one call. loadpreprint reads
        /// settings and the customer through it, and FactorPrint3 reads user settings through it.
        /// </summary>
        UnitOfWork unitOfWorks = new UnitOfWork();
        /// <summary>
        /// Form shared by loadpreprint and FactorPrint3. The first attaches the report to it and
        /// the second displays or prints it, so both calls act on the same viewer.
        /// </summary>
        FrmShowReports frmShowReportss = new FrmShowReports();

        public PrintClass()
        {
            // The field report starts empty here; a template only arrives later through
            // loadpreprint or FactorPrint2.
            stiReport = new StiReport();
        }

        /// <summary>
        /// Prints a stored warehouse document by id with the template whose id is fixReportId. It
        /// registers header, detail rows, increases, decreases, marketers, company data and
        /// customer account. storeSale only picks which print-count setting is used when printing
        /// without preview. Nothing happens if the template is missing.
        /// </summary>
        public void FactorPrint(int whDocHId, int fixReportId, bool storeSale)
        {
            // The context and the form are both disposed when the block ends. ShowDialog blocks
            // until the user closes the preview, so disposal never happens while it is open.
            using (UnitOfWork db = new UnitOfWork())
            using (FrmShowReports frmShowReports = new FrmShowReports())
            {
                // Shares the same context, so the card-reader and bank-account totals come from
                // the same database session as the document.
                var WhDocHBankAccountBLL=new WhDocHBankAccountBLL(db);
                // A fresh empty report is attached to the viewer before Load, so the template goes
                // straight into the report the viewer displays.
                frmShowReports.stiViewerControl1.Report = new StiReport();
                // The header is read through this object below without a null check, so whDocHId
                // has to name an existing document.
                WhDocH whDocH = db.WhDocHRepository.GetById(whDocHId);
                // Read now but used only at the end, for the preview flag and the print counts.
                AppUserSettings appUserSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                Fix_Reports fixReports = db.FixReportsRepository.GetById(fixReportId);
                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();

                // A missing template row or an empty file ends the method silently: no report,
                // dialog or message.
                if (fixReports != null && fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                }
                else
                {
                    return;
                }

                #region Header
                // One-element list, because RegData takes a collection and the template binds the
                // header as a single row. Optional lookups fall back to an empty string, but
                // Warehouse.RowName is read directly, so the document needs a warehouse.
                // TotalSettlePrice adds cash SettlePrice, the card-reader and bank-account totals
                // and the cheque total. For example 100,000 + 50,000 + 0 + 30,000 gives 180,000.
                // For SalesFactors and SalesReturn documents the cheque total comes from the
                // paid-cheque repository, and for every other type it comes from the
                // received-cheque one. PayablePrice is formatted with "F0", with no decimals,
                // before being turned into words.
                List<InvoiceReport> invoiceHeader = new List<InvoiceReport>
                {
                    new InvoiceReport
                    {
                        Branch = whDocH.Branch?.RowName ?? "",
                        Coffer = whDocH.Coffer?.RowName ?? "",
                        DiscountPercent = whDocH.DiscountPercent,
                        DiscountPrice = whDocH.DiscountPrice,
                        DocNo = whDocH.DocNo,
                        EndDate = whDocH.FDateSettlementDeadline,
                        FDate = whDocH.FDate,
                        FDateInsert = whDocH.FDateInsert,
                        FDateUpdate = whDocH.FDateUpdate,
                        FinancialYear = whDocH.FinancialYear?.RowName ?? "",
                        Fix_DiscountType = whDocH.Fix_DiscountType?.RowName ?? "",
                        FTimeInsert = whDocH.FTimeInsert,
                        FTimeUpdate = whDocH.FTimeUpdate,
                        InsertedBy = whDocH.InsertedBy,
                        InsertServerDateTime = whDocH.InsertServerDateTime,
                        IsSettled = whDocH.IsSettled,
                        MDate = whDocH.MDate,
                        PayablePrice = whDocH.PayablePrice,
                        Person = whDocH.Person?.RowName,
                        QuantityInUnitPrice = whDocH.QuantityInUnitPrice,
                        ReferenceValue = whDocH.ReferenceValue,
                        RowDesc = whDocH.RowDesc,
                        RowID = whDocH.RowID,
                        SettlePrice = whDocH.SettlePrice,
                        SumPercentPrice = whDocH.SumPercentPrice,
                        TaxPercent = whDocH.TaxPercent,
                        TaxPrice = whDocH.TaxPrice,
                        TotalDecreasePrice = whDocH.TotalDecreasePrice,
                        TotalDiscountPriceItems = whDocH.TotalDiscountPriceItems,
                        TotalIncreasePrice = whDocH.TotalIncreasePrice,
                        TotalPrice = whDocH.TotalPrice,
                        TotalTaxPriceItems = whDocH.TotalTaxPriceItems,
                        UpdatedBy = whDocH.UpdatedBy,
                        UpdateServerDateTime = whDocH.UpdateServerDateTime,
                        Warehouse = whDocH.Warehouse.RowName,
                        TotalSettlePrice = Convert.ToDecimal(whDocH.SettlePrice) + Convert.ToDecimal(WhDocHBankAccountBLL.GetSettlePriceWithCardReader(whDocH.RowID)) + Convert.ToDecimal(WhDocHBankAccountBLL.GetSettlePriceWithBankAccount(whDocH.RowID)) + Convert.ToDecimal(whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.SalesFactors || whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.SalesReturn ? db.WhDocHChequePayHRepository.GetChequeSettlement(whDocH.RowID) : db.WhDocHChequeRecHRepository.GetChequeSettlement(whDocH.RowID)),
                        CashSettlement = whDocH.SettlePrice ?? 0,
                        CardReaderSettlement = WhDocHBankAccountBLL.GetSettlePriceWithCardReader(whDocH.RowID),
                        BankAccountSettlement = WhDocHBankAccountBLL.GetSettlePriceWithBankAccount(whDocH.RowID),
                        ChequeSettlement = whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.SalesFactors || whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.SalesReturn ? db.WhDocHChequePayHRepository.GetChequeSettlement(whDocH.RowID) : db.WhDocHChequeRecHRepository.GetChequeSettlement(whDocH.RowID),
                        PayablePriceToWords = NumberToWord.PersianConvertNumberToWord(whDocH.PayablePrice?.ToString("F0")),
                        DailyDocNo = whDocH.DailyDocNo
                    }
                };

                // The name has to match the data source name inside the template, or the
                // template's bands get no data.
                frmShowReports.stiViewerControl1.Report.RegData("InvoiceHeader", invoiceHeader);
                #endregion

                #region SubInvoice
                // Two parallel lists are built from the same detail rows. SubInvoice uses the
                // report shape and SubInvoicestore uses GoodModel, so a template may bind either
                // name.
                List<SubInvoiceReport> subInvoice = new List<SubInvoiceReport>();
                List<GoodModel> goodstore = new List<GoodModel>();


                // Detail rows are loaded through the repository by header id, not through the
                // header's navigation collection.
                IEnumerable<WhDocD> WhDoc = db.WhDocDRepository.GetByWhDoHId(whDocHId);
                foreach (var item in WhDoc)
                {
                    SubInvoiceReport SubInvoicereport = new SubInvoiceReport();
                    GoodModel Goodd = new GoodModel();
                    // A nullable id: both null and 0 mean no provider. With a lifted comparison,
                    // null != 0 is true, so the null test is what excludes the empty case. An id
                    // pointing to a missing person leaves the name null.
                    if (item.ServiceProvider!=0 && item.ServiceProvider!=null)
                    {
                        var serviceproviduer = db.PersonRepository.GetById(item.ServiceProvider.Value);
                        SubInvoicereport.ServiceProvider = serviceproviduer?.RowName;
                        Goodd.ServiceProvider = serviceproviduer?.RowName;
                    }

                    SubInvoicereport.Branch_ID = item.Branch_ID;
                    SubInvoicereport.DiscountPercent = item.DiscountPercent;
                    SubInvoicereport.DiscountPrice = item.DiscountPrice;
                    SubInvoicereport.FinancialYear_ID = item.FinancialYear_ID;
                    SubInvoicereport.Fix_DiscountType_ID = item.Fix_DiscountType_ID;
                    SubInvoicereport.GoodSize = item.GoodSize;
                    SubInvoicereport.Good_ID = item.Good_ID;
                    // Each detail row needs its Good loaded, because its name and code are read
                    // without a null check.
                    SubInvoicereport.Good = item.Good.RowName;
                    // PoSRetailSale and KhoroojeKala documents take the quantity from OutputValue
                    // and every other type from InputValue. For example, a retail sale row with
                    // output 3 and input 0 shows 3.
                    SubInvoicereport.Values = whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.PoSRetailSale || whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.KhoroojeKala ? Convert.ToDouble(item.OutputValue) : Convert.ToDouble(item.InputValue);
                    SubInvoicereport.Main_MeasureUnit = item.MeasureUnit1?.RowName ?? "";
                    SubInvoicereport.MeasureUnit = item.MeasureUnit?.RowName ?? "";
                    SubInvoicereport.PurchaseTotalPrice = item.PurchaseTotalPrice;
                    SubInvoicereport.PurchaseTotalPriceAverage = item.PurchaseTotalPriceAverage;
                    SubInvoicereport.PurchaseUnitPrice = item.PurchaseUnitPrice;
                    SubInvoicereport.QuantityInUnitPrice = item.QuantityInUnitPrice;
                    SubInvoicereport.RowDesc = item.RowDesc;
                    SubInvoicereport.RowID = item.RowID;
                    SubInvoicereport.SaleUnitPrice = item.SaleUnitPrice;
                    SubInvoicereport.TaxPercent = item.TaxPercent;
                    SubInvoicereport.TaxPrice = item.TaxPrice;
                    SubInvoicereport.TotalPrice = item.TotalPrice;
                    SubInvoicereport.UnitPrice = item.UnitPrice;
                    SubInvoicereport.WhDocH_ID = item.WhDocH_ID;
                    SubInvoicereport.RowCode = item.Good.RowCode;
                    // Uses the good's consumer price unless it is null or zero, in which case the
                    // row's unit price is used. For example, consumer 0 with unit 25,000 gives
                    // 25,000.
                    SubInvoicereport.ConsumerPrice = item.Good.ConsumerPrice == null || item.Good.ConsumerPrice == 0 ? item.UnitPrice : item.Good.ConsumerPrice ?? item.UnitPrice;
                    // Multiplies the consumer price chosen as above by the same quantity side used
                    // for Values. For example, consumer 30,000 on a retail sale with OutputValue 2
                    // gives 60,000; with consumer null and unit 25,000 it gives 50,000.
                    SubInvoicereport.SumConsumerPrice = whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.KhoroojeKala || whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.PoSRetailSale ? (item.Good.ConsumerPrice == null || item.Good.ConsumerPrice == 0 ? item.UnitPrice : item.Good.ConsumerPrice ?? item.UnitPrice) * Convert.ToDecimal(item.OutputValue) : (item.Good.ConsumerPrice == null || item.Good.ConsumerPrice == 0 ? item.UnitPrice : item.Good.ConsumerPrice ?? item.UnitPrice) * Convert.ToDecimal(item.InputValue);
                    subInvoice.Add(SubInvoicereport);

                    Goodd.DiscountPercent = item.DiscountPercent;
                    Goodd.DiscountPrice = item.DiscountPrice;
                    Goodd.ID = item.Good_ID;
                    Goodd.ProductName = item.Good.RowName;
                    // Same quantity rule as Values above, so both lists show identical amounts.
                    Goodd.Amount = whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.PoSRetailSale || whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.KhoroojeKala ? Convert.ToDouble(item.OutputValue) : Convert.ToDouble(item.InputValue);
                    Goodd.SmallestUnit = item.MeasureUnit1?.RowName ?? "";
                    Goodd.DefaultUnit = item.MeasureUnit?.RowName ?? "";
                    Goodd.PurchasePriceAverage = item.PurchaseTotalPriceAverage;
                    // Value on a nullable throws InvalidOperationException when the row has no
                    // purchase unit price, so every row needs one.
                    Goodd.PurchasePrice = item.PurchaseUnitPrice.Value;
                    Goodd.RowDesc = item.RowDesc;
                    Goodd.UnitPriceForSell = item.SaleUnitPrice;
                    Goodd.TaxPercent = item.TaxPercent;
                    Goodd.TaxAmount = item.TaxPrice;
                    // SumTotalPrice and TotalPrice both take the row's TotalPrice.
                    Goodd.SumTotalPrice = item.TotalPrice;
                    Goodd.TotalPrice = item.TotalPrice;
                    Goodd.UnitPrice = item.UnitPrice;
                    Goodd.RowCode = item.Good.RowCode;
                    Goodd.ConsumerPrice = item.Good.ConsumerPrice == null || item.Good.ConsumerPrice == 0 ? item.UnitPrice : item.Good.ConsumerPrice ?? item.UnitPrice;
                    // Same consumer-price rule and quantity side as SumConsumerPrice above.
                    Goodd.sumConsumerPrice = whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.KhoroojeKala || whDocH.Fix_WhDocType2_ID == (byte)WhDocType2.PoSRetailSale ? (item.Good.ConsumerPrice == null || item.Good.ConsumerPrice == 0 ? item.UnitPrice : item.Good.ConsumerPrice ?? item.UnitPrice) * Convert.ToDecimal(item.OutputValue) : (item.Good.ConsumerPrice == null || item.Good.ConsumerPrice == 0 ? item.UnitPrice : item.Good.ConsumerPrice ?? item.UnitPrice) * Convert.ToDecimal(item.InputValue);

                    goodstore.Add(Goodd);
                }

                // Both lists are registered even if the template uses only one; an empty document
                // registers two empty lists.
                frmShowReports.stiViewerControl1.Report.RegData("SubInvoice", subInvoice);
                frmShowReports.stiViewerControl1.Report.RegData("SubInvoicestore", goodstore);



                #endregion

                #region InvoiceAdded
                List<InvoiceAdded> InvoiceAdded = new List<InvoiceAdded>();
                var invoiceAdded =
                    db.WhDocHInvoiceIncreaseRepository.GetWhDocHInvoiceIncreasByWhDocHId(whDocHId);

                // Each increase row needs its InvoiceIncrease and Fix_PercentOrPrice lookups,
                // because their names are read without null checks.
                InvoiceAdded = invoiceAdded.Select(x => new InvoiceAdded
                {
                    IncreasePercent = x.IncreasePercent,
                    IncreasePrice = x.IncreasePrice,
                    RowDesc = x.RowDesc,
                    RowID = x.RowID,
                    InvoiceIncrease = x.InvoiceIncrease.RowName,
                    WhDocH_ID = x.WhDocH_ID,
                    Fix_PercentOrPrice = x.Fix_PercentOrPrice.RowName
                }).ToList();

                // With no increases, an empty list is registered, so the template's band simply
                // shows nothing.
                frmShowReports.stiViewerControl1.Report.RegData("InvoiceAdded", InvoiceAdded);
                #endregion

                #region InvoiceDecrease
                List<InvoiceDecreaseReport> invoiceDecrease = new List<InvoiceDecreaseReport>();
                var invoicedecrease =
                    db.WhDocHInvoiceDecreaseRepository.GetWhDocHInvoiceDecreaseByWhDocHId(whDocHId);

                // Maps the decrease rows in the same way, reading the InvoiceDecrease and
                // Fix_PercentOrPrice names directly.
                invoiceDecrease = invoicedecrease.Select(x => new InvoiceDecreaseReport
                {
                    DecreasePercent = x.DecreasePercent,
                    DecreasePrice = x.DecreasePrice,
                    RowDesc = x.RowDesc,
                    RowID = x.RowID,
                    WhDocH_ID = x.WhDocH_ID,
                    Fix_PercentOrPrice = x.Fix_PercentOrPrice.RowName,
                    InvoiceDecreases = x.InvoiceDecrease.RowName
                }).ToList();

                frmShowReports.stiViewerControl1.Report.RegData("InvoiceDecrease", invoiceDecrease);
                #endregion

                #region Marketer
                List<Marketer> marketer = new List<Marketer>();
                // Marketer shares are filtered by the header id. Branch and Person are
                // dereferenced directly, while the two type lookups fall back to an empty string.
                var marketers =
                    db.WhDocHMarketerPercentRepository.Get(x => x.WhDocH_ID == whDocHId);

                marketer = marketers.Select(x => new Marketer
                {
                    Branch = x.Branch.RowName,
                    Fix_MarketerPercentType = x.Fix_MarketerPercentType?.RowName ?? "",
                    Fix_MarketerPriceCriterionType = x.Fix_MarketerPriceCriterionType?.RowName ?? "",
                    MarketerPercent = Convert.ToDouble(x.MarketerPercent),
                    PercentPrice = Convert.ToDouble(x.PercentPrice),
                    Person = x.Person.RowName,
                    RowDesc = x.RowDesc,
                    RowID = x.RowID,
                    WhDocH_ID = x.WhDocH_ID
                }).ToList();

                frmShowReports.stiViewerControl1.Report.RegData("Marketer", marketer);
                #endregion

                #region StoreInformation
                // Company details come from the single application-wide settings row, and the same
                // block is repeated in several methods below.
                List<StoreInformation> storeInformation = new List<StoreInformation>
                {
                    new StoreInformation
                    {
                        Address = appSettings.Adress,
                        Names = appSettings.CompanyName,
                        NationalCode = appSettings.RegistrationCode,
                        PostalCode = appSettings.Postalcode,
                        TaxNumber = appSettings.EconomicCode,
                        Tel = appSettings.PhoneNumber
                    }
                };
                frmShowReports.stiViewerControl1.Report.RegData("StoreInformation", storeInformation);
                #endregion

                #region PersonAccount
                var personBLL = new PersonBLL(db);
                // Balance of the document's customer for the session's financial year, as an
                // amount in Item1 and a type label in Item2. Person_ID.Value throws if the
                // document has no customer.
                var remainder = personBLL.GetPersonRemainder(whDocH.Person_ID.Value, Variable.FinancialYearID);
                string RemainderType = remainder.Item2;
                decimal RemainderPrice = remainder.Item1;

                DBAL.Person person =
                    db.PersonRepository.GetById(whDocH.Person_ID.Value);

                List<PersonAccount> personAccount = new List<PersonAccount> { new PersonAccount
                {
                    // FinalReminder repeats the current balance. PreviousRemainderPrice subtracts
                    // this invoice's payable price, and RemainderPriceNow subtracts the header's
                    // TotalSettlePrice; both are floored at zero. For example, balance 500,000,
                    // payable 200,000 and settled 180,000 give 300,000 and 320,000. A balance of
                    // 100,000 against payable 200,000 gives 0 instead of -100,000.
                    RemainderPrice = Convert.ToDecimal(RemainderPrice),
                    RemainderType = RemainderType,
                    FinalReminder = Convert.ToDecimal(RemainderPrice),
                    PreviousRemainderPrice = Convert.ToDecimal(RemainderPrice) - Convert.ToDecimal(whDocH.PayablePrice) < 0 ? 0 : Convert.ToDecimal(RemainderPrice) - Convert.ToDecimal(whDocH.PayablePrice),
                    RemainderPriceNow = Convert.ToDecimal(RemainderPrice) - invoiceHeader.FirstOrDefault().TotalSettlePrice < 0 ? 0 : Convert.ToDecimal(RemainderPrice) - invoiceHeader.FirstOrDefault().TotalSettlePrice,
                    MobileNumber = person?.MobileNumber ?? "",
                    Address = person?.Adress ?? "",
                    CardNumber1 = person?.AccountNumber1 ?? "",
                    CardNumber2 = person?.AccountNumber2 ?? "",
                    CardNumber3 = person?.AccountNumber3 ?? "",
                    Phone = person?.PhoneNumber,
                    EconomicCode = person?.EconomicCode,
                    NationalCode = person?.NationalCode,
                    Description = person?.RowDesc,
                    RegistrationCode = person?.RegistrationCode,
                    PersonName = person?.RowName,
                    PersonCode = person?.RowCode
                } };

                frmShowReports.stiViewerControl1.Report.RegData("PersonAccount", personAccount);

                #endregion

                // Set before the dialog or the print so the viewer opens on a full-page view.
                frmShowReports.stiViewerControl1.SetZoomOnePage();
                // Only a true setting previews; any other value falls through to printing without
                // preview.
                if (appUserSetting.InvoicePrintPreview == true)
                {
                    frmShowReports.ShowDialog();
                }
                else
                {
                    // Cash-desk sales use CofferPrintCount and other sales PrintCount.
                    // Convert.ToByte throws OverflowException for a count outside 0 to 255.
                    byte printCount = storeSale ? Convert.ToByte(appUserSetting.CofferPrintCount) : Convert.ToByte(appUserSetting.PrintCount);
                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, printCount);
                }
            }
        }

        /// <summary>
        /// Prints a sale that the caller's form already holds in memory. The header comes from
        /// factor, the rows from goodList and the template from reportFile. Exactly one of the two
        /// forms is used to reach the UI thread. Without preview, the first copy goes to the
        /// system's Printer1 regardless of the printer argument, and printer2, when given, gets a
        /// second run.
        /// </summary>
        public void FactorPrint(FrmRestaurantSaleInvoice frmRestaurantSaleInvoice, FrmStoreSalesInvoice frmStoreSales, WhDocH factor, byte[] reportFile, bool storeSale, List<GoodModel> goodList, string personName, decimal extraReceived, string printer, string printer2)
        {
            using (UnitOfWork db = new UnitOfWork())
            using (FrmShowReports frmShowReports = new FrmShowReports())
            {
                AppUserSettings appUserSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();
                // A local report, so this overload leaves the shared field untouched.
                StiReport stiReport = new StiReport();
                var WhDocHBankAccountBLL = new WhDocHBankAccountBLL(db);

                // A null template ends the call before any database work beyond the two settings
                // reads.
                if (reportFile != null)
                {
                    stiReport.Load(reportFile);
                }
                else
                {
                    return;
                }

                #region Header

                List<InvoiceReport> invoiceHeader = new List<InvoiceReport>();
                var personBLL = new PersonBLL(db);

                // A null DeliveryMan passes 0 as the person id.
                var remainder = personBLL.GetPersonRemainder(factor.DeliveryMan ?? 0, Variable.FinancialYearID);
                string RemainderType = remainder.Item2;
                decimal RemainderPrice = remainder.Item1;

                // The delivery person is looked up twice, once for the name and once for the
                // phone; both stay null when no delivery person is set or the id matches no
                // person.
                var deliveryName = factor.DeliveryMan != null ? db.PersonRepository.GetById((int)factor.DeliveryMan)?.RowName : null;
                var deliveryPhone = factor.DeliveryMan != null ? db.PersonRepository.GetById((int)factor.DeliveryMan)?.PhoneNumber : null;
                // Person comes from the personName argument, not the database. Coffer is the
                // session's cash-desk name. Unlike the id-based overload, TotalSettlePrice is not
                // set, and ExtraRecieved carries the caller's extra amount.
                invoiceHeader.Add(new InvoiceReport
                {
                    DeliveryManName = deliveryName,
                    DeliveryManPhon = deliveryPhone,
                    Branch = factor.Branch?.RowName ?? "",
                    Coffer = Variable.CofferName,
                    DiscountPercent = factor.DiscountPercent,
                    DiscountPrice = factor.DiscountPrice,
                    DocNo = factor.DocNo,
                    EndDate = factor.FDateSettlementDeadline,
                    FDate = factor.FDate,
                    FDateInsert = factor.FDateInsert,
                    FDateUpdate = factor.FDateUpdate,
                    FTimeInsert = factor.FTimeInsert,
                    FTimeUpdate = factor.FTimeUpdate,
                    InsertedBy = factor.InsertedBy,
                    InsertServerDateTime = factor.InsertServerDateTime,
                    IsSettled = factor.IsSettled,
                    MDate = factor.MDate,
                    PayablePrice = factor.PayablePrice,
                    Person = personName,
                    QuantityInUnitPrice = factor.QuantityInUnitPrice,
                    ReferenceValue = factor.ReferenceValue,
                    RowDesc = factor.RowDesc,
                    RowID = factor.RowID,
                    SettlePrice = factor.SettlePrice,
                    SumPercentPrice = factor.SumPercentPrice,
                    TaxPercent = factor.TaxPercent,
                    TaxPrice = factor.TaxPrice,
                    TotalDecreasePrice = factor.TotalDecreasePrice,
                    TotalDiscountPriceItems = factor.TotalDiscountPriceItems,
                    TotalIncreasePrice = factor.TotalIncreasePrice,
                    TotalPrice = factor.TotalPrice,
                    TotalTaxPriceItems = factor.TotalTaxPriceItems,
                    UpdatedBy = factor.UpdatedBy,
                    UpdateServerDateTime = factor.UpdateServerDateTime,
                    CashSettlement = factor.SettlePrice ?? 0,
                    CardReaderSettlement = WhDocHBankAccountBLL.GetSettlePriceWithCardReader(factor.RowID),
                    BankAccountSettlement = WhDocHBankAccountBLL.GetSettlePriceWithBankAccount(factor.RowID),
                    ChequeSettlement = factor.Fix_WhDocType2_ID == (byte)WhDocType2.SalesFactors || factor.Fix_WhDocType2_ID == (byte)WhDocType2.SalesReturn ? db.WhDocHChequePayHRepository.GetChequeSettlement(factor.RowID) : db.WhDocHChequeRecHRepository.GetChequeSettlement(factor.RowID),
                    PayablePriceToWords = NumberToWord.PersianConvertNumberToWord(factor.PayablePrice?.ToString("F0")),
                    DailyDocNo = factor.DailyDocNo,
                    ExtraRecieved = extraReceived
                });


                stiReport.RegData("InvoiceHeader", invoiceHeader);
                #endregion

                #region SubInvoice
                List<SubInvoiceReport> subInvoice = new List<SubInvoiceReport>();

                // Values scales Amount by TransformRatio: 2 packs with ratio 12 give 24. UnitPrice
                // and SumTotalPrice must be set, because Value is read. ConsumerPrice is used only
                // when it is non-zero and above UnitPrice; otherwise UnitPrice is used, and a null
                // ConsumerPrice also falls to UnitPrice. SumConsumerPrice instead accepts a
                // consumer price equal to UnitPrice and multiplies by the unscaled Amount. For
                // example, consumer 28,000, unit 25,000 and Amount 2 give 28,000 and 56,000.
                subInvoice = goodList.Select(x => new SubInvoiceReport
                {
                    Branch_ID = Variable.BranchID,
                    DiscountPercent = x.DiscountPercent,
                    DiscountPrice = x.DiscountAmount,
                    FinancialYear_ID = Variable.FinancialYearID,
                    Good_ID = (int)x.ID,
                    Good = x.ProductName,
                    Values = x.Amount * x.TransformRatio,
                    Main_MeasureUnit = x.SmallestUnit,
                    MeasureUnit = x.DefaultUnit,
                    RowDesc = x.RowDesc,
                    SaleUnitPrice = x.UnitPrice,
                    TaxPercent = x.TaxPercent,
                    TaxPrice = x.TaxAmount,

                    TotalPrice = x.SumTotalPrice.Value,
                    UnitPrice = x.UnitPrice.Value,
                    ConsumerPrice = x.ConsumerPrice != 0 && x.ConsumerPrice > x.UnitPrice ? x.ConsumerPrice ?? x.UnitPrice.Value : x.UnitPrice.Value,
                    SumConsumerPrice = x.ConsumerPrice.HasValue && x.ConsumerPrice.Value >= x.UnitPrice.Value ? x.ConsumerPrice.Value * Convert.ToDecimal(x.Amount) : x.UnitPrice.Value * Convert.ToDecimal(x.Amount),
                    DiscountedSalePrice = x.DiscountedSalePrice
                }).ToList();


                // Only SubInvoice is registered here; this overload registers no SubInvoicestore,
                // increase, decrease or marketer data.
                stiReport.RegData("SubInvoice", subInvoice);
                #endregion

                #region StoreInformation

                List<StoreInformation> storeInformation = new List<StoreInformation>();
                storeInformation.Add(new StoreInformation
                {
                    Address = appSettings.Adress,
                    Names = appSettings.CompanyName,
                    NationalCode = appSettings.RegistrationCode,
                    PostalCode = appSettings.Postalcode,
                    TaxNumber = appSettings.EconomicCode,
                    Tel = appSettings.PhoneNumber
                });

                stiReport.RegData("StoreInformation", storeInformation);
                #endregion

                #region PersonAccount

                // The customer's balance, as opposed to the delivery person's balance fetched
                // above. Person_ID.Value throws when the sale has no customer.
                var personRemainder = personBLL.GetPersonRemainder(factor.Person_ID.Value, Variable.FinancialYearID);
                string personRemainderType = personRemainder.Item2;
                decimal personRemainderPrice = personRemainder.Item1;

                DBAL.Person person =
                    db.PersonRepository.GetById(factor.Person_ID.Value);

                List<PersonAccount> personAccount = new List<PersonAccount>();

                // Address is taken from the sale's CustomerAddress rather than the person record,
                // so a delivery address typed at the sale is printed.
                personAccount.Add(new PersonAccount
                {
                    RemainderPrice = Convert.ToDecimal(personRemainderPrice),
                    RemainderType = personRemainderType,
                    MobileNumber = person?.MobileNumber ?? "",
                    Address = factor?.CustomerAddress ?? "",
                    CardNumber1 = person?.AccountNumber1 ?? "",
                    CardNumber2 = person?.AccountNumber2 ?? "",
                    CardNumber3 = person?.AccountNumber3 ?? "",
                    Phone = person?.PhoneNumber,
                    EconomicCode = person?.EconomicCode,
                    NationalCode = person?.NationalCode,
                    Description = person?.RowDesc,
                    RegistrationCode = person?.RegistrationCode,
                    PersonName = person?.RowName,
                    PersonCode = person?.RowCode
                });

                stiReport.RegData("PersonAccount", personAccount);

                #endregion

                #region

                // The report is handed to the form twice, as the viewer's report and through its
                // sti field, so both routes in the form see the same report.
                frmShowReports.stiViewerControl1.Report = stiReport;
                frmShowReports.sti = stiReport;
                frmShowReports.stiViewerControl1.SetZoomOnePage();
                if (appUserSetting.InvoicePrintPreview == true)
                {
                    // ShowDialog runs through Invoke on whichever sale form was passed, with the
                    // restaurant form taking precedence. This marshals the dialog onto that form's
                    // UI thread, so the method may be called from a worker thread. Invoke waits
                    // for the dialog to close, so the using block does not dispose the form early.
                    // With both forms null, Invoke throws.
                    if (frmRestaurantSaleInvoice == null)
                    {
                        frmStoreSales.Invoke(new Action(() =>
                        {

                            frmShowReports.ShowDialog();
                        }));
                    }
                    else
                    {
                        frmRestaurantSaleInvoice.Invoke(new Action(() =>
                        {

                            frmShowReports.ShowDialog();
                        }));
                    }
                }
                else
                {
                    // Printer names are stored per system, keyed by the session's SystemID.
                    AppSystemSettings appSystemSettings = db.AppSystemSettingsRepository.GetAppSystemSettings(Variable.SystemID);

                    byte printCount = storeSale ? Convert.ToByte(appUserSetting.CofferPrintCount) : Convert.ToByte(appUserSetting.PrintCount);
                    // Without a configured first printer, the user sees an error box and nothing
                    // is printed, not even on printer2.
                    if (appSystemSettings.Printer1 == null)
                    {
                        LantaNexForTouch.Show("پرینتر انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                        return;
                    }

                    // The printer argument is replaced here, so only the system setting decides
                    // the first printer.
                    printer = appSystemSettings.Printer1;

                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, printCount, printer);
                    // The second printer gets the same copy count through the form's second load
                    // method.
                    if (printer2 != null)
                    {
                        frmShowReports.LoadReport2(ReportPreview.WithoutPreview, printCount, printer2);
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Prepares the shared report and form without showing anything. It loads the template from
        /// the file path in reportFile, registers goodList unchanged as SubInvoicestore, and
        /// registers the customer block. A later FactorPrint3 call adds the header and prints.
        /// </summary>
        public void loadpreprint(string reportFile, List<GoodModel> goodList, WhDocH factor)
        {
            // Read through the long-lived field context; a null reportFile returns before anything
            // is registered.
            AppSettings appSettings = unitOfWorks.AppSettingsRepository.GetAppSettings();
            if (reportFile != null)
            {
                // This overload of StiReport.Load takes a file path rather than bytes.
                stiReport.Load(reportFile);
            }
            else
            {
                return;
            }


            #region SubInvoice

            #endregion

            #region SubInvoice

            // The caller's GoodModel list is registered as is, so any field the template shows
            // must already be filled by the caller.
            stiReport.RegData("SubInvoicestore", goodList);
            #endregion

            #region StoreInformation

            #endregion

            #region PersonAccount


            // factor.Person_ID.Value throws when the sale has no customer. This block carries no
            // balance fields, unlike the ones in FactorPrint.
            DBAL.Person person =
                unitOfWorks.PersonRepository.GetById(factor.Person_ID.Value);
             
            List<PersonAccount> personAccount = new List<PersonAccount>();

            personAccount.Add(new PersonAccount
            {
                MobileNumber = person?.MobileNumber ?? "",
                Address = factor?.CustomerAddress ?? "",
                CardNumber1 = person?.AccountNumber1 ?? "",
                CardNumber2 = person?.AccountNumber2 ?? "",
                CardNumber3 = person?.AccountNumber3 ?? "",
                Phone = person?.PhoneNumber,
                EconomicCode = person?.EconomicCode,
                NationalCode = person?.NationalCode,
                Description = person?.RowDesc,
                RegistrationCode = person?.RegistrationCode,
                PersonName = person?.RowName,
                PersonCode = person?.RowCode

            });


            stiReport.RegData("PersonAccount", personAccount);

            #endregion
            // Attaching the report to the field form is what lets FactorPrint3 later show or print
            // it without touching the template.
            frmShowReportss.stiViewerControl1.Report = stiReport;
            frmShowReportss.sti = stiReport;
            frmShowReportss.stiViewerControl1.SetZoomOnePage();
        }

        /// <summary>
        /// Finishes a printout begun by loadpreprint. It registers the header on the shared report
        /// and then previews or prints the shared form. reportFile is not loaded here, so the
        /// template and rows come from the earlier loadpreprint call. Card payments come from
        /// whDocHBankAccount instead of the database.
        /// </summary>
        public void FactorPrint3(FrmRestaurantSaleInvoice frmRestaurantSaleInvoice, FrmStoreSalesInvoice frmStoreSales, WhDocH factor, byte[] reportFile, bool storeSale, List<GoodModel> goodList, string personName, decimal extraReceived, string printer, string printer2, List<WhDocHBankAccount> whDocHBankAccount)
        {
            // This context serves the delivery-person and system-settings reads, while user
            // settings come from the field context in the next line.
            using (UnitOfWork db = new UnitOfWork())
            {
                AppUserSettings appUserSetting = unitOfWorks.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                #region Header

                List<InvoiceReport> invoiceHeader = new List<InvoiceReport>();
                var personBLL = new PersonBLL(db);
                // Same double lookup of the delivery person as in FactorPrint; both values stay
                // null when none is set.
                var deliveryName = factor.DeliveryMan != null ? db.PersonRepository.GetById((int)factor.DeliveryMan)?.RowName : null;
                var deliveryPhone = factor.DeliveryMan != null ? db.PersonRepository.GetById((int)factor.DeliveryMan)?.PhoneNumber : null;
                // CardReaderSettlement sums the passed accounts' SettlePrice: two entries of
                // 40,000 and 60,000 give 100,000, and an empty list gives 0. No bank-account or
                // cheque totals are set in this header.
                invoiceHeader.Add(new InvoiceReport
                {
                    DeliveryManName = deliveryName,
                    DeliveryManPhon = deliveryPhone,
                    Branch = factor.Branch?.RowName ?? "",
                    Coffer = Variable.CofferName,
                    DiscountPercent = factor.DiscountPercent,
                    DiscountPrice = factor.DiscountPrice,
                    DocNo = factor.DocNo,
                    EndDate = factor.FDateSettlementDeadline,
                    FDate = factor.FDate,
                    FDateInsert = factor.FDateInsert,
                    FDateUpdate = factor.FDateUpdate,
                    FTimeInsert = factor.FTimeInsert,
                    FTimeUpdate = factor.FTimeUpdate,
                    InsertedBy = factor.InsertedBy,
                    InsertServerDateTime = factor.InsertServerDateTime,
                    IsSettled = factor.IsSettled,
                    MDate = factor.MDate,
                    PayablePrice = factor.PayablePrice,
                    Person = personName,
                    QuantityInUnitPrice = factor.QuantityInUnitPrice,
                    ReferenceValue = factor.ReferenceValue,
                    RowDesc = factor.RowDesc,
                    RowID = factor.RowID,
                    SettlePrice = factor.SettlePrice,
                    SumPercentPrice = factor.SumPercentPrice,
                    TaxPercent = factor.TaxPercent,
                    TaxPrice = factor.TaxPrice,
                    TotalDecreasePrice = factor.TotalDecreasePrice,
                    TotalDiscountPriceItems = factor.TotalDiscountPriceItems,
                    TotalIncreasePrice = factor.TotalIncreasePrice,
                    TotalPrice = factor.TotalPrice,
                    TotalTaxPriceItems = factor.TotalTaxPriceItems,
                    UpdatedBy = factor.UpdatedBy,
                    UpdateServerDateTime = factor.UpdateServerDateTime,
                    CashSettlement = factor.SettlePrice ?? 0,
                    CardReaderSettlement = whDocHBankAccount.Sum(x => x.SettlePrice),
                    PayablePriceToWords = NumberToWord.PersianConvertNumberToWord(factor.PayablePrice?.ToString("F0")),
                    DailyDocNo = factor.DailyDocNo,
                    ExtraRecieved = extraReceived
                });

                // Goes onto the field report, so it joins the SubInvoicestore and PersonAccount
                // sources registered there by loadpreprint.
                stiReport.RegData("InvoiceHeader", invoiceHeader);
                #endregion

                #region


                #endregion

                #region Print Details

                // Preview uses the same Invoke routing as FactorPrint, but on the field form, so
                // the dialog shows whatever loadpreprint attached.
                if (appUserSetting.InvoicePrintPreview == true)
                {
                    if (frmRestaurantSaleInvoice == null)
                    {
                        frmStoreSales.Invoke(new Action(() =>
                        {

                            frmShowReportss.ShowDialog();
                        }));
                    }
                    else
                    {
                        frmRestaurantSaleInvoice.Invoke(new Action(() =>
                        {

                            frmShowReportss.ShowDialog();
                        }));
                    }
                }
                else
                {
                    AppSystemSettings appSystemSettings = db.AppSystemSettingsRepository.GetAppSystemSettings(Variable.SystemID);

                    byte printCount = storeSale ? Convert.ToByte(appUserSetting.CofferPrintCount) : Convert.ToByte(appUserSetting.PrintCount);
                    // Replaces the printer argument with the system's Printer1 without checking
                    // for null, unlike the FactorPrint overload, so a missing setting reaches
                    // LoadReport as null.
                    printer = appSystemSettings.Printer1;
                    #region Print without preview

                    // The same field form is printed, so repeated calls print the report as it
                    // stands after all registrations so far.
                    frmShowReportss.LoadReport(ReportPreview.WithoutPreview, printCount, printer);
                    if (printer2 != null)
                    {
                        frmShowReportss.LoadReport2(ReportPreview.WithoutPreview, printCount, printer2);
                    }

                    #endregion
                }
                #endregion
            }
        }
        /// <summary>
        /// Loads the byte template into the shared field report, but shows it in a local form. It
        /// registers the header, the caller's goods as SubInvoicestore and the customer block, with
        /// no company-information source. Card payments are summed from whDocHBankAccount as in
        /// FactorPrint3.
        /// </summary>
        public void FactorPrint2(FrmRestaurantSaleInvoice frmRestaurantSaleInvoice, FrmStoreSalesInvoice frmStoreSales, WhDocH factor, byte[] reportFile, bool storeSale, List<GoodModel> goodList, string personName, decimal extraReceived, string printer, string printer2, List<WhDocHBankAccount> whDocHBankAccount)
        {
            using (UnitOfWork db = new UnitOfWork())
            using (FrmShowReports frmShowReports = new FrmShowReports())
            {
                AppUserSettings appUserSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();

                if (reportFile != null)
                {
                    // Loading into the field means this template stays on the shared report after
                    // the call returns.
                    stiReport.Load(reportFile);
                }
                else
                {
                    return;
                }

                #region Header

                List<InvoiceReport> invoiceHeader = new List<InvoiceReport>();
                var personBLL = new PersonBLL(db);

                var deliveryName = factor.DeliveryMan != null ? db.PersonRepository.GetById((int)factor.DeliveryMan)?.RowName : null;
                var deliveryPhone = factor.DeliveryMan != null ? db.PersonRepository.GetById((int)factor.DeliveryMan)?.PhoneNumber : null;

                // Same header shape as FactorPrint3: the person name comes from the argument and
                // card-reader totals come from the passed accounts.
                invoiceHeader.Add(new InvoiceReport
                {
                    DeliveryManName = deliveryName,
                    DeliveryManPhon = deliveryPhone,
                    Branch = factor.Branch?.RowName ?? "",
                    Coffer = Variable.CofferName,
                    DiscountPercent = factor.DiscountPercent,
                    DiscountPrice = factor.DiscountPrice,
                    DocNo = factor.DocNo,
                    EndDate = factor.FDateSettlementDeadline,
                    FDate = factor.FDate,
                    FDateInsert = factor.FDateInsert,
                    FDateUpdate = factor.FDateUpdate,
                    FTimeInsert = factor.FTimeInsert,
                    FTimeUpdate = factor.FTimeUpdate,
                    InsertedBy = factor.InsertedBy,
                    InsertServerDateTime = factor.InsertServerDateTime,
                    IsSettled = factor.IsSettled,
                    MDate = factor.MDate,
                    PayablePrice = factor.PayablePrice,
                    Person = personName,
                    QuantityInUnitPrice = factor.QuantityInUnitPrice,
                    ReferenceValue = factor.ReferenceValue,
                    RowDesc = factor.RowDesc,
                    RowID = factor.RowID,
                    SettlePrice = factor.SettlePrice,
                    SumPercentPrice = factor.SumPercentPrice,
                    TaxPercent = factor.TaxPercent,
                    TaxPrice = factor.TaxPrice,
                    TotalDecreasePrice = factor.TotalDecreasePrice,
                    TotalDiscountPriceItems = factor.TotalDiscountPriceItems,
                    TotalIncreasePrice = factor.TotalIncreasePrice,
                    TotalPrice = factor.TotalPrice,
                    TotalTaxPriceItems = factor.TotalTaxPriceItems,
                    UpdatedBy = factor.UpdatedBy,
                    UpdateServerDateTime = factor.UpdateServerDateTime,
                    CashSettlement = factor.SettlePrice ?? 0,
                    CardReaderSettlement = whDocHBankAccount.Sum(x => x.SettlePrice),
                    PayablePriceToWords = NumberToWord.PersianConvertNumberToWord(factor.PayablePrice?.ToString("F0")),
                    DailyDocNo = factor.DailyDocNo,
                    ExtraRecieved = extraReceived
                });

                stiReport.RegData("InvoiceHeader", invoiceHeader);
                #endregion


                #region SubInvoice
                #endregion

                #region SubInvoice

                // The goods list is registered unchanged, as in loadpreprint.
                stiReport.RegData("SubInvoicestore", goodList);
                #endregion

                #region StoreInformation

                #endregion

                #region PersonAccount


                // Person_ID.Value throws when the sale has no customer; address again comes from
                // the sale, not the person record.
                DBAL.Person person =
                    db.PersonRepository.GetById(factor.Person_ID.Value);

                List<PersonAccount> personAccount = new List<PersonAccount>();

                personAccount.Add(new PersonAccount
                {
                    MobileNumber = person?.MobileNumber ?? "",
                    Address = factor?.CustomerAddress ?? "",
                    CardNumber1 = person?.AccountNumber1 ?? "",
                    CardNumber2 = person?.AccountNumber2 ?? "",
                    CardNumber3 = person?.AccountNumber3 ?? "",
                    Phone = person?.PhoneNumber,
                    EconomicCode = person?.EconomicCode,
                    NationalCode = person?.NationalCode,
                    Description = person?.RowDesc,
                    RegistrationCode = person?.RegistrationCode,
                    PersonName = person?.RowName,
                    PersonCode = person?.RowCode
                });

                stiReport.RegData("PersonAccount", personAccount);

                #endregion

                #region

                // The local form gets the shared report through both its viewer and its sti field,
                // and it is disposed when the using block ends.
                frmShowReports.stiViewerControl1.Report = stiReport;
                frmShowReports.sti = stiReport;
                frmShowReports.stiViewerControl1.SetZoomOnePage();
                if (appUserSetting.InvoicePrintPreview == true)
                {

                    if (frmRestaurantSaleInvoice == null)
                    {
                        frmStoreSales.Invoke(new Action(() =>
                        {

                            frmShowReports.ShowDialog();
                        }));
                    }
                    else
                    {
                        frmRestaurantSaleInvoice.Invoke(new Action(() =>
                        {

                            frmShowReports.ShowDialog();
                        }));
                    }
                }
                else
                {
                    // Like FactorPrint3, there is no null check on Printer1 before it replaces the
                    // printer argument.
                    AppSystemSettings appSystemSettings = db.AppSystemSettingsRepository.GetAppSystemSettings(Variable.SystemID);

                    byte printCount = storeSale ? Convert.ToByte(appUserSetting.CofferPrintCount) : Convert.ToByte(appUserSetting.PrintCount);
                    printer = appSystemSettings.Printer1;

                    #region Print without preview

                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, printCount, printer);
                    if (printer2 != null)
                    {
                        frmShowReports.LoadReport2(ReportPreview.WithoutPreview, printCount, printer2);
                    }

                    #endregion
                }


                #endregion
            }
        }

        /// <summary>
        /// Prints a proforma by id with a stored template. It follows the same steps as the
        /// id-based FactorPrint, but reads rows, increases and decreases from the proforma's
        /// navigation collections. Warehouse and every settlement amount are fixed at empty or
        /// zero. No marketer source is registered.
        /// </summary>
        public void PreFactorPrint(int proformaHId, int fixReportId)
        {
            using (UnitOfWork db = new UnitOfWork())
            using (FrmShowReports frmShowReports = new FrmShowReports())
            {
                frmShowReports.stiViewerControl1.Report = new StiReport();
                // The proforma is dereferenced below without a null check, so the id must exist.
                ProformaH factor = db.ProformaHRepository.GetById(proformaHId);
                AppUserSettings appUserSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                Fix_Reports fixReports = db.FixReportsRepository.GetById(fixReportId);
                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();

                if (fixReports != null && fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                }
                else
                {
                    return;
                }

                #region Header
                // Warehouse is blank and all settlement totals are zero, so a template shared with
                // real invoices prints empty payment lines. Person.RowName is read directly, so
                // the proforma needs a customer.
                List<InvoiceReport> invoiceHeader = new List<InvoiceReport>
                {
                    new InvoiceReport
                    {
                        Branch = factor.Branch?.RowName ?? "",
                        DiscountPercent = factor.DiscountPercent,
                        DiscountPrice = factor.DiscountPrice,
                        DocNo = factor.DocNo,
                        FDate = factor.FDate,
                        FDateInsert = factor.FDateInsert,
                        FDateUpdate = factor.FDateUpdate,
                        FinancialYear = factor.FinancialYear?.RowName ?? "",
                        Fix_DiscountType = factor.Fix_DiscountType?.RowName ?? "",
                        FTimeInsert = factor.FTimeInsert,
                        FTimeUpdate = factor.FTimeUpdate,
                        InsertedBy = factor.InsertedBy,
                        InsertServerDateTime = factor.InsertServerDateTime,
                        MDate = factor.MDate,
                        PayablePrice = factor.PayablePrice,
                        Person = factor.Person.RowName,
                        QuantityInUnitPrice = factor.QuantityInUnitPrice,
                        ReferenceValue = factor.ReferenceValue,
                        RowDesc = factor.RowDesc,
                        RowID = factor.RowID,
                        TaxPercent = factor.TaxPercent,
                        TaxPrice = factor.TaxPrice,
                        TotalDecreasePrice = factor.TotalDecreasePrice,
                        TotalDiscountPriceItems = factor.TotalDiscountPriceItems,
                        TotalIncreasePrice = factor.TotalIncreasePrice,
                        TotalPrice = factor.TotalPrice,
                        TotalTaxPriceItems = factor.TotalTaxPriceItems,
                        UpdatedBy = factor.UpdatedBy,
                        UpdateServerDateTime = factor.UpdateServerDateTime,
                        Warehouse = "",
                        TotalSettlePrice = 0,
                        CashSettlement =  0,
                        CardReaderSettlement = 0,
                        BankAccountSettlement = 0,
                        ChequeSettlement =  0,
                        PayablePriceToWords = NumberToWord.PersianConvertNumberToWord(factor.PayablePrice?.ToString("F0")),
                    }
                };

              

                frmShowReports.stiViewerControl1.Report.RegData("InvoiceHeader", invoiceHeader);
                #endregion

                #region SubInvoice
                BLL.WhDocDBLL _WhDocDBLL = new WhDocDBLL(db);

                List<SubInvoiceReport> subInvoice = new List<SubInvoiceReport>();

                // Values uses the same OutputValue/InputValue rule as invoices. ConsumerPrice here
                // is GetValueOrDefault, so a null consumer price becomes 0, with no fallback to
                // UnitPrice. For example, consumer null with InputValue 4 gives a sum of 0.
                subInvoice = factor.ProformaD.Select(x => new SubInvoiceReport
                {
                    Branch_ID = x.Branch_ID,
                    DiscountPercent = x.DiscountPercent,
                    DiscountPrice = x.DiscountPrice,
                    FinancialYear_ID = x.FinancialYear_ID,
                    Fix_DiscountType_ID = x.Fix_DiscountType_ID,
                    Good_ID = x.Good_ID,
                    Good = x.Good.RowName,
                    Values = factor.Fix_WhDocType2_ID == (byte)WhDocType2.PoSRetailSale || factor.Fix_WhDocType2_ID == (byte)WhDocType2.KhoroojeKala ? Convert.ToDouble(x.OutputValue) : Convert.ToDouble(x.InputValue),
                    Main_MeasureUnit = x.MeasureUnit1?.RowName ?? "",
                    MeasureUnit = x.MeasureUnit?.RowName ?? "",
                    PurchaseTotalPrice = x.PurchaseTotalPrice,
                    PurchaseTotalPriceAverage = x.PurchaseTotalPriceAverage,
                    PurchaseUnitPrice = x.PurchaseUnitPrice,
                    QuantityInUnitPrice = x.QuantityInUnitPrice,
                    RowDesc = x.RowDesc,
                    RowID = x.RowID,
                    SaleUnitPrice = x.SaleUnitPrice,
                    TaxPercent = x.TaxPercent,
                    TaxPrice = x.TaxPrice,
                    TotalPrice = x.TotalPrice,
                    UnitPrice = x.UnitPrice,
                    ProformaH_ID = x.ProformaH_ID,
                    ConsumerPrice = x.Good.ConsumerPrice.GetValueOrDefault(),
                    SumConsumerPrice = factor.Fix_WhDocType2_ID == (byte)WhDocType2.PoSRetailSale || factor.Fix_WhDocType2_ID == (byte)WhDocType2.KhoroojeKala ? x.Good.ConsumerPrice.GetValueOrDefault() * Convert.ToDecimal(x.OutputValue)  : x.Good.ConsumerPrice.GetValueOrDefault() * Convert.ToDecimal(x.InputValue) ,
                }).ToList();

                frmShowReports.stiViewerControl1.Report.RegData("SubInvoice", subInvoice);
                #endregion

                #region InvoiceAdded
                List<InvoiceAdded> InvoiceAdded = new List<InvoiceAdded>();

                // Rows come from the proforma's own increase collection; each needs its
                // InvoiceIncrease and Fix_PercentOrPrice lookups.
                InvoiceAdded = factor.ProformaHInvoiceIncrease.Select(x => new InvoiceAdded
                {
                    IncreasePercent = x.IncreasePercent,
                    IncreasePrice = x.IncreasePrice,
                    RowDesc = x.RowDesc,
                    RowID = x.RowID,
                    InvoiceIncrease = x.InvoiceIncrease.RowName,
                    ProformaH_ID = x.ProformaH_ID,
                    Fix_PercentOrPrice = x.Fix_PercentOrPrice.RowName
                }).ToList();

                frmShowReports.stiViewerControl1.Report.RegData("InvoiceAdded", InvoiceAdded);
                #endregion

                #region InvoiceDecrease
                List<InvoiceDecreaseReport> invoiceDecrease = new List<InvoiceDecreaseReport>();

                // Same mapping as the increases, reading from the proforma's decrease collection.
                invoiceDecrease = factor.ProformaHInvoiceDecrease.Select(x => new InvoiceDecreaseReport
                {
                    DecreasePercent = x.DecreasePercent,
                    DecreasePrice = x.DecreasePrice,
                    RowDesc = x.RowDesc,
                    RowID = x.RowID,
                    ProformaH_ID = x.ProformaH_ID,
                    Fix_PercentOrPrice = x.Fix_PercentOrPrice.RowName,
                    InvoiceDecreases = x.InvoiceDecrease.RowName
                }).ToList();

                frmShowReports.stiViewerControl1.Report.RegData("InvoiceDecrease", invoiceDecrease);
                #endregion
                #region StoreInformation
                List<StoreInformation> storeInformation = new List<StoreInformation>
                {
                    new StoreInformation
                    {
                        Address = appSettings.Adress,
                        Names = appSettings.CompanyName,
                        NationalCode = appSettings.RegistrationCode,
                        PostalCode = appSettings.Postalcode,
                        TaxNumber = appSettings.EconomicCode,
                        Tel = appSettings.PhoneNumber
                    }
                };
                frmShowReports.stiViewerControl1.Report.RegData("StoreInformation", storeInformation);
                #endregion
                #region PersonAccount
                var personBLL = new PersonBLL(db);
                // Person_ID.Value throws for a proforma without a customer; the balance is for the
                // session's financial year.
                var remainder = personBLL.GetPersonRemainder(factor.Person_ID.Value, Variable.FinancialYearID);
                string RemainderType = remainder.Item2;
                decimal RemainderPrice = remainder.Item1;


               

                DBAL.Person person =db.PersonRepository.GetById(factor.Person_ID.Value);

                // Only the current balance is printed here; the previous and current-after-payment
                // figures of FactorPrint are not computed for proformas.
                List<PersonAccount> personAccount = new List<PersonAccount> { new PersonAccount
                {
                    RemainderPrice = Convert.ToDecimal(RemainderPrice),
                    RemainderType = RemainderType,
                    MobileNumber = person?.MobileNumber ?? "",
                    Address = person?.Adress ?? "",
                    CardNumber1 = person?.AccountNumber1 ?? "",
                    CardNumber2 = person?.AccountNumber2 ?? "",
                    CardNumber3 = person?.AccountNumber3 ?? "",
                    Phone = person?.PhoneNumber,
                    EconomicCode = person?.EconomicCode,
                    NationalCode = person?.NationalCode,
                    Description = person?.RowDesc,
                    RegistrationCode = person?.RegistrationCode,
                    PersonName = person?.RowName,
                    PersonCode = person?.RowCode
                } };

                frmShowReports.stiViewerControl1.Report.RegData("PersonAccount", personAccount);

                #endregion

                frmShowReports.stiViewerControl1.SetZoomOnePage();
                if (appUserSetting.InvoicePrintPreview == true)
                {
                    frmShowReports.ShowDialog();
                }
                else
                {
                    // Proformas use PrintCount only; there is no cash-desk count choice.
                    byte printCount = Convert.ToByte(appUserSetting.PrintCount);
                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, printCount);
                }
            }
        }

        /// <summary>
        /// Prints a loss document with its header, rows and company data, but no customer account
        /// or increase and decrease sources. The form here is created outside a using block.
        /// </summary>
        public void LossesPrint(int whDochId, int fixReportId)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                frmShowReports.stiViewerControl1.Report = new StiReport();
                // Dereferenced for the header without a null check, so the id must exist.
                WhDocH whDochHead = db.WhDocHRepository.GetById(whDochId);
                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();
                AppUserSettings appUserSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                Fix_Reports fixReports = db.FixReportsRepository.GetById(fixReportId);
                if (fixReports != null && fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                }
                else
                {
                    return;
                }

                // Same header mapping as FactorPrint but without settlement fields. Person falls
                // back to an empty string here, while Warehouse.RowName still needs a warehouse.
                List<InvoiceReport> invoiceHeader = new List<InvoiceReport>
                {
                    new InvoiceReport
                    {
                        Branch = whDochHead.Branch?.RowName ?? "",
                        Coffer = whDochHead.Coffer?.RowName ?? "",
                        DiscountPercent = whDochHead.DiscountPercent,
                        DiscountPrice = whDochHead.DiscountPrice,
                        DocNo = whDochHead.DocNo,
                        EndDate = whDochHead.FDateSettlementDeadline,
                        FDate = whDochHead.FDate,
                        FDateInsert = whDochHead.FDateInsert,
                        FDateUpdate = whDochHead.FDateUpdate,
                        FinancialYear = whDochHead.FinancialYear?.RowName ?? "",
                        Fix_DiscountType = whDochHead.Fix_DiscountType?.RowName ?? "",
                        FTimeInsert = whDochHead.FTimeInsert,
                        FTimeUpdate = whDochHead.FTimeUpdate,
                        InsertedBy = whDochHead.InsertedBy,
                        InsertServerDateTime = whDochHead.InsertServerDateTime,
                        IsSettled = whDochHead.IsSettled,
                        MDate = whDochHead.MDate,
                        PayablePrice = whDochHead.PayablePrice,
                        Person = whDochHead.Person?.RowName ?? "",
                        QuantityInUnitPrice = whDochHead.QuantityInUnitPrice,
                        ReferenceValue = whDochHead.ReferenceValue,
                        RowDesc = whDochHead.RowDesc,
                        RowID = whDochHead.RowID,
                        SettlePrice = whDochHead.SettlePrice,
                        SumPercentPrice = whDochHead.SumPercentPrice,
                        TaxPercent = whDochHead.TaxPercent,
                        TaxPrice = whDochHead.TaxPrice,
                        TotalDecreasePrice = whDochHead.TotalDecreasePrice,
                        TotalDiscountPriceItems = whDochHead.TotalDiscountPriceItems,
                        TotalIncreasePrice = whDochHead.TotalIncreasePrice,
                        TotalPrice = whDochHead.TotalPrice,
                        TotalTaxPriceItems = whDochHead.TotalTaxPriceItems,
                        UpdatedBy = whDochHead.UpdatedBy,
                        UpdateServerDateTime = whDochHead.UpdateServerDateTime,
                        Warehouse = whDochHead.Warehouse.RowName
                    }
                };

                frmShowReports.stiViewerControl1.Report.RegData("InvoiceHeader", invoiceHeader);

                List<SubInvoiceReport> subInvoice = new List<SubInvoiceReport>();

                // Quantity always comes from OutputValue, whatever the document type. Both measure
                // units and Good are dereferenced directly, so every row needs them. No consumer
                // prices are set.
                subInvoice = whDochHead.WhDocD.Select(x => new SubInvoiceReport
                {
                    Branch_ID = x.Branch_ID,
                    DiscountPercent = x.DiscountPercent,
                    DiscountPrice = x.DiscountPrice,
                    FinancialYear_ID = x.FinancialYear_ID,
                    Fix_DiscountType_ID = x.Fix_DiscountType_ID,
                    GoodSize = x.GoodSize,
                    Good_ID = x.Good_ID,
                    Good = x.Good.RowName,
                    Values = Convert.ToDouble(x.OutputValue),
                    Main_MeasureUnit = x.MeasureUnit1.RowName,
                    MeasureUnit = x.MeasureUnit.RowName,
                    PurchaseTotalPrice = x.PurchaseTotalPrice,
                    PurchaseTotalPriceAverage = x.PurchaseTotalPriceAverage,
                    PurchaseUnitPrice = x.PurchaseUnitPrice,
                    QuantityInUnitPrice = x.QuantityInUnitPrice,
                    RowDesc = x.RowDesc,
                    RowID = x.RowID,
                    SaleUnitPrice = x.SaleUnitPrice,
                    TaxPercent = x.TaxPercent,
                    TaxPrice = x.TaxPrice,
                    TotalPrice = x.TotalPrice,
                    UnitPrice = x.UnitPrice,
                    WhDocH_ID = x.WhDocH_ID,
                }).ToList();

                frmShowReports.stiViewerControl1.Report.RegData("SubInvoice", subInvoice);

                List<StoreInformation> storeInformation = new List<StoreInformation>
                {
                    new StoreInformation
                    {
                        Address = appSettings.Adress,
                        Names = appSettings.CompanyName,
                        NationalCode = appSettings.RegistrationCode,
                        PostalCode = appSettings.Postalcode,
                        TaxNumber = appSettings.EconomicCode,
                        Tel = appSettings.PhoneNumber
                    }
                };

                frmShowReports.stiViewerControl1.Report.RegData("StoreInformation", storeInformation);

                frmShowReports.stiViewerControl1.SetZoomOnePage();
                if (appUserSetting.InvoicePrintPreview == true)
                {
                    frmShowReports.ShowDialog();
                }
                else
                {
                    // Printing without preview uses PrintCount, the same as proformas.
                    byte printCount = Convert.ToByte(appUserSetting.PrintCount);
                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, printCount);
                }
            }
        }

        /// <summary>
        /// Prints a receipt or remittance from lists the caller has already built. Only the
        /// template, the company data and the print settings come from the database.
        /// </summary>
        public void RecieptOrRemittancePrint(List<RecieptOrRemittanceReport> invoiceHeader, List<SubInvoiceReport> subInvoice, int fixReportId)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                frmShowReports.stiViewerControl1.Report = new StiReport();

                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();
                AppUserSettings appUserSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                Fix_Reports fixReports = db.FixReportsRepository.GetById(fixReportId);
                if (fixReports != null && fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                }
                else
                {
                    return;
                }

                // The caller's header list is registered under InvoiceHeader even though it is a
                // different type, so the template binds by that name.
                frmShowReports.stiViewerControl1.Report.RegData("InvoiceHeader", invoiceHeader);
                frmShowReports.stiViewerControl1.Report.RegData("SubInvoice", subInvoice);

                List<StoreInformation> storeInformation = new List<StoreInformation>
                {
                    new StoreInformation
                    {
                        Address = appSettings.Adress,
                        Names = appSettings.CompanyName,
                        NationalCode = appSettings.RegistrationCode,
                        PostalCode = appSettings.Postalcode,
                        TaxNumber = appSettings.EconomicCode,
                        Tel = appSettings.PhoneNumber
                    }
                };

                frmShowReports.stiViewerControl1.Report.RegData("StoreInformation", storeInformation);

                frmShowReports.stiViewerControl1.SetZoomOnePage();
                if (appUserSetting.InvoicePrintPreview == true)
                {
                    frmShowReports.ShowDialog();
                }
                else
                {
                    byte printCount = Convert.ToByte(appUserSetting.PrintCount);
                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, printCount);
                }
            }
        }

        /// <summary>
        /// Prints a report from OtherReports, using whichever of the four dynamic sources are
        /// non-null. It always previews, whatever the user setting.
        /// </summary>
        public void OtherReportPrint(long id, dynamic data, dynamic header, dynamic info, dynamic details)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                OtherReport otherReport = db.OtherReportsRepository.GetById(id);
                frmShowReports.stiViewerControl1.Report = new StiReport();
                // This table's file column is reportfile, unlike ReportFile in Fix_Reports; a
                // missing row or file returns silently.
                if (otherReport != null && otherReport.reportfile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(otherReport.reportfile);
                }
                else
                {
                    return;
                }
                // Because the arguments are dynamic, the RegData overload is chosen at run time
                // from each value's actual type. A null source is skipped, so the template sees no
                // data under that name.
                if (data != null)
                {
                    frmShowReports.stiViewerControl1.Report.RegData("Data", data);
                }

                if (header != null)
                {
                    frmShowReports.stiViewerControl1.Report.RegData("Header", header);
                }

                if (info != null)
                {
                    frmShowReports.stiViewerControl1.Report.RegData("Info", info);
                }

                if (details != null)
                {
                    frmShowReports.stiViewerControl1.Report.RegData("Details", details);
                }


                frmShowReports.stiViewerControl1.SetZoomOnePage();

                // LoadReport runs in preview mode with one copy, and ShowDialog then opens the
                // form.
                frmShowReports.LoadReport(ReportPreview.WithPreview, 1);
                frmShowReports.ShowDialog();
            }
        }

        /// <summary>
        /// Shows a goods report in preview only; the user's preview setting and print counts are
        /// not consulted.
        /// </summary>
        public void GoodReportPrint(long reportId, List<GoodReport> goodReport)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                Fix_Reports fixReports = db.FixReportsRepository.GetById(reportId);

                frmShowReports.stiViewerControl1.Report = new StiReport();
                // With no template, nothing is shown and the method just ends, as there is no else
                // branch.
                if (fixReports != null && fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                    // A null list leaves the Data source unregistered but still opens the preview.
                    if (goodReport != null)
                        frmShowReports.stiViewerControl1.Report.RegData("Data", goodReport);

                    frmShowReports.stiViewerControl1.SetZoomOnePage();
                    frmShowReports.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Prints an estate document: the model from EhDocHBLL becomes Header, its EhDocDList
        /// becomes Details, and company data and customer balance are added. Without preview, it
        /// prints one copy, not a configured count.
        /// </summary>
        public void EstateOperationPrint(int ehDocHId, int fixReportId)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                EhDocHBLL ehDocHBll = new EhDocHBLL(db);
                frmShowReports.stiViewerControl1.Report = new StiReport();
                // Loaded before the template check, so a missing template still costs this read.
                EhDocHModel ehDoc = ehDocHBll.GetEhDocHForEdit(ehDocHId);
                AppUserSettings appUserSetting = db.AppUserSettingsRepository.GetAppUserSettingsByUserID(Variable.UserId);
                Fix_Reports fixReports = db.FixReportsRepository.GetById(fixReportId);
                AppSettings appSettings = db.AppSettingsRepository.GetAppSettings();

                if (fixReports != null && fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                }
                else
                {
                    return;
                }

                // The model object itself is registered as Header, so the template binds its
                // properties directly.
                frmShowReports.stiViewerControl1.Report.RegData("Header", ehDoc);
                frmShowReports.stiViewerControl1.Report.RegData("Details", ehDoc.EhDocDList);

                List<StoreInformation> storeInformation = new List<StoreInformation>
                {
                    new StoreInformation
                    {
                        Address = appSettings.Adress,
                        Names = appSettings.CompanyName,
                        NationalCode = appSettings.RegistrationCode,
                        PostalCode = appSettings.Postalcode,
                        TaxNumber = appSettings.EconomicCode,
                        Tel = appSettings.PhoneNumber
                    }
                };

                frmShowReports.stiViewerControl1.Report.RegData("StoreInformation", storeInformation);

                var personBLL = new PersonBLL(db);
                // PersonID is used as is, with no Value unwrap.
                var remainder = personBLL.GetPersonRemainder(ehDoc.PersonID, Variable.FinancialYearID);
                string RemainderType = remainder.Item2;
                decimal RemainderPrice = remainder.Item1;


                DBAL.Person person =
                    db.PersonRepository.GetById(ehDoc.PersonID);

                List<PersonAccount> personAccount = new List<PersonAccount>();

                // Unlike the invoice blocks, PersonName and PersonCode are not set here.
                personAccount.Add(new PersonAccount
                {
                    RemainderPrice = Convert.ToDecimal(RemainderPrice),
                    RemainderType = RemainderType,
                    MobileNumber = person?.MobileNumber ?? "",
                    Address = person?.Adress ?? "",
                    CardNumber1 = person?.AccountNumber1 ?? "",
                    CardNumber2 = person?.AccountNumber2 ?? "",
                    CardNumber3 = person?.AccountNumber3 ?? "",
                    Phone = person?.PhoneNumber,
                    EconomicCode = person?.EconomicCode,
                    NationalCode = person?.NationalCode,
                    Description = person?.RowDesc,
                    RegistrationCode = person?.RegistrationCode
                });

                frmShowReports.stiViewerControl1.Report.RegData("PersonAccount", personAccount);

                frmShowReports.stiViewerControl1.SetZoomOnePage();
                if (appUserSetting.InvoicePrintPreview == true)
                {
                    frmShowReports.ShowDialog();
                }
                else
                {
                    // A fixed count of 1 is passed, independent of PrintCount.
                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, 1);
                }
            }
        }

        /// <summary>
        /// Prints a cash-desk slip without preview. It fills the template variables Date, Time,
        /// CashierName and SystemName from the clock and the session.
        /// </summary>
        public void CofferPrint(long reportId)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                Fix_Reports fixReports = db.FixReportsRepository.GetById(reportId);

                frmShowReports.stiViewerControl1.Report = new StiReport();
                // fixReports is dereferenced directly, so reportId must exist; a row without a
                // file prints nothing.
                if (fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                    frmShowReports.stiViewerControl1.SetZoomOnePage();
                    // Date goes through the ToShamsi extension. Time uses "HH:mm", a 24-hour
                    // clock, so 2:05 pm prints as 14:05. Each named variable must exist in the
                    // template's dictionary for its Value to be set.
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["Date"].Value = DateTime.Now.ToShamsi();
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["Time"].Value = DateTime.Now.ToString("HH:mm");
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["CashierName"].Value = Variable.UserRowName;
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["SystemName"].Value = Variable.SystemName;
                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, 1);
                }
            }
        }

        /// <summary>
        /// Same slip as the other overload, with an extra InvoiceCode variable that the template
        /// must define.
        /// </summary>
        public void CofferPrint(long reportId, string invoiceCode)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                Fix_Reports fixReports = db.FixReportsRepository.GetById(reportId);

                frmShowReports.stiViewerControl1.Report = new StiReport();
                if (fixReports.ReportFile != null)
                {
                    frmShowReports.stiViewerControl1.Report.Load(fixReports.ReportFile);
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["Date"].Value = DateTime.Now.ToShamsi();
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["Time"].Value = DateTime.Now.ToString("HH:mm");
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["CashierName"].Value = Variable.UserRowName;
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["SystemName"].Value = Variable.SystemName;
                    frmShowReports.stiViewerControl1.Report.Dictionary.Variables["InvoiceCode"].Value = invoiceCode;
                    // Zoom is set after the variables here, while the other overload sets it
                    // before them; the printed result does not depend on zoom.
                    frmShowReports.stiViewerControl1.SetZoomOnePage();
                    frmShowReports.LoadReport(ReportPreview.WithoutPreview, 1);
                }
            }
        }

        /// <summary>
        /// Prints cheques from a stored print pattern, binding the caller's dynamic list as "list"
        /// and always opening a preview.
        /// </summary>
        public void ChequePrint(long patternId, dynamic list)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                FrmShowReports frmShowReports = new FrmShowReports();
                frmShowReports.stiViewerControl1.Report = new StiReport();
                TR_ChequePrintPattern chequePrintPattern = db.ChequePrintPatternRepository.GetById(patternId);

                // chequePrintPattern is dereferenced directly, so patternId must exist; a pattern
                // without a file shows nothing.
                if (chequePrintPattern.PrintFile!=null)
                {
                   
                        frmShowReports.stiViewerControl1.Report.Load(chequePrintPattern.PrintFile);
                        frmShowReports.stiViewerControl1.Report.RegData("list", list);
                        frmShowReports.stiViewerControl1.SetZoomOnePage();


                        // LoadReport runs in preview mode with one copy, and ShowDialog then shows
                        // the cheque layout.
                        frmShowReports.LoadReport(ReportPreview.WithPreview,1);
                        frmShowReports.ShowDialog();
           
                }
            }
        }
    }
}
