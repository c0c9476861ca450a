using System;
using System.Data;

namespace OKPlatform.Domain.Tests
{
    static class Rows
    {
        // One row of a table filled as a data adapter fills it: a column for each
        // space-separated name, typed by its value, and DBNull where the value is null.
        public static DataRow Row(string columns, params object[] values)
        {
            var table = new DataTable();
            var names = columns.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < names.Length; i++)
            {
                table.Columns.Add(names[i], values[i]?.GetType() ?? typeof(string));
            }
            var row = table.NewRow();
            for (int i = 0; i < names.Length; i++)
            {
                row[i] = values[i] ?? DBNull.Value;
            }
            table.Rows.Add(row);
            return row;
        }
    }
}
