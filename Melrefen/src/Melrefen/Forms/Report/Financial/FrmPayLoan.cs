/*
 * Builds an instalment report grid. The user picks an optional person, a date range, one of three
 * choices in cboGenter and at most one of the two check boxes, then btnGo fills gridagents with
 * LoanPayList rows. PersonID is the only field shared between handlers: the search dialog sets it,
 * the clear button resets it to 0, and btnGo reads it to choose between the all-people and
 * per-person repository calls. The check box handlers keep the two boxes mutually exclusive and
 * switch the date pickers on or off. Each query result is projected, given a computed day value,
 * filtered by status and jarimeh, and bound.
 */
using DBAL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Melrefen.Class;
using Melrefen.Forms.Operation.Financial;
using Melrefen.Properties;

namespace Melrefen.Forms.Report.Financial
{
    public partial class FrmPayLoan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the selected person's ID, with 0 meaning no person is selected. btnGo reads only
        /// this field, never txtPersonCode, so typing a code into that box by hand has no effect on
        /// which rows are loaded.
        /// </summary>
        private int PersonID;
        public FrmPayLoan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads, before any click handler. It sets both pickers and trims
        /// the shared top menu.
        /// </summary>
        private void FrmPayLoan_Load(object sender, EventArgs e)
        {
            DateTimePickerX1.Value = DateTime.Now;
            // Both pickers start at the same instant, so pressing btnGo right away queries a range
            // of a single day. btnGo later drops the time part.
            DateTimePickerX2.Value = DateTime.Now;
            // The add, edit, view and delete items of the top menu are hidden. Whatever else the
            // menu control shows is left as the control sets it.
            userControlTopMenu1.BarButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonSeeing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            userControlTopMenu1.BarButtonDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Opens the person search dialog modally, with this form as its owner. Only a Yes result
        /// copies the chosen name, code and ID, so cancelling or closing the dialog keeps any
        /// earlier selection.
        /// </summary>
        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            var frm = new FrmSearch(SearchEnums.person, 0L, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                labelPersonName.Text = frm.SearchName;
                txtPersonCode.Text = frm.Code;
                // This ID, not the code shown in txtPersonCode, switches btnGo to the per-person
                // queries.
                PersonID = frm.ID;
            }
        }

        /// <summary>
        /// Clears the name and code, and puts PersonID back to 0 so the next btnGo uses the queries
        /// over all people.
        /// </summary>
        private void btnClearPerson_Click(object sender, EventArgs e)
        {
            labelPersonName.Text = "";
            txtPersonCode.Text = "";
            PersonID = 0;
        }

        /// <summary>
        /// Picks one branch from three inputs: cboGenter's index (0, 1 or 2), whether PersonID is
        /// 0, and which check box is on. The check box handlers keep at most one box checked, so
        /// exactly one of the three ifs per person case matches. An index outside 0 to 2 matches
        /// nothing, and the grid keeps its previous data source.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // The unit of work is disposed when the click ends. Every query is therefore turned
            // into a list with ToList inside this block, before the grid ever enumerates it.
            using (UnitOfWork _unitOfWork = new UnitOfWork())
            {
                // The picker's value is unwrapped with .Value, so an empty picker throws here. The
                // new DateTime keeps only year, month and day: 14:35 on the 3rd becomes 00:00 on
                // the 3rd, dropping the time set by Load.
                DateTime fromDate =
                       new DateTime(DateTimePickerX1.Value.Value.Year, DateTimePickerX1.Value.Value.Month, DateTimePickerX1.Value.Value.Day, 0, 0, 0);
                // toDate is also midnight at the start of its day, not the end of it. A range of
                // the 3rd to the 3rd passes two equal values.
                DateTime toDate =
                   new DateTime(DateTimePickerX2.Value.Value.Year, DateTimePickerX2.Value.Value.Month, DateTimePickerX2.Value.Value.Day, 0, 0, 0);
                // Index 0 applies no status filter. The only filtering in this block is jarimeh >
                // 0 when checkEdit1 is checked.
                if (cboGenter.SelectedIndex == 0)
                {

                    // Case of all people with checkEdit1: the date-range query, later narrowed to
                    // rows with jarimeh above zero.
                    if (PersonID == 0 && checkEdit1.Checked)
                    {
                        // Projects each row into LoanPayList. A null Jarimeh becomes 0, a null
                        // DayToJarimeh becomes 0, a null Status becomes false, and number becomes
                        // a string. Keep the property names: the grid columns bind by FieldName to
                        // date, number, kol, loans, jarimeh, person, day, namayandeh, status and
                        // id.
                        var list = _unitOfWork.LoanRepository.getsubloanbydate(fromDate, toDate).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        // The day value is filled in after ToList because the loop changes the
                        // objects. On a lazy query those assignments would be lost when the grid
                        // re-enumerated it.
                        foreach (LoanPayList LoanPayList in list)
                        {
                            // The start point is mdate plus dayjarimeh days, and the end point is
                            // PayDate when set, otherwise the current time; a negative result
                            // gives 0. Example: mdate is the 10th at 00:00, dayjarimeh is 5, the
                            // instalment is unpaid and now is the 18th at 12:00. That gives 3.5
                            // days, and Convert.ToInt32 rounds half to even, so the value is 4.
                            // Paid on the 14th instead gives -1, so 0.
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Where stays lazy but runs over the in-memory list, so the grid can
                        // enumerate it after disposal. Rows whose jarimeh is 0 are left out.
                        gridagents.DataSource = list.Where(x => x.jarimeh > 0);
                    }

                    // Case of all people with checkEdit2: this query takes no dates, so the
                    // pickers are ignored. checkEdit2's handler has already disabled them.
                    if (PersonID == 0 && checkEdit2.Checked)
                    {
                        // Same projection as above. Only the repository call differs.
                        var list = _unitOfWork.LoanRepository.getsubloanpast().Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        // Same day calculation. Changing the rule means editing each of the
                        // eighteen copies of this loop in this method.
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Bound without a filter, so rows with zero jarimeh and any status are
                        // shown.
                        gridagents.DataSource = list;
                    }

                    // Neither box checked and no person: the plain date-range query, with every
                    // row kept.
                    if (PersonID == 0 && !checkEdit1.Checked && !checkEdit2.Checked)
                    {
                        // Same date-range call as the checkEdit1 case. What differs is the missing
                        // jarimeh filter when binding.
                        var list = _unitOfWork.LoanRepository.getsubloanbydate(fromDate, toDate).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        // Same day calculation; the result feeds the grid column bound to day.
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // The whole list is bound unchanged.
                        gridagents.DataSource = list;
                    }

                    // Case of a selected person with checkEdit1: the per-person date query with
                    // PersonID, then the same jarimeh > 0 filter as the all-people case.
                    if (PersonID != 0 && checkEdit1.Checked)
                    {
                        // The per-person call takes the same midnight-based dates plus PersonID.
                        var list = _unitOfWork.LoanRepository.getsubloanbydateperson(fromDate, toDate, PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // The filter matches the one used for all people with checkEdit1.
                        gridagents.DataSource = list.Where(x => x.jarimeh > 0);
                    }

                    // Case of a selected person with checkEdit2: the per-person query without
                    // dates, bound unfiltered.
                    if (PersonID != 0 && checkEdit2.Checked)
                    {
                        // Only PersonID is passed. The pickers play no part in this case.
                        var list = _unitOfWork.LoanRepository.getsubloanpastperson(PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        gridagents.DataSource = list;
                    }

                    // Case of a selected person with no box checked: the per-person date query,
                    // with all rows bound.
                    if (PersonID != 0 && !checkEdit1.Checked && !checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydateperson(fromDate, toDate, PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Last branch for index 0. Only one of the six ifs above set the data
                        // source on this click.
                        gridagents.DataSource = list;
                    }
                } //همه اخساط
                // Index 1 keeps only rows whose status is true. A null Status was mapped to false,
                // so such rows drop out here.
                if (cboGenter.SelectedIndex == 1)
                {
                    // Case of all people with checkEdit1 under index 1.
                    if (PersonID == 0 && checkEdit1.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydate(fromDate, toDate).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Both conditions must hold: jarimeh above zero and status true.
                        gridagents.DataSource = list.Where(x => x.jarimeh > 0 && x.status);
                    }

                    // Case of all people with checkEdit2 under index 1: the query without dates.
                    if (PersonID == 0 && checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanpast().Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Only status is tested here. Rows with zero jarimeh still show.
                        gridagents.DataSource = list.Where(x => x.status);
                    }

                    // Case of all people with no box checked under index 1.
                    if (PersonID == 0 && !checkEdit1.Checked && !checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydate(fromDate, toDate).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Status true only, over the date-range rows.
                        gridagents.DataSource = list.Where(x => x.status);
                    }

                    // Case of a selected person with checkEdit1 under index 1.
                    if (PersonID != 0 && checkEdit1.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydateperson(fromDate, toDate, PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // The per-person version of the jarimeh-and-status-true filter.
                        gridagents.DataSource = list.Where(x => x.jarimeh > 0 && x.status);
                    }

                    // Case of a selected person with checkEdit2 under index 1: per-person rows
                    // without dates.
                    if (PersonID != 0 && checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanpastperson(PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Status true only.
                        gridagents.DataSource = list.Where(x => x.status);
                    }

                    // Case of a selected person with no box checked under index 1.
                    if (PersonID != 0 && !checkEdit1.Checked && !checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydateperson(fromDate, toDate, PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Status true only. The lambda's parameter name differs from the other
                        // branches but the test is the same.
                        gridagents.DataSource = list.Where(X => X.status);
                    }
                } //اخساط پرداخت شده
                // Index 2 keeps rows whose status is false. Because the projection turned a null
                // Status into false, rows with no status also appear here.
                if (cboGenter.SelectedIndex == 2)
                {
                    // Case of all people with checkEdit1 under index 2.
                    if (PersonID == 0 && checkEdit1.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydate(fromDate, toDate).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // jarimeh above zero and status false.
                        gridagents.DataSource = list.Where(x => x.jarimeh > 0 && x.status == false);
                    }

                    // Case of all people with checkEdit2 under index 2: the query without dates.
                    if (PersonID == 0 && checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanpast().Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Status false only, with no jarimeh test.
                        gridagents.DataSource = list.Where(x => x.status == false);
                    }

                    // Case of all people with no box checked under index 2.
                    if (PersonID == 0 && !checkEdit1.Checked && !checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydate(fromDate, toDate).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Status false only, over the date-range rows.
                        gridagents.DataSource = list.Where(x => x.status == false);
                    }

                    // Case of a selected person with checkEdit1 under index 2.
                    if (PersonID != 0 && checkEdit1.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydateperson(fromDate, toDate, PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // The per-person version of the jarimeh-and-status-false filter.
                        gridagents.DataSource = list.Where(x => x.jarimeh > 0 && x.status == false);
                    }

                    // Case of a selected person with checkEdit2 under index 2.
                    if (PersonID != 0 && checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanpastperson(PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Status false only.
                        gridagents.DataSource = list.Where(x => x.status == false);
                    }

                    // Case of a selected person with no box checked under index 2.
                    if (PersonID != 0 && !checkEdit1.Checked && !checkEdit2.Checked)
                    {
                        var list = _unitOfWork.LoanRepository.getsubloanbydateperson(fromDate, toDate, PersonID).Select(x => new LoanPayList
                        {
                            date = x.Fdate,
                            kol = (long)x.KolPrice,
                            jarimeh = (long)(x.Jarimeh ?? 0),
                            namayandeh = x.RowName,
                            loans = (long)x.Price,
                            id = x.RowID,
                            number = x.number.ToString(),
                            dayjarimeh = x.DayToJarimeh ?? 0,
                            jarimeprice = (int)x.Expr1,
                            mdate = (DateTime)x.Mdate,
                            status = x.Status ?? false,
                            person = x.person,
                            PayDate = x.paydate
                        }).ToList();
                        foreach (LoanPayList LoanPayList in list)
                        {
                            LoanPayList.day = LoanPayList.PayDate == null ? //محسابه روز دیرکرد
                                (DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays > 0
                                    ? Convert.ToInt32((DateTime.Now - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).TotalDays) : 0 :
                                (LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh)).Value.TotalDays > 0
                                    ? Convert.ToInt32((LoanPayList.PayDate - LoanPayList.mdate.AddDays(LoanPayList.dayjarimeh))
                                        .Value.TotalDays) : 0;
                        }

                        // Status false only. This is the last of the eighteen branches.
                        gridagents.DataSource = list.Where(x => x.status == false);
                    }
                } //اقساط پرداخت نشده
            }
        }

        /// <summary>
        /// Checking this box unchecks checkEdit1 and disables both pickers, since the queries it
        /// selects take no dates. Setting checkEdit1.Checked fires that box's handler, which does
        /// nothing when its box turns off. Unchecking this box enables the pickers again.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked)
            {
                checkEdit1.Checked = false;
                DateTimePickerX1.Enabled = false;
                DateTimePickerX2.Enabled = false;
            }
            else
            {
                DateTimePickerX1.Enabled = true;
                DateTimePickerX2.Enabled = true;
            }
        }

        /// <summary>
        /// Checking this box unchecks checkEdit2, whose handler then enables the pickers; they are
        /// also enabled here. Unchecking does nothing, which leaves btnGo in its neither-box case.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked)
            {
                checkEdit2.Checked = false;
                DateTimePickerX1.Enabled = true;
                DateTimePickerX2.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the button editor shown in every row of the gridColumn3 column. It reads the
        /// focused row's number, which the projection stored as a string, and parses it with
        /// Convert.ToInt64. A string that is not an integer throws FormatException.
        /// </summary>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var frm = new AddPaidSubLoan(Convert.ToInt64(agentgrid.GetFocusedRowCellValue("number")));
            // Show is non-modal, so this handler returns at once and nothing here rebinds the
            // grid. Changes made in that form appear only after btnGo is pressed again.
            frm.Show();
        }

    }
}
