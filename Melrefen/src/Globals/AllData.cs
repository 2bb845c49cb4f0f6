/*
 * Bundles master data for transfer. AllData carries one list per category, ReversionModel carries
 * one string stamp per category, and GoodPriceData and GoodPricereversion do the same for price
 * changes alone. No member has logic or an initializer, so every list and stamp starts null until
 * whoever builds the object fills it. Nothing here links a stamp to its list, and the names differ
 * in spelling and plural, so any pairing is made outside these classes. Stamps are strings, while
 * the record classes keep Reversion as numbers, so a conversion is needed before any numeric
 * comparison.
 */
using BLL.Models.AppUserSetting;
using BLL.Models.Bank;
using BLL.Models.Branch;
using BLL.Models.City;
using BLL.Models.Coding;
using BLL.Models.Coffer;
using BLL.Models.County;
using BLL.Models.DeleteInfo;
using BLL.Models.DiscountGroupBranch;
using BLL.Models.DiscountGroupBranchDetail;
using BLL.Models.DiscountGroupGood;
using BLL.Models.DiscountGroupPerson;
using BLL.Models.DiscountGroupPersonDetail;
using BLL.Models.ExpenceType;
using BLL.Models.Financial;
using BLL.Models.GoodCategory;
using BLL.Models.GoodCoding;
using BLL.Models.GoodMeasurement;
using BLL.Models.GoodMeasurmentCoding;
using Models;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Globals
{
    /// <summary>
    /// A newly constructed AllData has all forty-two lists null. Code that reads one must treat
    /// null as a separate case from an empty list.
    /// </summary>
    public class AllData
    {
        /// <summary>
        /// If these objects pass through a serializer that matches by property name, keep every
        /// name as it is, odd spellings included. A rename would leave that list unmatched and null
        /// on the other side.
        /// </summary>
        public List<SystemsModelClass> systems { get; set; }
        public List<AppSettingClass> appSettingClasses { get; set; }
        public List<AppSystemSettingClass> appSystemSettingClasses { get; set; }
        public List<PersonClass> personclasses { get; set; }
        public List<BranchModelclass> branchModels { get; set; }
        public List<GoodModelclass> goodmodels { get; set; }
        public List<RgfactorTable> rgfactormodel { get; set; }
        public List<FinancialClass> financialClasses { get; set; }
        public List<DeleteInfoClass> deleteInfoClasses { get; set; }
        public List<UserInfoModelclass> userInfoModels { get; set; }
        public List<ReportModel> reportModels { get; set; }
        public List<CodingClass> codingClasses { get; set; }
        public List<BankClass> bankClasses { get; set; }
        public List<MeasurmentUnitClass> measurmentUnitClasses { get; set; }
        public List<PosesClass> posClasses { get; set; }
        public List<WarehouseClass> warehouseClasses { get; set; }
        public List<ProvinceClass> provinceClasses { get; set; }
        public List<CountyClass> countyClasses { get; set; }
        public List<CityClass> cityClasses { get; set; }
        public List<PersonCategoryClass> personCategoryClasses { get; set; }
        public List<GoodCategoryClass> goodCategoryClasses { get; set; }
        public List<TableDiscount> tableDiscounts { get; set; }
        public List<CofferClass> cofferClasses { get; set; }
        public List<DiscountGroupBranchClass> discountGroupBranchClasses { get; set; }
        public List<DiscountGroupPersonClass> discountGroupPersonClasses { get; set; }
        public List<GridFontClass> gridFontClasses { get; set; }
        public List<GoodCodingClass> goodCodingClasses { get; set; }
        public List<DiscountGroupGoodClass> discountgroupgood { get; set; }
        public List<TaxGroupGoodClass> taxgroupgood { get; set; }
        public List<GoodMeasurementClass> goodMeasurementClasses { get; set; }
        public List<GoodMeasurmentCodingClass> goodMeasurmentCodingClasses { get; set; }
        public List<SalePriceClass> salepriceClasses { get; set; }
        public List<SalePriceTypeClass> salepricetypeClasses { get; set; }
        public List<GoodSalePriceClass> goodsalepriceClasses { get; set; }
        public List<DiscountGroupPersonDetailClass> discountGroupPersonDetailClasses { get; set; }
        public List<DiscountGroupBranchGoodsClass> discountGroupBranchGoodsClasses { get; set; }
        public List<BranchAccessGoodClass> branchAccessGoodClasses { get; set; }
        public List<AppUserSettingModel> appUserSettingModels { get; set; }
        public List<ProductionFormulaClass> productionFormulaClasses { get; set; }
        public List<ProductionFormulaDocClass> productionFormulaDocClasses { get; set; }
        public List<ExpenceTypeClass> expenceTypeClasses { get; set; }
        public List<ProducersClass> producersClasses { get; set; }
    }

    /// <summary>
    /// Because the stamps are text, a plain string comparison puts "10" before "9". Parse them to
    /// numbers first whenever they must be ordered.
    /// </summary>
    public class ReversionModel
    {
        public string expensetypereversion { get; set; }
        public string producersreversion { get; set; }
        public string discountgrouppersondetail { get; set; }
        public string discountgroupbranchdetailreversion { get; set; }

        public string rgfactorreversion { get; set; }

        public string systemid { get; set; }
        public string systemreversion { get; set; }
        public string appsettingreversion { get; set; }
        public string appsystemsettingreversion { get; set; }
        public string personreversion { get; set; }
        public string goodreversion { get; set; }
        public string branchreversion { get; set; }
        public string finncialreversion { get; set; }
        public string reportreversion { get; set; }
        public string codingsystemreversion { get; set; }
        public string userreversion { get; set; }
        public string deleteinfoversion { get; set; }

        public string usersettingreversion { get; set; }
        public string posreversion { get; set; }

        public string bankreversion { get; set; }
        public string cofferreversion { get; set; }
        public string warehousereversion { get; set; }

        public string provincereversion { get; set; }
        public string countyreversion { get; set; }
        public string cityreversion { get; set; }
        public string personcategoryreversion { get; set; }
        public string goodcategoryreversion { get; set; }
        public string tablediscountreversion { get; set; }
        public string measurmentreversion { get; set; }
        public string discountgroupperson { get; set; }
        public string discountgroupgood { get; set; }
        public string taxgroupgood { get; set; }
        public string discountgroupbranchreversion { get; set; }
        public string gridreversion { get; set; }
        public string goodmesaurmentunitreversion { get; set; }
        public string goodcodingsystemreversion { get; set; }
        public string goodmeasurmentcodingsystemreversion { get; set; }
        public string goodsalepricereversion { get; set; }
        public string salepricereversion { get; set; }
        /// <summary>
        /// salepriceretypeversion differs from salepricereversion by only two letters, so check
        /// which one a change targets.
        /// </summary>
        public string salepriceretypeversion { get; set; }
        
        public string getproductionformulaclass { get; set; }
        public string getproductionformuladocclass { get; set; }
        public string goodbranchaccessreversion { get; set; }
    }

    /// <summary>
    /// Holds both price-change record shapes side by side. The two lists are independent, and
    /// nothing here requires their counts or RowIDs to line up.
    /// </summary>
    public class GoodPriceData
    {
        public List<ChangePriceClass> changePriceClasses { get; set; }
        public List<GoodChangePriceClass> goodChangePriceClasses { get; set; }
    }
    /// <summary>
    /// Keeps two price stamps, sale and purchase, apart from ReversionModel. Both are strings, so
    /// the same parse-before-ordering rule applies.
    /// </summary>
    public class GoodPricereversion
    {
        public string saleprice { get; set; }
        public string purchaseprice { get; set; }
    }
}
