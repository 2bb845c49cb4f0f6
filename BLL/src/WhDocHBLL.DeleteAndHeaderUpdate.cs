/*
 * Deletes an invoice and its accounting voucher inside one transaction, and updates an invoice
 * header. DeleteFactor takes its steps in a fixed order: it deletes the linked table record and
 * the payment rows, saves an archive copy of the header and lines, deletes the invoice, and then
 * deletes the voucher. It commits only after both later saves succeed. UpdateWhDocH checks that
 * the document number is unique within its type, stamps the header and saves it without a
 * transaction.
 */
using System;
using System.Linq;
using DBAL;
using System.Linq.Expressions;

namespace BLL
{
    public partial class WhDocHBLL
    {
        /// <summary>
        /// Returns Success only when every step succeeds. Every failure path calls
        /// TransactionRollBack before returning Error, so a caller never sees a partial delete
        /// reported as Success.
        /// </summary>
        public DBChangesEnum DeleteFactor(int whDocHId, byte docHTypeId, short deletedBy)
        {
            _unitOfWork.BeginTransaction();

            // An unknown id rolls the transaction back and returns Error.
            var whDocH = _unitOfWork.WhDocHRepository.GetById(whDocHId);
            if (whDocH == null)
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.Error;
            }

            var fix_WhDocType2_ID = whDocH.Fix_WhDocType2_ID;

            //فاکتور فروش
            if (whDocH.Fix_WhDocType2_ID == 2)
            {
                // For type 2 headers, the linked table record is found by DocNo. A null result
                // means there is nothing to delete. This delete is written by the next Save, not
                // here.
                var table_RGfactor = _unitOfWork.TableRGFactorRepository.GetTableRGFactorByDocNo(whDocH.DocNo);
                if (table_RGfactor != null)
                    _unitOfWork.TableRGFactorRepository.Delete(table_RGfactor);
            }

            //حذف روش پرداخت سند
            var whDocHCashPayment = _unitOfWork.WhDocHCashPaymentRepository.Get(x => x.WhDoch_ID == whDocHId);
            _unitOfWork.WhDocHCashPaymentRepository.DeleteRange(whDocHCashPayment);
            // This first save runs inside the transaction opened above, so the later rollback
            // calls are the paths that discard it along with the table record deletion.
            _unitOfWork.Save();

            //دخیره فاکتورهای حذف شده
            var deletedInvoicesD = whDocH.WhDocD.Select(x => new DeletedInvoicesD
            {
                Branch_ID = x.Branch_ID,
                FinancialYear_ID = x.FinancialYear_ID,
                WhDocH_ID = x.WhDocH_ID,
                Good_ID = x.Good_ID,
                MeasureUnit_ID = x.MeasureUnit_ID,
                Main_MeasureUnit_ID = x.Main_MeasureUnit_ID,
                Fix_DiscountType_ID = x.Fix_DiscountType_ID,
                InputValue = x.InputValue,
                CalculatedInputValue = x.CalculatedInputValue,
                OutputValue = x.OutputValue,
                CalculatedOutputValue = x.CalculatedOutputValue,
                UnitPrice = x.UnitPrice,
                TotalPrice = x.TotalPrice,
                QuantityInUnitPrice = x.QuantityInUnitPrice,
                DiscountPercent = x.DiscountPercent,
                DiscountPrice = x.DiscountPrice,
                PurchaseUnitPrice = x.PurchaseUnitPrice,
                PurchaseTotalPrice = x.PurchaseTotalPrice,
                TaxPercent = x.TaxPercent,
                TaxPrice = x.TaxPrice,
                SaleUnitPrice = x.SaleUnitPrice,
                RowDesc = x.RowDesc,
                UniqueIdentifierValue = x.UniqueIdentifierValue,
                IsSend = x.IsSend,
                PurchaseTotalPriceAverage = x.PurchaseTotalPriceAverage,
                GoodSize = x.GoodSize,
                SortInDocH = x.SortInDocH,
                SerialNumber = x.SerialNumber,
                CostOfGood = x.CostOfGood,
                ClientRowID = x.ClientRowID
            });

            // The archive header carries the deleted user and the current time in three forms.
            // Tools.ToShamsi(DateTime.Now) gives the date, DateTime.Now gives the M date, and
            // "HH:mm" gives a 24-hour time such as 14:05. The deletedInvoicesD projection is
            // deferred and is only enumerated by ToList here. That must happen before the line
            // rows are deleted below, while whDocH.WhDocD still holds them.
            _unitOfWork.DeletedInvoicesHRepository.Insert(new DeletedInvoicesH
            {
                WhDocHID = whDocH.RowID,
                Branch_ID = whDocH.Branch_ID,
                FinancialYear_ID = whDocH.FinancialYear_ID,
                Fix_RecordStatusType_ID = whDocH.Fix_RecordStatusType_ID,
                Fix_WhDocType1_ID = whDocH.Fix_WhDocType1_ID,
                Fix_WhDocType2_ID = whDocH.Fix_WhDocType2_ID,
                Warehouse_ID = whDocH.Warehouse_ID,
                Fix_DiscountType_ID = whDocH.Fix_DiscountType_ID,
                Coffer_ID = whDocH.Coffer_ID,
                Person_ID = whDocH.Person_ID,
                ManufactureDocH_ID = whDocH.ManufactureDocH_ID,
                ShiftDocH_ID = whDocH.ShiftDocH_ID,
                WarehouseComputationDocH_ID = whDocH.WarehouseComputationDocH_ID,
                DocNo = whDocH.DocNo,
                FDate = whDocH.FDate,
                MDate = whDocH.MDate,
                DiscountPercent = whDocH.DiscountPercent,
                DiscountPrice = whDocH.DiscountPrice,
                SettlePrice = whDocH.SettlePrice,
                TaxPercent = whDocH.TaxPercent,
                TaxPrice = whDocH.TaxPrice,
                TotalPrice = whDocH.TotalPrice,
                QuantityInUnitPrice = whDocH.QuantityInUnitPrice,
                TotalDiscountPriceItems = whDocH.TotalDiscountPriceItems,
                TotalTaxPriceItems = whDocH.TotalTaxPriceItems,
                TotalIncreasePrice = whDocH.TotalIncreasePrice,
                TotalDecreasePrice = whDocH.TotalDecreasePrice,
                PayablePrice = whDocH.PayablePrice,
                DefinedBySystem = whDocH.DefinedBySystem,
                ReferenceValue = whDocH.ReferenceValue,
                RowDesc = whDocH.RowDesc,
                InsertedBy = whDocH.InsertedBy,
                UpdatedBy = whDocH.UpdatedBy,
                FDateInsert = whDocH.FDateInsert,
                FDateUpdate = whDocH.FDateUpdate,
                FTimeInsert = whDocH.FTimeInsert,
                FTimeUpdate = whDocH.FTimeUpdate,
                InsertServerDateTime = whDocH.InsertServerDateTime,
                UpdateServerDateTime = whDocH.UpdateServerDateTime,
                RowUpdateVersion = whDocH.RowUpdateVersion,
                UniqueIdentifierValue = whDocH.UniqueIdentifierValue,
                IsSend = whDocH.IsSend,
                Good_ID = whDocH.Good_ID,
                SumPercentPrice = whDocH.SumPercentPrice,
                FDateSettlementDeadline = whDocH.FDateSettlementDeadline,
                MDateSettlementDeadline = whDocH.MDateSettlementDeadline,
                IsSettled = whDocH.IsSettled,
                OrderH_ID = whDocH.OrderH_ID,
                Times = whDocH.Times,
                Table_ID = whDocH.Table_ID,
                ClientRowID = whDocH.ClientRowID,
                DeletedBy = deletedBy,
                DeleteFDate = Tools.ToShamsi(DateTime.Now),
                DeleteMDate = DateTime.Now,
                DeleteTime = DateTime.Now.ToString("HH:mm"),
                DeletedInvoicesD = deletedInvoicesD.ToList()
            });

            // Increase and decrease rows are deleted in the same save as the header they depend on.
            _unitOfWork.WhDocHInvoiceIncreaseRepository.DeleteRange(whDocH.WhDocHInvoiceIncrease);
            _unitOfWork.WhDocHInvoiceDecreaseRepository.DeleteRange(whDocH.WhDocHInvoiceDecrease);
            // Line rows are removed before their header in the same pending set of changes,
            // together with the increase and decrease rows.
            _unitOfWork.WhDocDRepository.DeleteRange(whDocH.WhDocD);
            _unitOfWork.WhDocHRepository.Delete(whDocH);

            // Save returns false on failure, and control then falls through to the rollback at the
            // end of the method.
            if (_unitOfWork.Save())
            {
                // Expects exactly one accounting voucher per invoice and type; if none is found,
                // the transaction is rolled back and Error is returned.
                var docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(whDocHId, docHTypeId);
                // A missing voucher undoes the invoice deletion as well, because the invoice
                // deletes were saved inside the same open transaction.
                if (docH == null)
                {
                    _unitOfWork.TransactionRollBack();
                    return DBChangesEnum.Error;
                }
                // Voucher lines are deleted before the voucher header, the same
                // child-before-parent order used for the invoice.
                _unitOfWork.DocDRepository.DeleteRange(docH.DocD);
                _unitOfWork.DocHRepository.Delete(docH);

                if (_unitOfWork.Save())
                {
                    // Commit is reached only after all three saves have returned true.
                    _unitOfWork.TransactionCommit();
                    return DBChangesEnum.Success;
                }
            }

            _unitOfWork.TransactionRollBack();
            return DBChangesEnum.Error;
        }

        /// <summary>
        /// Returns RepeatCode without saving when another row, with a different RowID, has the same
        /// DocNo and Fix_WhDocType2_ID. For example, if RowID 7 already has DocNo 100 and type 2,
        /// then RowID 5 with DocNo 100 and type 2 is rejected. The same DocNo under type 3 is
        /// accepted.
        /// </summary>
        public DBChangesEnum UpdateWhDocH(WhDocH whDocH)
        {
            if (_unitOfWork.WhDocHRepository.Exist(x => x.RowID != whDocH.RowID && x.DocNo == whDocH.DocNo && x.Fix_WhDocType2_ID == whDocH.Fix_WhDocType2_ID))
            {
                return DBChangesEnum.RepeatCode;
            }
            else
            {
                // The update time comes from the repository's server time rather than the local
                // clock. A new GUID is issued on every successful check, so UniqueIdentifierValue
                // changes on each update.
                whDocH.UpdateServerDateTime = _unitOfWork.WhDocHRepository.GetServerDateTime();
                whDocH.UniqueIdentifierValue = Guid.NewGuid();

                // No Update or Attach call is made here. Save writes whatever changes the unit of
                // work already tracks for whDocH, and its false result is mapped to Error.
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
    }
}
