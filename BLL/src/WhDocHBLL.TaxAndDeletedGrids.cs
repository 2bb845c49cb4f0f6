/*
 * Builds the rows for two warehouse document header grids: documents that carry tax, and deleted
 * documents. Each method turns the date inputs and optional times into an inclusive range and asks
 * the repository for views matching the financial year and document type. It then narrows the
 * result by branch, official-bill flag or settlement deadline, and finally by the grid field the
 * user picked. The same condition integer is cast to both a string-search and a numeric-search
 * enum, and stringOrNumeric decides which one applies.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BLL
{
    public partial class WhDocHBLL
    {
        /// <summary>
        /// Returns tax grid rows, which are only headers with TaxPrice above zero, of type
        /// whDocTypeID and never type 6, in the given financial year. When searchByDate is 0 the
        /// main range is tested against MDate; any other value tests MDateSettlementDeadline
        /// instead.
        /// </summary>
        public IEnumerable<WhDochView> GetWhDocHForGridsTax(StringOrNumeric stringOrNumeric, string field, int condition, bool isSettled,
            int whDocTypeID, string text, string between1, string between2, DateTime date1, DateTime date2, DateTime date3, DateTime date4,
            int searchByDate, short financialYearId, TimeSpan? time1, TimeSpan? time2, int? branchId, bool? OfficialBill)
        {
            // The one integer is read under both enums, so its meaning depends on stringOrNumeric
            // when FilterData uses it.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            DateTime dt1;
            DateTime dt2;

            // With no start time the range spans whole days, so date1 on the 5th and date2 on the
            // 7th give 5th 00:00:00 to 7th 23:59:59. When time1 is set, time2 must be set as well,
            // because its Value is read too.
            if (time1 == null)
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);
            }

            // The second range also spans whole days and is only passed to FilterData for between
            // searches in the default case.
            DateTime dt3 = new DateTime(date3.Year, date3.Month, date3.Day, 0, 0, 0);
            DateTime dt4 = new DateTime(date4.Year, date4.Month, date4.Day, 23, 59, 59);

            var list = _unitOfWork.WhDocHRepository.GetWhDocHView(
                x => x.TaxPrice > 0 &&
                x.FinancialYear_ID == financialYearId &&
                x.Fix_WhDocType2_ID != 6 &&
                x.Fix_WhDocType2_ID == whDocTypeID &&

                (searchByDate == 0 ?
                x.MDate >= dt1 && x.MDate <= dt2 :
                (x.MDateSettlementDeadline >= dt1 && x.MDateSettlementDeadline <= dt2))
                );

            // A branchId of 0 keeps every branch. A null branchId also passes this test and keeps
            // only rows whose BranchID equals null.
            if (branchId != 0)
                list = list.Where(x => x.BranchID == branchId);


            // True keeps official bills only, and false keeps rows marked false or left null. A
            // null OfficialBill applies no filter.
            if (OfficialBill == true)
                list = list.Where(x => x.OfficialBill == true);
            else if (OfficialBill == false)
                list = list.Where(x => x.OfficialBill == false || x.OfficialBill == null);

            // Thousand separators are removed first, so "1,250" gives 1250. Text that does not
            // parse leaves num at 0, which then matches DocNo or prices equal to 0 in the AllRows
            // search.
            int.TryParse(text.Replace(",", ""), out int num);

            // GetProperty gives null when field names no property of WhDochView, as with "ShowAll"
            // or "AllRows". Those cases never read propertyInfo.
            PropertyInfo propertyInfo = typeof(WhDochView).GetProperty(field);

            // InsertDate and UpdateDate are searched as text elsewhere (through Contains), so
            // range searches on them use the MDateInsert and MDateUpdate properties instead.
            if (stringSearch == StringSearch.Between)
            {
                if (field == "InsertDate")
                {
                    propertyInfo = typeof(WhDochView).GetProperty("MDateInsert");
                }
                if (field == "UpdateDate")
                {
                    propertyInfo = typeof(WhDochView).GetProperty("MDateUpdate");
                }
            }

            switch (field)
            {
                case "ShowAll":
                    break;
                // Free search across the grid: the parsed number is compared with DocNo,
                // TotalPrice and PayablePrice, and the raw text is matched as a substring of the
                // string columns. The ?. with == true makes a null column count as no match
                // instead of throwing.
                case "AllRows":
                    list = (list.Where(
                        x => x.DocNo == num ||
                         x.TotalPrice == num || x.PayablePrice == num || x.PersonCode?.Contains(text) == true ||
                         x.PersonName?.Contains(text) == true || x.Reference?.Contains(text) == true || x.Description?.Contains(text) == true ||
                         x.InsertBy?.Contains(text) == true || x.InsertDate?.Contains(text) == true ||
                         x.InsertTime?.Contains(text) == true || x.UpdateBy?.Contains(text) == true || x.UpdateDate?.Contains(text) == true ||
                         x.UpdateTime?.Contains(text) == true)).ToList();
                    break;

                // This case filters only by the isSettled flag and ignores text and condition.
                case "IsSettled":
                    list = list.Where(x => x.IsSettled == isSettled).ToList();
                    break;

                // Any other field is handed to FilterData together with the resolved property,
                // both enum readings, the between strings and the whole-day dt3–dt4 range.
                default:
                    list = FilterData<WhDochView>.Filter(stringOrNumeric, stringSearch, numericSearch, list, propertyInfo, text, between1, between2, dt3, dt4);
                    break;
            }
            return list;
        }

        /// <summary>
        /// Returns deleted document rows for the grid. There is no tax filter here, and the range
        /// is always tested against MDate.
        /// </summary>
        public IEnumerable<DeleteWhcodhView> GetDelete_WhDocHForGrids(StringOrNumeric stringOrNumeric, string field, int condition, bool isSettled
            , int whDocTypeID, string text, string between1, string between2, DateTime date1, DateTime date2, DateTime date3, DateTime date4,
            int searchByDate, bool? isSettle, bool? hasSettlementDeadline, short financialYearId, TimeSpan? time1, TimeSpan? time2, int branchId,
            bool? OfficialBill)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            DateTime dt1;
            DateTime dt2;

            if (time1 == null)
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                dt1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                dt2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);
            }

            DateTime dt3 = new DateTime(date3.Year, date3.Month, date3.Day, 0, 0, 0);
            DateTime dt4 = new DateTime(date4.Year, date4.Month, date4.Day, 23, 59, 59);

            var list = _unitOfWork.WhDocHRepository.GeDelete_tWhDocHView(
              x => x.FinancialYear_ID == financialYearId &&
              x.Fix_WhDocType2_ID != 6 &&
              x.Fix_WhDocType2_ID == whDocTypeID &&
              x.MDate >= dt1 && x.MDate <= dt2
              );

            // The repository result can hold several rows with the same RowID. Grouping collapses
            // them so that each RowID appears once in the grid, with the first row's values copied
            // field by field. For example, three rows with RowID 12 become one entry.
            List<DeleteWhcodhView> deleteWhcodhViewList = new List<DeleteWhcodhView>();

            foreach (var item in list.GroupBy(x => x.RowID))
            {
                var deleteWhcodhView = new DeleteWhcodhView();

                // Groups from GroupBy always hold at least one element, so FirstOrDefault never
                // returns null here.
                deleteWhcodhView.RowID = item.FirstOrDefault().RowID;
                deleteWhcodhView.BranchID = item.FirstOrDefault().BranchID;
                deleteWhcodhView.BranchName = item.FirstOrDefault().BranchName;
                deleteWhcodhView.DeleteFDate = item.FirstOrDefault().DeleteFDate;
                deleteWhcodhView.DeleteMDate = item.FirstOrDefault().DeleteMDate;
                deleteWhcodhView.DeleteTime = item.FirstOrDefault().DeleteTime;
                deleteWhcodhView.Description = item.FirstOrDefault().Description;
                deleteWhcodhView.DiscountPercent = item.FirstOrDefault().DiscountPercent;
                deleteWhcodhView.DiscountPrice = item.FirstOrDefault().DiscountPrice;
                deleteWhcodhView.DocNo = item.FirstOrDefault().DocNo;
                deleteWhcodhView.FDate = item.FirstOrDefault().FDate;
                deleteWhcodhView.FinancialName = item.FirstOrDefault().FinancialName;
                deleteWhcodhView.FinancialYear_ID = item.FirstOrDefault().FinancialYear_ID;
                deleteWhcodhView.Fix_WhDocType2_ID = item.FirstOrDefault().Fix_WhDocType2_ID;
                deleteWhcodhView.InsertBy = item.FirstOrDefault().InsertBy;
                deleteWhcodhView.InsertDate = item.FirstOrDefault().InsertDate;
                deleteWhcodhView.InsertedBy = item.FirstOrDefault().InsertedBy;
                deleteWhcodhView.InsertTime = item.FirstOrDefault().InsertTime;
                deleteWhcodhView.MDate = item.FirstOrDefault().MDate;
                deleteWhcodhView.MDateSettlementDeadline = item.FirstOrDefault().MDateSettlementDeadline;
                deleteWhcodhView.PayablePrice = item.FirstOrDefault().PayablePrice;
                deleteWhcodhView.PersonCode = item.FirstOrDefault().PersonCode;
                deleteWhcodhView.PersonName = item.FirstOrDefault().PersonName;
                deleteWhcodhView.Reference = item.FirstOrDefault().Reference;
                deleteWhcodhView.RowName = item.FirstOrDefault().RowName;
                deleteWhcodhView.RowUpdateVersion = item.FirstOrDefault().RowUpdateVersion;
                deleteWhcodhView.SettlementDeadline = item.FirstOrDefault().SettlementDeadline;
                deleteWhcodhView.TaxPercent = item.FirstOrDefault().TaxPercent;
                deleteWhcodhView.TaxPrice = item.FirstOrDefault().TaxPrice;
                deleteWhcodhView.TotalPrice = item.FirstOrDefault().TotalPrice;
                deleteWhcodhView.UpdateBy = item.FirstOrDefault().UpdateBy;
                deleteWhcodhView.UpdateDate = item.FirstOrDefault().UpdateDate;
                deleteWhcodhView.UpdateTime = item.FirstOrDefault().UpdateTime;
                deleteWhcodhView.deleteby = item.FirstOrDefault().deleteby;

                deleteWhcodhViewList.Add(deleteWhcodhView);
            }

            // Here branchId is a plain int, and 0 keeps every branch.
            if (branchId != 0)
                deleteWhcodhViewList = deleteWhcodhViewList.Where(x => x.BranchID == branchId).ToList();

            // True keeps rows that have a settlement deadline date, and false keeps rows without
            // one. Null applies no filter.
            if (hasSettlementDeadline != null)
                deleteWhcodhViewList = deleteWhcodhViewList.Where(x => hasSettlementDeadline == true ? x.MDateSettlementDeadline != null : x.MDateSettlementDeadline == null).ToList();

            // Commas are stripped as in the tax grid, and unparsable text leaves num at 0.
            int.TryParse(text.Replace(",", ""), out int num);

            PropertyInfo propertyInfo = typeof(WhDochView).GetProperty(field);

            if (stringSearch == StringSearch.Between)
            {
                if (field == "InsertDate")
                {
                    propertyInfo = typeof(WhDochView).GetProperty("MDateInsert");
                }
                if (field == "UpdateDate")
                {
                    propertyInfo = typeof(WhDochView).GetProperty("MDateUpdate");
                }
            }

            // Only AllRows narrows this list. ShowAll, and any field not listed, return the rows
            // as already filtered by branch and deadline.
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // The matching rules are the same as the tax grid's free search, applied to
                    // the collapsed deleted rows.
                    deleteWhcodhViewList = deleteWhcodhViewList.Where(
                        x => x.DocNo == num ||
                         x.TotalPrice == num || x.PayablePrice == num || x.PersonCode?.Contains(text) == true ||
                         x.PersonName?.Contains(text) == true || x.Reference?.Contains(text) == true || x.Description?.Contains(text) == true ||
                         x.InsertBy?.Contains(text) == true || x.InsertDate?.Contains(text) == true ||
                         x.InsertTime?.Contains(text) == true || x.UpdateBy?.Contains(text) == true || x.UpdateDate?.Contains(text) == true ||
                         x.UpdateTime?.Contains(text) == true).ToList();
                    break;
            }
            return deleteWhcodhViewList;
        }
    }
}
