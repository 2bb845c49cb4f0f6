/*
 * Inserts, saves and searches invoice decrease records through a unit of work passed in by the
 * caller. Insert and update both refuse a RowName that another record already uses. Each returns a
 * DBChangesEnum for a repeated name, a successful save or a failed save. The search narrows the
 * rows by active state first and then by the chosen field.
 */
using DBAL;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class InvoiceDecreaseBLL
    {
        #region Properties and Ctor

        private UnitOfWork _unitOfWork;

        public InvoiceDecreaseBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #endregion

        #region Public Methods
        public DBChangesEnum InsertInvoiceDecrease(InvoiceDecrease invoiceDecrease)
        {
            // Names are compared across all invoice decreases, active or not. On a duplicate
            // nothing is inserted and Save is not called.
            if (_unitOfWork.InvoiceDecreaseRepository
                .Exist(x => x.RowName == invoiceDecrease.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.InvoiceDecreaseRepository.Insert(invoiceDecrease);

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

        public DBChangesEnum UpdateInvoiceDecrease(InvoiceDecrease invoiceDecrease)
        {
            // The RowID test leaves out the record being edited, so it may keep its own name. Save
            // writes whatever the unit of work already tracks, because the argument is not
            // attached here.
            if (_unitOfWork.InvoiceDecreaseRepository
                .Exist(x => x.RowID != invoiceDecrease.RowID && x.RowName == invoiceDecrease.RowName))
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

        public List<InvoiceDecrease> GetInvoiceDecreaseByAllConditions(string field, int condition, string text, bool? isActive)
        {
            // The one integer is cast to both a string and a numeric search mode. Only the string
            // mode applies, because the default branch passes StringOrNumeric.String.
            StringSearch searchType = (StringSearch)condition;
            NumericSearch searchTypeNum = (NumericSearch)condition;

            IEnumerable<InvoiceDecrease> invoiceDecreases = isActive.HasValue ?
                _unitOfWork.InvoiceDecreaseRepository.Get(x => x.IsActive == isActive) : _unitOfWork.InvoiceDecreaseRepository.Get();

            // The property is looked up for every field, but only the default branch uses it.
            // "ShowAll" keeps the active-state result, and "AllRows" matches text inside RowName
            // or RowDesc.
            PropertyInfo propertyInfo = typeof(InvoiceDecrease).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    invoiceDecreases = invoiceDecreases.Where(x => x.RowName.Contains(text) || x.RowDesc.Contains(text));
                    break;
                default:
                    invoiceDecreases = FilterData<InvoiceDecrease>.Filter(StringOrNumeric.String, searchType, searchTypeNum, invoiceDecreases, propertyInfo, text);
                    break;
            }

            return invoiceDecreases.ToList();
        }
        #endregion
    }
}
