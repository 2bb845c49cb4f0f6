/*
 * Lists the fixed report layouts for one branch and one report section, and opens the layout
 * designer for the one the user picks. Load fills the branch lookup and selects the first section.
 * When those controls raise their change events, the handlers set BranchID or Section and call
 * LoadData, which queries FixReportsRepository with both values. The edit button, F3 and a grid
 * double-click all go through LoadForEdit. LoadForEdit reads the focused report's sectionid and
 * chooses a designer mode and the data lists to pass.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Models;

namespace Melrefen
{
    public partial class FrmEditFormatReporting : DevExpress.XtraEditors.XtraForm
    {
       
        /// <summary>
        /// Holds the RowID of the selected branch. It stays 0 until
        /// LookUpEditBranch_EditValueChanged converts the lookup value, and LoadData always sends
        /// it together with Section.
        /// </summary>
        private int BranchID;
        private UserControlTopMenu userControlTopMenu1;
        private ComboBoxEdit branch;
        private DevExpress.XtraGrid.GridControl gridControlFormatReporting;
        private GridView dgvFormatReporting;
        private GridColumn RowID;
        private GridColumn RowName;
        private GridColumn RowDesc;
        private PanelControl panelControl2;
        private ComboBoxEdit cboReportSection;
        private LabelControl labelControl1;
        private PanelControl panelControl1;
        private PanelControl panelGrid;
        private LookUpEdit lookUpEditBranch;
        /// <summary>
        /// One unit of work serves the form's whole lifetime: it loads the branch list, the report
        /// query in LoadData and the GetById call in LoadForEdit.
        /// </summary>
        DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();
        /// <summary>
        /// Starts at 1, the value that combo index 0 maps to, so any query made before the combo
        /// event fires still agrees with the first section.
        /// </summary>
        long Section = 1;
       
        public FrmEditFormatReporting()
        {
            InitializeComponent();
           
        }

        private void FrmEditFormatReaporting_Load(object sender, EventArgs e)
        {
            // The branches are turned into a list so the lookup binds to a fixed collection rather
            // than to a query.
            var Branch_List = UnitOfWork.BranchRepository.Get().ToList();

            lookUpEditBranch.Properties.DataSource = Branch_List;
            // RowName is the text the user sees, and RowID becomes EditValue, which the change
            // handler converts to BranchID.
            lookUpEditBranch.Properties.DisplayMember = "RowName";
            lookUpEditBranch.Properties.ValueMember = "RowID";
            // The first branch is selected before the section is set, so the section's LoadData
            // already runs with a real BranchID.
            lookUpEditBranch.ItemIndex = 0;

            // Index 0 maps to Section 1 in CboReportSection_SelectedIndexChanged, which then
            // reloads the grid.
            cboReportSection.SelectedIndex = 0;

            // These items are hidden from the shared top menu; only BarButtonEdit and
            // BarButtonClose get handlers below.
            userControlTopMenu1.BarButtonAdd.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonsearch.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.BarButtonSeeing.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barSubItem5.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonSorting.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonExcelExport.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem37.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem40.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonCopy.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem44.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem45.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem46.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem47.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem48.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem49.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem50.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem51.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem52.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem53.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem54.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem55.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonReport.Visibility = BarItemVisibility.Never;
            userControlTopMenu1.barButtonItem56.Visibility = BarItemVisibility.Never;

            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonClose.ItemClick += BarButtonClose_ItemClick;
        }

        private void BarButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void BarButtonEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadForEdit();
        }

        /// <summary>
        /// Does nothing when the grid is empty. Otherwise it takes the focused row's RowID, looks
        /// up that report's sectionid and picks a mode. For example, sectionid 2 opens mode 2 with
        /// invoice lists, 7 opens mode 1 with a goods list, and 11 falls to mode 3.
        /// </summary>
        private void LoadForEdit()
        {
            if (dgvFormatReporting.RowCount > 0)
            {
                long FixReportID = Convert.ToInt64(dgvFormatReporting.GetFocusedRowCellValue("RowID"));
                int SectionID = (int)UnitOfWork.FixReportsRepository.GetById(FixReportID).sectionid;
                switch (SectionID)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 13:
                    case 14:
                        // Each list holds a single object with one property set. They are passed
                        // as ten lists after the report kind, ID and mode 2. Note that
                        // lstSubInvoiceStoreReq is built third but goes last in the argument
                        // order.
                        List<InvoiceReport> lstInvoiceReq = new List<InvoiceReport>() { new InvoiceReport() { Branch = "melvarel" } };
                        List<SubInvoiceReport> lstSubInvoiceReq = new List<SubInvoiceReport>() { new SubInvoiceReport() { Branch_ID = 1 } };
                        List<GoodModel> lstSubInvoiceStoreReq = new List<GoodModel>() { new GoodModel() { SalePrice = 1 } };
                        List<InvoiceAdded> lstInvoiceAddReq = new List<InvoiceAdded>() { new InvoiceAdded() { RowID = 1 } };
                        List<InvoiceDecreaseReport> lstInvoiceDecreaseReq = new List<InvoiceDecreaseReport>() { new InvoiceDecreaseReport() { RowID = 1 } };
                        List<StoreInformation> lstStoreRequest = new List<StoreInformation>() { new StoreInformation() { Names = "melvarel" } };
                        List<PersonAccount> lstPersonAccountReq = new List<PersonAccount> { new PersonAccount { RemainderPrice = 0 } };
                        List<Marketer> lstMarketer = new List<Marketer> { new Marketer { Branch = "اصلی" } };
                        List<PersonAccount> lstPersonDebtor = new List<PersonAccount> { new PersonAccount { RemainderPrice = 0 } };
                        List<PersonAccount> lstPersonCreditor = new List<PersonAccount> { new PersonAccount { RemainderPrice = 0 } };
                        designform dff = new designform(EditReports.FixReports, FixReportID, 2, lstInvoiceReq, lstSubInvoiceReq, lstInvoiceAddReq, lstInvoiceDecreaseReq, lstStoreRequest, lstPersonAccountReq, lstMarketer, lstPersonDebtor, lstPersonCreditor, lstSubInvoiceStoreReq);
                        // ShowDialog blocks until the designer closes. A form shown modally is not
                        // disposed when it closes, so Dispose is called right after.
                        dff.ShowDialog();
                        dff.Dispose();
                        break;
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 15:
                        List<GoodReport> goodslist = new List<GoodReport>() { new GoodReport() { Barcode = "0" } };
                        // Mode 1 needs only the goods list, so every other list argument is null.
                        designform df = new designform(EditReports.FixReports, FixReportID, 1, goodslist, null, null, null, null, null, null, null, null, null);
                        df.ShowDialog();
                        df.Dispose();
                        break;
                    default:
                        // Catches every sectionid not listed above, such as 10, 11, 12 or 16, and
                        // opens mode 3 with a goods list and a sub-invoice list.
                        List<SubInvoiceReport> lstSubInvoiceReq1 = new List<SubInvoiceReport>() { new SubInvoiceReport() { Branch_ID = 1 } };
                        List<GoodReport> goodslist2 = new List<GoodReport>() { new GoodReport() { Barcode = "0" } };
                        designform dff2 = new designform(EditReports.FixReports, FixReportID, 3, goodslist2, lstSubInvoiceReq1, null, null, null, null, null, null, null, null);
                        dff2.ShowDialog();
                        dff2.Dispose();
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the grid's data with the reports for the current Section and BranchID. MoveLast
        /// focuses the final row, so the edit command acts on it unless the user picks another.
        /// </summary>
        public void LoadData()
        {
            gridControlFormatReporting.DataSource = UnitOfWork.FixReportsRepository.GetReportsBySectionId(Section, BranchID).ToList();
            dgvFormatReporting.MoveLast();
        }

        private void FrmEditFormatReaporting_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// F3 takes the same path as the edit button. Passing null event args is fine because the
        /// handler ignores them. Escape closes the form.
        /// </summary>
        private void FrmEditFormatReaporting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BarButtonEdit_ItemClick(sender, null);
            }

            if(e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Maps the combo position to a section ID, and the order is not sequential: index 4 gives
        /// 10, index 7 gives 6 and index 8 gives 13. Any other index, including -1, falls back to
        /// 6. The grid is reloaded afterwards.
        /// </summary>
        private void CboReportSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboReportSection.SelectedIndex)
            {
                case 0:
                    Section = 1;
                    break;
                case 1:
                    Section = 2;
                    break;
                case 2:
                    Section = 3;
                    break;
                case 3:
                    Section = 4;
                    break;
                case 4:
                    Section = 10;
                    break;
                case 5:
                    Section = 11;
                    break;
                case 6:
                    Section = 12;
                    break;
                case 7:
                    Section = 6;
                    break;
                case 8:
                    Section = 13;
                    break;
                case 9:
                    Section = 14;
                    break;
                case 10:
                    Section = 15;
                    break;
                case 11:
                    Section = 16;
                    break;
                default:
                    Section = 6;
                    break;
            }
            LoadData();

        }

        private void GridControlFormatReporting_DoubleClick(object sender, EventArgs e)
        {
            LoadForEdit();
        }

        /// <summary>
        /// A null EditValue converts to 0. If the conversion or the query throws, the exception is
        /// swallowed, so BranchID or the grid may keep their previous state.
        /// </summary>
        private void LookUpEditBranch_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                BranchID = Convert.ToInt32(lookUpEditBranch.EditValue);
                LoadData();
            }
            catch (Exception)
            {
            }
        }
    }
}
