/*
 * Reads the increase rows stored for one proforma header and turns them into
 * ProformaHInvoiceIncreaseModel items for editing, adding the display names of each row's increase
 * type and percent-or-price kind. The models carry the fields UpdateProformaH reads back when it
 * rebuilds these rows.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ProformaHInvoiceIncreaseBLL
    {
        private readonly UnitOfWork _unitOfWork;
        public ProformaHInvoiceIncreaseBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        #region تابع بارگیری اطلاعات در حالت ادیت

        /// <summary>
        /// تابع بارگیری اطلاعات در حالت ادیت
        /// </summary>
        /// <param name="proformaHID">شماره رکورد موجودیت
        /// ProformaH</param>
        /// <returns>لیست افزاینده‌های فاکتور</returns>

        public List<ProformaHInvoiceIncreaseModel> LoadProformaHInvoiceIncreasesForEdit(int proformaHID)
        {
            List<ProformaHInvoiceIncreaseModel> proformaHInvoiceIncreaseModels = new List<ProformaHInvoiceIncreaseModel>();

            // Filters on ProformaH_ID only, so a header with no increase rows yields an empty
            // list.
            var proformaHInvoiceIncreases = _unitOfWork.ProformaHInvoiceIncreaseRepository.Get(x => x.ProformaH_ID == proformaHID);

            foreach (var i in proformaHInvoiceIncreases)
            {
                // ID keeps the stored RowID, but UpdateProformaH never reads it and creates new
                // rows, so these IDs are not reused after an edit.
                proformaHInvoiceIncreaseModels.Add(new ProformaHInvoiceIncreaseModel()
                {
                    ID = i.RowID,
                    InvoiceIncreaseID = i.InvoiceIncrease_ID,
                    InvoiceIncreaseType = i.InvoiceIncrease.RowName,
                    PercentOrPriceID = i.Fix_PercentOrPrice_ID,
                    PercentOrPrice = i.Fix_PercentOrPrice.RowName,
                    IncreasePercent = i.IncreasePercent,
                    IncreasePrice = i.IncreasePrice,
                    Description = i.RowDesc
                });
            }
            return proformaHInvoiceIncreaseModels.ToList();
        }

        #endregion
    }
}
