/*
 * Gives the rest of the program one Entity Framework 6 context class through which it reads and
 * writes its database. It has a property per entity set for LINQ queries and change tracking, and
 * four wrapper methods that call model-mapped functions with typed parameters. The context takes
 * its model from the named connection string rather than from code, and the model-building hook
 * throws if reached, so a mismatch between configuration and model surfaces as an exception when
 * the model is first needed. Each wrapper turns its nullable arguments into ObjectParameter
 * objects, with a missing value becoming a typed null, and hands them to the underlying
 * ObjectContext.
 */
namespace DBAL
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Derives from DbContext, so each instance has its own change tracker and connection handling
    /// and implements IDisposable. Create one per unit of work and dispose it, since a DbContext is
    /// not meant for concurrent use from several threads. The class is not sealed and its members
    /// are virtual, so tests or subclasses can replace any set or function wrapper.
    /// </summary>
    public class MelreFenDBEntities : DbContext
    {
        /// <summary>
        /// Reads the connection string called MelreFenDBEntities from the application
        /// configuration, so that entry must exist and hold the model mapping or the context cannot
        /// open.
        /// </summary>
        public MelreFenDBEntities()
            : base("name=MelreFenDBEntities")
        {
        }
    
        /// <summary>
        /// Code First calls this hook only when it has to build the model from the entity classes
        /// itself. When the connection string carries model metadata, the model comes from the
        /// mapping instead and this method is not reached.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing UnintentionalCodeFirstException stops Entity Framework from silently
            // inferring its own model from the entity classes, for example when the configuration
            // entry holds a plain database connection string instead of one with model metadata.
            // Without the throw, the context could build a mapping that does not match the real
            // tables.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext fills in each DbSet property that has a public setter when the context is
        /// constructed, so none of these is null on a fresh instance. A LINQ query over a set runs
        /// against the database only when enumerated. Entities added to or removed from a set are
        /// tracked and written only when SaveChanges is called.
        /// </summary>
        public virtual DbSet<ActivationCode> ActivationCode { get; set; }
        public virtual DbSet<AppPCSettings> AppPCSettings { get; set; }
        public virtual DbSet<AppSystemSettings> AppSystemSettings { get; set; }
        public virtual DbSet<BankAccount> BankAccount { get; set; }
        public virtual DbSet<Branch> Branch { get; set; }
        public virtual DbSet<Calendar> Calendar { get; set; }
        public virtual DbSet<ChangePrice> ChangePrice { get; set; }
        public virtual DbSet<ChequeBook> ChequeBook { get; set; }
        public virtual DbSet<ChequeBookPage> ChequeBookPage { get; set; }
        public virtual DbSet<ChequePayD> ChequePayD { get; set; }
        public virtual DbSet<ChequePayH> ChequePayH { get; set; }
        public virtual DbSet<ChequeRecD> ChequeRecD { get; set; }
        public virtual DbSet<ChequeRecH> ChequeRecH { get; set; }
        public virtual DbSet<City> City { get; set; }
        public virtual DbSet<CloseCofferD> CloseCofferD { get; set; }
        public virtual DbSet<CloseCofferDTemporary> CloseCofferDTemporary { get; set; }
        public virtual DbSet<CloseCofferH> CloseCofferH { get; set; }
        public virtual DbSet<CloseCofferHTemporary> CloseCofferHTemporary { get; set; }
        public virtual DbSet<CodingSystems> CodingSystems { get; set; }
        public virtual DbSet<Coffer> Coffer { get; set; }
        public virtual DbSet<CofferSettlementD> CofferSettlementD { get; set; }
        public virtual DbSet<CofferSettlementH> CofferSettlementH { get; set; }
        public virtual DbSet<CofferSettlementPos> CofferSettlementPos { get; set; }
        public virtual DbSet<Company> Company { get; set; }
        public virtual DbSet<CompanyType> CompanyType { get; set; }
        public virtual DbSet<County> County { get; set; }
        public virtual DbSet<DeletedInvoicesD> DeletedInvoicesD { get; set; }
        public virtual DbSet<DeletedInvoicesH> DeletedInvoicesH { get; set; }
        public virtual DbSet<DeletedRecords> DeletedRecords { get; set; }
        public virtual DbSet<DiscountGroupBranch> DiscountGroupBranch { get; set; }
        public virtual DbSet<DiscountGroupBranchGoods> DiscountGroupBranchGoods { get; set; }
        public virtual DbSet<DiscountGroupGood> DiscountGroupGood { get; set; }
        public virtual DbSet<DiscountGroupPerson> DiscountGroupPerson { get; set; }
        public virtual DbSet<DiscountGroupPersonGoods> DiscountGroupPersonGoods { get; set; }
        public virtual DbSet<DocD> DocD { get; set; }
        public virtual DbSet<DocDSum> DocDSum { get; set; }
        public virtual DbSet<DocH> DocH { get; set; }
        public virtual DbSet<EhDocD> EhDocD { get; set; }
        public virtual DbSet<EhDocH> EhDocH { get; set; }
        public virtual DbSet<EhDocHBankAccount> EhDocHBankAccount { get; set; }
        public virtual DbSet<EhDocHChequePayH> EhDocHChequePayH { get; set; }
        public virtual DbSet<EhDocHChequeRecH> EhDocHChequeRecH { get; set; }
        public virtual DbSet<Estate> Estate { get; set; }
        public virtual DbSet<EstateLocation> EstateLocation { get; set; }
        public virtual DbSet<EstateLocationStock> EstateLocationStock { get; set; }
        public virtual DbSet<Events> Events { get; set; }
        public virtual DbSet<ExpenseType> ExpenseType { get; set; }
        public virtual DbSet<FailedBarcodes> FailedBarcodes { get; set; }
        public virtual DbSet<FinancialYear> FinancialYear { get; set; }
        public virtual DbSet<Fix_Acc1> Fix_Acc1 { get; set; }
        public virtual DbSet<Fix_Acc2Type> Fix_Acc2Type { get; set; }
        public virtual DbSet<Fix_Acc3> Fix_Acc3 { get; set; }
        public virtual DbSet<Fix_AppObject> Fix_AppObject { get; set; }
        public virtual DbSet<Fix_AppObjectType> Fix_AppObjectType { get; set; }
        public virtual DbSet<Fix_CashType> Fix_CashType { get; set; }
        public virtual DbSet<Fix_ChequePayStatus> Fix_ChequePayStatus { get; set; }
        public virtual DbSet<Fix_ChequeRecStatus> Fix_ChequeRecStatus { get; set; }
        public virtual DbSet<Fix_CreditLimitActionType> Fix_CreditLimitActionType { get; set; }
        public virtual DbSet<Fix_DataEntryD> Fix_DataEntryD { get; set; }
        public virtual DbSet<Fix_DataEntryH> Fix_DataEntryH { get; set; }
        public virtual DbSet<Fix_DeliveryType> Fix_DeliveryType { get; set; }
        public virtual DbSet<Fix_DiscountType> Fix_DiscountType { get; set; }
        public virtual DbSet<Fix_DocHType> Fix_DocHType { get; set; }
        public virtual DbSet<Fix_EhDocType> Fix_EhDocType { get; set; }
        public virtual DbSet<Fix_GoodType> Fix_GoodType { get; set; }
        public virtual DbSet<Fix_LoanType1> Fix_LoanType1 { get; set; }
        public virtual DbSet<Fix_MarketerPercentType> Fix_MarketerPercentType { get; set; }
        public virtual DbSet<Fix_MarketerPriceCriterionType> Fix_MarketerPriceCriterionType { get; set; }
        public virtual DbSet<Fix_MonetaryUnits> Fix_MonetaryUnits { get; set; }
        public virtual DbSet<Fix_Month> Fix_Month { get; set; }
        public virtual DbSet<Fix_NumPad> Fix_NumPad { get; set; }
        public virtual DbSet<Fix_OrderDeliveryStatus> Fix_OrderDeliveryStatus { get; set; }
        public virtual DbSet<Fix_OrderPaymentConfirmationStatus> Fix_OrderPaymentConfirmationStatus { get; set; }
        public virtual DbSet<Fix_OrderPaymentMethod> Fix_OrderPaymentMethod { get; set; }
        public virtual DbSet<Fix_PaymentType> Fix_PaymentType { get; set; }
        public virtual DbSet<Fix_PercentOrPrice> Fix_PercentOrPrice { get; set; }
        public virtual DbSet<Fix_PersonRemainderType> Fix_PersonRemainderType { get; set; }
        public virtual DbSet<Fix_PersonType> Fix_PersonType { get; set; }
        public virtual DbSet<Fix_PublishTables> Fix_PublishTables { get; set; }
        public virtual DbSet<Fix_RecordStatusType> Fix_RecordStatusType { get; set; }
        public virtual DbSet<Fix_Reports> Fix_Reports { get; set; }
        public virtual DbSet<Fix_Sex> Fix_Sex { get; set; }
        public virtual DbSet<Fix_SimpleDocType> Fix_SimpleDocType { get; set; }
        public virtual DbSet<Fix_TrueFalse> Fix_TrueFalse { get; set; }
        public virtual DbSet<Fix_WhDocHTempType> Fix_WhDocHTempType { get; set; }
        public virtual DbSet<Fix_WhDocType1> Fix_WhDocType1 { get; set; }
        public virtual DbSet<Fix_WhDocType2> Fix_WhDocType2 { get; set; }
        public virtual DbSet<GN_Desktop> GN_Desktop { get; set; }
        public virtual DbSet<GN_ImmediateReport> GN_ImmediateReport { get; set; }
        public virtual DbSet<GN_Menue> GN_Menue { get; set; }
        public virtual DbSet<GN_SMSQueue> GN_SMSQueue { get; set; }
        public virtual DbSet<GN_SMSReceive> GN_SMSReceive { get; set; }
        public virtual DbSet<Good> Good { get; set; }
        public virtual DbSet<GoodCategory> GoodCategory { get; set; }
        public virtual DbSet<GoodCodingSystems> GoodCodingSystems { get; set; }
        public virtual DbSet<GoodInsertQueue> GoodInsertQueue { get; set; }
        public virtual DbSet<GoodMeasureUnit> GoodMeasureUnit { get; set; }
        public virtual DbSet<GoodMeasureUnitCodingSystems> GoodMeasureUnitCodingSystems { get; set; }
        public virtual DbSet<GoodNumPad> GoodNumPad { get; set; }
        public virtual DbSet<GoodNumPadCategory> GoodNumPadCategory { get; set; }
        public virtual DbSet<GoodPurchasePriceChanges> GoodPurchasePriceChanges { get; set; }
        public virtual DbSet<GoodSalePrice> GoodSalePrice { get; set; }
        public virtual DbSet<GoodWarehouse> GoodWarehouse { get; set; }
        public virtual DbSet<GridFonts> GridFonts { get; set; }
        public virtual DbSet<IncomeType> IncomeType { get; set; }
        public virtual DbSet<InvoiceDecrease> InvoiceDecrease { get; set; }
        public virtual DbSet<InvoiceIncrease> InvoiceIncrease { get; set; }
        public virtual DbSet<InvoiceMemory> InvoiceMemory { get; set; }
        public virtual DbSet<Loan> Loan { get; set; }
        public virtual DbSet<LoanPayment> LoanPayment { get; set; }
        public virtual DbSet<LoanUsance> LoanUsance { get; set; }
        public virtual DbSet<ManufactureDocD> ManufactureDocD { get; set; }
        public virtual DbSet<ManufactureDocH> ManufactureDocH { get; set; }
        public virtual DbSet<MeasureUnit> MeasureUnit { get; set; }
        public virtual DbSet<MobileDatabase> MobileDatabase { get; set; }
        public virtual DbSet<NoteBook> NoteBook { get; set; }
        public virtual DbSet<Notifications> Notifications { get; set; }
        public virtual DbSet<OrderD> OrderD { get; set; }
        public virtual DbSet<OrderDeliveryAddress> OrderDeliveryAddress { get; set; }
        public virtual DbSet<OrderH> OrderH { get; set; }
        public virtual DbSet<OrderHInvoiceDecrease> OrderHInvoiceDecrease { get; set; }
        public virtual DbSet<OrderHInvoiceIncrease> OrderHInvoiceIncrease { get; set; }
        public virtual DbSet<OtherReport> OtherReport { get; set; }
        public virtual DbSet<Person> Person { get; set; }
        public virtual DbSet<PersonCategory> PersonCategory { get; set; }
        public virtual DbSet<PersonKind> PersonKind { get; set; }
        public virtual DbSet<POS> POS { get; set; }
        public virtual DbSet<POS_Result> POS_Result { get; set; }
        public virtual DbSet<POSTemporary> POSTemporary { get; set; }
        public virtual DbSet<PosUserInfo> PosUserInfo { get; set; }
        public virtual DbSet<Producers> Producers { get; set; }
        public virtual DbSet<ProductionFormula> ProductionFormula { get; set; }
        public virtual DbSet<ProformaD> ProformaD { get; set; }
        public virtual DbSet<ProformaH> ProformaH { get; set; }
        public virtual DbSet<ProformaHInvoiceDecrease> ProformaHInvoiceDecrease { get; set; }
        public virtual DbSet<ProformaHInvoiceIncrease> ProformaHInvoiceIncrease { get; set; }
        public virtual DbSet<Province> Province { get; set; }
        public virtual DbSet<QuickAccess> QuickAccess { get; set; }
        public virtual DbSet<RestaurantTableLocations> RestaurantTableLocations { get; set; }
        public virtual DbSet<RestaurantTables> RestaurantTables { get; set; }
        public virtual DbSet<Roles> Roles { get; set; }
        public virtual DbSet<RolesFix_AppObject> RolesFix_AppObject { get; set; }
        public virtual DbSet<RS_GoodCharacteristics> RS_GoodCharacteristics { get; set; }
        public virtual DbSet<RS_GoodPictures> RS_GoodPictures { get; set; }
        public virtual DbSet<RS_MetaData> RS_MetaData { get; set; }
        public virtual DbSet<RS_SiteMenu> RS_SiteMenu { get; set; }
        public virtual DbSet<SalePriceType> SalePriceType { get; set; }
        public virtual DbSet<SendInvoiceD> SendInvoiceD { get; set; }
        public virtual DbSet<SendInvoiceH> SendInvoiceH { get; set; }
        public virtual DbSet<ShiftDocD> ShiftDocD { get; set; }
        public virtual DbSet<ShiftDocH> ShiftDocH { get; set; }
        public virtual DbSet<SimpleDoc> SimpleDoc { get; set; }
        public virtual DbSet<SimpleDocBankAccount> SimpleDocBankAccount { get; set; }
        public virtual DbSet<SimpleDocChequePayH> SimpleDocChequePayH { get; set; }
        public virtual DbSet<SimpleDocChequeRecH> SimpleDocChequeRecH { get; set; }
        public virtual DbSet<Supplier> Supplier { get; set; }
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        public virtual DbSet<Systems> Systems { get; set; }
        public virtual DbSet<SystemsTemporary> SystemsTemporary { get; set; }
        public virtual DbSet<LoanNew> LoanNew { get; set; }
        public virtual DbSet<SubLoan> SubLoan { get; set; }
        public virtual DbSet<SponsorLoan> SponsorLoan { get; set; }
        public virtual DbSet<SponserLoanFiles> SponserLoanFiles { get; set; }
        public virtual DbSet<LoanPaymentNew> LoanPaymentNew { get; set; }
        public virtual DbSet<InvoiceMemoryPay> InvoiceMemoryPay { get; set; }
        public virtual DbSet<RemittanceH> RemittanceH { get; set; }
        public virtual DbSet<RemittanceD> RemittanceD { get; set; }
        public virtual DbSet<Table_Discount> Table_Discount { get; set; }
        public virtual DbSet<Table_IsRound> Table_IsRound { get; set; }
        public virtual DbSet<Table_Lottory> Table_Lottory { get; set; }
        public virtual DbSet<Table_RGfactor> Table_RGfactor { get; set; }
        public virtual DbSet<TaxGroupGood> TaxGroupGood { get; set; }
        public virtual DbSet<TR_ChequePrintPattern> TR_ChequePrintPattern { get; set; }
        public virtual DbSet<Treasury> Treasury { get; set; }
        public virtual DbSet<UserInfo> UserInfo { get; set; }
        public virtual DbSet<UserInfoRoles> UserInfoRoles { get; set; }
        public virtual DbSet<Vacations> Vacations { get; set; }
        public virtual DbSet<Warehouse> Warehouse { get; set; }
        public virtual DbSet<WarehouseComputationDocD> WarehouseComputationDocD { get; set; }
        public virtual DbSet<WarehouseComputationDocH> WarehouseComputationDocH { get; set; }
        public virtual DbSet<WebUserInfo> WebUserInfo { get; set; }
        public virtual DbSet<WhDocDReturnGood> WhDocDReturnGood { get; set; }
        public virtual DbSet<WhDocDTemp> WhDocDTemp { get; set; }
        public virtual DbSet<WhDocDTemporary> WhDocDTemporary { get; set; }
        public virtual DbSet<WhDocHBankAccount> WhDocHBankAccount { get; set; }
        public virtual DbSet<WhDocHBankAccountTemporary> WhDocHBankAccountTemporary { get; set; }
        public virtual DbSet<WhDocHCashPayment> WhDocHCashPayment { get; set; }
        public virtual DbSet<WhDocHChequePayH> WhDocHChequePayH { get; set; }
        public virtual DbSet<WhDocHChequeRecH> WhDocHChequeRecH { get; set; }
        public virtual DbSet<WhDocHInvoiceDecrease> WhDocHInvoiceDecrease { get; set; }
        public virtual DbSet<WhDocHInvoiceIncrease> WhDocHInvoiceIncrease { get; set; }
        public virtual DbSet<WhDocHMarketerPercent> WhDocHMarketerPercent { get; set; }
        public virtual DbSet<WhDocHTemp> WhDocHTemp { get; set; }
        public virtual DbSet<WhDocHTemporary> WhDocHTemporary { get; set; }
        public virtual DbSet<Fix_CustomerSearchType> Fix_CustomerSearchType { get; set; }
        /// <summary>
        /// Sets whose names end in View are declared exactly like the others. Whether a set can be
        /// written through depends on the mapping behind it, not on anything in this class.
        /// </summary>
        public virtual DbSet<AllEstateLocationView> AllEstateLocationView { get; set; }
        public virtual DbSet<AllEstateMergeStocksView> AllEstateMergeStocksView { get; set; }
        public virtual DbSet<AveragePrice> AveragePrice { get; set; }
        public virtual DbSet<EstateCardexView> EstateCardexView { get; set; }
        public virtual DbSet<EstateLocationView> EstateLocationView { get; set; }
        public virtual DbSet<EstateMergeStocksView> EstateMergeStocksView { get; set; }
        public virtual DbSet<EstateStockView> EstateStockView { get; set; }
        public virtual DbSet<FactorDocNumbers> FactorDocNumbers { get; set; }
        public virtual DbSet<GoodAllWarehouseStock> GoodAllWarehouseStock { get; set; }
        public virtual DbSet<GoodChangesPriceView> GoodChangesPriceView { get; set; }
        public virtual DbSet<GoodFactorsView> GoodFactorsView { get; set; }
        public virtual DbSet<GoodOtherUnitView> GoodOtherUnitView { get; set; }
        public virtual DbSet<GoodSaleByCategoryView> GoodSaleByCategoryView { get; set; }
        public virtual DbSet<GoodView> GoodView { get; set; }
        public virtual DbSet<StockView> StockView { get; set; }
        public virtual DbSet<WhDocHBankSum> WhDocHBankSum { get; set; }
        public virtual DbSet<WhDocHChequePaySum> WhDocHChequePaySum { get; set; }
        public virtual DbSet<WhDocHChequeRecSum> WhDocHChequeRecSum { get; set; }
        public virtual DbSet<WhDocHSumMarketer> WhDocHSumMarketer { get; set; }
        public virtual DbSet<WhDocHSumPos> WhDocHSumPos { get; set; }
        public virtual DbSet<WhDochView> WhDochView { get; set; }
        public virtual DbSet<WhDocDEdited> WhDocDEdited { get; set; }
        public virtual DbSet<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual DbSet<WhDocH> WhDocH { get; set; }
        public virtual DbSet<DeleteWhcodhView> DeleteWhcodhView { get; set; }
        public virtual DbSet<WhDocD> WhDocD { get; set; }
        public virtual DbSet<View_Goods> View_Goods { get; set; }
        public virtual DbSet<AppSettings> AppSettings { get; set; }
        public virtual DbSet<PersonAccountView> PersonAccountView { get; set; }
        public virtual DbSet<PersonRemainderView> PersonRemainderView { get; set; }
        public virtual DbSet<AllWarehouseQuantityView> AllWarehouseQuantityView { get; set; }
        public virtual DbSet<GoodStockReport> GoodStockReport { get; set; }
        public virtual DbSet<GoodStockReportAllWarehouse> GoodStockReportAllWarehouse { get; set; }
        public virtual DbSet<WarehouseGoodView> WarehouseGoodView { get; set; }
        public virtual DbSet<SimpleDocsDetails> SimpleDocsDetails { get; set; }
        public virtual DbSet<AppUserSettings> AppUserSettings { get; set; }
        public virtual DbSet<WhDocDItems> WhDocDItems { get; set; }
        public virtual DbSet<WhdocDview> WhdocDview { get; set; }
        public virtual DbSet<SalesFactorProfit> SalesFactorProfit { get; set; }
        public virtual DbSet<LoanPayView> LoanPayView { get; set; }
        public virtual DbSet<MemoryView> MemoryView { get; set; }
        public virtual DbSet<ExpenseView> ExpenseView { get; set; }
        public virtual DbSet<LoanView> LoanView { get; set; }
        public virtual DbSet<CostCenter> CostCenter { get; set; }
        public virtual DbSet<PersonInProject> PersonInProject { get; set; }
        public virtual DbSet<DeleteInfo> DeleteInfo { get; set; }
        public virtual DbSet<ProductionFormulaDoc> ProductionFormulaDoc { get; set; }
        public virtual DbSet<BranchUser> BranchUser { get; set; }
        public virtual DbSet<UserWarehouse> UserWarehouse { get; set; }
        public virtual DbSet<BranchWarehouseRequestGood> BranchWarehouseRequestGood { get; set; }
    
        /// <summary>
        /// Runs the function import named FactorProfit and returns its rows typed as
        /// FactorProfit_Result1. The returned ObjectResult streams rows and can be enumerated only
        /// once, so a caller that needs the rows twice must copy them first, for example with
        /// ToList, and must do so before the context is disposed.
        /// </summary>
        public virtual ObjectResult<FactorProfit_Result1> FactorProfit(Nullable<byte> fix_WhDocType2_ID, Nullable<System.DateTime> mDate1, Nullable<System.DateTime> mDate2, Nullable<bool> average)
        {
            // Each argument becomes a named ObjectParameter whose name must match the import's
            // parameter exactly. When the caller passes null, the type-only constructor gives a
            // parameter with a declared type and a null value, which reaches the store as NULL.
            // For example, FactorProfit(3, null, end, true) sends 3, NULL, end and true. The
            // declared type must stay equal to the import's parameter type or the call fails at
            // run time.
            var fix_WhDocType2_IDParameter = fix_WhDocType2_ID.HasValue ?
                new ObjectParameter("Fix_WhDocType2_ID", fix_WhDocType2_ID) :
                new ObjectParameter("Fix_WhDocType2_ID", typeof(byte));
    
            // MDate1 and MDate2 are built independently, so either bound can be NULL on its own.
            // What a NULL bound means is decided by the function in the database, not here.
            var mDate1Parameter = mDate1.HasValue ?
                new ObjectParameter("MDate1", mDate1) :
                new ObjectParameter("MDate1", typeof(System.DateTime));
    
            var mDate2Parameter = mDate2.HasValue ?
                new ObjectParameter("MDate2", mDate2) :
                new ObjectParameter("MDate2", typeof(System.DateTime));
    
            // Average follows the same null rule: a null bool is not turned into false here but
            // reaches the function as NULL.
            var averageParameter = average.HasValue ?
                new ObjectParameter("Average", average) :
                new ObjectParameter("Average", typeof(bool));
    
            // The cast is needed because DbContext implements IObjectContextAdapter explicitly,
            // and ExecuteFunction lives on the underlying ObjectContext. The function name string
            // must match the import in the model, so renaming only one side breaks the call at run
            // time rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<FactorProfit_Result1>("FactorProfit", fix_WhDocType2_IDParameter, mDate1Parameter, mDate2Parameter, averageParameter);
        }
    
        /// <summary>
        /// Takes the same four arguments and builds the same parameters as FactorProfit, but calls
        /// the function import named FactorsProfit and materializes FactorsProfit_Result rows. A
        /// change to one wrapper's parameters does not carry over to the other.
        /// </summary>
        public virtual ObjectResult<FactorsProfit_Result> FactorsProfit(Nullable<byte> fix_WhDocType2_ID, Nullable<System.DateTime> mDate1, Nullable<System.DateTime> mDate2, Nullable<bool> average)
        {
            var fix_WhDocType2_IDParameter = fix_WhDocType2_ID.HasValue ?
                new ObjectParameter("Fix_WhDocType2_ID", fix_WhDocType2_ID) :
                new ObjectParameter("Fix_WhDocType2_ID", typeof(byte));
    
            var mDate1Parameter = mDate1.HasValue ?
                new ObjectParameter("MDate1", mDate1) :
                new ObjectParameter("MDate1", typeof(System.DateTime));
    
            var mDate2Parameter = mDate2.HasValue ?
                new ObjectParameter("MDate2", mDate2) :
                new ObjectParameter("MDate2", typeof(System.DateTime));
    
            var averageParameter = average.HasValue ?
                new ObjectParameter("Average", average) :
                new ObjectParameter("Average", typeof(bool));
    
            // As with FactorProfit, the result is a single-use stream tied to this context, so it
            // must be fully read before the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<FactorsProfit_Result>("FactorsProfit", fix_WhDocType2_IDParameter, mDate1Parameter, mDate2Parameter, averageParameter);
        }
    
        /// <summary>
        /// Calls the DeleteDocD function import with one long key and returns the integer that
        /// ExecuteFunction reports as rows affected. That number comes from the store's count for
        /// the executed statement, so it is not guaranteed to equal the number of deleted rows.
        /// </summary>
        public virtual int DeleteDocD(Nullable<long> dochid)
        {
            // A null dochid is sent as a typed NULL of long rather than skipped, so the function
            // still runs. How it treats that NULL is up to the database.
            var dochidParameter = dochid.HasValue ?
                new ObjectParameter("dochid", dochid) :
                new ObjectParameter("dochid", typeof(long));
    
            // The non-generic ExecuteFunction runs the function without materializing entities, so
            // no result rows are read. Entities already tracked by this context are not refreshed
            // by what the function changes, so reload or discard any that may be affected.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DeleteDocD", dochidParameter);
        }
    
        /// <summary>
        /// Calls the sp_UseStringList function import with twelve values passed through unchanged
        /// and returns the rows-affected integer. Every parameter follows the same null rule as the
        /// other wrappers, so any combination of arguments can be left as NULL without changing the
        /// call.
        /// </summary>
        public virtual int sp_UseStringList(Nullable<int> uid, string date, Nullable<System.DateTime> mdate, string time, Nullable<System.Guid> guid, Nullable<decimal> sum, Nullable<decimal> cashpay, Nullable<decimal> quantity, Nullable<decimal> disc, Nullable<decimal> discountPrice, Nullable<int> pid, Nullable<int> bid)
        {
            var uidParameter = uid.HasValue ?
                new ObjectParameter("uid", uid) :
                new ObjectParameter("uid", typeof(int));
    
            // date and time are strings, so the test is a null reference check instead of
            // HasValue. Only a null reference becomes a typed NULL. Any other string is passed as
            // given, with no parsing or trimming, which leaves format checks to the database.
            var dateParameter = date != null ?
                new ObjectParameter("date", date) :
                new ObjectParameter("date", typeof(string));
    
            var mdateParameter = mdate.HasValue ?
                new ObjectParameter("mdate", mdate) :
                new ObjectParameter("mdate", typeof(System.DateTime));
    
            var timeParameter = time != null ?
                new ObjectParameter("time", time) :
                new ObjectParameter("time", typeof(string));
    
            // The null case still declares System.Guid, so the parameter keeps the type the import
            // expects even without a value.
            var guidParameter = guid.HasValue ?
                new ObjectParameter("guid", guid) :
                new ObjectParameter("guid", typeof(System.Guid));
    
            // sum, cashpay, quantity, disc and DiscountPrice are sent as the decimals given, with
            // no rounding or sign check here. For example, a quantity of 2.5 and a sum of 100
            // reach the function unchanged.
            var sumParameter = sum.HasValue ?
                new ObjectParameter("sum", sum) :
                new ObjectParameter("sum", typeof(decimal));
    
            var cashpayParameter = cashpay.HasValue ?
                new ObjectParameter("cashpay", cashpay) :
                new ObjectParameter("cashpay", typeof(decimal));
    
            var quantityParameter = quantity.HasValue ?
                new ObjectParameter("quantity", quantity) :
                new ObjectParameter("quantity", typeof(decimal));
    
            var discParameter = disc.HasValue ?
                new ObjectParameter("disc", disc) :
                new ObjectParameter("disc", typeof(decimal));
    
            // The import matches on the name string, here DiscountPrice, not on the C# argument
            // name discountPrice, so the string's exact spelling must be kept.
            var discountPriceParameter = discountPrice.HasValue ?
                new ObjectParameter("DiscountPrice", discountPrice) :
                new ObjectParameter("DiscountPrice", typeof(decimal));
    
            var pidParameter = pid.HasValue ?
                new ObjectParameter("pid", pid) :
                new ObjectParameter("pid", typeof(int));
    
            // pid and bid are ints passed straight through. Nothing here checks that they refer to
            // existing rows, so a wrong id is caught, if at all, by the database.
            var bidParameter = bid.HasValue ?
                new ObjectParameter("bid", bid) :
                new ObjectParameter("bid", typeof(int));
    
            // All twelve parameters go in one call, so the function runs once per invocation.
            // Because the non-generic overload is used, any rows the procedure selects are not
            // returned to the caller, only the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_UseStringList", uidParameter, dateParameter, mdateParameter, timeParameter, guidParameter, sumParameter, cashpayParameter, quantityParameter, discParameter, discountPriceParameter, pidParameter, bidParameter);
        }
    }
}
