/*
 * Shows the ledger of one person, passed in as an id, for the selected date range and column
 * filter, and can print it. Search is the hub: it loads the person's header data, the ledger rows
 * and the warehouse goods lines, binds the grid, and refreshes the remaining-balance labels. The
 * grid's master-row handlers build each row's detail from WhDocDForReports, matched by DocID. The
 * report handler walks the same two lists to flatten invoices into goods lines. The edit and view
 * buttons open a row's source document based on the hidden DocHTypeID and DocID columns. Colour
 * buttons and digit keys save a colour on the row's DocD record.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmAccountBookFactorDetails : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration

        /// <summary>
        /// One unit of work held for the form's whole life and shared by every Search call; the
        /// colour, edit and view handlers open their own short-lived ones instead.
        /// </summary>
        DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();
        /// <summary>
        /// Ledger rows from the last Search, in the order the BLL returned them; the grid shows
        /// them sorted by date, and the report iterates this list as is.
        /// </summary>
        List<Models.PersonModel> personForGrids = new List<Models.PersonModel>();
        /// <summary>
        /// Goods lines for the rows in personForGrids, reloaded on every Search; both the grid's
        /// detail rows and the report read from this list.
        /// </summary>
        List<Models.WhDocDModel> WhDocDForReports = new List<Models.WhDocDModel>();
        /// <summary>
        /// Person header data handed to the report; Search rebuilds it from the database each time.
        /// </summary>
        PersonsReport persons = new PersonsReport();
        int PersonID = 0;
        /// <summary>
        /// Passed to the BLL on each Search; it starts true to match the checkbox's designer value,
        /// and the checkbox handler keeps the two in step.
        /// </summary>
        bool ShowDocDescription = true;
        #endregion

        #region Event
        /// <summary>
        /// Only stores the id; no data is loaded until the Load event runs Search.
        /// </summary>
        public FrmAccountBookFactorDetails(int personId)
        {
            InitializeComponent();
            this.PersonID = personId;

        }
        private void FrmAccountBookFactorDetails_Load(object sender, EventArgs e)
        {
            // Both range ends start at the current date, so the first Search sends today as both
            // limits.
            dateTimePickerOfDate.Value = DateTime.Now;
            dateTimePickerToDate.Value = DateTime.Now;
            // Selecting index 0 fires CboSearch_SelectedIndexChanged, which hides the operator and
            // value inputs before the first search.
            cboSearch.SelectedIndex = 0;
            userControlTopMenu1.Form = this;
            // Add and delete are hidden; only edit, view and report get handlers here.
            userControlTopMenu1.BarButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.ItemClick += BarButtonEdit_ItemClick;
            userControlTopMenu1.BarButtonSeeing.ItemClick += BarButtonSeeing_ItemClick;
            userControlTopMenu1.barButtonReport.ItemClick += BarButtonReport_ItemClick;
            if (PersonID == 0)
                lblRemainStatus.Visible = false;
            Search();
        }
        /// <summary>
        /// Flattens the ledger for the report. An invoice-type row (DocHTypeID 1 to 4) whose
        /// Description contains none of the three fixed words expands into one report row per goods
        /// line, and all of those share one row number. Any other row gives a single row with whid
        /// 0. For example, take an invoice with 3 lines, then a cheque, then an invoice with no
        /// lines. The first yields three rows numbered 1, the cheque one row numbered 2, and the
        /// last invoice nothing, with the counter not advanced.
        /// </summary>
        private void BarButtonReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int counter = 0;
            List<HeaderReport> headerReports = new List<HeaderReport>()
            {
                new HeaderReport(){ FromDate= dateTimePickerOfDate.Text, ToDate = dateTimePickerToDate.Text, RowName = labelReamainder.Text}
            };
            List<Models.Person_Models.BookPersonClass> bookPeopleRows = new List<Models.Person_Models.BookPersonClass>();
            foreach (var item in personForGrids)
            {
                
                if ((item.DocHTypeID == 1 || item.DocHTypeID == 2 || item.DocHTypeID == 3 || item.DocHTypeID == 4) &&
                    (!item.Description.Contains("مبلغ") && !item.Description.Contains("نقدی") && !item.Description.Contains("بانک"))
                    )
                {
                    // Report lines are matched on RelateRowID, while the grid's detail rows are
                    // matched on DocID.
                    var wHDocDModels = WhDocDForReports.Where(x => x.WhDocHID == item.RelateRowID);



                    // An invoice with no goods lines is skipped outright, so it takes no row
                    // number.
                    if (wHDocDModels.Count() > 0)
                    {
                        counter++;
                        foreach (var whItem in wHDocDModels)
                        {
                            
                                // Each goods line repeats the entry's debit, credit and remainder,
                                // next to the line's own unit price, total and quantity.
                                bookPeopleRows.Add(new Models.Person_Models.BookPersonClass()
                                {
                                    date = item.DocDate,
                                    radif = counter,
                                    whid = whItem.WhDocHID,
                                    docid = item.DocHID,
                                    bed = (double)item.Debt,
                                    bes = (double)item.Credit,
                                    mandeh = (double)item.RemainderPrice,
                                    good = whItem.GoodName,
                                    desc = item.Description,
                                    sale = (double)whItem.UnitPrice,
                                    total = (double)whItem.TotalPrice.Value,
                                    value = whItem.Quantity,
                                    type = item.RemainderType

                                });
                            
                        }

                    }

                }
                else
                {
                    counter++;
                    bookPeopleRows.Add(new Models.Person_Models.BookPersonClass()
                    {
                        date = item.DocDate,
                        radif = counter,
                        whid = 0,
                        docid = item.DocHID,
                        bed = (double)item.Debt,
                        bes = (double)item.Credit,
                        mandeh = (double)item.RemainderPrice,
                        type = item.RemainderType,
                        desc = item.Description
                    });
                }
            }

            // The report is opened with the flattened rows and the person header data built by the
            // last Search.
            var f = new FrmOtherReport("FrmAccountBookFactorDetails", bookPeopleRows, persons, null, null)
            { Name = "FrmAccountBookFactorDetails", Text = "گزارشات دفتر حساب - ریز فاکتورها" };
            f.Show();
        }
        /// <summary>
        /// Opens the source document of the focused row read-only. A DocID of 0, or a type id with
        /// no case (such as 6), does nothing.
        /// </summary>
        private void BarButtonSeeing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvAccountBook.RowCount > 0)
            {
                // Both values come from hidden grid columns bound to DocHTypeID and DocID.
                int HTypeID = Convert.ToInt32(dgvAccountBook.GetFocusedRowCellValue("DocHTypeID"));
                int DocID = Convert.ToInt32(dgvAccountBook.GetFocusedRowCellValue("DocID"));
                if (DocID != 0)
                {
                    DocumentsForEdit documentsForEdit = new DocumentsForEdit();
                    switch (HTypeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            documentsForEdit.FactorsSeeing(DocID);
                            break;
                        case 5:
                            documentsForEdit.ChequePaySeeing(DocID);
                            break;
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                            documentsForEdit.ChequeRecSeeing(DocID);
                            break;
                        // Simple documents need their subtype id, so the record is fetched by
                        // DocID through a separate unit of work before the viewer opens.
                        case 14:
                            using (DBAL.UnitOfWork u = new UnitOfWork())
                            {
                                byte Fix_SimpleDocType_ID = u.SimpleDocRepository.GetById(DocID).Fix_SimpleDocType_ID;
                                documentsForEdit.SimpleDocSeeing(DocID, Fix_SimpleDocType_ID);
                            }
                            break;
                    }
                }
            }
            else
            {
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            }
        }
        /// <summary>
        /// Edit goes through LoadDocumentEdit only when the grid has rows; otherwise a message is
        /// shown.
        /// </summary>
        private void BarButtonEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvAccountBook.RowCount > 0)
                LoadDocumentEdit();
            else
                lantanex.Show("ردیفی انتخاب نشده است", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
        }

        #endregion

        #region Combo Box Search String and Integer

        /// <summary>
        /// Fills the operator combo with the five text-matching options. Setting SelectedIndex to 0
        /// fires CboSearch2_SelectedIndexChanged, which then sets which value box is shown.
        /// </summary>
        public void ComboString()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtSearch.Width = 180;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            cboSearch2.Properties.Items.Add("جستجوی هوشمند");
            cboSearch2.Properties.Items.Add("شباهت از ابتدا");
            cboSearch2.Properties.Items.Add("شامل");
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("مخالف");
            cboSearch2.SelectedIndex = 0;

        }

        /// <summary>
        /// Fills the operator combo with the four numeric options. Index 3 is the range option that
        /// CombSearch2Integer turns into two value boxes.
        /// </summary>
        public void ComboInteger()
        {
            cboSearch2.Properties.Items.Clear();
            cboSearch2.Visible = true;
            txtSearch.Visible = true;
            txtBetween1.Visible = false;
            txtBetween2.Visible = false;
            txtSearch.Width = 180;
            cboSearch2.Properties.Items.Add("برابر");
            cboSearch2.Properties.Items.Add("بزرگتر از");
            cboSearch2.Properties.Items.Add("کوچکتر از");
            cboSearch2.Properties.Items.Add("بین");
            cboSearch2.SelectedIndex = 0;
        }

        /// <summary>
        /// For numeric columns, operator 3 swaps the single value box for the two range boxes and
        /// focuses the first one. Any other operator brings back the single box.
        /// </summary>
        public void CombSearch2Integer()
        {
            if (cboSearch2.SelectedIndex == 3)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                txtBetween1.Focus();
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                txtSearch.Focus();
            }
        }

        /// <summary>
        /// Same switch for text columns, keyed on operator index 5.
        /// </summary>
        public void CombSearch2String()
        {
            if (cboSearch2.SelectedIndex == 5)
            {
                txtSearch.Visible = false;
                txtBetween1.Visible = true;
                txtBetween2.Visible = true;
                txtBetween1.Focus();
            }
            else
            {
                txtSearch.Visible = true;
                txtBetween1.Visible = false;
                txtBetween2.Visible = false;
                txtSearch.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the filter inputs for the chosen column. All value boxes are cleared first, so
        /// no text from the previous column reaches the next Search. Columns 3 to 5 get numeric
        /// operators, and any index not listed (2, 6, 7) gets text operators. The value box is 180
        /// px wide and sits 4 px left of the combo before it, and btnGo sits 74 px left of the box.
        /// For example, a combo at X 616 puts the box at 432 and the button at 358.
        /// </summary>
        private void CboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearch.ResetText();
            txtBetween1.ResetText();
            txtBetween2.ResetText();
            switch (cboSearch.SelectedIndex)
            {
                case 0: // نمایش همه
                    cboSearch2.Visible = false;
                    txtSearch.Visible = false;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    // With no filter, the button moves to 74 px left of cboSearch, taking the
                    // place where the value box would be.
                    btnGo.Location = new System.Drawing.Point(cboSearch.Location.X - 4 - 70, txtSearch.Location.Y);
                    break;
                case 1: // جستجو در همه ستون ها
                    // Searching all columns uses no operator, so the combo is emptied and hidden,
                    // and the value box moves up beside cboSearch.
                    cboSearch2.Properties.Items.Clear();
                    cboSearch2.Visible = false;
                    txtSearch.Width = 180;
                    txtSearch.Location = new System.Drawing.Point(cboSearch.Location.X - 180 - 4, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, txtSearch.Location.Y);
                    txtSearch.Visible = true;
                    txtBetween1.Visible = false;
                    txtBetween2.Visible = false;
                    txtSearch.Focus();
                    break;
                case 3: // مبلغ بدهکاره
                case 4: // مبلغ بستانکار
                case 5: // مانده حساب
                    ComboInteger();
                    txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 180 - 4, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, txtSearch.Location.Y);
                    txtSearch.Focus();
                    break;
                default:
                    ComboString();
                    txtSearch.Location = new System.Drawing.Point(cboSearch2.Location.X - 180 - 4, cboSearch.Location.Y);
                    btnGo.Location = new System.Drawing.Point(txtSearch.Location.X - 74, txtSearch.Location.Y);
                    txtSearch.Focus();
                    break;
            }
            // Refreshes the focus highlight after the inputs have been shown, hidden or moved.
            highlighter1.UpdateHighlights();
        }

        /// <summary>
        /// Routes the operator change to the numeric or text handler, based on the current column
        /// choice.
        /// </summary>
        private void CboSearch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboSearch.SelectedIndex)
            {
                case 3:  // مبلغ بدهکاره
                case 4:  // مبلغ بستانکار
                case 5:  // مانده حساب
                    CombSearch2Integer();
                    break;
                default:
                    CombSearch2String();
                    break;
            }
            highlighter1.UpdateHighlights();
        }
        #endregion


        #region Search

        /// <summary>
        /// Rebuilds everything from the database for the current person and filters. It is called
        /// on load, on btnGo, and when the description checkbox changes.
        /// </summary>
        public void Search()
        {
            BLL.PersonBLL personBLL = new BLL.PersonBLL(UnitOfWork);
            var person = UnitOfWork.PersonRepository.GetById(PersonID);

            // Lookup-backed properties become their RowName, or an empty string when the related
            // record is missing, so the report never gets a null name.
            if (person != null)
            persons = new PersonsReport()
            {
                AccountNumber1 = person.AccountNumber1,
                AccountNumber2 = person.AccountNumber2,
                AccountNumber3 = person.AccountNumber3,
                Adress = person.Adress,
                BornDay = person.BornDay,
                BornLocation = person.BornLocation,
                BornMonth = person.BornMonth,
                BornYear = person.BornYear,
                Branch = person.Branch != null ? person.Branch.RowName : "",
                RowName = person.RowName,
                City = person.City1 != null ? person.City1.RowName : "",
                County = person.County != null ? person.County.RowName : "",
                DiscountGroupPerson = person.DiscountGroupPerson != null ? person.DiscountGroupPerson.RowName : "",
                EconomicCode = person.EconomicCode,
                Email = person.Email,
                FatherName = person.FatherName,
                FaxNumber = person.FaxNumber,
                Fix_MarketerPercentType = person.Fix_MarketerPercentType != null ? person.Fix_MarketerPercentType.RowName : "",
                Fix_MarketerPriceCriterionType = person.Fix_MarketerPriceCriterionType != null ? person.Fix_MarketerPriceCriterionType.RowName : "",
                Fix_PersonRemainderType = person.Fix_PersonRemainderType != null ? person.Fix_PersonRemainderType.RowName : "",
                Fix_PersonType = person.Fix_PersonType != null ? person.Fix_PersonType.RowName : "",
                IndebtednessRemanence = Convert.ToDouble(person.IndebtednessRemanence),
                IsActive = person.IsActive,
                MarketerPercent = person.MarketerPercent,
                MobileForSMS = person.MobileForSMS,
                MobileNumber = person.MobileNumber,
                NationalCode = person.NationalCode,
                PercentPrice = Convert.ToDouble(person.PercentPrice),
                PersonCategory = person.PersonCategory != null ? person.PersonCategory.RowName : "",
                PersonKind = person.PersonKind != null ? person.PersonKind.RowName : "",
                PhoneNumber = person.PhoneNumber,
                Postalcode = person.Postalcode,
                Province = person.Province != null ? person.Province.RowName : "",
                RegistrationCode = person.RegistrationCode,
                RemainderTot = person.RemainderTot,
                RowCode = person.RowCode,
                RowDesc = person.RowDesc,
                RowID = person.RowID
            };


            // The raw combo indexes and box texts go to the BLL unchanged, along with the date
            // range, the person id, the description flag and the current financial year.
            personForGrids = personBLL
            .GetPersonForAccountBookFactorDetail(cboSearch.SelectedIndex, cboSearch2.SelectedIndex, txtSearch.Text,
            txtBetween1.Text, txtBetween2.Text, dateTimePickerOfDate.Value.Value, dateTimePickerToDate.Value.Value, PersonID,
            ShowDocDescription, (int)Variable.FinancialYearID);

            // The grid shows a copy sorted by DocDate. Focusing the last row puts the latest entry
            // in view, and its detail expands through FocusedRowChanged.
            BLL.WhDocDBLL wh = new BLL.WhDocDBLL(UnitOfWork);
            // Goods lines are loaded for exactly the ledger rows just loaded, so detail rows and
            // report lines follow the same filter.
            WhDocDForReports = wh.GetWhDocDForAccountBook(personForGrids, (int)Variable.FinancialYearID);
            gridControlAccountBook.DataSource = personForGrids.OrderBy(x => x.DocDate);
            dgvAccountBook.MoveLast();


            // The balance is fetched separately for the whole financial year. Item1 is shown with
            // thousands separators (1234567 becomes 1,234,567 under a comma-grouping culture), and
            // Item2 is the status text.
            var reamainder = personBLL.GetPersonRemainder(PersonID, (int)Variable.FinancialYearID);
            labelReamainder.Text = reamainder.Item1.ToString("N0");
            lblRemainStatus.Visible = true;
            lblRemainStatus.Text = reamainder.Item2;

        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Supplies a row's detail: the goods lines whose WhDocHID equals the row's DocID.
        /// Non-ledger rows are left untouched.
        /// </summary>
        private void DgvAccountBook_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            object row = view.GetRow(e.RowHandle);
            Models.PersonModel personDoc = row as Models.PersonModel;

            if (personDoc != null)
            {
                e.ChildList = WhDocDForReports.Where(x => x.WhDocHID == personDoc.DocID).ToList();
            }
        }

        /// <summary>
        /// Marks rows with no matching goods lines as empty, so they show no expand button.
        /// </summary>
        private void DgvAccountBook_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            object row = view.GetRow(e.RowHandle);
            Models.PersonModel personDoc = row as Models.PersonModel;

            if (personDoc != null)
            {
                e.IsEmpty = (!WhDocDForReports.Any(x => x.WhDocHID == personDoc.DocID));
            }
        }

        /// <summary>
        /// Every ledger row has exactly one detail relation, its goods lines.
        /// </summary>
        private void DgvAccountBook_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// This name must equal the RelationName of the designer's level node, so the detail is
        /// drawn with the dgvFactorDetails layout.
        /// </summary>
        private void DgvAccountBook_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "اقلام فاکتور";
        }
        /// <summary>
        /// Opens the focused row's source document for editing. Types 8 to 13 open the viewer
        /// instead. A DocID of 0, or a type id with no case, does nothing.
        /// </summary>
        private void LoadDocumentEdit()
        {
            int HTypeID = Convert.ToInt32(dgvAccountBook.GetFocusedRowCellValue("DocHTypeID"));
            int DocID = Convert.ToInt32(dgvAccountBook.GetFocusedRowCellValue("DocID"));

            if (DocID != 0)
            {
                DocumentsForEdit documentsForEdit = new DocumentsForEdit();
                // This unit of work is used only by the simple-document case, to read the
                // document's subtype id.
                using (DBAL.UnitOfWork u = new DBAL.UnitOfWork())
                {
                    switch (HTypeID)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            documentsForEdit.FactorsEdit(DocID, null);
                            break;
                        case 5:
                            documentsForEdit.ChequePayEdit(DocID, null);
                            break;
                        case 7:
                            documentsForEdit.ChequeRecEdit(DocID, null);
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                            documentsForEdit.ChequeRecSeeing(DocID);
                            break;
                        case 14:
                            byte Fix_SimpleDocType_ID = u.SimpleDocRepository.GetById(DocID).Fix_SimpleDocType_ID;
                            documentsForEdit.SimpleDocEdit(DocID, Fix_SimpleDocType_ID, null);
                            break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Any change of the checkbox reruns the whole search at once, with no need to press btnGo.
        /// </summary>
        private void CbDocDescription_CheckedChanged(object sender, EventArgs e)
        {
            ShowDocDescription = cbDocDescription.Checked;
            Search();
        }

        private void SplitThreeDigit(object sender, EventArgs e)
        {
        }

        private void DgvAccountBook_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Expands a ledger row's goods lines as soon as the row gains focus. The null check covers
        /// events raised by views that are not grid views.
        /// </summary>
        private void DgvAccountBook_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            if (view.IsMasterRow(e.FocusedRowHandle))
            {
                view.ExpandMasterRow(e.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Shared Click handler for all five colour buttons. The sender decides the colour, and
        /// DefaultColorButton, like any other sender, falls to "None". The colour is written to the
        /// DocD record found by the focused row's hidden ID column and saved. It is also written to
        /// the grid cell, so RowStyle repaints the row without a new Search. Nothing happens when
        /// no DocD has that id.
        /// </summary>
        private void SetRowColor(object sender, EventArgs e)
        {
            if (dgvAccountBook.RowCount > 0)
            {
                using (DBAL.UnitOfWork u = new DBAL.UnitOfWork())
                {
                    int ID = Convert.ToInt32(dgvAccountBook.GetFocusedRowCellValue("ID"));
                    var docD = u.DocDRepository.GetById(ID);
                    if (docD != null)
                    {

                        if (sender == RedButton)
                        {
                            docD.Color = "Red";
                            dgvAccountBook.SetFocusedRowCellValue("Color", "Red");
                        }
                        else if (sender == GreenButton)
                        {
                            docD.Color = "Lime";
                            dgvAccountBook.SetFocusedRowCellValue("Color", "Lime");
                        }
                        else if (sender == YellowButton)
                        {
                            docD.Color = "Yellow";
                            dgvAccountBook.SetFocusedRowCellValue("Color", "Yellow");
                        }
                        else if (sender == BlueButton)
                        {
                            docD.Color = "DodgerBlue";
                            dgvAccountBook.SetFocusedRowCellValue("Color", "DodgerBlue");
                        }
                        else
                        {
                            docD.Color = "None";
                            dgvAccountBook.SetFocusedRowCellValue("Color", "None");
                        }

                        u.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Paints rows that have a stored colour. The names saved by SetRowColor are HTML-style
        /// colour names that ColorTranslator can read. Text turns black on the two light colours,
        /// and HighPriority lets this colour override the selection and focus colours.
        /// </summary>
        private void dgvAccountBook_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            string myColor = dgvAccountBook.GetRowCellValue(e.RowHandle, "Color")?.ToString() ?? "";
            if (myColor != "" && myColor != "None")
            {
                var convert = System.Drawing.ColorTranslator.FromHtml(myColor);

                e.Appearance.BackColor = convert;
                if (convert == System.Drawing.Color.Yellow || convert == System.Drawing.Color.Lime)
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so this sees keys before the focused control. Top-row
        /// digits 0 to 4 (key values 48 to 52) and numpad 0 to 4 (96 to 100) click the button whose
        /// caption is that digit, unless they are typed into a search box.
        /// </summary>
        private void FrmAccountBookFactorDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtSearch.ContainsFocus || txtBetween1.ContainsFocus || txtBetween2.ContainsFocus)
                return;
            switch (e.KeyValue)
            {
                case 48:
                case 96:
                    DefaultColorButton.PerformClick();
                    break;
                case 49:
                case 97:
                    RedButton.PerformClick();
                    break;
                case 50:
                case 98:
                    GreenButton.PerformClick();
                    break;
                case 51:
                case 99:
                    YellowButton.PerformClick();
                    break;
                case 52:
                case 100:
                    BlueButton.PerformClick();
                    break;

                default:
                    break;
            }
        }
    }
}
