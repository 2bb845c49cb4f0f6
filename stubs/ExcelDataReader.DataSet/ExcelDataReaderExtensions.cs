// Stand-in for the ExcelDataReader.DataSet package (its AsDataSet extension), which is not served here. It reads every
// sheet of the served ExcelDataReader's reader into a table of the data set, with columns Column0, Column1, ...
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        /// <summary>
        /// Starts again from the first sheet, so rows the caller has already read are in the result too.
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var result = new DataSet();
            reader.Reset();
            do
            {
                var table = new DataTable(reader.Name);
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                    {
                        table.Columns.Add("Column" + table.Columns.Count, typeof(object));
                    }
                    var row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[i] = reader.GetValue(i) ?? System.DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
                result.Tables.Add(table);
            }
            while (reader.NextResult());
            return result;
        }
    }
}
