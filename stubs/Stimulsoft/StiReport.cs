// Stand-in for Stimulsoft.Report.StiReport (Stimulsoft Reports.Net, a commercial report renderer that is not served here).
// It renders nothing designed: it keeps the template bytes and what the code registers (data sources with their rows,
// variables) and shows, prints or exports that plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Engine;

namespace Stimulsoft.Report
{
    public enum StiReportUnitType
    {
        Centimeters,
        HundredthsOfInch,
        Inches,
        Millimeters
    }

    public enum StiReportLanguageType
    {
        CSharp,
        VB
    }

    public enum StiExportFormat
    {
        Text,
        Csv,
        Pdf
    }

    public class StiPrinterSettings
    {
        public string PrinterName { get; set; } = "";
        public short Copies { get; set; } = 1;
    }

    public class StiVariable
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class StiVariablesCollection : IEnumerable<StiVariable>
    {
        private readonly List<StiVariable> items = new List<StiVariable>();

        /// <summary>
        /// A name the template does not declare is added, so a missing template is an empty one.
        /// </summary>
        public StiVariable this[string name]
        {
            get
            {
                var variable = items.FirstOrDefault(v => v.Name == name);
                if (variable == null)
                {
                    variable = new StiVariable { Name = name };
                    items.Add(variable);
                }
                return variable;
            }
        }

        public IEnumerator<StiVariable> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class StiDictionary
    {
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();

        /// <summary>
        /// Registered data already stands as the dictionary's data sources.
        /// </summary>
        public void Synchronize()
        {
        }
    }

    public interface IStiDesigner
    {
        void Refresh();
    }

    public class StiReport : Component
    {
        private byte[] template = new byte[0];
        private readonly List<DataTable> dataSources = new List<DataTable>();

        public string ReportName { get; set; } = "Report";
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportSource { get; set; }
        public object CookieContainer { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public bool UseProgressInThread { get; set; }
        public int PageCopyNumber { get; set; } = 1;
        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public IStiDesigner Designer { get; set; }
        public IList<DataTable> DataSources => dataSources;

        /// <summary>
        /// Raised after Render, so a viewer shows what was registered.
        /// </summary>
        public event EventHandler Rendered;

        public void Load(byte[] bytes)
        {
            template = bytes ?? new byte[0];
        }

        public void Load(Stream stream)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            template = memory.ToArray();
        }

        /// <summary>
        /// A template file that is not there is an empty template.
        /// </summary>
        public void Load(string path)
        {
            if (!File.Exists(path))
            {
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            }
            template = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
            // The name comes from the file name here, since the template is never read; Stimulsoft
            // takes ReportName from the loaded template.
            ReportName = Path.GetFileNameWithoutExtension(path);
        }

        public byte[] SaveToByteArray()
        {
            // Gives back the loaded bytes untouched, as a copy, whatever was set on the report
            // since; Stimulsoft serializes the report as it now stands.
            return (byte[])template.Clone();
        }

        /// <summary>
        /// Keeps the object's rows as a data source of that name, replacing one registered before
        /// under the same name. A list gives a row per item, one object a single row.
        /// </summary>
        public void RegData(string name, object data)
        {
            dataSources.RemoveAll(t => string.Equals(t.TableName, name, StringComparison.OrdinalIgnoreCase));
            if (data is DataSet dataSet)
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    var copy = table.Copy();
                    copy.TableName = name + "." + table.TableName;
                    dataSources.Add(copy);
                }
                return;
            }
            DataTable result;
            if (data is DataTable dataTable)
            {
                result = dataTable.Copy();
            }
            else
            {
                result = new DataTable();
                // Objects are flattened into rows of text here: each plain-valued property becomes
                // a string column of its name, so numbers and dates reach the output as
                // Convert.ToString writes them, while Stimulsoft keeps the values with their
                // types.
                var items = data is IEnumerable list && !(data is string) ? list.Cast<object>() : new[] { data };
                foreach (var item in items.Where(i => i != null))
                {
                    var row = result.NewRow();
                    foreach (var property in TypeDescriptor.GetProperties(item).Cast<PropertyDescriptor>().Where(p => IsValue(p.PropertyType)))
                    {
                        if (!result.Columns.Contains(property.Name))
                        {
                            result.Columns.Add(property.Name, typeof(string));
                        }
                        row[property.Name] = CellText(property, item);
                    }
                    result.Rows.Add(row);
                }
            }
            result.TableName = name;
            dataSources.Add(result);
        }

        /// <summary>
        /// A property whose getter throws (a computed total over an empty value) gives an empty cell: a report reads
        /// a column only where its template uses it.
        /// </summary>
        private static string CellText(PropertyDescriptor property, object item)
        {
            try
            {
                return Convert.ToString(property.GetValue(item)) ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Only plain values become columns, so an entity's navigation properties are not read.
        /// </summary>
        private static bool IsValue(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan);
        }

        public void Render()
        {
            Render(true);
        }

        /// <summary>
        /// showProgress is ignored and no pages are built: the only effect is the Rendered event,
        /// whereas Stimulsoft renders the template into pages.
        /// </summary>
        public void Render(bool showProgress)
        {
            Rendered?.Invoke(this, EventArgs.Empty);
        }

        public void Print(bool showPrintDialog)
        {
            Print(showPrintDialog, (short)PageCopyNumber);
        }

        /// <summary>
        /// showPrintDialog is ignored here, so no dialog ever appears, unlike Stimulsoft, which
        /// shows the print dialog when it is true.
        /// </summary>
        public void Print(bool showPrintDialog, short copies)
        {
            Print(PrinterSettings.PrinterName, copies);
        }

        public void Print(bool showPrintDialog, PrinterSettings printerSettings)
        {
            Print(printerSettings.PrinterName, printerSettings.Copies);
        }

        /// <summary>
        /// Sends the report's text to the printer named (an empty name is the default printer).
        /// Where no such printer can be had, the text goes to a file in the folder named by
        /// MELREFEN_PRINT_DIR (by default melrefen-print under the temp folder).
        /// </summary>
        private void Print(string printerName, short copies)
        {
            string[] lines = ToText().Split('\n');
            try
            {
                using (var document = new PrintDocument())
                {
                    if (!string.IsNullOrEmpty(printerName))
                    {
                        document.PrinterSettings.PrinterName = printerName;
                    }
                    if (!document.PrinterSettings.IsValid || System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
                    {
                        throw new InvalidPrinterException(document.PrinterSettings);
                    }
                    document.PrinterSettings.Copies = copies;
                    int next = 0;
                    // Plain text lines are printed instead of rendered pages; next lives outside
                    // the handler so each PrintPage call resumes at the first line the previous
                    // page had no room for.
                    document.PrintPage += (sender, e) =>
                    {
                        using (var font = new Font(FontFamily.GenericMonospace, 9))
                        {
                            float y = e.MarginBounds.Top;
                            while (next < lines.Length && y + font.Height <= e.MarginBounds.Bottom)
                            {
                                e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                                y += font.Height;
                            }
                        }
                        e.HasMorePages = next < lines.Length;
                    };
                    document.Print();
                }
            }
            catch (Exception)
            {
                string folder = Environment.GetEnvironmentVariable("MELREFEN_PRINT_DIR");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Path.GetTempPath(), "melrefen-print");
                }
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, ReportName + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
                File.WriteAllText(file, "Printer: " + printerName + "\r\nCopies: " + copies + "\r\n" + ToText(), new UTF8Encoding(true));
            }
        }

        public void ExportDocument(StiExportFormat format, string path)
        {
            using (var stream = File.Create(path))
            {
                ExportDocument(format, stream);
            }
        }

        /// <summary>
        /// Every format but Csv, Pdf included, writes the plain text of ToText, where Stimulsoft
        /// writes a real PDF; the writer is flushed but not disposed, so the stream stays open for
        /// the caller.
        /// </summary>
        public void ExportDocument(StiExportFormat format, Stream stream)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(true));
            writer.Write(format == StiExportFormat.Csv ? ToCsv() : ToText());
            writer.Flush();
        }

        /// <summary>
        /// Each data source as a titled block of tab-separated rows, then the variables.
        /// </summary>
        public string ToText()
        {
            var text = new StringBuilder();
            text.Append(ReportName).Append('\n');
            foreach (var table in dataSources)
            {
                text.Append('\n').Append('[').Append(table.TableName).Append("]\n");
                text.Append(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName))).Append('\n');
                foreach (DataRow row in table.Rows)
                {
                    text.Append(string.Join("\t", row.ItemArray.Select(Convert.ToString))).Append('\n');
                }
            }
            text.Append("\n[Variables]\n");
            foreach (var variable in Dictionary.Variables)
            {
                text.Append(variable.Name).Append('\t').Append(variable.Value).Append('\n');
            }
            return text.ToString();
        }

        private string ToCsv()
        {
            var text = new StringBuilder();
            foreach (var table in dataSources)
            {
                text.Append(Csv(new[] { table.TableName }));
                text.Append(Csv(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                {
                    text.Append(Csv(row.ItemArray.Select(Convert.ToString)));
                }
                text.Append("\r\n");
            }
            text.Append(Csv(new[] { "Variables" }));
            foreach (var variable in Dictionary.Variables)
            {
                text.Append(Csv(new[] { variable.Name, variable.Value }));
            }
            return text.ToString();
        }

        private static string Csv(IEnumerable<string> cells)
        {
            return string.Join(",", cells.Select(c => "\"" + (c ?? "").Replace("\"", "\"\"") + "\"")) + "\r\n";
        }
    }
}
