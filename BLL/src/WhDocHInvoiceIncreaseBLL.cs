/*
 * Turns stored invoice-increase rows into WhDocHInvoiceIncreaseModel lists for the edit screens.
 * One method reads the rows attached to a stock document; the other reads the rows of a proforma
 * so they can be carried into a new document. Both use the unit of work passed to the constructor,
 * copy the same fields, and take the increase and percent-or-price names from the related rows.
 */
using System.Collections.Generic;
using Models;
using DBAL;
using static DBAL.Tools;
using System.Linq.Expressions;

namespace BLL
{
    public class WhDocHInvoiceIncreaseBLL
    {
        private UnitOfWork _unitOfWork;
        public WhDocHInvoiceIncreaseBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// Returns an empty list when the document has no increases. Each row must reach its
        /// InvoiceIncrease and Fix_PercentOrPrice rows, because their RowName is read without a
        /// null check.
        /// </summary>
        public List<Models.WhDocHInvoiceIncreaseModel> LoadWhDocHInvoiceIncreasesForEdit(int whDocHId)
        {
            List<Models.WhDocHInvoiceIncreaseModel> list = new List<Models.WhDocHInvoiceIncreaseModel>();
            var WhDocHInvoiceIncreases = _unitOfWork.WhDocHInvoiceIncreaseRepository.Get(where: x => x.WhDocH_ID == whDocHId);
            foreach (var item in WhDocHInvoiceIncreases)
            {
                list.Add(new Models.WhDocHInvoiceIncreaseModel()
                {
                    ID = item.RowID,
                    InvoiceIncreaseID = item.InvoiceIncrease_ID,
                    InvoiceIncreaseType = item.InvoiceIncrease.RowName,
                    PercentOrPriceID = item.Fix_PercentOrPrice_ID,
                    PercentOrPrice = item.Fix_PercentOrPrice.RowName,
                    IncreasePercent = item.IncreasePercent,
                    IncreasePrice = item.IncreasePrice,
                    Description = item.RowDesc
                });
            }

            return list;
        }
        public List<Models.WhDocHInvoiceIncreaseModel> ConvertToWhDocHInvoiceIncrease(int proformaHID)
        {
            List<Models.WhDocHInvoiceIncreaseModel> list = new List<Models.WhDocHInvoiceIncreaseModel>();
            var whDocHInvoiceIncrease = _unitOfWork.ProformaHInvoiceIncreaseRepository.Get(x => x.ProformaH_ID == proformaHID);
            foreach (var item in whDocHInvoiceIncrease)
            {
                // ID carries the proforma row's RowID, not a stock-document row, so the returned
                // models still point at the proforma.
                list.Add(new Models.WhDocHInvoiceIncreaseModel()
                {
                    ID = item.RowID,
                    InvoiceIncreaseID = item.InvoiceIncrease_ID,
                    InvoiceIncreaseType = item.InvoiceIncrease.RowName,
                    PercentOrPriceID = item.Fix_PercentOrPrice_ID,
                    PercentOrPrice = item.Fix_PercentOrPrice.RowName,
                    IncreasePercent = item.IncreasePercent,
                    IncreasePrice = item.IncreasePrice,
                    Description = item.RowDesc
                });
            }
            return list;
        }
    }
}
