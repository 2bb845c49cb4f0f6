/*
 * Inserts, saves and searches invoice increase records through a unit of work passed in by the
 * caller. Insert and update refuse a RowName already held by another record. They report a
 * repeated name, a successful save or a failed save as a DBChangesEnum. The search applies the
 * optional active-state filter first and then the field filter chosen by name.
 */
using DBAL;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class InvoiceIncreaseBLL
    {
        #region Properties and Ctor
        private UnitOfWork _unitOfWork;

        public InvoiceIncreaseBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #endregion

        #region Public Methods
        public DBChangesEnum InsertInvoiceIncrease(InvoiceIncrease invoiceIncrease)
        {
            // Uniqueness covers every invoice increase, whatever its IsActive value. A duplicate
            // returns before Insert, so nothing is staged.
            if (_unitOfWork.InvoiceIncreaseRepository
                .Exist(x => x.RowName == invoiceIncrease.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.InvoiceIncreaseRepository.Insert(invoiceIncrease);

                if (_unitOfWork.Save())
                {
                    return DBChangesEnum.Success;
                }
                else
                {
                    return DBChangesEnum.Error;
                }
            }
        }

        public DBChangesEnum UpdateInvoiceIncrease(InvoiceIncrease invoiceIncrease)
        {
            // Excluding the row's own RowID lets an edit keep its current name. Only tracked
            // changes are saved, because the argument is used just for this check.
            if (_unitOfWork.InvoiceIncreaseRepository
                .Exist(x => x.RowID != invoiceIncrease.RowID && x.RowName == invoiceIncrease.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        public List<InvoiceIncrease> GetInvoiceIncreaseByAllConditions(string field, int condition, string text, bool? isActive)
        {
            // Both enum casts come from the same integer. The default branch always passes
            // StringOrNumeric.String, so only the string mode takes effect.
            StringSearch searchType = (StringSearch)condition;
            NumericSearch searchTypeNum = (NumericSearch)condition;

            IEnumerable<InvoiceIncrease> invoiceIncreases = isActive.HasValue ?
                _unitOfWork.InvoiceIncreaseRepository.Get(x => x.IsActive == isActive) : _unitOfWork.InvoiceIncreaseRepository.Get();

            // The property lookup only matters for the default branch. With isActive null, all
            // rows are searched, and "AllRows" does a substring match on RowName or RowDesc.
            PropertyInfo propertyInfo = typeof(InvoiceIncrease).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    invoiceIncreases = invoiceIncreases.Where(x => x.RowName.Contains(text) || x.RowDesc.Contains(text));
                    break;
                default:
                    invoiceIncreases = FilterData<InvoiceIncrease>.Filter(StringOrNumeric.String, searchType, searchTypeNum, invoiceIncreases, propertyInfo, text);
                    break;
            }

            return invoiceIncreases.ToList();
        }
        #endregion
    }
}
