/*
 * Loads rows of the MySQL table `queueservertype` into lists of queueservertype objects, keeping
 * only rows where one column equals the argument: the IsCard flag, the IsTerminated flag or the
 * AllowCallCount number. Each of the three methods does the same steps: it builds a SELECT of all
 * 49 columns, changes the @ placeholder to ?, binds one typed parameter, runs the command on the
 * class's conn and trans, then copies each row field by field through GetValueByReaderFieldName
 * and casts each value. Errors while reading rows are logged and rethrown. Once a reader is open
 * it is always closed, so the connection can take its next command. A query that matches nothing
 * yields an empty list, not null.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns one object per row whose IsCard equals the given byte. For input 1 the SQL ends
        /// in WHERE `IsCard`=?IsCard with the parameter bound to 1, so only rows with that flag set
        /// come back. The query has no ORDER BY, so rows arrive in whatever order the server gives.
        /// Matching rows that are duplicates each become their own item.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByIsCard(byte input_IsCard)
        {
            // The column list here and the names read in the loop below must be kept in step by
            // hand. A column added here needs a matching read, and a read of a column left out of
            // this list will not find it in the reader. The line breaks and tabs in the string are
            // only whitespace to the server.
            string SQL = "SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueservertype` WHERE `IsCard`=@IsCard";
            // Replace turns every @ in the text into ?, so the placeholder becomes ?IsCard, which
            // is matched by name to the parameter IsCard. Any literal @ added to this SQL later
            // would be rewritten the same way. The command is tied to conn and trans, so it runs
            // inside that transaction's work.
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter mp_IsCard = new MySqlParameter("IsCard", input_IsCard);
            // The byte is bound with Bit type to match the flag column it is compared against.
            mp_IsCard.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(mp_IsCard);

            // The list is created before the query runs, so an empty result set returns this empty
            // list and never null.
            List<queueservertype> resultList = new List<queueservertype>();
            // ExecuteReader sits outside the try. If the query itself fails, the exception goes
            // straight to the caller without being logged here, and there is no reader to close.
            var reader = cmd.ExecuteReader();
    	    try
    	    {
                // Read moves forward one row at a time and returns false after the last one, which
                // ends the loop. With no matching rows the body never runs.
                while (reader.Read())
                {
                    // Each row gets its own object, so changing one returned item does not change
                    // another.
                    queueservertype item = new queueservertype();
                    // Each field is fetched by column name and a type-name string, then cast. For
                    // the value types below (int, byte, decimal, DateTime), the cast is an
                    // unboxing. In C# an unboxing succeeds only if the returned object is exactly
                    // that boxed type. So a helper result such as a boxed long for an int field
                    // would throw InvalidCastException and abort the whole load.
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    item.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    item.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    // ProcessTimeout and TypeLevel are cast to int, so their values must come back
                    // as boxed Int32 for the cast to hold.
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    // The fourteen day counts run Monday to Sunday, morning then afternoon, each
                    // read as int in the same order as the SELECT list.
                    item.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // The five Is flags are read as byte, the same type as the byte argument used
                    // by the IsCard and IsTerminated filters.
                    item.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    // Every item's IsCard here equals input_IsCard, because the WHERE clause
                    // filtered on it.
                    item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 are cast to decimal and T1 to T3 to DateTime, so each of those
                    // values must come back from the helper as exactly that type.
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // The item is added only after all its fields are set, so a cast failure
                    // partway through never leaves a half-filled item in the list.
                    resultList.Add(item);
                }
    	    }
    	    catch (Exception ex)
    	    {
    		    // The error is logged and rethrown. The method never returns whatever rows were
    		    // read before the failure, so a caller cannot take a short list for a complete
    		    // one.
    		    Queue.Helper.LogHelper.Log.Error(ex);
    		    // Rethrowing with throw; and no variable keeps the original stack trace for the
    		    // caller.
    		    throw;
    	    }
    	    finally
    	    {
    		    // This runs on success and on failure alike. MySql.Data allows only one open
    		    // reader per connection, so a reader left open would block the next command on
    		    // conn.
    		    reader.Close();
    	    }
            // Reached only when every row was read and converted without error.
            return resultList;
        }

        /// <summary>
        /// Same load as the IsCard query but filtered on IsTerminated. For input 0 it returns only
        /// rows whose IsTerminated is 0, and for input 1 only rows whose flag is 1.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByIsTerminated(byte input_IsTerminated)
        {
            // Only the WHERE clause differs from the IsCard query; the column list must stay
            // identical to the reads in this loop.
            string SQL = "SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueservertype` WHERE `IsTerminated`=@IsTerminated";
            // The placeholder becomes ?IsTerminated, which matches the parameter name added next.
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter mp_IsTerminated = new MySqlParameter("IsTerminated", input_IsTerminated);
            // Bound as Bit, like the IsCard filter.
            mp_IsTerminated.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(mp_IsTerminated);

            // Stays empty, not null, when no row matches.
            List<queueservertype> resultList = new List<queueservertype>();
            // Opened outside the try, so a failing query is not logged by this method.
            var reader = cmd.ExecuteReader();
    	    try
    	    {
                // One item is made per returned row; with no rows the loop body is skipped.
                while (reader.Read())
                {
                    queueservertype item = new queueservertype();
                    // The field reads match the IsCard method one for one. Each cast must match
                    // the exact boxed type the helper returns, or the load stops with an
                    // exception.
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    item.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    item.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    item.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    item.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    // Every item's IsTerminated here equals input_IsTerminated, as the WHERE
                    // clause requires.
                    item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // The item is added only once all its fields are set.
                    resultList.Add(item);
                }
    	    }
    	    catch (Exception ex)
    	    {
    		    // The error is logged and rethrown; the rows read so far are not returned.
    		    Queue.Helper.LogHelper.Log.Error(ex);
    		    // Rethrowing with throw; keeps the stack trace.
    		    throw;
    	    }
    	    finally
    	    {
    		    // Frees the connection's one open-reader slot on both success and failure.
    		    reader.Close();
    	    }
            // Returned only after the reader has been read to the end without error.
            return resultList;
        }

        /// <summary>
        /// Loads the rows whose AllowCallCount equals the given int exactly. For input 3 it returns
        /// rows holding 3, not rows holding 3 or more. Zero and negative values are passed through
        /// unchanged, so they select only rows stored with those values.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByAllowCallCount(int input_AllowCallCount)
        {
            // The WHERE `AllowCallCount`=@AllowCallCount clause is the only part that differs from
            // the other two queries.
            string SQL = "SELECT \r\n\t\t\t\t  `TypeID`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `GroupName`\r\n\t\t\t\t, `TypeCode`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CallPrev`\r\n\t\t\t\t, `CallNumS`\r\n\t\t\t\t, `CallNumE`\r\n\t\t\t\t, `YYType`\r\n\t\t\t\t, `YYPrev`\r\n\t\t\t\t, `YYNumS`\r\n\t\t\t\t, `YYNumE`\r\n\t\t\t\t, `PlayerID`\r\n\t\t\t\t, `ProcessTimeout`\r\n\t\t\t\t, `NextTypeID`\r\n\t\t\t\t, `TypeLevel`\r\n\t\t\t\t, `TakeTicketTime`\r\n\t\t\t\t, `MonMorningCount`\r\n\t\t\t\t, `MonAfternoonCount`\r\n\t\t\t\t, `TueMorningCount`\r\n\t\t\t\t, `TueAfternoonCount`\r\n\t\t\t\t, `WedMorningCount`\r\n\t\t\t\t, `WedAfternoonCount`\r\n\t\t\t\t, `ThuMorningCount`\r\n\t\t\t\t, `ThuAfternoonCount`\r\n\t\t\t\t, `FriMorningCount`\r\n\t\t\t\t, `FriAfternoonCount`\r\n\t\t\t\t, `SatMorningCount`\r\n\t\t\t\t, `SatAfternoonCount`\r\n\t\t\t\t, `SunMorningCount`\r\n\t\t\t\t, `SunAfternoonCount`\r\n\t\t\t\t, `IsPassword`\r\n\t\t\t\t, `IsID`\r\n\t\t\t\t, `IsIC`\r\n\t\t\t\t, `IsCard`\r\n\t\t\t\t, `IsTerminated`\r\n\t\t\t\t, `AllowCallCount`\r\n\t\t\t\t, `RecallCount`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `PrintConfigId`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueservertype` WHERE `AllowCallCount`=@AllowCallCount";
            // Replace yields ?AllowCallCount, matched by name to the parameter below.
            MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), conn, trans);
            MySqlParameter mp_AllowCallCount = new MySqlParameter("AllowCallCount", input_AllowCallCount);
            // Int32 matches the int argument; the two flag filters use Bit instead.
            mp_AllowCallCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(mp_AllowCallCount);

            // A result set with no rows returns this list empty.
            List<queueservertype> resultList = new List<queueservertype>();
            // Placed before the try, so a failure in the query itself skips the logging in the
            // catch.
            var reader = cmd.ExecuteReader();
    	    try
    	    {
                // Loops until Read reports no further row.
                while (reader.Read())
                {
                    // Each row maps to a separate object.
                    queueservertype item = new queueservertype();
                    // The same field-by-field copy as the other two loads; all three must be kept
                    // in step when the table's columns change.
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    item.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    item.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    item.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    item.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    item.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    item.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    // Every item here has AllowCallCount equal to input_AllowCallCount.
                    item.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    item.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    item.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    item.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Only items with all fields set reach the list.
                    resultList.Add(item);
                }
    	    }
    	    catch (Exception ex)
    	    {
    		    // The error is logged and rethrown; the rows read so far are not returned.
    		    Queue.Helper.LogHelper.Log.Error(ex);
    		    // throw; keeps the original stack trace after logging.
    		    throw;
    	    }
    	    finally
    	    {
    		    // Closing here, even on error, lets the next command on conn open its own reader.
    		    reader.Close();
    	    }
            // Returned only when every row was converted, so the list is never partly filled.
            return resultList;
        }

    }
}
