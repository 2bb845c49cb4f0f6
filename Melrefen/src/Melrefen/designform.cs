/*
 * Opens a Stimulsoft report designer on a template stored in the database, feeds it the caller's
 * lists as named data sources, and writes the edited template back as bytes. The constructor only
 * stores the row key, the layout kind and up to ten lists. Designform_Load then picks the
 * repository row and the source names from EditReports and Kinds. Both save buttons and the F2/F3
 * keys go through InsertAndUpdate, which picks the row from EditReports alone and commits through
 * the same UnitOfWork that Load used.
 */
using System;
using System.Windows.Forms;
using DBAL;
using Stimulsoft.Report.Design;

namespace Melrefen
{
    /// <summary>
    /// Which stored template designform edits: a Fix_Reports row, an OtherReport row or a cheque print pattern.
    /// </summary>
    public enum EditReports
    {
        FixReports,
        OtherReports,
        ChequePrint
    }

    public partial class designform : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lists are kept exactly as passed, and a null argument leaves its field null. list2 and
        /// list3 are taken together only when list2 is non-null, so a list3 passed with a null
        /// list2 is dropped unless kind is 2. Kind 2 copies list2 through list10 unconditionally.
        /// </summary>
        public designform(
            EditReports editReports,
            long id,
            int kind,
            dynamic list,
            dynamic list2,
            dynamic list3,
            dynamic list4,
            dynamic list5,
            dynamic list6,
            dynamic list7,
            dynamic list8,
            dynamic list9,
            dynamic list10)
        {
            InitializeComponent();
            ids = id;
            List1 = list;
            if (list2 != null)
            {
                List2 = list2;
                List3 = list3;
            }

            Kinds = kind;
            if (Kinds == 2)
            {
                List2 = list2;
                List3 = list3;
                List4 = list4;
                List5 = list5;
                List6 = list6;
                List7 = list7;
                List8 = list8;
                List9 = list9;
                List10 = list10;
            }

            // list4 is kept for any kind when non-null. For kind 3 it becomes the header source,
            // and on the OtherReports path it becomes the details source.
            if (list4 != null)
            {
                List4 = list4;
            }

            EditReports = editReports;
        }

        /// <summary>
        /// Primary key of the row in whichever table the load or save branch selects; each save
        /// reads the row again by this key.
        /// </summary>
        private long ids;
        dynamic List1;
        dynamic List2;
        dynamic List3;
        dynamic List4;
        dynamic List5;
        dynamic List6;
        dynamic List7;
        dynamic List8;
        dynamic List9;
        dynamic List10;
        /// <summary>
        /// Chooses the set of source names to register. 2 is the ten-source invoice layout, 3 is
        /// invoiceheader and subinvoice with an optional storeinformation and header, and 1 is data
        /// with an optional header and info.
        /// </summary>
        private int Kinds;
        private readonly EditReports EditReports;
        /// <summary>
        /// This single instance serves the load and every later save, and each save commits through
        /// it.
        /// </summary>
        private readonly UnitOfWork UnitOfWork = new UnitOfWork();

        private void Designform_Load(object sender, EventArgs e)
        {
            try
            {
                // With FixReports, a Kinds value other than 1, 2 or 3 matches no branch, so
                // nothing is read from the database and the designer keeps its default report.
                if (EditReports == EditReports.FixReports)
                {
                    stiDesignerControl1.ReportNeverSaved = true;
                    if (Kinds == 2)
                    {
                        var fr = UnitOfWork.FixReportsRepository.GetById(ids);
                        stiDesignerControl1.Report = new Stimulsoft.Report.StiReport();
                        stiDesignerControl1.Report.RegData("invoiceheader", List1);
                        stiDesignerControl1.Report.RegData("subinvoice", List2);
                        // List10 is registered as subinvoicestore, between subinvoice and
                        // invoiceadded, not in parameter order.
                        stiDesignerControl1.Report.RegData("subinvoicestore", List10);
                        stiDesignerControl1.Report.RegData("invoiceadded", List3);
                        stiDesignerControl1.Report.RegData("invoicedecrease", List4);
                        stiDesignerControl1.Report.RegData("storeinformation", List5);
                        stiDesignerControl1.Report.RegData("personaccount", List6);
                        stiDesignerControl1.Report.RegData("marketer", List7);
                        stiDesignerControl1.Report.RegData("ServiceProvider", List8);
                        stiDesignerControl1.Report.RegData("DeliveryMan", List9);
                        // Synchronize runs after all RegData calls so the registered lists appear
                        // in the report dictionary. The stored bytes are loaded only afterwards
                        // and only when present, so a row with no saved template opens as a new
                        // report holding just these sources.
                        stiDesignerControl1.Report.Dictionary.Synchronize();
                        if (fr.ReportFile != null) stiDesignerControl1.Report.Load(fr.ReportFile);
                        stiDesignerControl1.Report.Designer.Refresh();
                    }

                    if (Kinds == 3)
                    {
                        var fr = UnitOfWork.FixReportsRepository.GetById(ids);
                        stiDesignerControl1.Report = new Stimulsoft.Report.StiReport();
                        stiDesignerControl1.Report.RegData("invoiceheader", List1);
                        stiDesignerControl1.Report.RegData("subinvoice", List2);
                        // Optional sources are registered only when non-null, so storeinformation
                        // exists here only if list2 was also passed to the constructor.
                        if (List3 != null)
                        {
                            stiDesignerControl1.Report.RegData("storeinformation", List3);
                        }

                        if (List4 != null)
                        {
                            stiDesignerControl1.Report.RegData("header", List4);
                        }

                        stiDesignerControl1.Report.Dictionary.Synchronize();
                        if (fr.ReportFile != null) stiDesignerControl1.Report.Load(fr.ReportFile);
                        stiDesignerControl1.Report.Designer.Refresh();
                    }

                    if (Kinds == 1)
                    {
                        var fr = UnitOfWork.FixReportsRepository.GetById(ids);
                        stiDesignerControl1.Report = new Stimulsoft.Report.StiReport();
                        stiDesignerControl1.Report.RegData("data", List1);
                        if (List2 != null)
                        {
                            stiDesignerControl1.Report.RegData("header", List2);
                        }

                        if (List3 != null)
                        {
                            stiDesignerControl1.Report.RegData("info", List3);
                        }

                        stiDesignerControl1.Report.Dictionary.Synchronize();
                        if (fr.ReportFile != null) stiDesignerControl1.Report.Load(fr.ReportFile);
                        stiDesignerControl1.Report.Designer.Refresh();
                    }
                }
                else if (Kinds == 1)
                {
                    // Outside FixReports the branch rests on Kinds, not EditReports. Kind 1 loads
                    // the OtherReports row with data, header, info and details, and any other kind
                    // falls through to the cheque print pattern.
                    var fr = UnitOfWork.OtherReportsRepository.GetById(ids);
                    stiDesignerControl1.Report = new Stimulsoft.Report.StiReport();
                    stiDesignerControl1.Report.RegData("data", List1);
                    if (List2 != null)
                    {
                        stiDesignerControl1.Report.RegData("header", List2);
                    }

                    if (List3 != null)
                    {
                        stiDesignerControl1.Report.RegData("info", List3);
                    }

                    if (List4 != null)
                    {
                        stiDesignerControl1.Report.RegData("details", List4);
                    }

                    stiDesignerControl1.Report.Dictionary.Synchronize();
                    if (fr.reportfile != null) stiDesignerControl1.Report.Load(fr.reportfile);
                    stiDesignerControl1.Report.Designer.Refresh();
                }
                else
                {
                    // The cheque pattern gets a single source named list, built from List1.
                    var fr = UnitOfWork.ChequePrintPatternRepository.GetById(ids);
                    stiDesignerControl1.Report = new Stimulsoft.Report.StiReport();
                    stiDesignerControl1.Report.RegData("list", List1);
                    stiDesignerControl1.Report.Dictionary.Synchronize();
                    if (fr.PrintFile != null) stiDesignerControl1.Report.Load(fr.PrintFile);
                    stiDesignerControl1.Report.Designer.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, the registration or the loading is reported with the
                // exception text.
                lantanex.Show(ex.Message, "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                // Close is posted with BeginInvoke so the form closes after the Load handler
                // returns, not while it is still running.
                BeginInvoke((MethodInvoker)Close);
            }
        }

        private void BtnSaveAndNew_Click(object sender, EventArgs e)
        {
            // Saves but keeps the form open with the same report, so later saves overwrite the
            // same row again.
            InsertAndUpdate(btnSaveAndNew);
        }

        private void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(btnSaveAndExit);
            // Close runs only after the save returns. An exception from the save skips it and
            // leaves the form open.
            Close();
        }

        /// <summary>
        /// Fetches the row by ids again, replaces its template column with the designer's current
        /// report serialized by SaveToByteArray, and commits. The row is chosen by EditReports
        /// only, whereas Load chooses by Kinds outside FixReports.
        /// </summary>
        private void InsertAndUpdate(object sender)
        {
            switch (EditReports)
            {
                case EditReports.FixReports:
                {
                    var fr = UnitOfWork.FixReportsRepository.GetById(ids);
                    fr.ReportFile = stiDesignerControl1.Report.SaveToByteArray();
                    UnitOfWork.Save();
                    break;
                }
                case EditReports.OtherReports:
                {
                    var fr = UnitOfWork.OtherReportsRepository.GetById(ids);
                    fr.reportfile = stiDesignerControl1.Report.SaveToByteArray();
                    UnitOfWork.Save();
                    break;
                }
                case EditReports.ChequePrint:
                {
                    var fr = UnitOfWork.ChequePrintPatternRepository.GetById(ids);
                    fr.PrintFile = stiDesignerControl1.Report.SaveToByteArray();
                    UnitOfWork.Save();
                    break;
                }
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Designform_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form before the designer control because the form sets
            // KeyPreview. F2 and F3 call the button handlers, so keyboard and click saves behave
            // the same.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    BtnSaveAndNew_Click(sender, e);
                    break;
                case Keys.F3:
                    BtnSaveAndExit_Click(sender, e);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
