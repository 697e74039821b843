/*
 * Writes a DataTable to a file as comma-joined lines: a header line of column names, then one line
 * per row.
 */
using System.Data;

namespace Schema
{
    class CSVUtil
    {
        public static void Dt2CSV(DataTable dt, string fileName)
        {
            File.WriteAllLines(fileName, dt.Rows.Cast<DataRow>().Select(row => string.Join(",", row.ItemArray))
                .Prepend(string.Join(",", dt.Columns.Cast<DataColumn>())));
        }
    }
}
