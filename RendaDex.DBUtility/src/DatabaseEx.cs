/*
 * Extension helpers for ADO.NET tables: one maps a column's CLR type to a DbType, and one cuts a
 * page of rows out of a DataTable. FetchDatatable copies each selected row into an empty copy of
 * the table's schema via the DataRow Clone helper, then removes that row from the source, so the
 * caller's table loses every row it returns.
 */
using System;
using System.Linq;
using System.Data;

namespace RendaDex.DBUtility
{
    public static class DatabaseEx
    {
        public static DbType ParseDbType(this DataColumn column)
        {
            DbType type = DbType.String;
            // Matches only the type's short Name, so unlisted types such as Guid or byte[] (Name
            // "Byte[]") fall to the default String.
            switch (column.DataType.Name)
            {
                case "String":
                    type = DbType.String;
                    break;
                case "Boolean":
                    type = DbType.Boolean;
                    break;
                case "Byte":
                    type = DbType.Byte;
                    break;
                case "DateTime":
                    type = DbType.DateTime;
                    break;
                case "Decimal":
                    type = DbType.Decimal;
                    break;
                case "Double":
                    type = DbType.Double;
                    break;
                case "Int16":
                    type = DbType.Int16;
                    break;
                case "Int32":
                    type = DbType.Int32;
                    break;
                case "Int64":
                    type = DbType.Int64;
                    break;
                case "SByte":
                    type = DbType.SByte;
                    break;
                case "Single":
                    type = DbType.Single;
                    break;
                case "TimeSpan":
                    type = DbType.Time;
                    break;
                case "UInt16":
                    type = DbType.UInt16;
                    break;
                case "UInt32":
                    type = DbType.UInt32;
                    break;
                case "UInt64":
                    type = DbType.UInt64;
                    break;
                default:
                    type = DbType.String;
                    break;
            }
            return type;
        }
        public static DataTable FetchDatatable(this DataTable table, int startIndex, int count)
        {
            // Null or empty input comes back as the same instance, not a copy.
            if (table == null || table.Rows.Count == 0)
                return table;
            // DataTable.Clone copies columns and constraints but no rows.
            DataTable fetched = table.Clone();
            int start = 0;
            int end = 0;
            if (startIndex >= table.Rows.Count)
            {
                return fetched;
            }
            if (startIndex >= 0)
            {
                start = startIndex;
                // end is an inclusive index clamped to the last row: with 10 rows, startIndex 3
                // and count 4 give end 6 (rows 3 to 6), count 20 gives end 9, and count 0 gives
                // end 2, so the loop does not run.
                if (startIndex + count < table.Rows.Count)
                    end = startIndex + count - 1;
                else
                    end = table.Rows.Count - 1;
            }
            DataRow newRow = null;
            // Walking backwards keeps RemoveAt from shifting rows not yet read, and inserting at
            // position 0 restores the original order in the result.
            for (int i = end; i >= start; i--)
            {
                newRow = fetched.NewRow();
                table.Rows[i].Clone(ref newRow, table.Columns.Count);
                table.Rows.RemoveAt(i);
                fetched.Rows.InsertAt(newRow, 0);
            }
            return fetched;
        }
        public static void Clone(this DataRow row, ref DataRow newrow, int columnCount)
        {
            // If the source row's value count differs from columnCount, the method returns and
            // leaves newrow unchanged, raising no error.
            if (row == null || newrow == null || row.ItemArray == null
                || row.ItemArray.Count() != columnCount)
                return;
            for (int i = 0; i < columnCount; i++)
            {
                // Values are copied by position, so both rows must share the same column order, as
                // a schema Clone provides.
                newrow[i] = row[i];
            }
        }
    }
}
