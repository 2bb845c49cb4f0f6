/*
 * Gathers data access for one MelreFenDBEntities context behind a single object: a caller reads a
 * repository property, works through the returned repository, calls Save to write everything
 * pending in one SaveChanges call, and calls Dispose when done. The context is handed to every
 * repository at construction, and the cached repository fields plus the Transaction field make up
 * the rest of the object's state. For work that must span several Save calls, the order is
 * BeginTransaction, one or more Save calls, then TransactionCommit or TransactionRollBack, with
 * Dispose last. Save reports failure by returning false rather than by throwing.
 */
using System;
using System.Data.Entity;
using DBAL.Services.Factor;

namespace DBAL
{
    /// <summary>
    /// A unit of work over one MelreFenDBEntities context. Every repository property creates its
    /// repository on first access, passes it this same context, and returns that cached instance
    /// afterwards. Work done through different repositories therefore shares change tracking and is
    /// saved together by Save. The instance is not thread-safe: the lazy checks have no locking,
    /// and a context must not be used by several threads at once.
    /// </summary>
    public class UnitOfWork : IDisposable
    {
        /// <summary>
        /// The field initializer builds this context when the UnitOfWork is constructed, before any
        /// property runs, so no getter needs a null check on it. Because it is readonly it is never
        /// replaced, so every repository, Save and the Transaction stay on this one instance. Only
        /// Dispose disposes it.
        /// </summary>
        private readonly MelreFenDBEntities mydb = new MelreFenDBEntities();

        /// <summary>
        /// This getter shows the pattern that every repository property below repeats. The first
        /// read finds _cityRepository null, builds a GenericRepository&lt;City&gt; around mydb and
        /// stores it. A second read skips the if and returns the stored object, so both reads yield
        /// the same reference.
        /// </summary>
        public GenericRepository<City> CityRepository
        {
            get
            {
                if (_cityRepository == null)
                {
                    _cityRepository = new GenericRepository<City>(mydb);
                }

                return _cityRepository;
            }
        }

        /// <summary>
        /// This field is declared beside its property instead of in the field list at the end of
        /// the class. As with the others, it starts null and only the getter below assigns it.
        /// </summary>
        private GenericRepository<Notifications> _notificationsRepository;

        /// <summary>
        /// Each getter reads and writes only its own field, so reading this property builds no
        /// other repository. A UnitOfWork that needs only notifications leaves every other cached
        /// field null.
        /// </summary>
        public GenericRepository<Notifications> NotificationsRepository
        {
            get
            {
                if (_notificationsRepository == null)
                {
                    _notificationsRepository = new GenericRepository<Notifications>(mydb);
                }

                return _notificationsRepository;
            }
        }

        /// <summary>
        /// Like _notificationsRepository, this field sits next to its property rather than in the
        /// list at the end. Where it is declared does not change its null-until-first-read
        /// behaviour.
        /// </summary>
        private GenericRepository<NoteBook> _noteBookRepository;

        /// <summary>
        /// Provided the repository queries through the mydb it receives, EF6 identity resolution
        /// applies. A row loaded here and the same row reached through another repository of this
        /// UnitOfWork are then one tracked object, so an edit made through either is seen through
        /// both.
        /// </summary>
        public GenericRepository<NoteBook> NoteBookRepository
        {
            get
            {
                if (_noteBookRepository == null)
                {
                    _noteBookRepository = new GenericRepository<NoteBook>(mydb);
                }

                return _noteBookRepository;
            }
        }

        /// <summary>
        /// The property is named ViewGoods, its element type is View_Goods and its field is
        /// _viewgoods. Search for all three spellings when tracing where this repository is used.
        /// </summary>
        public GenericRepository<View_Goods> ViewGoods
        {
            get
            {
                if (_viewgoods == null)
                {
                    _viewgoods = new GenericRepository<View_Goods>(mydb);
                }

                return _viewgoods;
            }
        }
        /// <summary>
        /// This property has the same name as its entity type. Inside the generic argument
        /// PersonAccountView still names the type, because only types are looked up there. Member
        /// access such as unitOfWork.PersonAccountView reaches the property.
        /// </summary>
        public GenericRepository<PersonAccountView> PersonAccountView
        {
            get
            {
                if (_personaccountview == null)
                {
                    _personaccountview = new GenericRepository<PersonAccountView>(mydb);
                }

                return _personaccountview;
            }
        }

        /// <summary>
        /// Province, County and City each have their own repository and field. Code that needs all
        /// three triggers three separate constructions, one on the first read of each getter, and
        /// they share nothing except mydb.
        /// </summary>
        public GenericRepository<Province> ProvinceRepository
        {
            get
            {
                if (_provinceRepository == null)
                {
                    _provinceRepository = new GenericRepository<Province>(mydb);
                }

                return _provinceRepository;
            }
        }

        public GenericRepository<County> CountyRepository
        {
            get
            {
                if (_countyRepository == null)
                {
                    _countyRepository = new GenericRepository<County>(mydb);
                }

                return _countyRepository;
            }
        }

        /// <summary>
        /// Changes made through RestaurantTablesRepository and RestaurantTableLocationsRepository
        /// reach the same mydb, so one Save sends both in a single SaveChanges call. When no
        /// Transaction is open, EF6 runs that call inside its own database transaction, so either
        /// all of those rows are written or none are.
        /// </summary>
        public GenericRepository<RestaurantTables> RestaurantTablesRepository
        {
            get
            {
                if (_restaurantTablesRepository == null)
                {
                    _restaurantTablesRepository = new GenericRepository<RestaurantTables>(mydb);
                }

                return _restaurantTablesRepository;
            }
        }

        public GenericRepository<RestaurantTableLocations> RestaurantTableLocationsRepository
        {
            get
            {
                if (_restaurantTableLocationsRepository == null)
                {
                    _restaurantTableLocationsRepository = new GenericRepository<RestaurantTableLocations>(mydb);
                }

                return _restaurantTableLocationsRepository;
            }
        }

        /// <summary>
        /// FixAcc1Repository, FixAcc2Repository and FixAcc3Repository are three independent lazy
        /// getters. The middle one wraps Fix_Acc2Type, so its element type does not follow the
        /// naming of the other two.
        /// </summary>
        public GenericRepository<Fix_Acc1> FixAcc1Repository
        {
            get
            {
                if (_fixAcc1Repository == null)
                {
                    _fixAcc1Repository = new GenericRepository<Fix_Acc1>(mydb);
                }

                return _fixAcc1Repository;
            }
        }

        public GenericRepository<Fix_Acc2Type> FixAcc2Repository
        {
            get
            {
                if (_fixAcc2Repository == null)
                {
                    _fixAcc2Repository = new GenericRepository<Fix_Acc2Type>(mydb);
                }

                return _fixAcc2Repository;
            }
        }

        public GenericRepository<Fix_Acc3> FixAcc3Repository
        {
            get
            {
                if (_fixAcc3Repository == null)
                {
                    _fixAcc3Repository = new GenericRepository<Fix_Acc3>(mydb);
                }

                return _fixAcc3Repository;
            }
        }

        /// <summary>
        /// This is the first property typed as a dedicated repository class instead of
        /// GenericRepository&lt;T&gt;, so callers get whatever members GoodRepository declares. Its
        /// constructor takes only mydb, so it receives nothing else from this UnitOfWork through
        /// construction.
        /// </summary>
        public GoodRepository GoodRepository
        {
            get
            {
                if (_goodRepository == null)
                {
                    _goodRepository = new GoodRepository(mydb);
                }

                return _goodRepository;
            }
        }

        /// <summary>
        /// AppUserSettingsRepository, AppSettingsRepository and AppSystemSettingsRepository are
        /// separate classes with separate cached fields. Settings changed through any of them stay
        /// pending in mydb until a Save covers them all at once.
        /// </summary>
        public AppUserSettingsRepository AppUserSettingsRepository
        {
            get
            {
                if (_appUserSettingsRepository == null)
                {
                    _appUserSettingsRepository = new AppUserSettingsRepository(mydb);
                }

                return _appUserSettingsRepository;
            }
        }
        
        /// <summary>
        /// The same PersonRepository object is returned for the whole life of this UnitOfWork. Any
        /// state that object keeps between calls therefore carries over to every caller sharing
        /// this UnitOfWork.
        /// </summary>
        public PersonRepository PersonRepository
        {
            get
            {
                if (_personRepository == null)
                {
                    _personRepository = new PersonRepository(mydb);
                }

                return _personRepository;
            }
        }

        /// <summary>
        /// Reading a property after Dispose still returns a repository: the cached one if it was
        /// already built, or a newly built one otherwise. Either way it holds the disposed mydb, so
        /// any database work through it fails.
        /// </summary>
        public CofferRepository CofferRepository
        {
            get
            {
                if (_cofferRepository == null)
                {
                    _cofferRepository = new CofferRepository(mydb);
                }

                return _cofferRepository;
            }
        }

        public AppSettingsRepository AppSettingsRepository
        {
            get
            {
                if (_appSettingsRepository == null)
                {
                    _appSettingsRepository = new AppSettingsRepository(mydb);
                }

                return _appSettingsRepository;
            }
        }


        /// <summary>
        /// UserInfoRepository is a dedicated class built from mydb alone. Like every getter here,
        /// it has no parameters and no way to give a repository a different context.
        /// </summary>
        public UserInfoRepository UserInfoRepository
        {
            get
            {
                if (_userInfoRepository == null)
                {
                    _userInfoRepository = new UserInfoRepository(mydb);
                }

                return _userInfoRepository;
            }
        }

        public QuickAccessRepository QuickAccessRepository
        {
            get
            {
                if (_quickAccessRepository == null)
                {
                    _quickAccessRepository = new QuickAccessRepository(mydb);
                }

                return _quickAccessRepository;
            }
        }

        public AppSystemSettingsRepository AppSystemSettingsRepository
        {
            get
            {
                if (_appSystemSettingsRepository == null)
                {
                    _appSystemSettingsRepository = new AppSystemSettingsRepository(mydb);
                }

                return _appSystemSettingsRepository;
            }
        }

        /// <summary>
        /// Company, like most simple entities in this class, is served by the shared
        /// GenericRepository&lt;T&gt;, so it has only the operations that generic class provides
        /// for every element type.
        /// </summary>
        public GenericRepository<Company> CompanyRepository
        {
            get
            {
                if (_companyRepository == null)
                {
                    _companyRepository = new GenericRepository<Company>(mydb);
                }

                return _companyRepository;
            }
        }

        public GridFontsRepository GridFontsRepository
        {
            get
            {
                if (_gridFontsRepository == null)
                {
                    _gridFontsRepository = new GridFontsRepository(mydb);
                }

                return _gridFontsRepository;
            }
        }

        /// <summary>
        /// SystemRepository, GridFontsRepository and QuickAccessRepository are dedicated classes.
        /// Each is created on first read and then reused, exactly as the generic ones are.
        /// </summary>
        public SystemRepository SystemRepository
        {
            get
            {
                if (_systemRepository == null)
                {
                    _systemRepository = new SystemRepository(mydb);
                }

                return _systemRepository;
            }
        }

        /// <summary>
        /// PosRepository, PosResultRepository and PosTemporaryRepository are three distinct objects
        /// with three fields. Only the first two are dedicated classes; PosTemporaryRepository is a
        /// GenericRepository&lt;POSTemporary&gt;.
        /// </summary>
        public PosRepository PosRepository
        {
            get
            {
                if (_posRepository == null)
                {
                    _posRepository = new PosRepository(mydb);
                }

                return _posRepository;
            }
        }

        /// <summary>
        /// CodingSystemsRepository, GoodCodingSystemsRepository,
        /// GoodMeasureUnitCodingSystemsRepository and GoodMeasureUnitRepository are
        /// GenericRepository&lt;T&gt; over their entity types. MeasureUnitRepository, a little
        /// further down, is the only dedicated class in this group. All five save through mydb.
        /// </summary>
        public GenericRepository<CodingSystems> CodingSystemsRepository
        {
            get
            {
                if (_codingSystemsRepository == null)
                {
                    _codingSystemsRepository = new GenericRepository<CodingSystems>(mydb);
                }

                return _codingSystemsRepository;
            }
        }

        public GenericRepository<GoodCodingSystems> GoodCodingSystemsRepository
        {
            get
            {
                if (_goodCodingSystemsRepository == null)
                {
                    _goodCodingSystemsRepository = new GenericRepository<GoodCodingSystems>(mydb);
                }

                return _goodCodingSystemsRepository;
            }
        }

        public GenericRepository<GoodMeasureUnitCodingSystems> GoodMeasureUnitCodingSystemsRepository
        {
            get
            {
                if (_goodMeasureUnitCodingSystemsRepository == null)
                {
                    _goodMeasureUnitCodingSystemsRepository = new GenericRepository<GoodMeasureUnitCodingSystems>(mydb);
                }

                return _goodMeasureUnitCodingSystemsRepository;
            }
        }

        public GenericRepository<GoodMeasureUnit> GoodMeasureUnitRepository
        {
            get
            {
                if (_goodMeasureUnitRepository == null)
                {
                    _goodMeasureUnitRepository = new GenericRepository<GoodMeasureUnit>(mydb);
                }

                return _goodMeasureUnitRepository;
            }
        }

        public MeasureUnitRepository MeasureUnitRepository
        {
            get
            {
                if (_measureUnitRepository == null)
                {
                    _measureUnitRepository = new MeasureUnitRepository(mydb);
                }

                return _measureUnitRepository;
            }
        }

        /// <summary>
        /// The property is named TableDiscountRepository, while the entity it wraps is
        /// Table_Discount.
        /// </summary>
        public GenericRepository<Table_Discount> TableDiscountRepository
        {
            get
            {
                if (_tableDiscountRepository == null)
                {
                    _tableDiscountRepository = new GenericRepository<Table_Discount>(mydb);
                }

                return _tableDiscountRepository;
            }
        }

        /// <summary>
        /// WhDocHRepository and WhDocDRepository are both dedicated classes over mydb. Records
        /// added through both and then saved by one Save go out in one SaveChanges call. Where the
        /// model defines foreign keys, EF6 inserts referenced rows before the rows that point to
        /// them.
        /// </summary>
        public WhDocHRepository WhDocHRepository
        {
            get
            {
                if (_whDocHRepository == null)
                {
                    _whDocHRepository = new WhDocHRepository(mydb);
                }

                return _whDocHRepository;
            }
        }
        
        /// <summary>
        /// Its field is listed next to _whDocHRepository, but the two are separate objects, and
        /// reading one getter never builds the other.
        /// </summary>
        public WhDocHEditedRepository WhDocHEditedRepository
        {
            get
            {
                if (_whDocHEditedRepository == null)
                {
                    _whDocHEditedRepository = new WhDocHEditedRepository(mydb);
                }

                return _whDocHEditedRepository;
            }
        }
        
        public LoanRepository LoanRepository
        {
            get
            {
                if (_loanRepository == null)
                {
                    _loanRepository = new LoanRepository(mydb);
                }

                return _loanRepository;
            }
        }

        /// <summary>
        /// The property is named LoanPaymentRepository, while its element type is LoanPaymentNew.
        /// </summary>
        public GenericRepository<LoanPaymentNew> LoanPaymentRepository
        {
            get
            {
                if (_loanPaymentRepository == null)
                {
                    _loanPaymentRepository = new GenericRepository<LoanPaymentNew>(mydb);
                }

                return _loanPaymentRepository;
            }
        }
        
        /// <summary>
        /// LoanRepository is a dedicated class, whereas LoanPaymentRepository and
        /// LoanViewRepository are GenericRepository&lt;T&gt;. All three are reachable from one
        /// UnitOfWork and write through one Save.
        /// </summary>
        public GenericRepository<LoanView> LoanViewRepository
        {
            get
            {
                if (_loanViewRepository == null)
                {
                    _loanViewRepository = new GenericRepository<LoanView>(mydb);
                }

                return _loanViewRepository;
            }
        }
        
        /// <summary>
        /// The type is written with its full namespace, DBAL.Services.Good, in both this property
        /// and its field. This name therefore resolves to that namespace's RemittanceHRepository
        /// whatever the using directives bring in.
        /// </summary>
        public DBAL.Services.Good.RemittanceHRepository RemittanceHRepository
        {
            get
            {
                if (_remittanceHRepository == null)
                {
                    _remittanceHRepository = new DBAL.Services.Good.RemittanceHRepository(mydb);
                }

                return _remittanceHRepository;
            }
        }
        
        /// <summary>
        /// Unlike RemittanceHRepository, this is a plain GenericRepository&lt;RemittanceD&gt;
        /// written without a namespace prefix.
        /// </summary>
        public GenericRepository<RemittanceD> RemittanceDRepository
        {
            get
            {
                if (_remittanceDRepository == null)
                {
                    _remittanceDRepository = new GenericRepository<RemittanceD>(mydb);
                }

                return _remittanceDRepository;
            }
        }
        
        /// <summary>
        /// The property is named CostCenter, like its entity type, and lacks the Repository suffix
        /// most properties carry, so callers write unitOfWork.CostCenter. Its field is _costCenter.
        /// </summary>
        public GenericRepository<CostCenter> CostCenter
        {
            get
            {
                if (_costCenter == null)
                {
                    _costCenter = new GenericRepository<CostCenter>(mydb);
                }

                return _costCenter;
            }
        }
        
        public DeleteInfoRepository DeleteInfoRepository
        {
            get
            {
                if (_deleteInfoRepository == null)
                {
                    _deleteInfoRepository = new DeleteInfoRepository(mydb);
                }

                return _deleteInfoRepository;
            }
        }

        /// <summary>
        /// ProductionFormulaDocRepository is a GenericRepository&lt;ProductionFormulaDoc&gt;. It is
        /// a separate object from the dedicated ProductionFormulaRepository further down.
        /// </summary>
        public GenericRepository<ProductionFormulaDoc> ProductionFormulaDocRepository
        {
            get
            {
                if (_productionFormulaDocRepository == null)
                {
                    _productionFormulaDocRepository = new GenericRepository<ProductionFormulaDoc>(mydb);
                }

                return _productionFormulaDocRepository;
            }
        }

        /// <summary>
        /// BranchUserRepository, UserWarehouseRepository and BranchWarehouseRequestGoodRepository
        /// are generic. BranchRepository and WarehouseRepository, further down, are dedicated
        /// classes with their own fields.
        /// </summary>
        public GenericRepository<BranchUser> BranchUserRepository
        {
            get
            {
                if (_branchUserRepository == null)
                {
                    _branchUserRepository = new GenericRepository<BranchUser>(mydb);
                }

                return _branchUserRepository;
            }
        }

        public GenericRepository<UserWarehouse> UserWarehouseRepository
        {
            get
            {
                if (_userWarehouseRepository == null)
                {
                    _userWarehouseRepository = new GenericRepository<UserWarehouse>(mydb);
                }

                return _userWarehouseRepository;
            }
        }

        public GenericRepository<BranchWarehouseRequestGood> BranchWarehouseRequestGoodRepository
        {
            get
            {
                if (_branchWarehouseRequestGoodRepository == null)
                {
                    _branchWarehouseRequestGoodRepository = new GenericRepository<BranchWarehouseRequestGood>(mydb);
                }

                return _branchWarehouseRequestGoodRepository;
            }
        }
        
        /// <summary>
        /// The field _whDocDRepository is listed right after _whDocHEditedRepository rather than
        /// near this property. This getter is the only code that assigns it.
        /// </summary>
        public WhDocDRepository WhDocDRepository
        {
            get
            {
                if (_whDocDRepository == null)
                {
                    _whDocDRepository = new WhDocDRepository(mydb);
                }

                return _whDocDRepository;
            }
        }

        /// <summary>
        /// WhDocHBankAccountRepository is a dedicated class. WhDocHBankAccountTempRepository,
        /// further down, is a GenericRepository&lt;WhDocHBankAccountTemporary&gt; with its own
        /// field.
        /// </summary>
        public WhDocHBankAccountRepository WhDocHBankAccountRepository
        {
            get
            {
                if (_whDocHBankAccountRepository == null)
                {
                    _whDocHBankAccountRepository = new WhDocHBankAccountRepository(mydb);
                }

                return _whDocHBankAccountRepository;
            }
        }

        /// <summary>
        /// The property is named PosTemporaryRepository, while the entity is POSTemporary. The
        /// opening brace on the same line is layout only.
        /// </summary>
        public GenericRepository<POSTemporary> PosTemporaryRepository {
            get
            {
                if (_posTemporaryRepository == null)
                {
                    _posTemporaryRepository = new GenericRepository<POSTemporary>(mydb);
                }

                return _posTemporaryRepository;
            }
        }

        /// <summary>
        /// The property and field are named WhDocHTemporayRepository and _whDocHTemporayRepository,
        /// while the entity is WhDocHTemporary. Callers use the property name exactly as written.
        /// </summary>
        public GenericRepository<WhDocHTemporary> WhDocHTemporayRepository
        {
            get
            {
                if (_whDocHTemporayRepository == null)
                {
                    _whDocHTemporayRepository = new GenericRepository<WhDocHTemporary>(mydb);
                }

                return _whDocHTemporayRepository;
            }
        }

        /// <summary>
        /// WhDocDTemporayRepository follows the same spelling as its sibling above. Its element
        /// type is WhDocDTemporary.
        /// </summary>
        public GenericRepository<WhDocDTemporary> WhDocDTemporayRepository
        {
            get
            {
                if (_whDocDTemporayRepository == null)
                {
                    _whDocDTemporayRepository = new GenericRepository<WhDocDTemporary>(mydb);
                }

                return _whDocDTemporayRepository;
            }
        }

        /// <summary>
        /// ChequePayHRepository and ChequeRecHRepository are dedicated classes.
        /// ChequeRecDRepository and ChequePayDRepository are generic. Cheque changes made through
        /// any of them leave mydb only when Save runs.
        /// </summary>
        public ChequePayHRepository ChequePayHRepository
        {
            get
            {
                if (_chequePayHRepository == null)
                {
                    _chequePayHRepository = new ChequePayHRepository(mydb);
                }

                return _chequePayHRepository;
            }
        }

        public ChequeRecHRepository ChequeRecHRepository
        {
            get
            {
                if (_chequeRecHRepository == null)
                {
                    _chequeRecHRepository = new ChequeRecHRepository(mydb);
                }

                return _chequeRecHRepository;
            }
        }

        public GenericRepository<ChequeRecD> ChequeRecDRepository
        {
            get
            {
                if (_chequeRecDRepository == null)
                {
                    _chequeRecDRepository = new GenericRepository<ChequeRecD>(mydb);
                }

                return _chequeRecDRepository;
            }
        }

        /// <summary>
        /// BranchRepository, FixReportsRepository and OtherReportsRepository are dedicated classes
        /// built from mydb alone. FailedBarcodesRepository between them is a
        /// GenericRepository&lt;FailedBarcodes&gt;.
        /// </summary>
        public BranchRepository BranchRepository
        {
            get
            {
                if (_branchRepository == null)
                {
                    _branchRepository = new BranchRepository(mydb);
                }

                return _branchRepository;
            }
        }

        public FixReportsRepository FixReportsRepository
        {
            get
            {
                if (_fixReportsRepository == null)
                {
                    _fixReportsRepository = new FixReportsRepository(mydb);
                }

                return _fixReportsRepository;
            }
        }

        public GenericRepository<FailedBarcodes> FailedBarcodesRepository
        {
            get
            {
                if (_failedBarcodesRepository == null)
                {
                    _failedBarcodesRepository = new GenericRepository<FailedBarcodes>(mydb);
                }

                return _failedBarcodesRepository;
            }
        }

        public OtherReportsRepository OtherReportsRepository
        {
            get
            {
                if (_otherReportsRepository == null)
                {
                    _otherReportsRepository = new OtherReportsRepository(mydb);
                }

                return _otherReportsRepository;
            }
        }

        /// <summary>
        /// The held-invoice memories of the tills and their history (FrmMemoryHistory).
        /// </summary>
        public GenericMemory GenericMemory
        {
            // This property has the same name as its type, GenericMemory, and is neither a
            // GenericRepository<T> nor named with a Repository suffix. It is still built from mydb
            // alone and cached in _genericMemory, which is declared near the end of the field
            // list.
            get
            {
                if (_genericMemory == null)
                {
                    _genericMemory = new GenericMemory(mydb);
                }

                return _genericMemory;
            }
        }

        /// <summary>
        /// MobileDatabaseRepository is a GenericRepository&lt;MobileDatabase&gt;. Its field is the
        /// last one declared in the class.
        /// </summary>
        public GenericRepository<MobileDatabase> MobileDatabaseRepository
        {
            get
            {
                if (_mobileDatabaseRepository == null)
                {
                    _mobileDatabaseRepository = new GenericRepository<MobileDatabase>(mydb);
                }

                return _mobileDatabaseRepository;
            }
        }

        /// <summary>
        /// The property is named WhDocHBankAccountTempRepository, while the entity is
        /// WhDocHBankAccountTemporary.
        /// </summary>
        public GenericRepository<WhDocHBankAccountTemporary> WhDocHBankAccountTempRepository {
            get
            {
                if (_whDocHBankAccountTempRepository == null)
                {
                    _whDocHBankAccountTempRepository = new GenericRepository<WhDocHBankAccountTemporary>(mydb);
                }

                return _whDocHBankAccountTempRepository;
            }
        }


        /// <summary>
        /// The property is named SimpleDocTypeRepository, while the entity is Fix_SimpleDocType, so
        /// a search for the entity name will not find the property name.
        /// </summary>
        public GenericRepository<Fix_SimpleDocType> SimpleDocTypeRepository {
            get
            {
                if (_simpleDocTypeRepository == null)
                {
                    _simpleDocTypeRepository = new GenericRepository<Fix_SimpleDocType>(mydb);
                }

                return _simpleDocTypeRepository;
            }
        }

        public PosResultRepository PosResultRepository {
            get
            {
                if (_posResultRepository == null)
                {
                    _posResultRepository = new PosResultRepository(mydb);
                }

                return _posResultRepository;
            }
        }

        /// <summary>
        /// The brace placement differs from most getters, but the behaviour is the same: build on
        /// the first read, return the cached object afterwards.
        /// </summary>
        public GenericRepository<FinancialYear> FinancialYearRepository
        {
            get
            {
                if (_financialYearRepository == null) {
                    _financialYearRepository = new GenericRepository<FinancialYear>(mydb);
                }

                return _financialYearRepository;
            }
        }

        /// <summary>
        /// This getter uses an if/else with an assignment expression instead of the
        /// assign-then-return shape used elsewhere, and the outcome is the same. On the first read
        /// the null branch runs, and on every later read the else branch returns the stored object.
        /// </summary>
        public WhDocHChequePayHRepository WhDocHChequePayHRepository
        {
            get
            {
                if (_whDocHChequePayHRepository == null) {
                    // The assignment expression yields the new instance, so this line stores the
                    // repository in the field and returns it in one step.
                    return _whDocHChequePayHRepository = new WhDocHChequePayHRepository(mydb); 
                }
                else return _whDocHChequePayHRepository;
            }
        }
        /// <summary>
        /// WhDocHChequeRecHRepository repeats the if/else with an assignment expression from
        /// WhDocHChequePayHRepository, with the same first-read and later-read behaviour.
        /// </summary>
        public WhDocHChequeRecHRepository WhDocHChequeRecHRepository
        {
            get
            {
                if (_whDocHChequeRecHRepository == null) {
                    return _whDocHChequeRecHRepository = new WhDocHChequeRecHRepository(mydb); 
                }
                else return _whDocHChequeRecHRepository;
            }
        }

        /// <summary>
        /// WhDocHInvoiceIncreaseRepository and WhDocHInvoiceDecreaseRepository are dedicated
        /// classes. InvoiceIncreaseRepository and InvoiceDecreaseRepository, further down, are
        /// separate generic repositories with their own fields.
        /// </summary>
        public WhDocHInvoiceIncreaseRepository WhDocHInvoiceIncreaseRepository {
            get
            {
                if (_whDocHInvoiceIncreaseRepository == null) {
                    _whDocHInvoiceIncreaseRepository = new WhDocHInvoiceIncreaseRepository(mydb);
                }

                return _whDocHInvoiceIncreaseRepository;
            }
        }

        public WhDocHInvoiceDecreaseRepository WhDocHInvoiceDecreaseRepository {
            get
            {
                if (_whDocHInvoiceDecreaseRepository == null) {
                    _whDocHInvoiceDecreaseRepository = new WhDocHInvoiceDecreaseRepository(mydb);
                }

                return _whDocHInvoiceDecreaseRepository;
            }
        }

        /// <summary>
        /// ChangePriceRepository is a GenericRepository&lt;ChangePrice&gt;. Price records changed
        /// here go out with whatever else is pending in mydb at the next Save.
        /// </summary>
        public GenericRepository<ChangePrice> ChangePriceRepository {
            get
            {
                if (_changePriceRepository == null)
                {
                    _changePriceRepository = new GenericRepository<ChangePrice>(mydb);
                }

                return _changePriceRepository;
            }
        }

        /// <summary>
        /// SimpleDocRepository, DocHRepository and DocDRepository are three dedicated classes with
        /// three fields. SimpleDocTypeRepository, above, is a separate generic repository.
        /// </summary>
        public SimpleDocRepository SimpleDocRepository
        {
            get
            {
                if (_simpleDocRepository == null)
                {
                    _simpleDocRepository = new SimpleDocRepository(mydb);
                }

                return _simpleDocRepository;
            }
        }

        public DocHRepository DocHRepository
        {
            get
            {
                if (_docHRepository == null)
                {
                    _docHRepository = new DocHRepository(mydb);
                }

                return _docHRepository;
            }
        }

        public DocDRepository DocDRepository
        {
            get
            {
                if (_docDRepository == null)
                {
                    _docDRepository = new DocDRepository(mydb);
                }

                return _docDRepository;
            }
        }
        /// <summary>
        /// This dedicated class is built from mydb and cached in _tableRGFactorRepository.
        /// </summary>
        public TableRGFactorRepository TableRGFactorRepository
        {
            get
            {
                if (_tableRGFactorRepository == null)
                {
                    _tableRGFactorRepository = new TableRGFactorRepository(mydb);
                }

                return _tableRGFactorRepository;
            }
        }

        /// <summary>
        /// The property is named FixWhDocType2Repository, while the entity is Fix_WhDocType2.
        /// </summary>
        public GenericRepository<Fix_WhDocType2> FixWhDocType2Repository
        {
            get
            {
                if (_fixWhDocType2Repository == null)
                {
                    _fixWhDocType2Repository = new GenericRepository<Fix_WhDocType2>(mydb);
                }

                return _fixWhDocType2Repository;
            }
        }

        /// <summary>
        /// WhDocHTempRepository is a dedicated class, whereas WhDocDTempRepository is
        /// GenericRepository&lt;WhDocDTemp&gt;. This pair is separate from the
        /// WhDocHTemporayRepository and WhDocDTemporayRepository pair above, which wrap different
        /// entity types.
        /// </summary>
        public WhDocHTempRepository WhDocHTempRepository
        {
            get
            {
                if (_whDocHTempRepository == null)
                {
                    _whDocHTempRepository = new WhDocHTempRepository(mydb);
                }

                return _whDocHTempRepository;
            }
        }

        public GenericRepository<WhDocDTemp> WhDocDTempRepository
        {
            get
            {
                if (_whDocDTempRepository == null)
                {
                    _whDocDTempRepository = new GenericRepository<WhDocDTemp>(mydb);
                }

                return _whDocDTempRepository;
            }
        }
        
        /// <summary>
        /// WhDocHMarketerPercentRepository is generic. The Fix_MarketerPriceCriterionType and
        /// Fix_MarketerPercentType repositories further down are separate properties with their own
        /// fields.
        /// </summary>
        public GenericRepository<WhDocHMarketerPercent> WhDocHMarketerPercentRepository
        {
            get
            {
                if (_whDocHMarketerPercentRepository == null)
                {
                    _whDocHMarketerPercentRepository = new GenericRepository<WhDocHMarketerPercent>(mydb);
                }

                return _whDocHMarketerPercentRepository;
            }
        }

        /// <summary>
        /// SendInvoiceHRepository and SendInvoiceDRepository are both generic and share mydb. One
        /// Save writes the rows added to both in a single SaveChanges call.
        /// </summary>
        public GenericRepository<SendInvoiceH> SendInvoiceHRepository
        {
            get
            {
                if (_sendInvoiceHRepository == null)
                {
                    _sendInvoiceHRepository = new GenericRepository<SendInvoiceH>(mydb);
                }

                return _sendInvoiceHRepository;
            }
        }

        public GenericRepository<SendInvoiceD> SendInvoiceDRepository
        {
            get
            {
                if (_sendInvoiceDRepository == null)
                {
                    _sendInvoiceDRepository = new GenericRepository<SendInvoiceD>(mydb);
                }

                return _sendInvoiceDRepository;
            }
        }

        /// <summary>
        /// ProformaHInvoiceIncreaseRepository and ProformaHInvoiceDecreaseRepository are generic.
        /// ProformaHRepository, below, is a dedicated class, and ProformaDRepository is generic
        /// again.
        /// </summary>
        public GenericRepository<ProformaHInvoiceIncrease> ProformaHInvoiceIncreaseRepository
        {
            get
            {
                if (_proformaHInvoiceIncreaseRepository == null)
                {
                    _proformaHInvoiceIncreaseRepository = new GenericRepository<ProformaHInvoiceIncrease>(mydb);
                }

                return _proformaHInvoiceIncreaseRepository;
            }
        }
        
        public GenericRepository<ProformaHInvoiceDecrease> ProformaHInvoiceDecreaseRepository
        {
            get
            {
                if (_proformaHInvoiceDecreaseRepository == null)
                {
                    _proformaHInvoiceDecreaseRepository = new GenericRepository<ProformaHInvoiceDecrease>(mydb);
                }

                return _proformaHInvoiceDecreaseRepository;
            }
        }

        public ProformaHRepository ProformaHRepository
        {
            get
            {
                if (_proformaHRepository == null)
                {
                    _proformaHRepository = new ProformaHRepository(mydb);
                }

                return _proformaHRepository;
            }
        }

        public GenericRepository<ProformaD> ProformaDRepository
        {
            get
            {
                if (_proformaDRepository == null)
                {
                    _proformaDRepository = new GenericRepository<ProformaD>(mydb);
                }

                return _proformaDRepository;
            }
        }
        
        /// <summary>
        /// InvoiceMemoryRepository is a GenericRepository&lt;InvoiceMemory&gt;. It is a different
        /// object from the GenericMemory property above.
        /// </summary>
        public GenericRepository<InvoiceMemory> InvoiceMemoryRepository
        {
            get
            {
                if (_invoiceMemoryRepository == null)
                {
                    _invoiceMemoryRepository = new GenericRepository<InvoiceMemory>(mydb);
                }

                return _invoiceMemoryRepository;
            }
        }

        /// <summary>
        /// ProductionFormulaRepository is a dedicated class. ProductionFormulaDocRepository, above,
        /// is a generic repository with a separate field.
        /// </summary>
        public ProductionFormulaRepository ProductionFormulaRepository
        {
            get
            {
                if (_productionFormulaRepository == null)
                {
                    _productionFormulaRepository = new ProductionFormulaRepository(mydb);
                }

                return _productionFormulaRepository;
            }
        }

        /// <summary>
        /// ManufactureDocHRepository is a dedicated class, whereas ManufactureDocDRepository below
        /// is GenericRepository&lt;ManufactureDocD&gt;. Changes through both go out together at the
        /// next Save.
        /// </summary>
        public ManufactureDocHRepository ManufactureDocHRepository
        {
            get
            {
                if (_manufactureDocHRepository == null)
                {
                    _manufactureDocHRepository = new ManufactureDocHRepository(mydb);
                }

                return _manufactureDocHRepository;
            }
        }

        public GenericRepository<ManufactureDocD> ManufactureDocDRepository
        {
            get
            {
                if (_manufactureDocDRepository == null)
                {
                    _manufactureDocDRepository = new GenericRepository<ManufactureDocD>(mydb);
                }

                return _manufactureDocDRepository;
            }
        }

        /// <summary>
        /// WarehouseRepository, BankAccountRepository and TreasuryRepository are dedicated classes.
        /// ExpenseTypeRepository and IncomeTypeRepository between them are generic.
        /// </summary>
        public WarehouseRepository WarehouseRepository
        {
            get
            {
                if (_warehouseRepository == null)
                {
                    _warehouseRepository = new WarehouseRepository(mydb);
                }

                return _warehouseRepository;
            }
        }

        public BankAccountRepository BankAccountRepository
        {
            get
            {
                if (_bankAccountRepository == null)
                {
                    _bankAccountRepository = new BankAccountRepository(mydb);
                }

                return _bankAccountRepository;
            }
        }

        public GenericRepository<ExpenseType> ExpenseTypeRepository
        {
            get
            {
                if (_expenseTypeRepository == null)
                {
                    _expenseTypeRepository = new GenericRepository<ExpenseType>(mydb);
                }

                return _expenseTypeRepository;
            }
        }

        public TreasuryRepository TreasuryRepository
        {
            get
            {
                if (_treasuryRepository == null)
                {
                    _treasuryRepository = new TreasuryRepository(mydb);
                }

                return _treasuryRepository;
            }
        }

        public GenericRepository<IncomeType> IncomeTypeRepository
        {
            get
            {
                if (_incomeTypeRepository == null)
                {
                    _incomeTypeRepository = new GenericRepository<IncomeType>(mydb);
                }

                return _incomeTypeRepository;
            }
        }

        /// <summary>
        /// DeletedRecordsRepository is generic. DeleteInfoRepository above and
        /// DeletedInvoicesHRepository and DeletedInvoicesDRepository below are separate properties
        /// with separate fields.
        /// </summary>
        public GenericRepository<DeletedRecords> DeletedRecordsRepository
        {
            get
            {
                if (_deletedRecordsRepository == null)
                {
                    _deletedRecordsRepository = new GenericRepository<DeletedRecords>(mydb);
                }

                return _deletedRecordsRepository;
            }
        }

        /// <summary>
        /// PersonCategoryRepository and OrderDeliveryAddressRepository are generic.
        /// DiscountGroupPersonRepository, which follows, is a dedicated class.
        /// </summary>
        public GenericRepository<PersonCategory> PersonCategoryRepository
        {
            get
            {
                if (_personCategoryRepository == null)
                {
                    _personCategoryRepository = new GenericRepository<PersonCategory>(mydb);
                }

                return _personCategoryRepository;
            }
        }

        public GenericRepository<OrderDeliveryAddress> OrderDeliveryAddressRepository
        {
            get
            {
                if (_orderDeliveryAddressRepository == null)
                {
                    _orderDeliveryAddressRepository = new GenericRepository<OrderDeliveryAddress>(mydb);
                }

                return _orderDeliveryAddressRepository;
            }
        }

        public DiscountGroupPersonRepository DiscountGroupPersonRepository
        {
            get
            {
                if (_discountGroupPersonRepository == null)
                {
                    _discountGroupPersonRepository = new DiscountGroupPersonRepository(mydb);
                }

                return _discountGroupPersonRepository;
            }
        }

        /// <summary>
        /// The property is named MarketerPriceCriterionTypeRepository, while the entity is
        /// Fix_MarketerPriceCriterionType. The next property follows the same pattern with
        /// Fix_MarketerPercentType.
        /// </summary>
        public GenericRepository<Fix_MarketerPriceCriterionType> MarketerPriceCriterionTypeRepository
        {
            get
            {
                if (_marketerPriceCriterionTypeRepository == null)
                {
                    _marketerPriceCriterionTypeRepository = new GenericRepository<Fix_MarketerPriceCriterionType>(mydb);
                }

                return _marketerPriceCriterionTypeRepository;
            }
        }
        
        public GenericRepository<Fix_MarketerPercentType> MarketerPercentTypeRepository
        {
            get
            {
                if (_marketerPercentTypeRepository == null)
                {
                    _marketerPercentTypeRepository = new GenericRepository<Fix_MarketerPercentType>(mydb);
                }

                return _marketerPercentTypeRepository;
            }
        }


        /// <summary>
        /// GoodSalePriceRepository and SalePriceTypeRepository are separate generic repositories.
        /// Prices and their types edited in one unit of work are written together by one Save.
        /// </summary>
        public GenericRepository<GoodSalePrice> GoodSalePriceRepository
        {
            get
            {
                if (_goodSalePriceRepository == null)
                {
                    _goodSalePriceRepository = new GenericRepository<GoodSalePrice>(mydb);
                }

                return _goodSalePriceRepository;
            }
        }

        /// <summary>
        /// DiscountGroupBranchGoodsRepository and DiscountGroupBranchRepository are generic.
        /// DiscountGroupGoodRepository and DiscountGroupPersonRepository are dedicated classes, and
        /// DiscountGroupPersonGoodsRepository is generic again.
        /// </summary>
        public GenericRepository<DiscountGroupBranchGoods> DiscountGroupBranchGoodsRepository
        {
            get
            {
                if (_discountGroupBranchGoodsRepository == null)
                {
                    _discountGroupBranchGoodsRepository = new GenericRepository<DiscountGroupBranchGoods>(mydb);
                }

                return _discountGroupBranchGoodsRepository;
            }
        }

        public GenericRepository<DiscountGroupBranch> DiscountGroupBranchRepository 
        {
            get
            {
                if (_discountGroupBranchRepository == null)
                {
                    _discountGroupBranchRepository = new GenericRepository<DiscountGroupBranch>(mydb);
                }

                return _discountGroupBranchRepository;
            }
        }

        /// <summary>
        /// The property is named GoodCharacteristicsRepository, while the entity is
        /// RS_GoodCharacteristics. GoodPicturesRepository, below, likewise wraps RS_GoodPictures.
        /// </summary>
        public GenericRepository<RS_GoodCharacteristics> GoodCharacteristicsRepository 
        {
            get
            {
                if (_goodCharacteristicsRepository == null)
                {
                    _goodCharacteristicsRepository = new GenericRepository<RS_GoodCharacteristics>(mydb);
                }

                return _goodCharacteristicsRepository;
            }
        }
        public GenericRepository<RS_GoodPictures> GoodPicturesRepository 
        {
            get
            {
                if (_goodPicturesRepository == null)
                {
                    _goodPicturesRepository = new GenericRepository<RS_GoodPictures>(mydb);
                }

                return _goodPicturesRepository;
            }
        }

        public GenericRepository<SalePriceType> SalePriceTypeRepository
        {
            get
            {
                if (_salePriceTypeRepository == null)
                {
                    _salePriceTypeRepository = new GenericRepository<SalePriceType>(mydb);
                }

                return _salePriceTypeRepository;
            }
        }

        /// <summary>
        /// TaxGroupGoodRepository is a dedicated class built from mydb alone and cached in
        /// _taxGroupGoodRepository.
        /// </summary>
        public TaxGroupGoodRepository TaxGroupGoodRepository
        {
            get
            {
                if (_taxGroupGoodRepository == null)
                {
                    _taxGroupGoodRepository = new TaxGroupGoodRepository(mydb);
                }

                return _taxGroupGoodRepository;
            }
        }

        public DiscountGroupGoodRepository DiscountGroupGoodRepository
        {
            get
            {
                if (_discountGroupGoodRepository ==  null)
                {
                    _discountGroupGoodRepository = new DiscountGroupGoodRepository(mydb);
                }

                return _discountGroupGoodRepository;
            }
        }

        /// <summary>
        /// InvoiceIncreaseRepository and InvoiceDecreaseRepository are GenericRepository&lt;T&gt;
        /// over InvoiceIncrease and InvoiceDecrease, and are distinct from the WhDocHInvoice
        /// repositories above.
        /// </summary>
        public GenericRepository<InvoiceIncrease> InvoiceIncreaseRepository
        {
            get
            {
                if (_invoiceIncreaseRepository == null)
                {
                    _invoiceIncreaseRepository = new GenericRepository<InvoiceIncrease>(mydb);
                }

                return _invoiceIncreaseRepository;
            }
        }

        public GenericRepository<InvoiceDecrease> InvoiceDecreaseRepository
        {
            get
            {
                if (_invoiceDecreaseRepository == null)
                {
                    _invoiceDecreaseRepository = new GenericRepository<InvoiceDecrease>(mydb);
                }

                return _invoiceDecreaseRepository;
            }
        }

        public GenericRepository<Producers> ProducersRepository
        {
            get
            {
                if (_producersRepository == null) {
                    _producersRepository = new GenericRepository<Producers>(mydb);
                }

                return _producersRepository;
            }
        }
        
        public GenericRepository<ActivationCode> ActivationCodeRepository
        {
            get 
            {
                if (_activationCodeRepository == null)
                {
                    _activationCodeRepository = new GenericRepository<ActivationCode>(mydb);
                }

                return _activationCodeRepository;
            }
        }

        /// <summary>
        /// The property is named RoleRepository, while its type is RolesRepository.
        /// RoleFixAppObject, below, has no Repository suffix and wraps RolesFix_AppObject.
        /// </summary>
        public RolesRepository RoleRepository
        {
            get
            {
                if (_roleRepository == null)
                {
                    _roleRepository = new RolesRepository(mydb);
                }
                // Unlike most getters, there is no blank line before this return. Layout aside,
                // the lazy pattern is the same.
                return _roleRepository;
            }
                    
        } 
        
        public GenericRepository<RolesFix_AppObject> RoleFixAppObject
        {
            get
            {
                if (_roleFixAppObject == null)
                {
                    _roleFixAppObject = new GenericRepository<RolesFix_AppObject>(mydb);
                }

                return _roleFixAppObject;
            }                    
        }

        /// <summary>
        /// GoodPurchasePriceChangesRepository is generic and cached in
        /// _goodPurchasePriceChangesRepository.
        /// </summary>
        public GenericRepository<GoodPurchasePriceChanges> GoodPurchasePriceChangesRepository
        {
            get
            {
                if (_goodPurchasePriceChangesRepository == null)
                {
                    _goodPurchasePriceChangesRepository = new GenericRepository<GoodPurchasePriceChanges>(mydb);
                }

                return _goodPurchasePriceChangesRepository;
            }
        }

        public GenericRepository<DiscountGroupPersonGoods> DiscountGroupPersonGoodsRepository
        {
            get
            {
                if (_discountGroupPersonGoodsRepository == null)
                {
                    _discountGroupPersonGoodsRepository = new GenericRepository<DiscountGroupPersonGoods>(mydb);
                }

                return _discountGroupPersonGoodsRepository;
            }
        }

        public GenericRepository<GoodCategory> GoodCategoryRepository
        {
            get
            {
                if (_goodCategoryRepository == null)
                {
                    _goodCategoryRepository = new GenericRepository<GoodCategory>(mydb);
                }

                return _goodCategoryRepository;
            }
        }

        /// <summary>
        /// ShiftDocHRepository is a dedicated class, whereas ShiftDocDRepository is
        /// GenericRepository&lt;ShiftDocD&gt;. Both write through mydb at the next Save.
        /// </summary>
        public ShiftDocHRepository ShiftDocHRepository
        {
            get
            {
                if (_shiftDocHRepository == null)
                {
                    _shiftDocHRepository = new ShiftDocHRepository(mydb);
                }

                return _shiftDocHRepository;
            }
        }

        public GenericRepository<ShiftDocD> ShiftDocDRepository 
        {
            get
            {
                if (_shiftDocDRepository == null)
                {
                    _shiftDocDRepository = new GenericRepository<ShiftDocD>(mydb);
                }

                return _shiftDocDRepository;
            }
        }

        /// <summary>
        /// ChequeBookRepository and ChequeBookPageRepository are generic.
        /// ChequePrintPatternRepository, below, wraps TR_ChequePrintPattern.
        /// </summary>
        public GenericRepository<ChequeBook> ChequeBookRepository
        {
            get
            {
                if (_chequeBookRepository == null)
                {
                    _chequeBookRepository = new GenericRepository<ChequeBook>(mydb);
                }

                return _chequeBookRepository;
            }
        }


        public GenericRepository<ChequeBookPage> ChequeBookPageRepository
        {
            get
            {
                if (_chequeBookPageRepository == null)
                {
                    _chequeBookPageRepository = new GenericRepository<ChequeBookPage>(mydb);
                }

                return _chequeBookPageRepository;
            }
        }


        public GenericRepository<TR_ChequePrintPattern> ChequePrintPatternRepository
        {
            get
            {
                if (_chequePrintPatternRepository == null)
                {
                    _chequePrintPatternRepository = new GenericRepository<TR_ChequePrintPattern>(mydb);
                }

                return _chequePrintPatternRepository;
            }
        }

        /// <summary>
        /// CloseCofferHRepository and CloseCofferDRepository are both generic.
        /// CofferSettlementHRepository, below, is a dedicated class, while
        /// CofferSettlementDRepository and CofferSettlementPosRepository are generic.
        /// </summary>
        public GenericRepository<CloseCofferH> CloseCofferHRepository
        {
            get
            {
                if (_closeCofferHRepository == null)
                {
                    _closeCofferHRepository = new GenericRepository<CloseCofferH>(mydb);
                }

                return _closeCofferHRepository;
            }
        }

        public GenericRepository<CloseCofferD> CloseCofferDRepository
        {
            get
            {
                if (_closeCofferDRepository == null)
                {
                    _closeCofferDRepository = new GenericRepository<CloseCofferD>(mydb);
                }

                return _closeCofferDRepository;
            }
        }


        public CofferSettlementHRepository CofferSettlementHRepository
        {
            get
            {
                if (_cofferSettlementHRepository == null)
                {
                    _cofferSettlementHRepository = new CofferSettlementHRepository(mydb);
                }

                return _cofferSettlementHRepository;
            }
        }



        public GenericRepository<CofferSettlementD> CofferSettlementDRepository
        {
            get
            {
                if (_cofferSettlementDRepository == null)
                {
                    _cofferSettlementDRepository = new GenericRepository<CofferSettlementD>(mydb);
                }

                return _cofferSettlementDRepository;
            }
        }


        /// <summary>
        /// SimpleDocChequePayHRepository and SimpleDocChequeRecHRepository are generic and separate
        /// from the dedicated ChequePayHRepository and ChequeRecHRepository above.
        /// </summary>
        public GenericRepository<SimpleDocChequePayH> SimpleDocChequePayHRepository
        {
            get
            {
                if (_simpleDocChequePayHRepository == null)
                {

                    _simpleDocChequePayHRepository = new GenericRepository<SimpleDocChequePayH>(mydb);
                }

                return _simpleDocChequePayHRepository;
            }
        }

        public GenericRepository<ChequePayD> ChequePayDRepository
        {
            get
            {
                if (_chequePayDRepository == null)
                {

                    _chequePayDRepository = new GenericRepository<ChequePayD>(mydb);
                }

                return _chequePayDRepository;
            }
        }

        /// <summary>
        /// DeletedInvoicesHRepository and DeletedInvoicesDRepository are generic repositories with
        /// their own fields, separate from DeleteInfoRepository and DeletedRecordsRepository.
        /// </summary>
        public GenericRepository<DeletedInvoicesH> DeletedInvoicesHRepository
        {
            get
            {
                if (_deletedInvoicesHRepository == null)
                {
                    _deletedInvoicesHRepository = new GenericRepository<DeletedInvoicesH>(mydb);
                }

                return _deletedInvoicesHRepository;
            }
        }

        public GenericRepository<DeletedInvoicesD> DeletedInvoicesDRepository
        {
            get
            {
                if (_deletedInvoicesDRepository == null)
                {
                    _deletedInvoicesDRepository = new GenericRepository<DeletedInvoicesD>(mydb);
                }

                return _deletedInvoicesDRepository;
            }
        }

        public GenericRepository<SimpleDocBankAccount> SimpleDocBankAccountRepository
        {
            get
            {
                if (_simpleDocBankAccountRepository == null)
                {
                    _simpleDocBankAccountRepository = new GenericRepository<SimpleDocBankAccount>(mydb);
                }

                return _simpleDocBankAccountRepository;
            }
        }

        /// <summary>
        /// WarehouseComputationDocHRepository and WarehouseComputationDocDRepository are generic.
        /// Rows added through both are written by one SaveChanges call when Save runs.
        /// </summary>
        public GenericRepository<WarehouseComputationDocH> WarehouseComputationDocHRepository
        {
            get
            {
                if (_warehouseComputationDocHRepository == null)
                {
                    _warehouseComputationDocHRepository = new GenericRepository<WarehouseComputationDocH>(mydb);
                }

                return _warehouseComputationDocHRepository;
            }
        }

        public GenericRepository<WarehouseComputationDocD> WarehouseComputationDocDRepository
        {
            get
            {
                if (_warehouseComputationDocDRepository == null)
                {
                    _warehouseComputationDocDRepository = new GenericRepository<WarehouseComputationDocD>(mydb);
                }

                return _warehouseComputationDocDRepository;
            }
        }

        public GenericRepository<SimpleDocChequeRecH> SimpleDocChequeRecHRepository
        {
            get
            {
                if (_simpleDocChequeRecHRepository == null)
                {
                    _simpleDocChequeRecHRepository = new GenericRepository<SimpleDocChequeRecH>(mydb);
                }

                return _simpleDocChequeRecHRepository;
            }
        }



        /// <summary>
        /// EstateRepository and EhDocHRepository are dedicated classes. EhDocDRepository,
        /// EstateLocationRepository and the three EhDocH bank and cheque repositories below are
        /// generic.
        /// </summary>
        public EstateRepository EstateRepository
        {
            get
            {
                if (_estateRepository == null)
                {
                    _estateRepository = new EstateRepository(mydb);
                }

                return _estateRepository;
            }
        }



        public EhDocHRepository EhDocHRepository
        {
            get
            {
                if (_ehDocHRepository == null)
                {
                    _ehDocHRepository = new EhDocHRepository(mydb);
                }

                return _ehDocHRepository;
            }
        }




        public GenericRepository<EhDocD> EhDocDRepository
        {
            get
            {
                if (_ehDocDRepository == null)
                {
                    _ehDocDRepository = new GenericRepository<EhDocD>(mydb);
                }

                return _ehDocDRepository;
            }
        }


        public GenericRepository<EstateLocation> EstateLocationRepository
        {
            get
            {
                if (_estateLocationRepository == null)
                {
                    _estateLocationRepository = new GenericRepository<EstateLocation>(mydb);
                }

                return _estateLocationRepository;
            }
        }




        public GenericRepository<EhDocHBankAccount> EhDocHBankAccountRepository
        {
            get
            {
                if (_ehDocHBankAccountRepository == null)
                {
                    _ehDocHBankAccountRepository = new GenericRepository<EhDocHBankAccount>(mydb);
                }

                return _ehDocHBankAccountRepository;
            }
        }


        public GenericRepository<EhDocHChequePayH> EhDocHChequePayHRepository
        {
            get
            {
                if (_ehDocHChequePayHRepository == null)
                {
                    _ehDocHChequePayHRepository = new GenericRepository<EhDocHChequePayH>(mydb);
                }

                return _ehDocHChequePayHRepository;
            }
        }


        public GenericRepository<EhDocHChequeRecH> EhDocHChequeRecHRepository
        {
            get
            {
                if (_ehDocHChequeRecHRepository == null)
                {
                    _ehDocHChequeRecHRepository = new GenericRepository<EhDocHChequeRecH>(mydb);
                }

                return _ehDocHChequeRecHRepository;
            }
        }



        /// <summary>
        /// CofferSettlementPosRepository is generic. Its field sits just before the blank line that
        /// separates the last three cached fields in the field list.
        /// </summary>
        public GenericRepository<CofferSettlementPos> CofferSettlementPosRepository
        {
            get
            {
                if (_cofferSettlementPosRepository == null)
                {
                    _cofferSettlementPosRepository = new GenericRepository<CofferSettlementPos>(mydb);
                }

                return _cofferSettlementPosRepository;
            }
        }

        /// <summary>
        /// The property is named FixCustomerSearchTypeRepository, while the entity is
        /// Fix_CustomerSearchType.
        /// </summary>
        public GenericRepository<Fix_CustomerSearchType> FixCustomerSearchTypeRepository
        {
            get
            {
                if (_fixCustomerSearchTypeRepository == null)
                {
                    _fixCustomerSearchTypeRepository = new GenericRepository<Fix_CustomerSearchType>(mydb);
                }

                return _fixCustomerSearchTypeRepository;
            }
        }
        
        /// <summary>
        /// The field _WhDocHCashPaymentRepository starts with a capital letter, unlike most fields.
        /// The name is used exactly as written by this getter.
        /// </summary>
        public GenericRepository<WhDocHCashPayment> WhDocHCashPaymentRepository
        {
            get
            {
                if (_WhDocHCashPaymentRepository == null)
                {
                    _WhDocHCashPaymentRepository = new GenericRepository<WhDocHCashPayment>(mydb);
                }

                return _WhDocHCashPaymentRepository;
            }
        }
        /// <summary>
        /// The property is named Fix_CashTypeRepository and keeps the underscore from its entity
        /// type Fix_CashType. Its field is _Fix_CashTypeRepository.
        /// </summary>
        public GenericRepository<Fix_CashType> Fix_CashTypeRepository
        {
            get
            {
                if (_Fix_CashTypeRepository == null)
                {
                    _Fix_CashTypeRepository = new GenericRepository<Fix_CashType>(mydb);
                }

                return _Fix_CashTypeRepository;
            }
        }
        #region Save

        /// <summary>
        /// Calls SaveChanges once for everything pending in mydb across all repositories and
        /// reports the outcome as a bool. It returns true when the call returns, even if nothing
        /// was pending, and false when it throws any exception, whose details are not passed on.
        /// The row count that SaveChanges returns is discarded.
        /// </summary>
        public bool Save()
        {
            try
            {
                // With no Transaction open, EF6 wraps this call in its own database transaction,
                // so a failure partway leaves none of its rows written. Example: one City added
                // and one Province edited; if the second statement fails, neither change reaches
                // the database. Inside a transaction from BeginTransaction the rows are written
                // but stay uncommitted until TransactionCommit.
                mydb.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                // After a failure the entities keep their Added, Modified or Deleted states in
                // mydb. Calling Save again retries the same changes unless the caller corrects or
                // detaches them first.
                return false;
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Releases the context, then any transaction, then forces a garbage collection. When a
        /// transaction was begun, call TransactionCommit first, because nothing in Dispose commits.
        /// </summary>
        public void Dispose()
        {
            // mydb is released first. Every cached repository still holds it, so none of them can
            // do database work after this line.
            mydb.Dispose();
            // The null-conditional call skips disposal when BeginTransaction was never called and
            // Transaction is still null.
            Transaction?.Dispose();
            // Tells the runtime not to run a finalizer for this object. No finalizer appears in
            // this class.
            GC.SuppressFinalize(this);
            // Runs a full, blocking collection on the calling thread each time Dispose is called,
            // so disposing many UnitOfWork objects in a loop pays that cost for each one.
            GC.Collect();
        }
        #endregion

        #region Transaction

        /// <summary>
        /// Starts a database transaction on mydb and stores it in Transaction, and Save calls made
        /// afterwards run inside it. Example order: BeginTransaction, Save (rows written,
        /// uncommitted), Save again, then TransactionCommit to keep both batches or
        /// TransactionRollBack to undo both.
        /// </summary>
        public void BeginTransaction()
        {
            Transaction = mydb.Database.BeginTransaction();
        }

        /// <summary>
        /// Precondition: BeginTransaction must have run first. Otherwise Transaction is null and
        /// this line throws NullReferenceException. The field is not cleared afterwards, so Dispose
        /// later disposes the committed object as well.
        /// </summary>
        public void TransactionCommit()
        {
            Transaction.Commit();
        }

        /// <summary>
        /// Has the same BeginTransaction precondition as TransactionCommit. Rollback undoes the
        /// rows written by every Save since BeginTransaction, but entities that those Saves marked
        /// Unchanged in mydb stay Unchanged. The context still treats them as saved unless they are
        /// reloaded or detached.
        /// </summary>
        public void TransactionRollBack()
        {
            Transaction.Rollback();
        }

        #endregion
        /// <summary>
        /// Null until BeginTransaction assigns it. TransactionCommit, TransactionRollBack and
        /// Dispose read it, and nothing else assigns it.
        /// </summary>
        private DbContextTransaction Transaction;
        /// <summary>
        /// Each field from here on caches one repository. Each starts null, is assigned only inside
        /// its property's getter, and is never reset, so a repository lives as long as its
        /// UnitOfWork. The fields for NotificationsRepository and NoteBookRepository are declared
        /// beside their properties instead.
        /// </summary>
        private GenericRepository<City> _cityRepository;
        private GenericRepository<View_Goods> _viewgoods;
        private GenericRepository<PersonAccountView> _personaccountview;
        private GenericRepository<Province> _provinceRepository;
        private GenericRepository<County> _countyRepository;
        private GenericRepository<RestaurantTables> _restaurantTablesRepository;
        private GenericRepository<RestaurantTableLocations> _restaurantTableLocationsRepository;
        private GenericRepository<Fix_Acc1> _fixAcc1Repository;
        private GenericRepository<Fix_Acc2Type> _fixAcc2Repository;
        private GenericRepository<Fix_Acc3> _fixAcc3Repository;
        private GoodRepository _goodRepository;
        private AppUserSettingsRepository _appUserSettingsRepository;
        private PersonRepository _personRepository;
        private CofferRepository _cofferRepository;
        private AppSettingsRepository _appSettingsRepository;
        private UserInfoRepository _userInfoRepository;
        private QuickAccessRepository _quickAccessRepository;
        private AppSystemSettingsRepository _appSystemSettingsRepository;
        private GenericRepository<Company> _companyRepository;
        private GridFontsRepository _gridFontsRepository;
        private SystemRepository _systemRepository;
        private PosRepository _posRepository;
        private GenericRepository<CodingSystems> _codingSystemsRepository;
        private GenericRepository<GoodCodingSystems> _goodCodingSystemsRepository;
        private GenericRepository<GoodMeasureUnitCodingSystems> _goodMeasureUnitCodingSystemsRepository;
        private GenericRepository<GoodMeasureUnit> _goodMeasureUnitRepository;
        private MeasureUnitRepository _measureUnitRepository;
        private GenericRepository<Table_Discount> _tableDiscountRepository;
        private WhDocHRepository _whDocHRepository;
        private WhDocHEditedRepository _whDocHEditedRepository;
        private WhDocDRepository _whDocDRepository;
        private LoanRepository _loanRepository;
        private GenericRepository<LoanPaymentNew> _loanPaymentRepository;
        private GenericRepository<LoanView> _loanViewRepository;
        /// <summary>
        /// Qualified with DBAL.Services.Good so that its type matches the RemittanceHRepository
        /// property exactly.
        /// </summary>
        private DBAL.Services.Good.RemittanceHRepository _remittanceHRepository;
        private GenericRepository<RemittanceD> _remittanceDRepository;
        private GenericRepository<CostCenter> _costCenter;
        private DeleteInfoRepository _deleteInfoRepository;
        private GenericRepository<ProductionFormulaDoc> _productionFormulaDocRepository;
        private GenericRepository<BranchUser> _branchUserRepository;
        private GenericRepository<UserWarehouse> _userWarehouseRepository;
        private GenericRepository<BranchWarehouseRequestGood> _branchWarehouseRequestGoodRepository;
        private WhDocHBankAccountRepository _whDocHBankAccountRepository;
        private GenericRepository<POSTemporary> _posTemporaryRepository;
        private GenericRepository<WhDocHTemporary> _whDocHTemporayRepository;
        private GenericRepository<WhDocDTemporary> _whDocDTemporayRepository;
        private ChequePayHRepository _chequePayHRepository;
        private ChequeRecHRepository _chequeRecHRepository;
        private GenericRepository<ChequeRecD> _chequeRecDRepository;
        private BranchRepository _branchRepository;
        private FixReportsRepository _fixReportsRepository;
        private GenericRepository<FailedBarcodes> _failedBarcodesRepository;
        private OtherReportsRepository _otherReportsRepository;
        private GenericRepository<WhDocHBankAccountTemporary> _whDocHBankAccountTempRepository;
        private GenericRepository<Fix_SimpleDocType> _simpleDocTypeRepository;
        private PosResultRepository _posResultRepository;
        private GenericRepository<FinancialYear> _financialYearRepository;
        private WhDocHChequePayHRepository _whDocHChequePayHRepository;
        private WhDocHChequeRecHRepository _whDocHChequeRecHRepository;
        private WhDocHInvoiceIncreaseRepository _whDocHInvoiceIncreaseRepository;
        private WhDocHInvoiceDecreaseRepository _whDocHInvoiceDecreaseRepository;
        private GenericRepository<ChangePrice> _changePriceRepository;
        private SimpleDocRepository _simpleDocRepository;
        private DocHRepository _docHRepository;
        private DocDRepository _docDRepository;
        private TableRGFactorRepository _tableRGFactorRepository;
        private GenericRepository<Fix_WhDocType2> _fixWhDocType2Repository;
        private WhDocHTempRepository _whDocHTempRepository;
        private GenericRepository<WhDocDTemp> _whDocDTempRepository;
        private GenericRepository<WhDocHMarketerPercent> _whDocHMarketerPercentRepository;
        private GenericRepository<SendInvoiceH> _sendInvoiceHRepository;
        private GenericRepository<SendInvoiceD> _sendInvoiceDRepository;
        private GenericRepository<ProformaHInvoiceIncrease> _proformaHInvoiceIncreaseRepository;
        private GenericRepository<ProformaHInvoiceDecrease> _proformaHInvoiceDecreaseRepository;
        private ProformaHRepository _proformaHRepository;
        private GenericRepository<ProformaD> _proformaDRepository;
        private GenericRepository<InvoiceMemory> _invoiceMemoryRepository;
        private ProductionFormulaRepository _productionFormulaRepository;
        private ManufactureDocHRepository _manufactureDocHRepository;
        private GenericRepository<ManufactureDocD> _manufactureDocDRepository;
        private WarehouseRepository _warehouseRepository;
        private BankAccountRepository _bankAccountRepository;
        private GenericRepository<ExpenseType> _expenseTypeRepository;
        private TreasuryRepository _treasuryRepository;
        private GenericRepository<IncomeType> _incomeTypeRepository;
        private GenericRepository<DeletedRecords> _deletedRecordsRepository;
        private GenericRepository<PersonCategory> _personCategoryRepository;
        private GenericRepository<OrderDeliveryAddress> _orderDeliveryAddressRepository;
        private DiscountGroupPersonRepository _discountGroupPersonRepository;
        private GenericRepository<Fix_MarketerPriceCriterionType> _marketerPriceCriterionTypeRepository;
        private GenericRepository<Fix_MarketerPercentType> _marketerPercentTypeRepository;
        private GenericRepository<GoodSalePrice> _goodSalePriceRepository;
        private GenericRepository<DiscountGroupBranchGoods> _discountGroupBranchGoodsRepository;
        private GenericRepository<DiscountGroupBranch> _discountGroupBranchRepository;
        private GenericRepository<RS_GoodCharacteristics> _goodCharacteristicsRepository;
        private GenericRepository<RS_GoodPictures> _goodPicturesRepository;
        private GenericRepository<SalePriceType> _salePriceTypeRepository;
        private TaxGroupGoodRepository _taxGroupGoodRepository;
        private DiscountGroupGoodRepository _discountGroupGoodRepository;
        private GenericRepository<InvoiceIncrease> _invoiceIncreaseRepository;
        private GenericRepository<InvoiceDecrease> _invoiceDecreaseRepository;
        private GenericRepository<Producers> _producersRepository;
        private GenericRepository<ActivationCode> _activationCodeRepository;
        private RolesRepository _roleRepository;
        private GenericRepository<RolesFix_AppObject> _roleFixAppObject;
        private GenericRepository<GoodPurchasePriceChanges> _goodPurchasePriceChangesRepository;
        private GenericRepository<DiscountGroupPersonGoods> _discountGroupPersonGoodsRepository;
        private GenericRepository<GoodCategory> _goodCategoryRepository;
        private ShiftDocHRepository _shiftDocHRepository;
        private GenericRepository<ShiftDocD> _shiftDocDRepository;
        private GenericRepository<ChequeBook> _chequeBookRepository;
        private GenericRepository<ChequeBookPage> _chequeBookPageRepository;
        private GenericRepository<TR_ChequePrintPattern> _chequePrintPatternRepository;
        private GenericRepository<CloseCofferH> _closeCofferHRepository;
        private GenericRepository<CloseCofferD> _closeCofferDRepository;
        private CofferSettlementHRepository _cofferSettlementHRepository;
        private GenericRepository<CofferSettlementD> _cofferSettlementDRepository;
        private GenericRepository<SimpleDocChequePayH> _simpleDocChequePayHRepository;
        private GenericRepository<ChequePayD> _chequePayDRepository;
        private GenericRepository<DeletedInvoicesH> _deletedInvoicesHRepository;
        private GenericRepository<DeletedInvoicesD> _deletedInvoicesDRepository;
        private GenericRepository<SimpleDocBankAccount> _simpleDocBankAccountRepository;
        private GenericRepository<WarehouseComputationDocH> _warehouseComputationDocHRepository;
        private GenericRepository<WarehouseComputationDocD> _warehouseComputationDocDRepository;
        private GenericRepository<SimpleDocChequeRecH> _simpleDocChequeRecHRepository;
        private EstateRepository _estateRepository;
        private EhDocHRepository _ehDocHRepository;
        private GenericRepository<EhDocD> _ehDocDRepository;
        private GenericRepository<EstateLocation> _estateLocationRepository;
        private GenericRepository<EhDocHBankAccount> _ehDocHBankAccountRepository;
        private GenericRepository<EhDocHChequePayH> _ehDocHChequePayHRepository;
        private GenericRepository<EhDocHChequeRecH> _ehDocHChequeRecHRepository;
        private GenericRepository<CofferSettlementPos> _cofferSettlementPosRepository;

        private GenericRepository<Fix_CustomerSearchType> _fixCustomerSearchTypeRepository;
        private GenericRepository<WhDocHCashPayment> _WhDocHCashPaymentRepository;
        private GenericRepository<Fix_CashType> _Fix_CashTypeRepository;
        /// <summary>
        /// _genericMemory and _mobileDatabaseRepository come after the cash fields even though
        /// their properties appear earlier. The order in which fields are declared has no effect on
        /// these getters.
        /// </summary>
        private GenericMemory _genericMemory;
        private GenericRepository<MobileDatabase> _mobileDatabaseRepository;
    }
}
