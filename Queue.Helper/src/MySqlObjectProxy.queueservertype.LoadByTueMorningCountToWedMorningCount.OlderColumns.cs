/*
 * Runs three lookups on the queueservertype table. Each one selects every row whose
 * TueMorningCount, TueAfternoonCount or WedMorningCount column equals one integer, and turns each
 * row into a queueservertype object. Each method builds the same fixed SELECT list with a
 * StringBuilder and appends a WHERE on its own column. It then rewrites the @ placeholder to ?
 * form, binds the integer as an Int32 parameter and runs the command on the proxy's shared conn
 * and trans fields. Rows are read one at a time, and each column is fetched by name through
 * GetValueByReaderFieldName and cast to the type named in that call. The three methods differ only
 * in the filtered column and parameter name, so a schema change has to be repeated in each.
 */
namespace Queue.Helper
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Text;

    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every queueservertype row whose TueMorningCount equals input_TueMorningCount, as
        /// a new list. For input 3, a row with TueMorningCount 3 is returned, while one holding 4
        /// or NULL is not. When nothing matches, the list is empty rather than null. Rows come back
        /// in whatever order the server yields them, because the query has no ORDER BY.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByTueMorningCount(int input_TueMorningCount)
        {
            // The statement is assembled piece by piece, and only the WHERE clause varies between
            // methods. The WHERE holds a named placeholder rather than the input itself, so the
            // integer reaches the server as a bound value.
            StringBuilder builder = new StringBuilder();
            // The tabs and CRLFs are whitespace to the server and do not change the query.
            builder.Append("SELECT \r\n");
            // Each column listed here is one that the loop below reads by name. Order in this list
            // does not matter to the mapping, but presence does, so adding or removing a column
            // means editing both the list and the mapping.
            builder.Append("\t\t\t\t  `TypeID`\r\n");
            builder.Append("\t\t\t\t, `GroupID`\r\n");
            builder.Append("\t\t\t\t, `GroupName`\r\n");
            builder.Append("\t\t\t\t, `TypeCode`\r\n");
            builder.Append("\t\t\t\t, `TypeName`\r\n");
            builder.Append("\t\t\t\t, `CallPrev`\r\n");
            builder.Append("\t\t\t\t, `CallNumS`\r\n");
            builder.Append("\t\t\t\t, `CallNumE`\r\n");
            builder.Append("\t\t\t\t, `YYType`\r\n");
            builder.Append("\t\t\t\t, `YYPrev`\r\n");
            builder.Append("\t\t\t\t, `YYNumS`\r\n");
            builder.Append("\t\t\t\t, `YYNumE`\r\n");
            builder.Append("\t\t\t\t, `PlayerID`\r\n");
            builder.Append("\t\t\t\t, `ProcessTimeout`\r\n");
            builder.Append("\t\t\t\t, `NextTypeID`\r\n");
            builder.Append("\t\t\t\t, `TypeLevel`\r\n");
            builder.Append("\t\t\t\t, `TakeTicketTime`\r\n");
            builder.Append("\t\t\t\t, `MonMorningCount`\r\n");
            builder.Append("\t\t\t\t, `MonAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `TueMorningCount`\r\n");
            builder.Append("\t\t\t\t, `TueAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `WedMorningCount`\r\n");
            builder.Append("\t\t\t\t, `WedAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `ThuMorningCount`\r\n");
            builder.Append("\t\t\t\t, `ThuAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `FriMorningCount`\r\n");
            builder.Append("\t\t\t\t, `FriAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `SatMorningCount`\r\n");
            builder.Append("\t\t\t\t, `SatAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `SunMorningCount`\r\n");
            builder.Append("\t\t\t\t, `SunAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `IsPassword`\r\n");
            builder.Append("\t\t\t\t, `IsID`\r\n");
            builder.Append("\t\t\t\t, `IsIC`\r\n");
            builder.Append("\t\t\t\t, `IsCard`\r\n");
            builder.Append("\t\t\t\t, `IsTerminated`\r\n");
            builder.Append("\t\t\t\t, `AllowCallCount`\r\n");
            builder.Append("\t\t\t\t, `RecallCount`\r\n");
            builder.Append("\t\t\t\t, `Remark`\r\n");
            builder.Append("\t\t\t\t, `PrintConfigId`\r\n");
            builder.Append("\t\t\t\t, `C1`\r\n");
            builder.Append("\t\t\t\t, `C2`\r\n");
            builder.Append("\t\t\t\t, `C3`\r\n");
            builder.Append("\t\t\t\t, `N1`\r\n");
            builder.Append("\t\t\t\t, `N2`\r\n");
            builder.Append("\t\t\t\t, `N3`\r\n");
            builder.Append("\t\t\t\t, `T1`\r\n");
            builder.Append("\t\t\t\t, `T2`\r\n");
            builder.Append("\t\t\t\t, `T3`\r\n");
            // The comparison is =, so only exact matches are returned. With input 7, the finished
            // text ends in WHERE `TueMorningCount`=?TueMorningCount once the next line rewrites
            // the placeholder.
            builder.Append("\t\t\t\tFROM `queueservertype` WHERE `TueMorningCount`=@TueMorningCount");
            // Replace turns every @ in the whole text into ?, a placeholder prefix that MySQL
            // Connector/NET accepts. No column name here contains @, so only the WHERE placeholder
            // changes, but any literal @ added to this SQL would be rewritten too. The command is
            // bound to this.conn and this.trans, so it runs on the proxy's connection within
            // whatever transaction that field holds.
            MySqlCommand command = new MySqlCommand(builder.ToString().Replace("@", "?"), this.conn, this.trans);
            // The parameter is named without a prefix and is paired by name with the
            // ?TueMorningCount placeholder. Its name has to match the placeholder's name.
            MySqlParameter parameter = new MySqlParameter("TueMorningCount", input_TueMorningCount);
            // Fixing the type as Int32 sends any int unchanged, including 0 and negatives. A value
            // that no row holds simply yields an empty list.
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            // The list is created before reading, so an empty result set still returns a list and
            // not null.
            List<queueservertype> list2 = new List<queueservertype>();
            // The reader streams rows from the server and keeps the connection busy until it is
            // disposed at the end of the using block.
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                // Any exception while reading rows is logged and rethrown, so the caller never
                // gets the rows completed before the failing one as if they were a full result.
                try
                {
                    // Read moves to the next row and returns false after the last one. With no
                    // matching rows, the loop body never runs.
                    while (reader.Read())
                    {
                        // A fresh object is made for each row, so the entries in the list share no
                        // state.
                        queueservertype item = new queueservertype();
                        // Each field is fetched by column name along with a type hint, then cast.
                        // The cast has to agree with what GetValueByReaderFieldName returns for
                        // that hint, or an InvalidCastException ends the loop and goes to the
                        // catch.
                        item.TypeID = (string) this.GetValueByReaderFieldName(reader, "TypeID", "string");
                        item.GroupID = (string) this.GetValueByReaderFieldName(reader, "GroupID", "string");
                        item.GroupName = (string) this.GetValueByReaderFieldName(reader, "GroupName", "string");
                        item.TypeCode = (string) this.GetValueByReaderFieldName(reader, "TypeCode", "string");
                        item.TypeName = (string) this.GetValueByReaderFieldName(reader, "TypeName", "string");
                        item.CallPrev = (string) this.GetValueByReaderFieldName(reader, "CallPrev", "string");
                        item.CallNumS = (string) this.GetValueByReaderFieldName(reader, "CallNumS", "string");
                        item.CallNumE = (string) this.GetValueByReaderFieldName(reader, "CallNumE", "string");
                        item.YYType = (string) this.GetValueByReaderFieldName(reader, "YYType", "string");
                        item.YYPrev = (string) this.GetValueByReaderFieldName(reader, "YYPrev", "string");
                        item.YYNumS = (string) this.GetValueByReaderFieldName(reader, "YYNumS", "string");
                        item.YYNumE = (string) this.GetValueByReaderFieldName(reader, "YYNumE", "string");
                        item.PlayerID = (string) this.GetValueByReaderFieldName(reader, "PlayerID", "string");
                        // The int casts are unboxing conversions. They succeed only when the
                        // returned object is a boxed int, and they throw on null or on another
                        // boxed type such as long.
                        item.ProcessTimeout = (int) this.GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                        item.NextTypeID = (string) this.GetValueByReaderFieldName(reader, "NextTypeID", "string");
                        item.TypeLevel = (int) this.GetValueByReaderFieldName(reader, "TypeLevel", "int");
                        item.TakeTicketTime = (string) this.GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                        item.MonMorningCount = (int) this.GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                        item.MonAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                        // On every returned item this equals input_TueMorningCount, because only
                        // such rows pass the WHERE.
                        item.TueMorningCount = (int) this.GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                        item.TueAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                        item.WedMorningCount = (int) this.GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                        item.WedAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                        item.ThuMorningCount = (int) this.GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                        item.ThuAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                        item.FriMorningCount = (int) this.GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                        item.FriAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                        item.SatMorningCount = (int) this.GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                        item.SatAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                        item.SunMorningCount = (int) this.GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                        item.SunAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                        // The Is flags use the byte hint and unbox to byte, so the value returned
                        // for them has to be a boxed byte.
                        item.IsPassword = (byte) this.GetValueByReaderFieldName(reader, "IsPassword", "byte");
                        item.IsID = (byte) this.GetValueByReaderFieldName(reader, "IsID", "byte");
                        item.IsIC = (byte) this.GetValueByReaderFieldName(reader, "IsIC", "byte");
                        item.IsCard = (byte) this.GetValueByReaderFieldName(reader, "IsCard", "byte");
                        item.IsTerminated = (byte) this.GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                        item.AllowCallCount = (int) this.GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                        item.RecallCount = (int) this.GetValueByReaderFieldName(reader, "RecallCount", "int");
                        // String casts let null through, so a string field can end up null. Unlike
                        // the value-type casts, these never throw on null.
                        item.Remark = (string) this.GetValueByReaderFieldName(reader, "Remark", "string");
                        item.PrintConfigId = (string) this.GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                        item.C1 = (string) this.GetValueByReaderFieldName(reader, "C1", "string");
                        item.C2 = (string) this.GetValueByReaderFieldName(reader, "C2", "string");
                        item.C3 = (string) this.GetValueByReaderFieldName(reader, "C3", "string");
                        // N1 to N3 unbox to decimal, and T1 to T3 below unbox to DateTime. Both
                        // are value types, so a null return for these columns throws instead of
                        // leaving a default value.
                        item.N1 = (decimal) this.GetValueByReaderFieldName(reader, "N1", "decimal");
                        item.N2 = (decimal) this.GetValueByReaderFieldName(reader, "N2", "decimal");
                        item.N3 = (decimal) this.GetValueByReaderFieldName(reader, "N3", "decimal");
                        item.T1 = (DateTime) this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                        item.T2 = (DateTime) this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                        item.T3 = (DateTime) this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                        // The item is added only after every field is set, so a row that throws
                        // part-way never reaches the list.
                        list2.Add(item);
                    }
                }
                catch (Exception exception)
                {
                    // The exception is logged and then passed on to the caller.
                    LogHelper.Log.Error(exception);
                    // A bare throw rethrows with the original stack trace kept, which throw
                    // exception would reset.
                    throw;
                }
            }
            // This is reached only when every row mapped without error, and by then the reader has
            // already been disposed.
            return list2;
        }

        /// <summary>
        /// Works like the TueMorningCount lookup but filters on TueAfternoonCount. For input 0,
        /// every row whose TueAfternoonCount is 0 is returned, or an empty list when there is none.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByTueAfternoonCount(int input_TueAfternoonCount)
        {
            // Only the WHERE column, placeholder and parameter name differ from the method above.
            // The SELECT list has to be kept identical across all three methods when columns
            // change.
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT \r\n");
            builder.Append("\t\t\t\t  `TypeID`\r\n");
            builder.Append("\t\t\t\t, `GroupID`\r\n");
            builder.Append("\t\t\t\t, `GroupName`\r\n");
            builder.Append("\t\t\t\t, `TypeCode`\r\n");
            builder.Append("\t\t\t\t, `TypeName`\r\n");
            builder.Append("\t\t\t\t, `CallPrev`\r\n");
            builder.Append("\t\t\t\t, `CallNumS`\r\n");
            builder.Append("\t\t\t\t, `CallNumE`\r\n");
            builder.Append("\t\t\t\t, `YYType`\r\n");
            builder.Append("\t\t\t\t, `YYPrev`\r\n");
            builder.Append("\t\t\t\t, `YYNumS`\r\n");
            builder.Append("\t\t\t\t, `YYNumE`\r\n");
            builder.Append("\t\t\t\t, `PlayerID`\r\n");
            builder.Append("\t\t\t\t, `ProcessTimeout`\r\n");
            builder.Append("\t\t\t\t, `NextTypeID`\r\n");
            builder.Append("\t\t\t\t, `TypeLevel`\r\n");
            builder.Append("\t\t\t\t, `TakeTicketTime`\r\n");
            builder.Append("\t\t\t\t, `MonMorningCount`\r\n");
            builder.Append("\t\t\t\t, `MonAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `TueMorningCount`\r\n");
            builder.Append("\t\t\t\t, `TueAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `WedMorningCount`\r\n");
            builder.Append("\t\t\t\t, `WedAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `ThuMorningCount`\r\n");
            builder.Append("\t\t\t\t, `ThuAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `FriMorningCount`\r\n");
            builder.Append("\t\t\t\t, `FriAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `SatMorningCount`\r\n");
            builder.Append("\t\t\t\t, `SatAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `SunMorningCount`\r\n");
            builder.Append("\t\t\t\t, `SunAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `IsPassword`\r\n");
            builder.Append("\t\t\t\t, `IsID`\r\n");
            builder.Append("\t\t\t\t, `IsIC`\r\n");
            builder.Append("\t\t\t\t, `IsCard`\r\n");
            builder.Append("\t\t\t\t, `IsTerminated`\r\n");
            builder.Append("\t\t\t\t, `AllowCallCount`\r\n");
            builder.Append("\t\t\t\t, `RecallCount`\r\n");
            builder.Append("\t\t\t\t, `Remark`\r\n");
            builder.Append("\t\t\t\t, `PrintConfigId`\r\n");
            builder.Append("\t\t\t\t, `C1`\r\n");
            builder.Append("\t\t\t\t, `C2`\r\n");
            builder.Append("\t\t\t\t, `C3`\r\n");
            builder.Append("\t\t\t\t, `N1`\r\n");
            builder.Append("\t\t\t\t, `N2`\r\n");
            builder.Append("\t\t\t\t, `N3`\r\n");
            builder.Append("\t\t\t\t, `T1`\r\n");
            builder.Append("\t\t\t\t, `T2`\r\n");
            builder.Append("\t\t\t\t, `T3`\r\n");
            // The column, the placeholder and the parameter created below all name
            // TueAfternoonCount. Changing one of them means changing the others with it.
            builder.Append("\t\t\t\tFROM `queueservertype` WHERE `TueAfternoonCount`=@TueAfternoonCount");
            // After Replace, the placeholder reads ?TueAfternoonCount. The shared conn and trans
            // fields tie this query to the proxy's connection and its current transaction.
            MySqlCommand command = new MySqlCommand(builder.ToString().Replace("@", "?"), this.conn, this.trans);
            // The integer is bound as a value rather than pasted into the SQL text, so it needs no
            // quoting or formatting.
            MySqlParameter parameter = new MySqlParameter("TueAfternoonCount", input_TueAfternoonCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            // A new list is made on each call, so the caller owns it and later calls leave it
            // unchanged.
            List<queueservertype> list2 = new List<queueservertype>();
            // A failure in ExecuteReader propagates to the caller, and a failure while reading
            // rows is logged below and rethrown. The using block closes the reader on both paths, so the
            // connection can run its next command.
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                // If a row fails, the error reaches the caller instead of a partial result.
                try
                {
                    // Each pass maps one row, and the loop ends when Read returns false.
                    while (reader.Read())
                    {
                        queueservertype item = new queueservertype();
                        // The mapping uses the same name-and-hint pattern as the first method. The
                        // hint string and the cast on each line have to be changed together.
                        item.TypeID = (string) this.GetValueByReaderFieldName(reader, "TypeID", "string");
                        item.GroupID = (string) this.GetValueByReaderFieldName(reader, "GroupID", "string");
                        item.GroupName = (string) this.GetValueByReaderFieldName(reader, "GroupName", "string");
                        item.TypeCode = (string) this.GetValueByReaderFieldName(reader, "TypeCode", "string");
                        item.TypeName = (string) this.GetValueByReaderFieldName(reader, "TypeName", "string");
                        item.CallPrev = (string) this.GetValueByReaderFieldName(reader, "CallPrev", "string");
                        item.CallNumS = (string) this.GetValueByReaderFieldName(reader, "CallNumS", "string");
                        item.CallNumE = (string) this.GetValueByReaderFieldName(reader, "CallNumE", "string");
                        item.YYType = (string) this.GetValueByReaderFieldName(reader, "YYType", "string");
                        item.YYPrev = (string) this.GetValueByReaderFieldName(reader, "YYPrev", "string");
                        item.YYNumS = (string) this.GetValueByReaderFieldName(reader, "YYNumS", "string");
                        item.YYNumE = (string) this.GetValueByReaderFieldName(reader, "YYNumE", "string");
                        item.PlayerID = (string) this.GetValueByReaderFieldName(reader, "PlayerID", "string");
                        item.ProcessTimeout = (int) this.GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                        item.NextTypeID = (string) this.GetValueByReaderFieldName(reader, "NextTypeID", "string");
                        item.TypeLevel = (int) this.GetValueByReaderFieldName(reader, "TypeLevel", "int");
                        item.TakeTicketTime = (string) this.GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                        item.MonMorningCount = (int) this.GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                        item.MonAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                        item.TueMorningCount = (int) this.GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                        // The filtered column is read back like any other, so every returned item
                        // has TueAfternoonCount equal to the input.
                        item.TueAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                        item.WedMorningCount = (int) this.GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                        item.WedAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                        item.ThuMorningCount = (int) this.GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                        item.ThuAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                        item.FriMorningCount = (int) this.GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                        item.FriAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                        item.SatMorningCount = (int) this.GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                        item.SatAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                        item.SunMorningCount = (int) this.GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                        item.SunAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                        item.IsPassword = (byte) this.GetValueByReaderFieldName(reader, "IsPassword", "byte");
                        item.IsID = (byte) this.GetValueByReaderFieldName(reader, "IsID", "byte");
                        item.IsIC = (byte) this.GetValueByReaderFieldName(reader, "IsIC", "byte");
                        item.IsCard = (byte) this.GetValueByReaderFieldName(reader, "IsCard", "byte");
                        item.IsTerminated = (byte) this.GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                        item.AllowCallCount = (int) this.GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                        item.RecallCount = (int) this.GetValueByReaderFieldName(reader, "RecallCount", "int");
                        item.Remark = (string) this.GetValueByReaderFieldName(reader, "Remark", "string");
                        item.PrintConfigId = (string) this.GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                        item.C1 = (string) this.GetValueByReaderFieldName(reader, "C1", "string");
                        item.C2 = (string) this.GetValueByReaderFieldName(reader, "C2", "string");
                        item.C3 = (string) this.GetValueByReaderFieldName(reader, "C3", "string");
                        item.N1 = (decimal) this.GetValueByReaderFieldName(reader, "N1", "decimal");
                        item.N2 = (decimal) this.GetValueByReaderFieldName(reader, "N2", "decimal");
                        item.N3 = (decimal) this.GetValueByReaderFieldName(reader, "N3", "decimal");
                        item.T1 = (DateTime) this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                        item.T2 = (DateTime) this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                        item.T3 = (DateTime) this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                        // Adding the item last keeps a partly mapped row out of the list.
                        list2.Add(item);
                    }
                }
                catch (Exception exception)
                {
                    // The exception is logged and then passed on to the caller.
                    LogHelper.Log.Error(exception);
                    // The bare throw keeps the original stack trace for the caller.
                    throw;
                }
            }
            // The list holds one item per matching row, in the order the reader produced them.
            return list2;
        }

        /// <summary>
        /// Filters on WedMorningCount. For input 12, rows whose WedMorningCount is 12 come back. A
        /// row holding NULL there never matches, because = with NULL is not true in SQL.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByWedMorningCount(int input_WedMorningCount)
        {
            // The SQL is built the same way as in the two methods above, apart from the WHERE
            // column.
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT \r\n");
            builder.Append("\t\t\t\t  `TypeID`\r\n");
            builder.Append("\t\t\t\t, `GroupID`\r\n");
            builder.Append("\t\t\t\t, `GroupName`\r\n");
            builder.Append("\t\t\t\t, `TypeCode`\r\n");
            builder.Append("\t\t\t\t, `TypeName`\r\n");
            builder.Append("\t\t\t\t, `CallPrev`\r\n");
            builder.Append("\t\t\t\t, `CallNumS`\r\n");
            builder.Append("\t\t\t\t, `CallNumE`\r\n");
            builder.Append("\t\t\t\t, `YYType`\r\n");
            builder.Append("\t\t\t\t, `YYPrev`\r\n");
            builder.Append("\t\t\t\t, `YYNumS`\r\n");
            builder.Append("\t\t\t\t, `YYNumE`\r\n");
            builder.Append("\t\t\t\t, `PlayerID`\r\n");
            builder.Append("\t\t\t\t, `ProcessTimeout`\r\n");
            builder.Append("\t\t\t\t, `NextTypeID`\r\n");
            builder.Append("\t\t\t\t, `TypeLevel`\r\n");
            builder.Append("\t\t\t\t, `TakeTicketTime`\r\n");
            builder.Append("\t\t\t\t, `MonMorningCount`\r\n");
            builder.Append("\t\t\t\t, `MonAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `TueMorningCount`\r\n");
            builder.Append("\t\t\t\t, `TueAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `WedMorningCount`\r\n");
            builder.Append("\t\t\t\t, `WedAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `ThuMorningCount`\r\n");
            builder.Append("\t\t\t\t, `ThuAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `FriMorningCount`\r\n");
            builder.Append("\t\t\t\t, `FriAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `SatMorningCount`\r\n");
            builder.Append("\t\t\t\t, `SatAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `SunMorningCount`\r\n");
            builder.Append("\t\t\t\t, `SunAfternoonCount`\r\n");
            builder.Append("\t\t\t\t, `IsPassword`\r\n");
            builder.Append("\t\t\t\t, `IsID`\r\n");
            builder.Append("\t\t\t\t, `IsIC`\r\n");
            builder.Append("\t\t\t\t, `IsCard`\r\n");
            builder.Append("\t\t\t\t, `IsTerminated`\r\n");
            builder.Append("\t\t\t\t, `AllowCallCount`\r\n");
            builder.Append("\t\t\t\t, `RecallCount`\r\n");
            builder.Append("\t\t\t\t, `Remark`\r\n");
            builder.Append("\t\t\t\t, `PrintConfigId`\r\n");
            builder.Append("\t\t\t\t, `C1`\r\n");
            builder.Append("\t\t\t\t, `C2`\r\n");
            builder.Append("\t\t\t\t, `C3`\r\n");
            builder.Append("\t\t\t\t, `N1`\r\n");
            builder.Append("\t\t\t\t, `N2`\r\n");
            builder.Append("\t\t\t\t, `N3`\r\n");
            builder.Append("\t\t\t\t, `T1`\r\n");
            builder.Append("\t\t\t\t, `T2`\r\n");
            builder.Append("\t\t\t\t, `T3`\r\n");
            // This is an exact match on WedMorningCount through the WedMorningCount placeholder,
            // which the next line rewrites to ?WedMorningCount.
            builder.Append("\t\t\t\tFROM `queueservertype` WHERE `WedMorningCount`=@WedMorningCount");
            // The command is created with whatever conn and trans hold at this moment, so the
            // proxy's connection has to be set before this method is called.
            MySqlCommand command = new MySqlCommand(builder.ToString().Replace("@", "?"), this.conn, this.trans);
            // The parameter name is the placeholder's name without its prefix, so the two stay
            // paired.
            MySqlParameter parameter = new MySqlParameter("WedMorningCount", input_WedMorningCount);
            parameter.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter);
            // The list stays empty when no row matches and is returned that way.
            List<queueservertype> list2 = new List<queueservertype>();
            // Errors from ExecuteReader reach the caller. Errors while reading rows are logged in
            // the try below and rethrown. The reader is disposed either way.
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                // A row that throws stops the loop. The error is logged and passed on to the
                // caller.
                try
                {
                    // Rows are handled in the order the server sends them, and nothing sorts them.
                    while (reader.Read())
                    {
                        // One new object is made per row, as in the other two methods.
                        queueservertype item = new queueservertype();
                        item.TypeID = (string) this.GetValueByReaderFieldName(reader, "TypeID", "string");
                        item.GroupID = (string) this.GetValueByReaderFieldName(reader, "GroupID", "string");
                        item.GroupName = (string) this.GetValueByReaderFieldName(reader, "GroupName", "string");
                        item.TypeCode = (string) this.GetValueByReaderFieldName(reader, "TypeCode", "string");
                        item.TypeName = (string) this.GetValueByReaderFieldName(reader, "TypeName", "string");
                        item.CallPrev = (string) this.GetValueByReaderFieldName(reader, "CallPrev", "string");
                        item.CallNumS = (string) this.GetValueByReaderFieldName(reader, "CallNumS", "string");
                        item.CallNumE = (string) this.GetValueByReaderFieldName(reader, "CallNumE", "string");
                        item.YYType = (string) this.GetValueByReaderFieldName(reader, "YYType", "string");
                        item.YYPrev = (string) this.GetValueByReaderFieldName(reader, "YYPrev", "string");
                        item.YYNumS = (string) this.GetValueByReaderFieldName(reader, "YYNumS", "string");
                        item.YYNumE = (string) this.GetValueByReaderFieldName(reader, "YYNumE", "string");
                        item.PlayerID = (string) this.GetValueByReaderFieldName(reader, "PlayerID", "string");
                        item.ProcessTimeout = (int) this.GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                        item.NextTypeID = (string) this.GetValueByReaderFieldName(reader, "NextTypeID", "string");
                        item.TypeLevel = (int) this.GetValueByReaderFieldName(reader, "TypeLevel", "int");
                        item.TakeTicketTime = (string) this.GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                        item.MonMorningCount = (int) this.GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                        item.MonAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                        item.TueMorningCount = (int) this.GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                        item.TueAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                        // On every returned item this equals input_WedMorningCount, because only
                        // such rows pass the WHERE.
                        item.WedMorningCount = (int) this.GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                        item.WedAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                        item.ThuMorningCount = (int) this.GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                        item.ThuAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                        item.FriMorningCount = (int) this.GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                        item.FriAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                        item.SatMorningCount = (int) this.GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                        item.SatAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                        item.SunMorningCount = (int) this.GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                        item.SunAfternoonCount = (int) this.GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                        item.IsPassword = (byte) this.GetValueByReaderFieldName(reader, "IsPassword", "byte");
                        item.IsID = (byte) this.GetValueByReaderFieldName(reader, "IsID", "byte");
                        item.IsIC = (byte) this.GetValueByReaderFieldName(reader, "IsIC", "byte");
                        item.IsCard = (byte) this.GetValueByReaderFieldName(reader, "IsCard", "byte");
                        item.IsTerminated = (byte) this.GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                        item.AllowCallCount = (int) this.GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                        item.RecallCount = (int) this.GetValueByReaderFieldName(reader, "RecallCount", "int");
                        item.Remark = (string) this.GetValueByReaderFieldName(reader, "Remark", "string");
                        item.PrintConfigId = (string) this.GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                        item.C1 = (string) this.GetValueByReaderFieldName(reader, "C1", "string");
                        item.C2 = (string) this.GetValueByReaderFieldName(reader, "C2", "string");
                        item.C3 = (string) this.GetValueByReaderFieldName(reader, "C3", "string");
                        item.N1 = (decimal) this.GetValueByReaderFieldName(reader, "N1", "decimal");
                        item.N2 = (decimal) this.GetValueByReaderFieldName(reader, "N2", "decimal");
                        item.N3 = (decimal) this.GetValueByReaderFieldName(reader, "N3", "decimal");
                        item.T1 = (DateTime) this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                        item.T2 = (DateTime) this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                        item.T3 = (DateTime) this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                        // The item joins the list only after all of its fields have mapped.
                        list2.Add(item);
                    }
                }
                catch (Exception exception)
                {
                    // The exception is logged and then passed on to the caller.
                    LogHelper.Log.Error(exception);
                    // Rethrowing with a bare throw keeps the original stack trace.
                    throw;
                }
            }
            // The list is returned after the using block has closed the reader.
            return list2;
        }
    }
}
