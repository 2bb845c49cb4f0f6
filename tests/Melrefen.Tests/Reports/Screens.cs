/*
 * Helpers for UI tests that reach into Windows Forms screens. They find controls in the control
 * tree and read fields by reflection, and they run an action while a timer answers each new form
 * it opens. They also write a minimal one-sheet .xlsx package to a temporary file. Answering
 * relies on a WinForms timer, which ticks on the UI thread through whatever message loop is
 * running, including the loop of a modal dialog the action is blocked on. Xlsx builds the sheet
 * XML first and then writes the five package parts through Entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace Melrefen.Tests.Reports
{
    /// <summary>
    /// What the report and import tests need to drive a screen as a user does: its controls and
    /// fields by name, the dialogs it opens answered as they come, and an .xlsx file to import.
    /// </summary>
    public static class Screens
    {
        /// <summary>
        /// Searches the whole subtree under parent for controls with this name; Single throws when
        /// there are none or several, and the cast throws when the match is not a T.
        /// </summary>
        public static T Control<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            // Reads an instance field, public or not, declared on the owner's runtime type;
            // GetField returns null for a name it cannot find there, and GetValue is then called
            // on that null.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs the action while every form it opens (modal or not) is handed to answer once, which
        /// fills it, clicks it or closes it; the texts of the message boxes are kept in messages.
        /// </summary>
        public static void Answering(Action action, Action<Form> answer, List<string> messages)
        {
            // Forms already open before the action starts are marked seen, so only windows the
            // action opens are answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks through the message loop, so a dialog the action shows
            // modally is still reached while the action waits on it; it polls every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because answering can close forms and change
                // Application.OpenForms during the loop; hidden forms are picked up on a later
                // tick once shown.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    // Marked before it is answered, so a tick that runs while the answer pumps
                    // messages does not handle the same form twice.
                    seen.Add(form);
                    if (form is MelvarelMessageBox)
                    {
                        // A question is answered yes.
                        messages.Add(Control<Control>(form, "labelMessage").Text);
                        // When ButtonYes is hidden the box has no question to answer, so it is
                        // closed instead.
                        var yes = Field<Button>(form, "ButtonYes");
                        if (yes.Visible)
                            yes.PerformClick();
                        else
                            form.Close();
                    }
                    else
                    {
                        // Every other new form goes to answer exactly once, whether or not answer
                        // closes it.
                        answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                // After the action returns, about 400 ms of pumping (20 rounds of 20 ms) lets the
                // timer answer forms opened without blocking near its end.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            finally
            {
                // Stopped in finally so a throwing action does not leave the timer answering forms
                // of later tests.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// A workbook of one sheet with the rows given (numbers as numbers, the rest as text).
        /// </summary>
        public static string Xlsx(params object[][] rows)
        {
            // A new GUID in the name keeps repeated calls from overwriting each other's files; the
            // caller gets the path and the file is not deleted here.
            string path = Path.Combine(Path.GetTempPath(), "melrefen-" + Guid.NewGuid() + ".xlsx");
            var sheet = new StringBuilder();
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // The letter is 'A' plus the column index and the number is the row index plus
                    // one, so rows[1][2] becomes C2.
                    string cell = (char)('A' + c) + (r + 1).ToString();
                    object value = rows[r][c];
                    // int and decimal go out as plain numeric cells; anything else is cast to
                    // string, so null or empty values leave the cell out and other types fail at
                    // the cast; text is XML-escaped inside an inline string.
                    if (value is int || value is decimal)
                        sheet.Append("<c r=\"" + cell + "\"><v>" + value + "</v></c>");
                    else if (!string.IsNullOrEmpty((string)value))
                        sheet.Append("<c r=\"" + cell + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape((string)value) + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            // The package: content types, the root relationship to the workbook, a workbook naming
            // one sheet, its relationship to that sheet, and the sheet data built above.
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Entry(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Entry(zip, "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + sheet + "</sheetData></worksheet>");
            }
            return path;
        }

        private static void Entry(ZipArchive zip, string name, string xml)
        {
            // UTF8Encoding(false) writes no byte order mark, so the UTF-8 declaration is the first
            // thing in each part; disposing the writer closes the entry stream.
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
            }
        }
    }
}
