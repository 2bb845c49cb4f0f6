/*
 * Reads the decrease rows stored for one proforma header and turns them into
 * ProformaHInvoiceDecreaseModel items for editing, adding the display names of each row's decrease
 * type and percent-or-price kind. The models carry the fields UpdateProformaH reads back when it
 * rebuilds these rows.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ProformaHInvoiceDecreaseBLL
    {
        private readonly UnitOfWork _unitOfWork;
        public ProformaHInvoiceDecreaseBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        #region تابع بارگیری اطلاعات در حالت ادیت

        /// <summary>
        /// تابع بارگیری اطلاعات در حالت ادیت
        /// </summary>
        /// <param name="proformaHID">شماره رکورد موجودیت
        /// ProformaH</param>
        /// <returns>لیست کاهنده‌های فاکتور</returns>

        public List<ProformaHInvoiceDecreaseModel> LoadProformaHInvoiceDecreasesForEdit(int proformaHID)
        {
            List<ProformaHInvoiceDecreaseModel> proformaHInvoiceDecreaseModels = new List<ProformaHInvoiceDecreaseModel>();

            // Filters on ProformaH_ID only, so a header with no decrease rows yields an empty
            // list.
            var proformaHInvoiceDecreases = _unitOfWork.ProformaHInvoiceDecreaseRepository.Get(x => x.ProformaH_ID == proformaHID);

            foreach (var i in proformaHInvoiceDecreases)
            {
                // ID keeps the stored RowID, but UpdateProformaH never reads it and creates new
                // rows, so these IDs are not reused after an edit.
                proformaHInvoiceDecreaseModels.Add(new ProformaHInvoiceDecreaseModel()
                {
                    ID = i.RowID,
                    InvoiceDecreaseID = i.InvoiceDecrease_ID,
                    InvoiceDecreaseType = i.InvoiceDecrease.RowName,
                    PercentOrPriceID = i.Fix_PercentOrPrice_ID,
                    PercentOrPrice = i.Fix_PercentOrPrice.RowName,
                    DecreasePercent = i.DecreasePercent,
                    DecreasePrice = i.DecreasePrice,
                    Description = i.RowDesc
                });
            }
            return proformaHInvoiceDecreaseModels.ToList();
        }

        #endregion
    }
}
