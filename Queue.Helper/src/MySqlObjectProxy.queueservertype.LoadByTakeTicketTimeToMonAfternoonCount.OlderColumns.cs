/*
 * Loads rows of the MySQL table queueservertype into queueservertype objects, with one method per
 * filter column: TakeTicketTime, MonMorningCount and MonAfternoonCount. Each method builds the
 * same column list with a single equality condition, binds the caller's value as a typed
 * parameter, and runs the command on the class's shared conn and trans. The shared reader is then
 * walked row by row, and each row is copied into a new object through GetValueByReaderFieldName.
 * The three methods share no state beyond conn and trans. The connection has to be open when a
 * method is called, and no other reader may be open on it.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queueservertype
        /// <summary>
        /// uc_LoadqueueservertypesByTakeTicketTime
        /// </summary>
        /// <param name="input_TakeTicketTime">TakeTicketTime</param>
        /// <returns></returns>
        public override List<queueservertype> LoadqueueservertypesByTakeTicketTime(string input_TakeTicketTime)
        {
            // The select list must name every column read by name in the loop below. Dropping a
            // column here makes that field lookup fail for every row. A new column needs both a
            // select entry and an assignment. Column order does not matter, because values are
            // fetched by name. With no ORDER BY clause, the rows come back in whatever order the
            // server chooses.
            string strGetModelTake = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `TakeTicketTime`=@TakeTicketTime";

            // Every "@" in the text becomes "?", so the named marker @TakeTicketTime is sent as
            // ?TakeTicketTime, a marker style the MySQL connector accepts. The query holds only
            // this one "@". A literal "@" added anywhere else in the SQL would be rewritten too.
            MySqlCommand commandTake = new MySqlCommand(strGetModelTake.Replace("@", "?"), conn, trans);
            // The parameter name carries no prefix, and it has to match the marker name exactly
            // apart from that prefix. Renaming either one alone leaves the marker unbound when the
            // command runs.
            MySqlParameter paramTake = new MySqlParameter("TakeTicketTime", input_TakeTicketTime);
            // The value is bound as a string parameter and sent to the server, not spliced into
            // the SQL text. The server compares it with TakeTicketTime using that column's
            // collation rules.
            paramTake.MySqlDbType = MySqlDbType.String;
            commandTake.Parameters.Add(paramTake);
            List<queueservertype> list = new List<queueservertype>();
            // ExecuteReader sits outside the try, so a failure while executing the query reaches
            // the caller without being logged, and no reader exists to close. On a shared MySQL
            // connection, the reader blocks other commands until it is closed.
            MySqlDataReader readerTake = commandTake.ExecuteReader();
            try
            {
                // Each call to Read moves to the next matching row. The loop ends when the rows
                // run out, so zero matches skip the body entirely.
                while (readerTake.Read())
                {
                    // A fresh object is created for each row, so the list never holds two
                    // references to the same instance. Two identical database rows still yield two
                    // separate objects.
                    queueservertype _queueservertype = new queueservertype();
                      // Each cast unboxes the returned object, so the type name passed in must
                      // produce a value of exactly the cast type. An int returned where a string
                      // is expected, for example, throws InvalidCastException on that row.
                      _queueservertype.TypeID =  (string)GetValueByReaderFieldName(readerTake, "TypeID", "string");
                      _queueservertype.GroupID =  (string)GetValueByReaderFieldName(readerTake, "GroupID", "string");
                      _queueservertype.GroupName =  (string)GetValueByReaderFieldName(readerTake, "GroupName", "string");
                      _queueservertype.TypeCode =  (string)GetValueByReaderFieldName(readerTake, "TypeCode", "string");
                      _queueservertype.TypeName =  (string)GetValueByReaderFieldName(readerTake, "TypeName", "string");
                      _queueservertype.CallPrev =  (string)GetValueByReaderFieldName(readerTake, "CallPrev", "string");
                      _queueservertype.CallNumS =  (string)GetValueByReaderFieldName(readerTake, "CallNumS", "string");
                      _queueservertype.CallNumE =  (string)GetValueByReaderFieldName(readerTake, "CallNumE", "string");
                      _queueservertype.YYType =  (string)GetValueByReaderFieldName(readerTake, "YYType", "string");
                      _queueservertype.YYPrev =  (string)GetValueByReaderFieldName(readerTake, "YYPrev", "string");
                      _queueservertype.YYNumS =  (string)GetValueByReaderFieldName(readerTake, "YYNumS", "string");
                      _queueservertype.YYNumE =  (string)GetValueByReaderFieldName(readerTake, "YYNumE", "string");
                      _queueservertype.PlayerID =  (string)GetValueByReaderFieldName(readerTake, "PlayerID", "string");
                      // ProcessTimeout and TypeLevel are read as int, so the value for these
                      // columns must come back as a boxed Int32 for the unboxing cast to succeed.
                      _queueservertype.ProcessTimeout =  (int)GetValueByReaderFieldName(readerTake, "ProcessTimeout", "int");
                      _queueservertype.NextTypeID =  (string)GetValueByReaderFieldName(readerTake, "NextTypeID", "string");
                      _queueservertype.TypeLevel =  (int)GetValueByReaderFieldName(readerTake, "TypeLevel", "int");
                      _queueservertype.TakeTicketTime =  (string)GetValueByReaderFieldName(readerTake, "TakeTicketTime", "string");
                      // The fourteen day-and-half-day counts run Monday through Sunday, morning
                      // then afternoon, and are each unboxed as int. The Mon columns are also the
                      // filter columns of the other two methods in this file.
                      _queueservertype.MonMorningCount =  (int)GetValueByReaderFieldName(readerTake, "MonMorningCount", "int");
                      _queueservertype.MonAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "MonAfternoonCount", "int");
                      _queueservertype.TueMorningCount =  (int)GetValueByReaderFieldName(readerTake, "TueMorningCount", "int");
                      _queueservertype.TueAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "TueAfternoonCount", "int");
                      _queueservertype.WedMorningCount =  (int)GetValueByReaderFieldName(readerTake, "WedMorningCount", "int");
                      _queueservertype.WedAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "WedAfternoonCount", "int");
                      _queueservertype.ThuMorningCount =  (int)GetValueByReaderFieldName(readerTake, "ThuMorningCount", "int");
                      _queueservertype.ThuAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "ThuAfternoonCount", "int");
                      _queueservertype.FriMorningCount =  (int)GetValueByReaderFieldName(readerTake, "FriMorningCount", "int");
                      _queueservertype.FriAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "FriAfternoonCount", "int");
                      _queueservertype.SatMorningCount =  (int)GetValueByReaderFieldName(readerTake, "SatMorningCount", "int");
                      _queueservertype.SatAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "SatAfternoonCount", "int");
                      _queueservertype.SunMorningCount =  (int)GetValueByReaderFieldName(readerTake, "SunMorningCount", "int");
                      _queueservertype.SunAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "SunAfternoonCount", "int");
                      // These five flag columns are unboxed as byte. The value
                      // GetValueByReaderFieldName returns for them must therefore be a boxed
                      // System.Byte, not an int or bool.
                      _queueservertype.IsPassword =  (byte)GetValueByReaderFieldName(readerTake, "IsPassword", "byte");
                      _queueservertype.IsID =  (byte)GetValueByReaderFieldName(readerTake, "IsID", "byte");
                      _queueservertype.IsIC =  (byte)GetValueByReaderFieldName(readerTake, "IsIC", "byte");
                      _queueservertype.IsCard =  (byte)GetValueByReaderFieldName(readerTake, "IsCard", "byte");
                      _queueservertype.IsTerminated =  (byte)GetValueByReaderFieldName(readerTake, "IsTerminated", "byte");
                      _queueservertype.AllowCallCount =  (int)GetValueByReaderFieldName(readerTake, "AllowCallCount", "int");
                      _queueservertype.RecallCount =  (int)GetValueByReaderFieldName(readerTake, "RecallCount", "int");
                      _queueservertype.Remark =  (string)GetValueByReaderFieldName(readerTake, "Remark", "string");
                      _queueservertype.PrintConfigId =  (string)GetValueByReaderFieldName(readerTake, "PrintConfigId", "string");
                      _queueservertype.C1 =  (string)GetValueByReaderFieldName(readerTake, "C1", "string");
                      _queueservertype.C2 =  (string)GetValueByReaderFieldName(readerTake, "C2", "string");
                      _queueservertype.C3 =  (string)GetValueByReaderFieldName(readerTake, "C3", "string");
                      // N1 to N3 are unboxed as decimal, and T1 to T3 as DateTime. Because both
                      // are value types, this cast cannot yield null for a row.
                      _queueservertype.N1 =  (decimal)GetValueByReaderFieldName(readerTake, "N1", "decimal");
                      _queueservertype.N2 =  (decimal)GetValueByReaderFieldName(readerTake, "N2", "decimal");
                      _queueservertype.N3 =  (decimal)GetValueByReaderFieldName(readerTake, "N3", "decimal");
                      _queueservertype.T1 =  (DateTime)GetValueByReaderFieldName(readerTake, "T1", "DateTime");
                      _queueservertype.T2 =  (DateTime)GetValueByReaderFieldName(readerTake, "T2", "DateTime");
                      _queueservertype.T3 =  (DateTime)GetValueByReaderFieldName(readerTake, "T3", "DateTime");
                    // The object is added only after every field has been assigned. A failure on
                    // any field leaves that row out of the list.
                    list.Add(_queueservertype);
                }
            } catch (Exception e) {
                // Any exception while reading is logged and rethrown. The caller never gets the
                // rows added before the failing row, possibly none, in place of a shorter
                // result.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // Closing in finally frees the connection for the next command, whether the loop
                // ends normally or through the rethrown exception.
                readerTake.Close();
            }
            // An empty list, never null, is returned when no row matches.
            return list;
        }


        /// <summary>
        /// uc_LoadqueueservertypesByMonMorningCount
        /// </summary>
        /// <param name="input_MonMorningCount">MonMorningCount</param>
        /// <returns></returns>
        public override List<queueservertype> LoadqueueservertypesByMonMorningCount(int input_MonMorningCount)
        {
            // Same column list as the TakeTicketTime query. Only the WHERE clause differs,
            // filtering on the integer MonMorningCount. Any column added to the table has to be
            // added to all three query texts and all three field-copy loops.
            string strGetModelTake = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `MonMorningCount`=@MonMorningCount";

            // The same "@" to "?" rewrite as in the TakeTicketTime method turns @MonMorningCount
            // into ?MonMorningCount, the connector's marker style.
            MySqlCommand commandTake = new MySqlCommand(strGetModelTake.Replace("@", "?"), conn, trans);
            // Bound by value as an int. For example, input 0 selects every row whose
            // MonMorningCount is 0, and a value no row holds yields an empty list.
            MySqlParameter paramTake = new MySqlParameter("MonMorningCount", input_MonMorningCount);
            // The parameter is typed Int32 to match the integer column compared in the WHERE
            // clause.
            paramTake.MySqlDbType = MySqlDbType.Int32;
            commandTake.Parameters.Add(paramTake);
            List<queueservertype> list = new List<queueservertype>();
            // As in the other methods, an execution error here is not caught or logged, because it
            // occurs before the try block is entered.
            MySqlDataReader readerTake = commandTake.ExecuteReader();
            try
            {
                // Reads until the result set is exhausted. Every row that matches the filter value
                // is turned into one object.
                while (readerTake.Read())
                {
                    queueservertype _queueservertype = new queueservertype();
                      // The field-copy sequence is identical to the one in
                      // LoadqueueservertypesByTakeTicketTime. Any change to a field name or cast
                      // type has to be made in all three copies.
                      _queueservertype.TypeID =  (string)GetValueByReaderFieldName(readerTake, "TypeID", "string");
                      _queueservertype.GroupID =  (string)GetValueByReaderFieldName(readerTake, "GroupID", "string");
                      _queueservertype.GroupName =  (string)GetValueByReaderFieldName(readerTake, "GroupName", "string");
                      _queueservertype.TypeCode =  (string)GetValueByReaderFieldName(readerTake, "TypeCode", "string");
                      _queueservertype.TypeName =  (string)GetValueByReaderFieldName(readerTake, "TypeName", "string");
                      _queueservertype.CallPrev =  (string)GetValueByReaderFieldName(readerTake, "CallPrev", "string");
                      _queueservertype.CallNumS =  (string)GetValueByReaderFieldName(readerTake, "CallNumS", "string");
                      _queueservertype.CallNumE =  (string)GetValueByReaderFieldName(readerTake, "CallNumE", "string");
                      _queueservertype.YYType =  (string)GetValueByReaderFieldName(readerTake, "YYType", "string");
                      _queueservertype.YYPrev =  (string)GetValueByReaderFieldName(readerTake, "YYPrev", "string");
                      _queueservertype.YYNumS =  (string)GetValueByReaderFieldName(readerTake, "YYNumS", "string");
                      _queueservertype.YYNumE =  (string)GetValueByReaderFieldName(readerTake, "YYNumE", "string");
                      _queueservertype.PlayerID =  (string)GetValueByReaderFieldName(readerTake, "PlayerID", "string");
                      // An unboxing cast to int, so a NULL or non-Int32 value for ProcessTimeout
                      // throws here, unless GetValueByReaderFieldName maps it to an int.
                      _queueservertype.ProcessTimeout =  (int)GetValueByReaderFieldName(readerTake, "ProcessTimeout", "int");
                      _queueservertype.NextTypeID =  (string)GetValueByReaderFieldName(readerTake, "NextTypeID", "string");
                      _queueservertype.TypeLevel =  (int)GetValueByReaderFieldName(readerTake, "TypeLevel", "int");
                      _queueservertype.TakeTicketTime =  (string)GetValueByReaderFieldName(readerTake, "TakeTicketTime", "string");
                      _queueservertype.MonMorningCount =  (int)GetValueByReaderFieldName(readerTake, "MonMorningCount", "int");
                      _queueservertype.MonAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "MonAfternoonCount", "int");
                      _queueservertype.TueMorningCount =  (int)GetValueByReaderFieldName(readerTake, "TueMorningCount", "int");
                      _queueservertype.TueAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "TueAfternoonCount", "int");
                      _queueservertype.WedMorningCount =  (int)GetValueByReaderFieldName(readerTake, "WedMorningCount", "int");
                      _queueservertype.WedAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "WedAfternoonCount", "int");
                      _queueservertype.ThuMorningCount =  (int)GetValueByReaderFieldName(readerTake, "ThuMorningCount", "int");
                      _queueservertype.ThuAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "ThuAfternoonCount", "int");
                      _queueservertype.FriMorningCount =  (int)GetValueByReaderFieldName(readerTake, "FriMorningCount", "int");
                      _queueservertype.FriAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "FriAfternoonCount", "int");
                      _queueservertype.SatMorningCount =  (int)GetValueByReaderFieldName(readerTake, "SatMorningCount", "int");
                      _queueservertype.SatAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "SatAfternoonCount", "int");
                      _queueservertype.SunMorningCount =  (int)GetValueByReaderFieldName(readerTake, "SunMorningCount", "int");
                      _queueservertype.SunAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "SunAfternoonCount", "int");
                      // The flag fields need a boxed byte. A mismatch throws InvalidCastException,
                      // which the catch below logs and rethrows.
                      _queueservertype.IsPassword =  (byte)GetValueByReaderFieldName(readerTake, "IsPassword", "byte");
                      _queueservertype.IsID =  (byte)GetValueByReaderFieldName(readerTake, "IsID", "byte");
                      _queueservertype.IsIC =  (byte)GetValueByReaderFieldName(readerTake, "IsIC", "byte");
                      _queueservertype.IsCard =  (byte)GetValueByReaderFieldName(readerTake, "IsCard", "byte");
                      _queueservertype.IsTerminated =  (byte)GetValueByReaderFieldName(readerTake, "IsTerminated", "byte");
                      _queueservertype.AllowCallCount =  (int)GetValueByReaderFieldName(readerTake, "AllowCallCount", "int");
                      _queueservertype.RecallCount =  (int)GetValueByReaderFieldName(readerTake, "RecallCount", "int");
                      _queueservertype.Remark =  (string)GetValueByReaderFieldName(readerTake, "Remark", "string");
                      _queueservertype.PrintConfigId =  (string)GetValueByReaderFieldName(readerTake, "PrintConfigId", "string");
                      _queueservertype.C1 =  (string)GetValueByReaderFieldName(readerTake, "C1", "string");
                      _queueservertype.C2 =  (string)GetValueByReaderFieldName(readerTake, "C2", "string");
                      _queueservertype.C3 =  (string)GetValueByReaderFieldName(readerTake, "C3", "string");
                      // The decimal and DateTime casts unbox value types, so the helper must
                      // return a real value of that type for every row.
                      _queueservertype.N1 =  (decimal)GetValueByReaderFieldName(readerTake, "N1", "decimal");
                      _queueservertype.N2 =  (decimal)GetValueByReaderFieldName(readerTake, "N2", "decimal");
                      _queueservertype.N3 =  (decimal)GetValueByReaderFieldName(readerTake, "N3", "decimal");
                      // The DateTime values are copied as the reader supplies them. No time zone
                      // conversion happens in this method.
                      _queueservertype.T1 =  (DateTime)GetValueByReaderFieldName(readerTake, "T1", "DateTime");
                      _queueservertype.T2 =  (DateTime)GetValueByReaderFieldName(readerTake, "T2", "DateTime");
                      _queueservertype.T3 =  (DateTime)GetValueByReaderFieldName(readerTake, "T3", "DateTime");
                    // The row joins the result only after all of its fields were read without
                    // error.
                    list.Add(_queueservertype);
                }
            } catch (Exception e) {
                // The exception is logged and rethrown, so no list holding only the rows read
                // before the failure is returned.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // The reader is closed in finally, after the catch has logged any error, so the
                // connection is released even when the method throws.
                readerTake.Close();
            }
            // When no row matches MonMorningCount, the list created before the loop is returned
            // empty, not null.
            return list;
        }


        /// <summary>
        /// uc_LoadqueueservertypesByMonAfternoonCount
        /// </summary>
        /// <param name="input_MonAfternoonCount">MonAfternoonCount</param>
        /// <returns></returns>
        public override List<queueservertype> LoadqueueservertypesByMonAfternoonCount(int input_MonAfternoonCount)
        {
            // Same column list again, this time filtering on the integer MonAfternoonCount.
            string strGetModelTake = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `MonAfternoonCount`=@MonAfternoonCount";

            // Rewrites @MonAfternoonCount to ?MonAfternoonCount, the same way as the other two
            // methods.
            MySqlCommand commandTake = new MySqlCommand(strGetModelTake.Replace("@", "?"), conn, trans);
            // The bare name "MonAfternoonCount" must match the marker without its prefix. For
            // example, input 3 returns every row whose MonAfternoonCount equals 3.
            MySqlParameter paramTake = new MySqlParameter("MonAfternoonCount", input_MonAfternoonCount);
            // Int32 matches the integer comparison in the WHERE clause, as in the MonMorningCount
            // method.
            paramTake.MySqlDbType = MySqlDbType.Int32;
            commandTake.Parameters.Add(paramTake);
            List<queueservertype> list = new List<queueservertype>();
            // The reader runs on the shared conn and trans. Rows changed but not yet committed
            // within trans are visible here, because the query runs inside that same transaction.
            MySqlDataReader readerTake = commandTake.ExecuteReader();
            try
            {
                // Zero matching rows end the loop at once and produce an empty list.
                while (readerTake.Read())
                {
                    // One new object per row, filled field by field through the same helper calls
                    // as the other two loops.
                    queueservertype _queueservertype = new queueservertype();
                      _queueservertype.TypeID =  (string)GetValueByReaderFieldName(readerTake, "TypeID", "string");
                      _queueservertype.GroupID =  (string)GetValueByReaderFieldName(readerTake, "GroupID", "string");
                      _queueservertype.GroupName =  (string)GetValueByReaderFieldName(readerTake, "GroupName", "string");
                      _queueservertype.TypeCode =  (string)GetValueByReaderFieldName(readerTake, "TypeCode", "string");
                      _queueservertype.TypeName =  (string)GetValueByReaderFieldName(readerTake, "TypeName", "string");
                      _queueservertype.CallPrev =  (string)GetValueByReaderFieldName(readerTake, "CallPrev", "string");
                      _queueservertype.CallNumS =  (string)GetValueByReaderFieldName(readerTake, "CallNumS", "string");
                      _queueservertype.CallNumE =  (string)GetValueByReaderFieldName(readerTake, "CallNumE", "string");
                      _queueservertype.YYType =  (string)GetValueByReaderFieldName(readerTake, "YYType", "string");
                      _queueservertype.YYPrev =  (string)GetValueByReaderFieldName(readerTake, "YYPrev", "string");
                      _queueservertype.YYNumS =  (string)GetValueByReaderFieldName(readerTake, "YYNumS", "string");
                      _queueservertype.YYNumE =  (string)GetValueByReaderFieldName(readerTake, "YYNumE", "string");
                      _queueservertype.PlayerID =  (string)GetValueByReaderFieldName(readerTake, "PlayerID", "string");
                      _queueservertype.ProcessTimeout =  (int)GetValueByReaderFieldName(readerTake, "ProcessTimeout", "int");
                      _queueservertype.NextTypeID =  (string)GetValueByReaderFieldName(readerTake, "NextTypeID", "string");
                      _queueservertype.TypeLevel =  (int)GetValueByReaderFieldName(readerTake, "TypeLevel", "int");
                      _queueservertype.TakeTicketTime =  (string)GetValueByReaderFieldName(readerTake, "TakeTicketTime", "string");
                      _queueservertype.MonMorningCount =  (int)GetValueByReaderFieldName(readerTake, "MonMorningCount", "int");
                      _queueservertype.MonAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "MonAfternoonCount", "int");
                      _queueservertype.TueMorningCount =  (int)GetValueByReaderFieldName(readerTake, "TueMorningCount", "int");
                      _queueservertype.TueAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "TueAfternoonCount", "int");
                      _queueservertype.WedMorningCount =  (int)GetValueByReaderFieldName(readerTake, "WedMorningCount", "int");
                      _queueservertype.WedAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "WedAfternoonCount", "int");
                      _queueservertype.ThuMorningCount =  (int)GetValueByReaderFieldName(readerTake, "ThuMorningCount", "int");
                      _queueservertype.ThuAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "ThuAfternoonCount", "int");
                      _queueservertype.FriMorningCount =  (int)GetValueByReaderFieldName(readerTake, "FriMorningCount", "int");
                      _queueservertype.FriAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "FriAfternoonCount", "int");
                      _queueservertype.SatMorningCount =  (int)GetValueByReaderFieldName(readerTake, "SatMorningCount", "int");
                      _queueservertype.SatAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "SatAfternoonCount", "int");
                      _queueservertype.SunMorningCount =  (int)GetValueByReaderFieldName(readerTake, "SunMorningCount", "int");
                      _queueservertype.SunAfternoonCount =  (int)GetValueByReaderFieldName(readerTake, "SunAfternoonCount", "int");
                      _queueservertype.IsPassword =  (byte)GetValueByReaderFieldName(readerTake, "IsPassword", "byte");
                      _queueservertype.IsID =  (byte)GetValueByReaderFieldName(readerTake, "IsID", "byte");
                      _queueservertype.IsIC =  (byte)GetValueByReaderFieldName(readerTake, "IsIC", "byte");
                      _queueservertype.IsCard =  (byte)GetValueByReaderFieldName(readerTake, "IsCard", "byte");
                      _queueservertype.IsTerminated =  (byte)GetValueByReaderFieldName(readerTake, "IsTerminated", "byte");
                      _queueservertype.AllowCallCount =  (int)GetValueByReaderFieldName(readerTake, "AllowCallCount", "int");
                      _queueservertype.RecallCount =  (int)GetValueByReaderFieldName(readerTake, "RecallCount", "int");
                      _queueservertype.Remark =  (string)GetValueByReaderFieldName(readerTake, "Remark", "string");
                      _queueservertype.PrintConfigId =  (string)GetValueByReaderFieldName(readerTake, "PrintConfigId", "string");
                      _queueservertype.C1 =  (string)GetValueByReaderFieldName(readerTake, "C1", "string");
                      _queueservertype.C2 =  (string)GetValueByReaderFieldName(readerTake, "C2", "string");
                      _queueservertype.C3 =  (string)GetValueByReaderFieldName(readerTake, "C3", "string");
                      // The same decimal unboxing as in the other loops. These casts fail at run
                      // time, not at compile time, when the value type returned for a column does
                      // not match.
                      _queueservertype.N1 =  (decimal)GetValueByReaderFieldName(readerTake, "N1", "decimal");
                      _queueservertype.N2 =  (decimal)GetValueByReaderFieldName(readerTake, "N2", "decimal");
                      _queueservertype.N3 =  (decimal)GetValueByReaderFieldName(readerTake, "N3", "decimal");
                      // The DateTime casts carry the same exact-type requirement as the decimal
                      // casts above.
                      _queueservertype.T1 =  (DateTime)GetValueByReaderFieldName(readerTake, "T1", "DateTime");
                      _queueservertype.T2 =  (DateTime)GetValueByReaderFieldName(readerTake, "T2", "DateTime");
                      _queueservertype.T3 =  (DateTime)GetValueByReaderFieldName(readerTake, "T3", "DateTime");
                    // A row that failed partway never reaches the list, because the exception
                    // skips this line.
                    list.Add(_queueservertype);
                }
            } catch (Exception e) {
                // Read failures are logged and rethrown, so the caller never gets the rows read
                // before the failure.
                LogHelper.Log.Error(e);
                throw;
            }
            finally
            {
                // Closing here frees the connection for the next command on conn, on the normal
                // path and on the error path alike.
                readerTake.Close();
            }
            // The list holds one object per matching row, in the order the server returned them.
            return list;
        }

        #endregion
    }
}
