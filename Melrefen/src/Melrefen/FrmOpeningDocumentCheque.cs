/*
 * Builds the list of paid or received cheques that go into an opening document, held in one of two
 * in-memory lists chosen by ChequeTypes. The creator sets ChequeTypes before the form loads. Load
 * then relabels and hides grid columns for that kind and binds the grid. Add, edit and view open a
 * child form that gets this form and the same list instance; delete removes the selected rows;
 * select-all appends cheques read through the BLL for the chosen financial year. Every change ends
 * in GridBind, which rebinds the grid, gives the list to the owning opening-document form and
 * writes the cheque total into its account row.
 */
using DevExpress.XtraBars;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevComponents.DotNetBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Forms.Operation.Financial;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public class FrmOpeningDocumentCheque : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Picks which of the two lists, column layouts and child forms the form works with.
        /// </summary>
        public enum ChequeType
        {
            ChequePay, ChequeRec
        }

        /// <summary>
        /// Read in Load, GridBind and every handler, but never set in this class, so it stays
        /// ChequePay, the enum's first value, unless the creator assigns it before Show.
        /// </summary>
        public ChequeType ChequeTypes;
        /// <summary>
        /// The list behind the grid. It is shared by reference with the child add/edit forms and
        /// with the opening-document form; the grid itself only gets a copy of it.
        /// </summary>
        public List<ChequePayHModel> ChequePayHForGrid = new List<ChequePayHModel>();
        public List<ChequeRecHModel> ChequeRecHForGrid = new List<ChequeRecHModel>();
        /// <summary>
        /// Used for the financial-year lookup in Load and disposed in Dispose; select-all opens its
        /// own UnitOfWork.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();

        FrmAddOpeningDocument FrmOpeningDocument;
        FrmEndingDocuments frmEndingDocuments;
        /// <summary>
        /// Year whose cheques select-all reads; kept equal to the lookup's value.
        /// </summary>
        short FinancialYearID;

        int doctypes;
        /// <summary>
        /// Only stores the owning forms and doctype; ChequeTypes is assigned separately, before the
        /// form loads.
        /// </summary>
        public FrmOpeningDocumentCheque(FrmAddOpeningDocument frm, FrmEndingDocuments frmEnding,int doctype)

        {
            InitializeComponent();
            FrmOpeningDocument = frm;
            frmEndingDocuments = frmEnding;
            this.doctypes = doctype;
        }

        private void FrmOpeningDocumentCheque_Load(object sender, EventArgs e)
        {
            #region اورلود سال مالی روی کمبو

            lookUpFinancialYear.Properties.DataSource = UnitOfWork.FinancialYearRepository.Get().ToList();
            lookUpFinancialYear.Properties.ValueMember = "RowID";
            lookUpFinancialYear.Properties.DisplayMember = "RowName";
            // Selecting the first year and then reading EditValue gives FinancialYearID a value
            // before the user touches the lookup; with no years EditValue is null and
            // Convert.ToInt16 gives 0.
            lookUpFinancialYear.ItemIndex = 0;


            FinancialYearID = Convert.ToInt16(lookUpFinancialYear.EditValue);


            #endregion




            // Hides the top-menu buttons this form does not use and hooks the remaining four to
            // the handlers below.
            userControlTopMenu1.Form = this;
            userControlTopMenu1.barButtonExcelExport.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonReport.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonPrint.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonsearch.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonSorting.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem37.Visibility = BarItemVisibility.Never;

            userControlTopMenu1.BarButtonDelete.ItemClick += BarButtonDelete_ItemClick;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonAdd.ItemClick += BarButtonAdd_ItemClick;

            // The designer lays the grid out for paid cheques. For received cheques, the number,
            // code and name columns are rebound to PageSerial, PayerCode and PayerName, and the
            // chequebook and bank-account columns are hidden.
            if (ChequeTypes == ChequeType.ChequeRec)
            {
                dgvCheque.Columns["ChequeNumber"].FieldName = "PageSerial";
                dgvCheque.Columns["ReceiverCode"].Caption = "کد پرداخت کننده چک";
                dgvCheque.Columns["ReceiverCode"].FieldName = "PayerCode";

                dgvCheque.Columns["ReceiverName"].Caption = "نام پرداخت کننده چک";
                dgvCheque.Columns["ReceiverName"].FieldName = "PayerName";

                dgvCheque.Columns["ChequeBookDescription"].Visible = false;
                dgvCheque.Columns["BankAccountName"].Visible = false;

                btnSelectAll.Text = "انتخاب چک\u200Cهای دریافتی وصول نشده F7";
            }
            if (ChequeTypes == ChequeType.ChequePay)
            {
                dgvCheque.Columns["BankName"].Visible = false;
                dgvCheque.Columns["BranchName"].Visible = false;
                dgvCheque.Columns["BankAccountNumber"].Visible = false;
            }


            // Runs even for an empty list, so the owning form's account total is set to 0 on open.
            GridBind();

        }

        /// <summary>
        /// Opens the add form with ID 0, where edit and view pass the focused row's ID, and gives
        /// it the live list.
        /// </summary>
        private void BarButtonAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ChequeTypes == ChequeType.ChequePay)
            {
                FrmAddOpeningChequePay frmAddOpeningChequePay = new FrmAddOpeningChequePay(this, 0);
                frmAddOpeningChequePay.ChequePayHForGrids = ChequePayHForGrid;
                frmAddOpeningChequePay.Show();
            }
            else
            {
                FrmAddOpeningChequeRec frmAddOpeningChequeRec = new FrmAddOpeningChequeRec(this, 0);
                frmAddOpeningChequeRec.ChequeRecHForGrid = ChequeRecHForGrid;
                frmAddOpeningChequeRec.Show();
            }
        }

        /// <summary>
        /// Does nothing on an empty grid. Otherwise the hidden ID column of the focused row selects
        /// the record, and the add form is reused with an edit caption and name.
        /// </summary>
        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvCheque.RowCount > 0)
            {
                int RowID = Convert.ToInt32(dgvCheque.GetFocusedRowCellValue("ID"));

                switch (ChequeTypes)
                {
                    case ChequeType.ChequePay:
                        FrmAddOpeningChequePay frmEditOpeningChequePay = new FrmAddOpeningChequePay(this, RowID);
                        frmEditOpeningChequePay.ChequePayHForGrids = ChequePayHForGrid;
                        frmEditOpeningChequePay.Text = "ویرایش چک پرداختی";
                        frmEditOpeningChequePay.Name = "FrmEditOpeningChequePay";
                        frmEditOpeningChequePay.Show();
                        break;
                    case ChequeType.ChequeRec:
                        FrmAddOpeningChequeRec frmEditOpeningChequeRec = new FrmAddOpeningChequeRec(this, RowID);
                        frmEditOpeningChequeRec.ChequeRecHForGrid = ChequeRecHForGrid;
                        frmEditOpeningChequeRec.Text = "ویرایش چک دریافتی";
                        frmEditOpeningChequeRec.Name = "FrmEditOpeningChequeRec";
                        frmEditOpeningChequeRec.Show();
                        break;

                }

            }
        }



        /// <summary>
        /// Opens the same child class as edit; only Text and Name differ.
        /// </summary>
        private void BarButtonSeeing_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvCheque.RowCount > 0)
            {
                int RowID = Convert.ToInt32(dgvCheque.GetFocusedRowCellValue("ID"));

                switch (ChequeTypes)
                {
                    case ChequeType.ChequePay:
                        FrmAddOpeningChequePay FrmSeeingOpeningChequePay = new FrmAddOpeningChequePay(this, RowID);
                        FrmSeeingOpeningChequePay.ChequePayHForGrids = ChequePayHForGrid;
                        FrmSeeingOpeningChequePay.Text = "مشاهده چک پرداختی";
                        FrmSeeingOpeningChequePay.Name = "FrmSeeingOpeningChequePay";
                        FrmSeeingOpeningChequePay.Show();
                        break;
                    case ChequeType.ChequeRec:
                        FrmAddOpeningChequeRec frmSeeingOpeningChequeRec = new FrmAddOpeningChequeRec(this, RowID);
                        frmSeeingOpeningChequeRec.ChequeRecHForGrid = ChequeRecHForGrid;
                        frmSeeingOpeningChequeRec.Text = "مشاهده چک دریافتی";
                        frmSeeingOpeningChequeRec.Name = "FrmSeeingOpeningChequeRec";
                        frmSeeingOpeningChequeRec.Show();
                        break;

                }

            }
        }

        /// <summary>
        /// With MultiSelect on, every selected row is removed, not just the focused one. The grid
        /// is bound to a copy, so removing from the list while walking the row handles does not
        /// shift them. GridBind runs once at the end.
        /// </summary>
        private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dgvCheque.RowCount > 0)
            {

                if (lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
                {
                    var rowhandle = dgvCheque.GetSelectedRows();
                    foreach (var i in rowhandle)
                    {
                        // Each row's ID is matched against the list; if no entry has that ID,
                        // FirstOrDefault gives null and nothing is removed.
                        int id = Convert.ToInt32(dgvCheque.GetRowCellValue(i, "ID"));

                        if (ChequeTypes == ChequeType.ChequePay)
                        {
                            var modeldel = ChequePayHForGrid.Where(x => x.ID == id).FirstOrDefault();

                            ChequePayHForGrid.Remove(modeldel);
                        }
                        else
                        {
                            var modeldelRec = ChequeRecHForGrid.Where(x => x.ID == id).FirstOrDefault();

                            ChequeRecHForGrid.Remove(modeldelRec);
                        }
                       
                    }

                    GridBind();
                }

            }

            else lantanex.Show("ردیفی انتخاب نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);


        }

        /// <summary>
        /// Public so that forms holding this instance can refresh it after changing the shared
        /// list. ToList gives the grid a snapshot, so list changes show only after the next call.
        /// MoveLast focuses the newest row.
        /// </summary>
        public void GridBind()
        {
            if (ChequeTypes == ChequeType.ChequePay)
            {
                
                gridControlCheque.DataSource = ChequePayHForGrid.ToList();
                dgvCheque.MoveLast();
                FrmOpeningDocument.ChequePayHForGrid = ChequePayHForGrid;

                // Expects the opening document to have an entry with Acc1ID 4. Its creditor total
                // is replaced, not added to, by the sum of all listed cheques: for example,
                // cheques of 1,000 and 2,500 set it to 3,500.
                FrmOpeningDocument.OpeningDocumentList.FirstOrDefault(x => x.Acc1ID == 4)
                    .TotalCreditorPrice = ChequePayHForGrid.Sum(x => x.ChequePrice);

                // Called after the total is written so the balance check sees the new figure.
                FrmOpeningDocument.DocumentBalanceChecking();
            }
            else
            {
                
                gridControlCheque.DataSource = ChequeRecHForGrid.ToList();
                dgvCheque.MoveLast();
                FrmOpeningDocument.ChequeRecHForGrid = ChequeRecHForGrid;

                // Same as the paid branch, but writes the debtor total of the entry with Acc1ID 6.
                FrmOpeningDocument.OpeningDocumentList.FirstOrDefault(x => x.Acc1ID == 6)
                    .TotalDebtorPrice = ChequeRecHForGrid.Sum(x => x.ChequePrice);

                FrmOpeningDocument.DocumentBalanceChecking();
            }
        }

        /// <summary>
        /// Reads cheques for FinancialYearID through a short-lived UnitOfWork. It appends only
        /// those whose ID is not already listed, so a second press adds nothing, but rows deleted
        /// earlier come back.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            using (var db = new DBAL.UnitOfWork())
            {
                switch (ChequeTypes)
                {

                    case FrmOpeningDocumentCheque.ChequeType.ChequePay:
                        ChequePayHBLL ChequePayHBBL = new ChequePayHBLL(db);
                        var output1 = ChequePayHBBL.GetChequePayHForOpeningDocument(FinancialYearID);
                        output1 = output1.Where(x => !ChequePayHForGrid.Any(y => y.ID == x.ID)).ToList();
                        ChequePayHForGrid.AddRange(output1);
                        GridBind();
                        break;

                    case FrmOpeningDocumentCheque.ChequeType.ChequeRec:
                        ChequeRecHBLL ChequeRecHBBL = new ChequeRecHBLL(db);
                        var output2 = ChequeRecHBBL.GetChequeRecHForOpeningDocument(FinancialYearID);
                        output2 = output2.Where(x => !ChequeRecHForGrid.Any(y => y.ID == x.ID)).ToList();
                        ChequeRecHForGrid.AddRange(output2);
                        GridBind();
                        break;
                }
            }
        }

        /// <summary>
        /// Keeps FinancialYearID equal to the lookup; a null value becomes 0.
        /// </summary>
        private void LookUpFinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            FinancialYearID = Convert.ToInt16(lookUpFinancialYear.EditValue);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gridControlCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCheque;
        /// <summary>
        /// Bound to ID but never made visible; edit, view and delete read it to find the record.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn FDate1;
        private DevExpress.XtraGrid.Columns.GridColumn FDate2;
        private DevExpress.XtraGrid.Columns.GridColumn ChequeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn BankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn ChequePrice;
        private DevExpress.XtraGrid.Columns.GridColumn ReceiverCode;
        private DevExpress.XtraGrid.Columns.GridColumn ReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn Status;
        private DevExpress.XtraGrid.Columns.GridColumn ChequeBookDescription;
        private DevExpress.XtraGrid.Columns.GridColumn Regard;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn InsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn FDateInsert;
        private DevExpress.XtraGrid.Columns.GridColumn FTimeInsert;
        private DevExpress.XtraGrid.Columns.GridColumn UpdateBy;
        private DevExpress.XtraGrid.Columns.GridColumn FDateUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn FTimeUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn RowUpdateVersion;
        private DevExpress.XtraGrid.Columns.GridColumn BankName;
        private DevExpress.XtraGrid.Columns.GridColumn BranchName;
        /// <summary>
        /// Bound to the same field as AccountNumber but given no visible index, so AccountNumber is
        /// the one that shows it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn BankAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn AccountNumber;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.LookUpEdit lookUpFinancialYear;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Besides the designer components, disposes the form-level UnitOfWork when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (this.UnitOfWork != null))
            {
                this.UnitOfWork.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the shared look to one column: centred cell and header text and a bold 8.25pt
        /// Tahoma header. readOnly can only turn editing off. A negative visibleIndex leaves
        /// visibility unchanged, which keeps BankAccountNumber hidden.
        /// </summary>
        private static void SetupColumn(DevExpress.XtraGrid.Columns.GridColumn column, string caption, string fieldName, string name, bool readOnly, int visibleIndex, int width)
        {
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            column.AppearanceHeader.Options.UseFont = true;
            column.AppearanceHeader.Options.UseTextOptions = true;
            column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column.Caption = caption;
            column.FieldName = fieldName;
            column.Name = name;
            if (readOnly)
                column.OptionsColumn.AllowEdit = false;
            if (visibleIndex >= 0)
            {
                column.Visible = true;
                column.VisibleIndex = visibleIndex;
            }
            column.Width = width;
        }

        /// <summary>
        /// Lays out the top menu panel, a panel with the financial-year lookup and select-all
        /// button, and the multi-select grid, which fills the rest and shows a footer sum of
        /// ChequePrice in N0 format. Visible indexes differ from creation order, so BankAccountName
        /// shows before BranchName. The select-all caption set here is for paid cheques; Load
        /// replaces it for received ones.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpeningDocumentCheque));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlCheque = new DevExpress.XtraGrid.GridControl();
            this.dgvCheque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReceiverCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequeBookDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Regard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDateInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FTimeInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpdateBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDateUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FTimeUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RowUpdateVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpFinancialYear = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.BankAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpFinancialYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1025, 32);
            this.panelControl1.TabIndex = 0;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1021, 28);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControlCheque);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 76);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1025, 560);
            this.panelControl2.TabIndex = 1;
            // 
            // gridControlCheque
            // 
            this.gridControlCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCheque.Location = new System.Drawing.Point(2, 2);
            this.gridControlCheque.MainView = this.dgvCheque;
            this.gridControlCheque.Name = "gridControlCheque";
            this.gridControlCheque.Size = new System.Drawing.Size(1021, 556);
            this.gridControlCheque.TabIndex = 69;
            this.gridControlCheque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCheque});
            // 
            // dgvCheque
            // 
            this.dgvCheque.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvCheque.Appearance.Empty.Options.UseBackColor = true;
            this.dgvCheque.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.dgvCheque.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvCheque.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.FDate1,
            this.FDate2,
            this.ChequeNumber,
            this.BankName,
            this.BranchName,
            this.AccountNumber,
            this.BankAccountName,
            this.ChequePrice,
            this.ReceiverCode,
            this.ReceiverName,
            this.Status,
            this.ChequeBookDescription,
            this.Regard,
            this.Description,
            this.InsertBy,
            this.FDateInsert,
            this.FTimeInsert,
            this.UpdateBy,
            this.FDateUpdate,
            this.FTimeUpdate,
            this.RowUpdateVersion});
            this.dgvCheque.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvCheque.GridControl = this.gridControlCheque;
            this.dgvCheque.Name = "dgvCheque";
            this.dgvCheque.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvCheque.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCheque.OptionsSelection.MultiSelect = true;
            this.dgvCheque.OptionsView.ColumnAutoWidth = false;
            this.dgvCheque.OptionsView.ShowFooter = true;
            this.dgvCheque.OptionsView.ShowGroupPanel = false;
            // 
            // RowID
            // 
            this.RowID.Caption = "gridColumn1";
            this.RowID.FieldName = "ID";
            this.RowID.Name = "RowID";
            // 
            // grid columns
            // 
            SetupColumn(this.FDate1, "تاریخ پرداخت", "FDate1", "FDate1", true, 0, 134);
            SetupColumn(this.FDate2, "سررسید", "FDate2", "FDate2", true, 1, 124);
            SetupColumn(this.ChequeNumber, "شماره چک", "ChequeNumber", "ChequeNumber", true, 2, 148);
            SetupColumn(this.BankName, "نام بانک", "BankName", "BankName", false, 3, 104);
            SetupColumn(this.BranchName, "نام شعبه", "BranchName", "BranchName", false, 5, 109);
            SetupColumn(this.AccountNumber, "شماره حساب", "BankAccountNumber", "AccountNumber", true, 6, 129);
            SetupColumn(this.BankAccountName, "حساب بانکی", "BankAccountName", "BankAccountName", true, 4, 147);
            SetupColumn(this.ChequePrice, "مبلغ چک", "ChequePrice", "ChequePrice", true, 7, 121);
            this.ChequePrice.DisplayFormat.FormatString = "N0";
            this.ChequePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ChequePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChequePrice", "{0:N0} = ∑ ")});
            SetupColumn(this.ReceiverCode, "کد گیرنده چک", "ReceiverCode", "ReceiverCode", true, 8, 145);
            SetupColumn(this.ReceiverName, "نام گیرنده چک", "ReceiverName", "ReceiverName", true, 9, 152);
            SetupColumn(this.Status, "وضعیت", "Status", "Status", true, 10, 135);
            SetupColumn(this.ChequeBookDescription, "شرح دسته چک", "ChequeBookDescription", "ChequeBookDescription", true, 11, 160);
            SetupColumn(this.Regard, "بابت", "Regard", "Regard", true, 12, 134);
            SetupColumn(this.Description, "توضیحات", "Description", "Description", true, 13, 157);
            SetupColumn(this.InsertBy, "ثبت کننده", "InsertBy", "InsertBy", true, 14, 122);
            SetupColumn(this.FDateInsert, "تاریخ ثبت", "FDateInsert", "FDateInsert", true, 15, 120);
            SetupColumn(this.FTimeInsert, "زمان ثبت", "FTimeInsert", "FTimeInsert", true, 16, 121);
            SetupColumn(this.UpdateBy, "ویرایش کننده", "UpdateBy", "UpdateBy", true, 17, 138);
            SetupColumn(this.FDateUpdate, "تاریخ ویرایش", "FDateUpdate", "FDateUpdate", true, 18, 134);
            SetupColumn(this.FTimeUpdate, "زمان ویرایش", "FTimeUpdate", "FTimeUpdate", true, 19, 111);
            SetupColumn(this.RowUpdateVersion, "نسخه رکورد", "RowUpdateVersion", "RowUpdateVersion", true, 20, 100);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lookUpFinancialYear);
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.btnSelectAll);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 32);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1025, 44);
            this.panelControl3.TabIndex = 2;
            // 
            // lookUpFinancialYear
            // 
            this.lookUpFinancialYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpFinancialYear.Location = new System.Drawing.Point(689, 13);
            this.lookUpFinancialYear.Name = "lookUpFinancialYear";
            this.lookUpFinancialYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookUpFinancialYear.Properties.Appearance.Options.UseFont = true;
            this.lookUpFinancialYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpFinancialYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpFinancialYear.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RowName", "Name1")});
            this.lookUpFinancialYear.Properties.NullText = "";
            this.lookUpFinancialYear.Properties.PopupSizeable = false;
            this.lookUpFinancialYear.Properties.PopupWidth = 140;
            this.lookUpFinancialYear.Properties.ShowFooter = false;
            this.lookUpFinancialYear.Properties.ShowHeader = false;
            this.lookUpFinancialYear.Properties.UseDropDownRowsAsMaxCount = true;
            this.lookUpFinancialYear.Size = new System.Drawing.Size(217, 20);
            this.lookUpFinancialYear.TabIndex = 139;
            this.lookUpFinancialYear.TabStop = false;
            this.lookUpFinancialYear.EditValueChanged += new System.EventHandler(this.LookUpFinancialYear_EditValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(912, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 14);
            this.label2.TabIndex = 138;
            this.label2.Text = "انتقال از سال مالی:";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSelectAll.Appearance.Options.UseFont = true;
            this.btnSelectAll.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSelectAll.AppearanceDisabled.Options.UseFont = true;
            this.btnSelectAll.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSelectAll.AppearanceHovered.Options.UseFont = true;
            this.btnSelectAll.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSelectAll.AppearancePressed.Options.UseFont = true;
            this.btnSelectAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnSelectAll.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelectAll.ImageOptions.SvgImage")));
            this.btnSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSelectAll.Location = new System.Drawing.Point(430, 12);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(1);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(246, 22);
            this.btnSelectAll.TabIndex = 4;
            this.btnSelectAll.Text = "انتخاب چک\u200Cهای پرداختی پاس نشده  F7";
            this.btnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // BankAccountNumber
            // 
            SetupColumn(this.BankAccountNumber, "شماره حساب", "BankAccountNumber", "BankAccountNumber", true, -1, 163);
            // 
            // FrmOpeningDocumentCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 636);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmOpeningDocumentCheque.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.KeyPreview = true;
            this.Name = "FrmOpeningDocumentCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmOpeningDocumentCheque";
            this.Load += new System.EventHandler(this.FrmOpeningDocumentCheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpFinancialYear.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
