/*
 * Edits one expense-type line of a product's production formula. The product (GoodID) is fixed,
 * and the user picks an expense type, a consumed value and a three-level account, which are saved
 * as a ProductionFormulaDoc through ProductionFormulaBLL. The account is chosen top-down:
 * btnSelectAcc1 sets FixAcc1 and calls ChangeAcc1, which either fixes FixAcc2 or leaves it to
 * btnAddAcc2. btnAddAcc3 then picks the detail row into Acc2RowID, using a search chosen by
 * FixAcc1 and Acc2Type. Each higher-level pick drops the levels below it. A non-zero ID loads an
 * existing line on Load and switches saving to an update, and after each save the owning
 * FrmFormula_Produce_Good is refreshed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using BLL;
using BLL.Models.Converting;

namespace Melrefen.Forms.Defintion.Produce_And_Store
{
    public partial class FrmAddDocFormula : DevExpress.XtraEditors.XtraForm
    {
        bool CheckIdAccount = false;
        /// <summary>
        /// Level-2 account id, as picked in btnAddAcc2 or loaded. It chooses which search
        /// btnAddAcc3 opens under FixAcc1 5 and 7, and which repository names the detail on load.
        /// </summary>
        byte? Acc2Type;
        /// <summary>
        /// Detail account row chosen by btnAddAcc3 and saved as Doc_Account; null when none is
        /// picked.
        /// </summary>
        int? Acc2RowID;
        int GoodID;
        /// <summary>
        /// RowID of the formula line being edited; 0 means a new line is inserted.
        /// </summary>
        int ID;

        /// <summary>
        /// Owner whose Search is called after each save, so its list shows the change.
        /// </summary>
        FrmFormula_Produce_Good FrmFormula_Produce_Good;

        public FrmAddDocFormula(int GoodId, int id, FrmFormula_Produce_Good frmFormula)
        {
            InitializeComponent();
            GoodID = GoodId;
            FrmFormula_Produce_Good = frmFormula;
            ID = id;
        }

        /// <summary>
        /// Expense type picked for the line, saved as Primary_Doc_ID on insert. 0 means none is
        /// picked, and saving is blocked.
        /// </summary>
        private long DocID;

        private void btnAddPrimaryGood_Click(object sender, EventArgs e)
        {
            // Only a DialogResult of Yes counts as a pick. Any other result leaves the current
            // choice.
            var frm = new FrmSearch(SearchEnums.ExpenseType, 0L, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                labelPrimaryGoodName.Text = frm.SearchName;
                txtPrimaryGoodBarcode.Text = frm.ID.ToString();
                DocID = frm.ID;
                ProcessTabKey(true);
            }
        }

        private void btnClearPrimaryGood_Click(object sender, EventArgs e)
        {
            txtPrimaryGoodBarcode.ResetText();
            labelPrimaryGoodName.ResetText();
            // Resetting to 0 makes the next save stop at the missing-expense check.
            DocID = 0;
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(btnSaveAndExit);
        }

        /// <summary>
        /// Both save buttons share this method. The button passed in decides whether the form then
        /// closes or clears for another line.
        /// </summary>
        public void InsertAndUpdate(Object button)
        {
            // The level-1 account is checked first and on its own, so without it no field is
            // highlighted.
            if (FixAcc1 == 0)
            {
                lantanex.Show("حتما یک حساب باید انتخاب شود", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            using (UnitOfWork _unitOfWork = new UnitOfWork())
            {
                ProductionFormulaBLL _ProductionFormulaBLL = new ProductionFormulaBLL(_unitOfWork);
                var Check = false;
                if (DocID == 0)
                {
                    highlighter1.SetHighlightColor(labelPrimaryGoodName, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    highlighter1.SetHighlightColor(txtPrimaryGoodBarcode, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    // Each failed check sets Check instead of returning, so all problems are
                    // marked in one pass before the single return below.
                    Check = true;
                }
                if (txtConsumingValue.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(txtConsumingValue, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    Check = true;
                }
                double ConsumeValue = 0;
                // Empty text is already flagged above, so this message is only for text that is
                // present but not a number, such as "12a".
                if (!double.TryParse(txtConsumingValue.Text, out ConsumeValue) && txtConsumingValue.Text != string.Empty)
                {
                    lantanex.Show(@"‌مبلغ هزینه صحیح نمی‌باشد", @"خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    Check = true;
                }

                if (Check == true)
                    return;

                // Editing keeps Product_Good_ID and Primary_Doc_ID. Only the value, description,
                // update stamps and accounts change.
                if (ID != 0)
                {
                    var Edit = _unitOfWork.ProductionFormulaDocRepository.GetById(ID);
                    Edit.ConsumeValue = Convert.ToDouble(txtConsumingValue.EditValue);
                    Edit.RowDesc = txtDescription.Text;
                    Edit.UpdatedBy = Variable.UserId;
                    Edit.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    Edit.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // The version grows by one per edit, so 3 becomes 4. A null version stays
                    // null, because lifted addition with null yields null.
                    Edit.RowUpdateVersion = (short?)(Edit.RowUpdateVersion + 1);
                    Edit.Doc_Acc1 = FixAcc1;
                    // FixAcc2 and Acc2RowID may be null, so a line can be saved with only a
                    // level-1 account.
                    Edit.Doc_Acc2 = FixAcc2;
                    Edit.Doc_Account = Acc2RowID;
                    _ProductionFormulaBLL.UpdateProductionFormulaDoc(Edit);
                }
                else
                {
                    // A new line starts at version 1 and carries branch, user and insert date and
                    // time.
                    ProductionFormulaDoc insert = new ProductionFormulaDoc
                    {
                        Product_Good_ID = GoodID,
                        Primary_Doc_ID = Convert.ToInt32(DocID),
                        Doc_Acc1 = FixAcc1,
                        Doc_Acc2 = FixAcc2,
                        Doc_Account = Acc2RowID,
                        ConsumeValue = Convert.ToDouble(txtConsumingValue.EditValue),
                        RowDesc = txtDescription.Text,
                        Branch_ID = Variable.BranchID,
                        InsertedBy = Variable.UserId,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        RowUpdateVersion = 1,
                    };
                    _ProductionFormulaBLL.InsertProductionFormulaDoc(insert);
                }
                // Close does not end the method, so the owner's Search below still runs.
                if (button == btnSaveAndExit)
                    Close();
                // Load hides save-and-new while editing, so this path only follows an insert. ID
                // stays 0 and the account choice is kept, so the next save inserts another line
                // under the same accounts.
                if (button == btnSaveAndNew)
                {
                    DocID = 0;
                    txtPrimaryGoodBarcode.ResetText();
                    labelPrimaryGoodName.ResetText();
                    txtConsumingValue.ResetText();
                    txtDescription.ResetText();
                    txtPrimaryGoodBarcode.Focus();
                }
                FrmFormula_Produce_Good.Search();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(btnSaveAndNew);
        }

        private void FrmAddDocFormula_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // Each shortcut acts only when its button is enabled and visible. So F2 does
                    // nothing while editing, and F3 does nothing in the viewing form.
                    if (btnSaveAndNew.Enabled == true && btnSaveAndNew.Visible == true)
                    {
                        btnSaveAndNew.Focus();
                        btnSaveAndNew_Click(sender, e);
                    }
                    break;
                case Keys.F3:
                    if (btnSaveAndExit.Enabled == true && btnSaveAndExit.Visible == true)
                    {
                        btnSaveAndExit.Focus();
                        btnSaveAndExit_Click(sender, e);
                    }
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private byte FixAcc1;
        private byte? FixAcc2;
        private long? FixAcc3 = 0;


        /// <summary>
        /// Sets the level-2 state for a newly chosen level-1 account. For some ids FixAcc2 is fixed
        /// and the level-2 buttons are disabled; for others the user must pick it in btnAddAcc2.
        /// </summary>
        private void ChangeAcc1(byte acc1Id)
        {
            // The caption is reset first, so the one set for id 16 does not stay when another
            // account is chosen.
            label7.Text = @"حساب تفصیلی:";

            switch (acc1Id)
            {
                case 3:
                    // اشخاص
                    FixAcc2 = 1;
                    labelAcc2.Text = @"اشخاص";
                    btnAddAcc2.Enabled = false;
                    btnClearAcc2.Enabled = false;
                    break;
                // FixAcc2 becomes 2, but Acc2Type stays 0 from btnSelectAcc1. So btnAddAcc3 opens
                // no search until a pick in btnAddAcc2 sets Acc2Type to 2 or 8.
                case 5:
                    // بانک
                    FixAcc2 = 2;
                    btnAddAcc2.Enabled = true;
                    btnClearAcc2.Enabled = true;
                    break;
                // FixAcc2 stays null here, so btnAddAcc3 returns at once until a level-2 pick is
                // made.
                case 7:
                    // تنخواه گردان
                    labelAcc2.Visible = true;
                    labelAcc2.Enabled = true;
                    btnAddAcc2.Visible = true;
                    btnAddAcc2.Enabled = true;
                    btnClearAcc2.Visible = true;
                    btnClearAcc2.Enabled = true;
                    break;
                case 8:
                    //هزینه ها
                    FixAcc2 = 4;
                    labelAcc2.Text = @"هزینه";
                    btnAddAcc2.Enabled = false;
                    btnClearAcc2.Enabled = false;
                    break;
                case 10:
                    //درآمدها
                    FixAcc2 = 6;
                    labelAcc2.Text = @"سایر درآمدها";
                    btnAddAcc2.Enabled = false;
                    btnClearAcc2.Enabled = false;
                    break;
                // FixAcc2 becomes 6, as for id 10. But btnAddAcc3 has no case for 14, so its
                // detail search is the fixAcc3 list filtered by 6.
                case 14:
                    // اموال
                    labelAcc2.Text = @"اموال";
                    FixAcc2 = 6;
                    btnAddAcc2.Enabled = false;
                    btnClearAcc2.Enabled = false;
                    FixAcc3 = null;
                    break;
                case 16:
                    // کسر و اضافه
                    FixAcc2 = 9;
                    labelAcc2.Text = @"کسرو اضافه";
                    btnAddAcc2.Enabled = false;
                    btnClearAcc2.Enabled = false;
                    label7.Text = @"صندوقدار:";
                    break;

                // Other ids leave FixAcc2 null. The user must pick level 2 before btnAddAcc3 shows
                // the fixAcc3 list filtered by it.
                default:
                    btnAddAcc2.Enabled = true;
                    btnClearAcc2.Enabled = true;
                    break;
            }
        }


        private void btnSelectAcc1_Click(object sender, EventArgs e)
        {
            FrmSearch frmSearch = new FrmSearch(SearchEnums.fixAcc1, 0L, this);
            if (frmSearch.ShowDialog() == DialogResult.Yes)
            {
                // A new level-1 pick drops the level-2 and detail choices and their display.
                Acc2Type = 0;
                Acc2RowID = null;
                FixAcc2 = null;
                labelAcc1.Text = frmSearch.SearchName;
                FixAcc1 = (byte)frmSearch.ID;
                labelAcc2.ResetText();
                btnAddAcc2.Focus();
                txtAccountCode.Text = "";
                labelAcc3.Text = "";
                Acc2RowID = null;
                Acc2Type = 0;
                labelAcc2.Visible = true;
                btnAddAcc2.Visible = true;
                btnClearAcc2.Visible = true;
                if (frmSearch.ID > 20)
                {
                    CheckIdAccount = true;
                }
                else
                {
                    CheckIdAccount = false;
                }
                // ChangeAcc1 runs last, after the resets above, so any FixAcc2 it fixes is not
                // wiped.
                ChangeAcc1(FixAcc1);
            }
        }


        private void btnAddAcc3_Click(object sender, EventArgs e)
        {
            // No detail can be picked without a level-2 account. ChangeAcc1 fixes FixAcc2 for ids
            // 3, 5, 8, 10, 14 and 16; other ids need btnAddAcc2 first.
            if (FixAcc2 == null) return;
            
            switch (FixAcc1)
            {
                // For persons the search does not depend on Acc2Type.
                case 3:
                    // اشخاص
                    var frmSearchPerson = new FrmSearch(SearchEnums.person, 0L, this);
                    if (frmSearchPerson.ShowDialog() == DialogResult.Yes)
                    {
                        labelAcc3.Text = frmSearchPerson.SearchName;
                        FixAcc3 = frmSearchPerson.ID;
                        Acc2RowID = frmSearchPerson.ID;
                        txtAccountCode.Text = frmSearchPerson.Code;
                    }
                    break;
                case 5:
                    // بانک
                    if (Acc2Type == 2)
                    {
                        var frmSearchBank = new FrmSearch(SearchEnums.bankAccount, 0L, this);
                        if (frmSearchBank.ShowDialog() == DialogResult.Yes)
                        {
                            labelAcc3.Text = frmSearchBank.SearchName;
                            FixAcc3 = frmSearchBank.ID;
                            Acc2RowID = frmSearchBank.ID;
                            txtAccountCode.Text = frmSearchBank.Code;
                        }
                    }
                    else if (Acc2Type == 8)
                    {
                        var frmSearch = new FrmSearch(SearchEnums.Pos, 0L, this);
                        if (frmSearch.ShowDialog() == DialogResult.Yes)
                        {
                            labelAcc3.Text = frmSearch.SearchName;
                            FixAcc3 = frmSearch.ID;
                            Acc2RowID = frmSearch.ID;
                            txtAccountCode.Text = frmSearch.Code;
                        }
                    }
                    break;
                case 7:
                    // تنخواه گردان
                    if (Acc2Type == 3)
                    {
                        var frmSearchCOffer = new FrmSearch(SearchEnums.coffer, 0L, this);
                        if (frmSearchCOffer.ShowDialog() == DialogResult.Yes)
                        {
                            labelAcc3.Text = frmSearchCOffer.SearchName;
                            FixAcc3 = frmSearchCOffer.ID;
                            Acc2RowID = frmSearchCOffer.ID;
                            txtAccountCode.Text = frmSearchCOffer.Code;
                        }
                    }
                    else if (Acc2Type == 5)
                    {
                        var frmSearchTreasury = new FrmSearch(SearchEnums.treasury, 0L, this);
                        if (frmSearchTreasury.ShowDialog() == DialogResult.Yes)
                        {
                            labelAcc3.Text = frmSearchTreasury.SearchName;
                            FixAcc3 = frmSearchTreasury.ID;
                            Acc2RowID = frmSearchTreasury.ID;
                            txtAccountCode.Text = frmSearchTreasury.Code;
                        }
                    }
                    break;
                case 8:
                    // هزینه
                    var frmSearchExpense = new FrmSearch(SearchEnums.ExpenseType, 0L, this);
                    if (frmSearchExpense.ShowDialog() == DialogResult.Yes)
                    {
                        labelAcc3.Text = frmSearchExpense.SearchName;
                        FixAcc3 = frmSearchExpense.ID;
                        Acc2RowID = frmSearchExpense.ID;
                        txtAccountCode.Text = frmSearchExpense.Code;
                    }
                    break;
                case 10:
                    // درآمد
                    var frmSearchIncome = new FrmSearch(SearchEnums.IncomeType, 0L, this);
                    if (frmSearchIncome.ShowDialog() == DialogResult.Yes)
                    {
                        labelAcc3.Text = frmSearchIncome.SearchName;
                        FixAcc3 = frmSearchIncome.ID;
                        Acc2RowID = frmSearchIncome.ID;
                        txtAccountCode.Text = frmSearchIncome.Code;
                    }
                    break;
                case 16:
                    // کسر و اضافه
                    var frmSearchUser = new FrmSearch(SearchEnums.user, 0L, this);
                    if (frmSearchUser.ShowDialog() == DialogResult.Yes)
                    {
                        labelAcc3.Text = frmSearchUser.SearchName;
                        FixAcc3 = frmSearchUser.ID;
                        Acc2RowID = frmSearchUser.ID;
                        txtAccountCode.Text = frmSearchUser.Code;
                    }
                    break;
                // Remaining level-1 ids list the fixAcc3 rows filtered by the level-2 id.
                default:
                    if (FixAcc2 == null) return;
                    var frmSearch2 = new FrmSearch(SearchEnums.fixAcc3, (byte)FixAcc2, this);
                    if (frmSearch2.ShowDialog() == DialogResult.Yes)
                    {
                        labelAcc3.Text = frmSearch2.SearchName;
                        FixAcc3 = frmSearch2.ID;
                        Acc2RowID = frmSearch2.ID;
                        txtAccountCode.Text = frmSearch2.Code;
                    }
                    break;
            }
        }

        private void btnAddAcc2_Click(object sender, EventArgs e)
        {
            txtAccountCode.Text = "";
            labelAcc3.Text = "";
            // The search depends on FixAcc1: Bank for 5, Cash for 7, and otherwise the fixAcc2
            // list filtered by FixAcc1. Each pick sets FixAcc2 and Acc2Type to the same id and
            // drops the detail row.
            if (FixAcc1 == 5)
            {
                FrmSearch frmSearch2 = new FrmSearch(SearchEnums.Bank, FixAcc1, this);
                if (frmSearch2.ShowDialog() == DialogResult.Yes)
                {
                    Acc2RowID = null;
                    labelAcc2.Text = frmSearch2.SearchName;
                    FixAcc2 = (byte?)frmSearch2.ID;
                    Acc2Type = (byte?)frmSearch2.ID;
                    
                    btnAddAcc3.Focus();
                }
            }
            else if (FixAcc1 == 7)
            {
                FrmSearch frmSearch2 = new FrmSearch(SearchEnums.Cash, FixAcc1, this);
                if (frmSearch2.ShowDialog() == DialogResult.Yes)
                {
                    Acc2RowID = null;
                    labelAcc2.Text = frmSearch2.SearchName;
                    FixAcc2 = (byte?)frmSearch2.ID;
                    Acc2Type = (byte?)frmSearch2.ID;
                   
                    btnAddAcc3.Focus();
                }
            }
            else 
            {
                FrmSearch frmSearch2 = new FrmSearch(SearchEnums.fixAcc2, FixAcc1, this);
                if (frmSearch2.ShowDialog() == DialogResult.Yes)
                {
                    Acc2RowID = null;
                    labelAcc2.Text = frmSearch2.SearchName;
                    FixAcc2 = (byte?)frmSearch2.ID;
                    Acc2Type = (byte?)frmSearch2.ID;
                    btnAddAcc3.Focus();
                }
            }
               
        }

        private void btnClearAcc1_Click(object sender, EventArgs e)
        {
            labelAcc1.ResetText();
            labelAcc2.ResetText();
            labelAcc3.ResetText();
            // With FixAcc1 at 0, InsertAndUpdate refuses to save until a level-1 account is chosen
            // again.
            FixAcc1 = 0;
            Acc2RowID = null;
            Acc2Type = null;
            btnAddAcc2.Visible = true;
            btnClearAcc2.Visible = true;
            labelAcc2.Visible = true;
            txtAccountCode.Text = "";
            labelAcc3.Text = "";
        }

        private void btnClearAcc2_Click(object sender, EventArgs e)
        {
            labelAcc2.ResetText();
            labelAcc3.ResetText();
            // With FixAcc2 null, btnAddAcc3 does nothing until level 2 is picked again. ChangeAcc1
            // disables this button wherever level 2 is fixed.
            FixAcc2 = null;
            Acc2Type = null;
            Acc2RowID = null;
            txtAccountCode.Text = "";
            labelAcc3.Text = "";
            FixAcc3 = 0;
        }

        private void btnClearAcc3_Click(object sender, EventArgs e)
        {
            // Only the detail is dropped. The line can still be saved with its level-1 and level-2
            // accounts, and Doc_Account becomes null.
            Acc2RowID = null;
            txtAccountCode.Text = "";
            labelAcc3.Text = "";
        }

        private void FrmAddDocFormula_Load(object sender, EventArgs e)
        {
            using (UnitOfWork _unitOfWork = new UnitOfWork())
            {
                // The product's code, name and measure unit are shown whether the line is new or
                // being edited.
                var Good = _unitOfWork.GoodRepository.GetById(GoodID);
                {
                    labelProductBarcode.Text = Good.RowCode;
                    labelProductName.Text = Good.RowName;
                    labelMeasureUnit.Text = Good.MeasureUnit.RowName;
                    txtConsumingValue.Text = "0";
                }

                if (ID != 0)
                {
                    // The stored line fills the editors and the account state, so a save without
                    // changes writes the same accounts back.
                    var FormulaDoc = _unitOfWork.ProductionFormulaDocRepository.GetById(ID);
                    var Acc = _unitOfWork.FixAcc1Repository.GetById(FormulaDoc.Doc_Acc1);


                    {
                        // The expense picker shows the stored expense type and is locked. The edit
                        // branch of InsertAndUpdate never rewrites Primary_Doc_ID.
                        txtPrimaryGoodBarcode.Text = FormulaDoc.ExpenseType.RowID.ToString();
                        labelPrimaryGoodName.Text = FormulaDoc.ExpenseType.RowName;
                        DocID = FormulaDoc.Primary_Doc_ID;
                        txtConsumingValue.Text = FormulaDoc.ConsumeValue.ToString();
                        txtDescription.Text = FormulaDoc.RowDesc;
                        txtPrimaryGoodBarcode.ReadOnly = true;
                        FixAcc1 = Convert.ToByte(FormulaDoc.Doc_Acc1);
                        labelAcc1.Text = Acc.RowName;

                        if (FormulaDoc.Doc_Acc2 != null)
                        {
                            // Both take the stored level-2 id, just as a pick in btnAddAcc2 would
                            // set them.
                            FixAcc2 = Acc2Type = Convert.ToByte(FormulaDoc.Doc_Acc2);
                            labelAcc2.Text = _unitOfWork.FixAcc2Repository.Get(x => x.RowID == Acc2Type).FirstOrDefault().RowName;
                        }

                        if (FormulaDoc.Doc_Account != null)
                        {
                            Acc2RowID = Convert.ToInt32(FormulaDoc.Doc_Account);
                            // Acc2Type decides which repository names the detail row; a stored
                            // level-2 id of 5, for example, looks it up among treasuries. Any id
                            // not listed uses users when FixAcc1 is 16, and fixAcc3 rows
                            // otherwise.
                            switch (Acc2Type)
                            {
                                case 1:
                                    labelAcc3.Text = _unitOfWork.PersonRepository.GetById(Acc2RowID).RowName;
                                    break;
                                case 2:
                                    labelAcc3.Text = _unitOfWork.BankAccountRepository.GetById(Acc2RowID).RowName;
                                    break;
                                case 3:
                                    labelAcc3.Text = _unitOfWork.CofferRepository.GetById(Acc2RowID).RowName;
                                    break;
                                case 4:
                                    labelAcc3.Text = _unitOfWork.ExpenseTypeRepository.GetById(Acc2RowID).RowName;
                                    break;
                                case 5:
                                    labelAcc3.Text = _unitOfWork.TreasuryRepository.GetById(Acc2RowID).RowName;
                                    break;
                                case 6:
                                    labelAcc3.Text = _unitOfWork.IncomeTypeRepository.GetById(Acc2RowID).RowName;
                                    break;
                                case 7:
                                    labelAcc3.Text = _unitOfWork.PersonRepository.GetById(Acc2RowID).RowName;
                                    break;
                                case 8:
                                    labelAcc3.Text = _unitOfWork.PosRepository.GetById(Acc2RowID).RowName;
                                    break;
                                default:
                                    if (FixAcc1 == 16)
                                        labelAcc3.Text = _unitOfWork.UserInfoRepository.Get(x => x.RowID == Acc2RowID).FirstOrDefault().RowName;
                                    else
                                        labelAcc3.Text = _unitOfWork.FixAcc3Repository.Get(x => x.RowID == Acc2RowID).FirstOrDefault().RowName;
                                    break;
                            }
                        }
                        // Hiding save-and-new limits edit mode to a single update and also
                        // disables F2.
                        btnSaveAndNew.Visible = false;
                        btnAddPrimaryGood.Enabled = false;
                        btnClearPrimaryGood.Enabled = false;
                    }
                }

                // The viewing name makes the value and description read-only and hides
                // save-and-exit, which also disables F3.
                if (Name == "FrmSeeingComponentFormulaProduceDoc")
                {
                    txtConsumingValue.ReadOnly = true;
                    txtDescription.ReadOnly = true;
                    btnSaveAndExit.Visible = false;
                }
            }
        }
    }
}
