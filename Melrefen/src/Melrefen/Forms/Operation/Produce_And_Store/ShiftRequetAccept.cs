/*
 * Answers a goods request in two modes, chosen everywhere by whether shiftDocHID is zero: create a
 * new transfer, or edit the transfer already issued for the request. Load fills the header and
 * binds goodForGrids to the grid. Save checks the grid and the document number, then builds or
 * loads the ShiftDocH header and copies the form into it. It then walks the rows, raising each
 * request line's Recive and adding or updating transfer lines, and hands the header to
 * ShiftDocHBLL. Reject marks the request failed and saves it.
 */
using BLL;
using BLL.Goods;
using BLL.Models.Converting;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    /// <summary>
    /// The sending warehouse answers a goods request (requestmanagement, RequestGoodFinal): it issues
    /// a remittance, a transfer (ShiftDocH, step 1) of the quantities it sends now with the carrier's
    /// driver, waybill and plate, counted as sent on the request's lines; or it rejects the request.
    /// Opened with a transfer of the request, it edits that transfer.
    /// </summary>
    public partial class ShiftRequetAccept : DevExpress.XtraEditors.XtraForm
    {
        private int requestID;
        private int shiftDocHID;
        /// <summary>
        /// Bound as the grid's data source, so quantities typed in the tindoc column land on these
        /// objects, and Save reads them from here.
        /// </summary>
        private List<GoodModel> goodForGrids = new List<GoodModel>();

        /// <param name="requestID">the RemittanceH to answer</param>
        public ShiftRequetAccept(int requestID)
            : this(requestID, 0)
        {
        }

        /// <param name="shiftDocHID">the request's transfer to edit</param>
        public ShiftRequetAccept(int requestID, int shiftDocHID)
        {
            InitializeComponent();
            this.requestID = requestID;
            this.shiftDocHID = shiftDocHID;
        }

        private void ShiftRequetAccept_Load(object sender, EventArgs e)
        {
            // Default for a new transfer; in edit mode the stored MDate overwrites it below.
            dateTimeSelector1.Value = DateTime.Now;
            using (var unitOfWork = new UnitOfWork())
            {
                var remittanceH = unitOfWork.RemittanceHRepository.GetById((long)requestID);
                labelRequest.Text = "درخواست شماره " + remittanceH.DocNo + " از " + remittanceH.Warehouse.RowName + " به " + remittanceH.Warehouse1.RowName;
                var remittanceBll = new RemittanceBll(unitOfWork);
                if (shiftDocHID == 0)
                {
                    // Only a suggested number: the user may change it, Save parses it, and a
                    // duplicate comes back as RepeatCode.
                    txtDocNo.Text = unitOfWork.ShiftDocHRepository.GenerateDocNo().ToString();
                    // In this mode each row's ID is a RemittanceD row id, which is how Save uses
                    // it.
                    goodForGrids = remittanceBll.GetGoodsForEditRequest(requestID);
                }
                else
                {
                    var shiftDocH = unitOfWork.ShiftDocHRepository.GetById(shiftDocHID);
                    txtDocNo.Text = shiftDocH.DocNo.ToString();
                    dateTimeSelector1.Value = shiftDocH.MDate;
                    txtDescription.Text = shiftDocH.RowDesc;
                    txtDriverName.Text = shiftDocH.DriverName;
                    txtDriverTel.Text = shiftDocH.DriverTel;
                    txtBarnameh.Text = shiftDocH.Barnameh;
                    txtP1.Text = shiftDocH.p1;
                    txtP2.Text = shiftDocH.p2;
                    txtP3.Text = shiftDocH.p3;
                    txtP4.Text = shiftDocH.p4;
                    // In this mode each row's ID is a ShiftDocD id, and Category_id carries the
                    // matching RemittanceD id, as Save expects.
                    goodForGrids = remittanceBll.GetGoodsForEditRequest3(shiftDocHID);
                    // Rejecting is offered only while creating a transfer.
                    btnReject.Visible = false;
                }
                gridControlGoods.DataSource = goodForGrids;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its tindoc reaches goodForGrids before the check
            // below.
            dgvGoods.UpdateCurrentRow();
            // At least one row must send a positive quantity; otherwise nothing is written.
            if (!goodForGrids.Any(x => x.tindoc > 0))
            {
                lantanex.Show("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // A non-numeric number only turns the box red and stops without a message.
            if (!long.TryParse(txtDocNo.Text, out long docNo))
            {
                highlighter1.SetHighlightColor(txtDocNo, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                return;
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // Loaded through the same unit of work as the transfer, so the Recive and Type
                // changes below are tracked alongside it.
                var remittanceH = unitOfWork.RemittanceHRepository.GetById((long)requestID);
                var shiftDocHBLL = new ShiftDocHBLL(unitOfWork);
                ShiftDocH shiftDocH;
                if (shiftDocHID == 0)
                {
                    shiftDocH = new ShiftDocH
                    {
                        Branch_ID = Variable.BranchID,
                        FinancialYear_ID = Variable.FinancialYearID,
                        Fix_RecordStatusType_ID = 1,
                        Warehouse_ID_From = (short)remittanceH.FromWarehouse,
                        Warehouse_ID_To = (short)remittanceH.ToWarehouse,
                        RequestID = remittanceH.RowID,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        RowUpdateVersion = 1,
                    };
                }
                else
                {
                    shiftDocH = unitOfWork.ShiftDocHRepository.GetById(shiftDocHID);
                    shiftDocH.UpdatedBy = Variable.UserId;
                    shiftDocH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    shiftDocH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // Lifted nullable arithmetic: a stored 3 becomes 4, while a null version stays
                    // null.
                    shiftDocH.RowUpdateVersion = (short?)(shiftDocH.RowUpdateVersion + 1);
                }
                shiftDocH.DocNo = docNo;
                shiftDocH.MDate = dateTimeSelector1.Value;
                shiftDocH.FDate = Converting.ToShamsi(dateTimeSelector1.Value.Value);
                shiftDocH.RowDesc = txtDescription.Text;
                // Applied in both modes, so editing also sets the step back to 1.
                shiftDocH.Steps = 1;
                shiftDocH.DriverName = txtDriverName.Text;
                shiftDocH.DriverTel = txtDriverTel.Text;
                shiftDocH.Barnameh = txtBarnameh.Text;
                // Empty plate parts become null, except p2, which is stored as typed.
                shiftDocH.p1 = NullIfEmpty(txtP1.Text);
                shiftDocH.p2 = txtP2.Text;
                shiftDocH.p3 = NullIfEmpty(txtP3.Text);
                shiftDocH.p4 = NullIfEmpty(txtP4.Text);

                foreach (var good in goodForGrids)
                {
                    if (shiftDocHID == 0)
                    {
                        // Only rows with a positive quantity create transfer lines.
                        if (good.tindoc <= 0)
                            continue;
                        // Counts the quantity as sent on the request line, for example Recive 4
                        // plus tindoc 6 gives 10.
                        unitOfWork.RemittanceDRepository.GetById(good.ID).Recive += good.tindoc;
                        // The price comes from the good's current purchase price. For example, 5
                        // units at a TransformRatio of 12 give a CalculatedQuantity of 60, and at
                        // a price of 100 a TotalPrice of 500.
                        var unitPrice = unitOfWork.GoodRepository.GetById(good.goodid).PurchasePrice;
                        shiftDocH.ShiftDocD.Add(new ShiftDocD
                        {
                            Branch_ID = Variable.BranchID,
                            FinancialYear_ID = Variable.FinancialYearID,
                            Good_ID = good.goodid,
                            MeasureUnit_ID = good.DefaultUnitID,
                            Main_MeasureUnit_ID = good.MainUnitID,
                            Quantity = good.tindoc,
                            CalculatedQuantity = good.tindoc * good.TransformRatio,
                            UnitPrice = unitPrice,
                            TotalPrice = unitPrice * (decimal)good.tindoc,
                        });
                    }
                    else
                    {
                        // Recive is reassigned from the grid's Recive plus the new quantity, not
                        // incremented, so the result rests on the Recive value
                        // GetGoodsForEditRequest3 loaded. Rows with zero are not skipped here, so
                        // a line can be set to quantity 0.
                        unitOfWork.RemittanceDRepository.GetById(good.Category_id).Recive = good.Recive + good.tindoc;
                        var shiftDocD = unitOfWork.ShiftDocDRepository.GetById((int)good.ID);
                        shiftDocD.Quantity = good.tindoc;
                        shiftDocD.CalculatedQuantity = good.tindoc * good.TransformRatio;
                        // Keeps the UnitPrice stored with the line and only recomputes the total.
                        shiftDocD.TotalPrice = shiftDocD.UnitPrice * (decimal)good.tindoc;
                    }
                }
                // Set in both modes before the header is inserted or updated.
                remittanceH.Type = 2;

                var result = shiftDocHID == 0 ? shiftDocHBLL.InsertShiftDocH(shiftDocH) : shiftDocHBLL.UpdateShiftDocH(shiftDocH);
                // On a duplicate number the form stays open so the user can change it.
                if (result == DBChangesEnum.RepeatCode)
                {
                    lantanex.Show("شماره تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }
                if (result != DBChangesEnum.Success)
                {
                    lantanex.Show("ثبت سند انجام نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            // Reached only when the insert or update returned Success.
            Close();
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the request unchanged.
            if (lantanex.Show("آیا از رد این درخواست مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            using (var unitOfWork = new UnitOfWork())
            {
                var remittanceH = unitOfWork.RemittanceHRepository.GetById((long)requestID);
                // The request is marked failed with Type 4 and saved directly through the unit of
                // work, without any transfer.
                remittanceH.FailCheck = true;
                remittanceH.Type = 4;
                unitOfWork.Save();
            }
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// FinalCheckForm reads the plate's number parts as numbers; an empty part is kept empty.
        /// </summary>
        private static string NullIfEmpty(string text)
        {
            // Only an exactly empty string becomes null; whitespace is kept as entered.
            return text == string.Empty ? null : text;
        }
    }
}
