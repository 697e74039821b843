/*
 * Turns a file of one number per line into a Rank/Size DataTable, returned in a dictionary under
 * the key "data".
 */
using System.Data;

namespace RSA
{
    // Rank-size analysis of the sizes in inputFN within [lb, ub].
    class RSA(double lb, double ub, bool isReverse)
    {
        public Dictionary<string, object> Analysis(string inputFN)
        {
            // Sorting on the negated size puts the largest first, so 3,9,5 ranks as 9,5,3; with
            // isReverse it ranks as 3,5,9.
            List<double> sizes = File.ReadLines(inputFN).Select(double.Parse).Where(size => size >= lb && size <= ub).OrderBy(size => isReverse ? size : -size).ToList();
            DataTable data = new DataTable();
            data.Columns.Add("Rank");
            data.Columns.Add("Size");
            for (int i = 0; i < sizes.Count; i++) { data.Rows.Add(i + 1, sizes[i]); }
            return new Dictionary<string, object> { ["data"] = data };
        }
    }
}
