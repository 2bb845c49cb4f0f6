/*
 * Produces WhDocHInvoiceDecreaseModel rows from two sources using the same field mapping. One
 * source is a document's own invoice decreases, for editing; the other is a proforma header's
 * decreases, for carrying them into a document. Both read through the shared UnitOfWork and return
 * rows in repository order.
 */
using DBAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class WhDocHInvoiceDecreaseBLL
    {
        private UnitOfWork _unitOfWork;

        public WhDocHInvoiceDecreaseBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// InvoiceDecrease and Fix_PercentOrPrice must be loaded to supply their names. Both
        /// DecreasePercent and DecreasePrice are copied whatever PercentOrPriceID holds.
        /// </summary>
        public List<WhDocHInvoiceDecreaseModel> LoadWhDocHInvoiceDecreasesForEdit(int whDocHId)
        {
            var list = new List<WhDocHInvoiceDecreaseModel>();

            var items = _unitOfWork.WhDocHInvoiceDecreaseRepository.Get(x => x.WhDocH_ID == whDocHId);
            foreach (var item in items)
            {
                list.Add(new WhDocHInvoiceDecreaseModel
                {
                    ID = item.RowID,
                    InvoiceDecreaseID = item.InvoiceDecrease_ID,
                    InvoiceDecreaseType = item.InvoiceDecrease.RowName,
                    PercentOrPriceID = item.Fix_PercentOrPrice_ID,
                    PercentOrPrice = item.Fix_PercentOrPrice.RowName,
                    DecreasePercent = item.DecreasePercent,
                    DecreasePrice = item.DecreasePrice,
                    Description = item.RowDesc
                });
            }

            var result = list;
            return result;
        }

        /// <summary>
        /// Here ID holds the RowID of the proforma's decrease row, not of any WhDocH row. A header
        /// with no decreases gives an empty list.
        /// </summary>
        public List<WhDocHInvoiceDecreaseModel> ConvertToWhDocHInvoiceDecrease(int proformaHID)
        {
            var list = new List<WhDocHInvoiceDecreaseModel>();

            var items = _unitOfWork.ProformaHInvoiceDecreaseRepository.Get(x => x.ProformaH_ID == proformaHID);
            foreach (var item in items)
            {
                list.Add(new WhDocHInvoiceDecreaseModel
                {
                    ID = item.RowID,
                    InvoiceDecreaseID = item.InvoiceDecrease_ID,
                    InvoiceDecreaseType = item.InvoiceDecrease.RowName,
                    PercentOrPriceID = item.Fix_PercentOrPrice_ID,
                    PercentOrPrice = item.Fix_PercentOrPrice.RowName,
                    DecreasePercent = item.DecreasePercent,
                    DecreasePrice = item.DecreasePrice,
                    Description = item.RowDesc
                });
            }

            var result = list;
            return result;
        }
    }
}
