/*
 * Loads rows of the queueservertype table through the proxy's shared MySQL connection and
 * transaction, filtered by PlayerID, ProcessTimeout or NextTypeID. Each of the three overrides
 * follows the same path: build a SELECT naming every column, turn its @ markers into ?, bind one
 * argument with an explicit MySQL type, open a reader, copy each row into a new queueservertype
 * through GetValueByReaderFieldName, and close the reader in a finally block. Only the WHERE
 * column and the parameter type differ, so a change to the table's columns must be made in all
 * three places. Every query runs on this.conn inside this.trans.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Data.SqlClient;
using Newtonsoft.Json;
namespace Queue.Helper{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// 加载[queueservertype],根据[PlayerID](操作员ID)
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByPlayerID(string input_PlayerID)
        {

            // Returns every service type whose PlayerID equals the argument. No match gives an
            // empty list, never null. An error thrown by ExecuteReader reaches the caller. An
            // error while reading rows is logged and then rethrown to the caller.
            IDbCommand command;
            // The SQL is written with @ markers, and then every @ in the text becomes ?. The
            // statement sent therefore carries ?PlayerID, a parameter prefix MySQL Connector/NET
            // accepts. A literal @ added to this SQL later would be rewritten too. The command
            // uses the proxy's conn and trans fields, so it runs inside whatever transaction the
            // proxy holds at the time of the call.
            command = new MySqlCommand(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `PlayerID`=@PlayerID".Replace("@", "?"), this.conn, this.trans);

            // The parameter is named without a prefix, and the connector matches it to the
            // ?PlayerID marker by name. Renaming either the parameter or the marker without the
            // other breaks the binding.
            MySqlParameter commandParameter_PlayerID = new MySqlParameter(
                        "PlayerID",
                        input_PlayerID
                       );
            // Setting MySqlDbType explicitly sends the argument as a string instead of leaving the
            // connector to infer a type from the value.
            commandParameter_PlayerID.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(commandParameter_PlayerID);


            // The list is created before the query runs, so a result with no rows still returns
            // this empty list.
            List<queueservertype> ls = new List<queueservertype>();
            // ExecuteReader is called outside the try, so a failure to run the query is not logged
            // here and there is no reader to close. The cast to MySqlDataReader holds because
            // command is the MySqlCommand built above.
            MySqlDataReader dataReader = (MySqlDataReader)command.ExecuteReader();
            try
            {
                // Read moves to the next row on each pass and returns false after the last row,
                // which ends the loop. With no matching rows the body never runs.
                while (dataReader.Read())
                {
                    // A new object is created for each row, so no two list entries share state.
                    queueservertype o_queueservertype = new queueservertype();
                    // Each field is looked up by a column name that must match one selected in the
                    // query above. The type tag in the third argument must agree with the cast in
                    // front of the call. A string cast accepts a null result. For the int, byte,
                    // decimal and DateTime fields, a null or a boxed value of another type makes
                    // the unboxing cast throw, which sends control to the catch below.
                    o_queueservertype.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    o_queueservertype.GroupID = (string)GetValueByReaderFieldName(dataReader, "GroupID", "string");
                    o_queueservertype.GroupName = (string)GetValueByReaderFieldName(dataReader, "GroupName", "string");
                    o_queueservertype.TypeCode = (string)GetValueByReaderFieldName(dataReader, "TypeCode", "string");
                    o_queueservertype.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    o_queueservertype.CallPrev = (string)GetValueByReaderFieldName(dataReader, "CallPrev", "string");
                    o_queueservertype.CallNumS = (string)GetValueByReaderFieldName(dataReader, "CallNumS", "string");
                    o_queueservertype.CallNumE = (string)GetValueByReaderFieldName(dataReader, "CallNumE", "string");
                    o_queueservertype.YYType = (string)GetValueByReaderFieldName(dataReader, "YYType", "string");
                    o_queueservertype.YYPrev = (string)GetValueByReaderFieldName(dataReader, "YYPrev", "string");
                    o_queueservertype.YYNumS = (string)GetValueByReaderFieldName(dataReader, "YYNumS", "string");
                    o_queueservertype.YYNumE = (string)GetValueByReaderFieldName(dataReader, "YYNumE", "string");
                    o_queueservertype.PlayerID = (string)GetValueByReaderFieldName(dataReader, "PlayerID", "string");
                    // ProcessTimeout is the first value-type field. The (int) cast succeeds only
                    // on a boxed int. A boxed long, for example, throws InvalidCastException
                    // instead of being converted.
                    o_queueservertype.ProcessTimeout = (int)GetValueByReaderFieldName(dataReader, "ProcessTimeout", "int");
                    o_queueservertype.NextTypeID = (string)GetValueByReaderFieldName(dataReader, "NextTypeID", "string");
                    o_queueservertype.TypeLevel = (int)GetValueByReaderFieldName(dataReader, "TypeLevel", "int");
                    o_queueservertype.TakeTicketTime = (string)GetValueByReaderFieldName(dataReader, "TakeTicketTime", "string");
                    o_queueservertype.MonMorningCount = (int)GetValueByReaderFieldName(dataReader, "MonMorningCount", "int");
                    o_queueservertype.MonAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "MonAfternoonCount", "int");
                    o_queueservertype.TueMorningCount = (int)GetValueByReaderFieldName(dataReader, "TueMorningCount", "int");
                    o_queueservertype.TueAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "TueAfternoonCount", "int");
                    o_queueservertype.WedMorningCount = (int)GetValueByReaderFieldName(dataReader, "WedMorningCount", "int");
                    o_queueservertype.WedAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "WedAfternoonCount", "int");
                    o_queueservertype.ThuMorningCount = (int)GetValueByReaderFieldName(dataReader, "ThuMorningCount", "int");
                    o_queueservertype.ThuAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "ThuAfternoonCount", "int");
                    o_queueservertype.FriMorningCount = (int)GetValueByReaderFieldName(dataReader, "FriMorningCount", "int");
                    o_queueservertype.FriAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "FriAfternoonCount", "int");
                    o_queueservertype.SatMorningCount = (int)GetValueByReaderFieldName(dataReader, "SatMorningCount", "int");
                    o_queueservertype.SatAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "SatAfternoonCount", "int");
                    o_queueservertype.SunMorningCount = (int)GetValueByReaderFieldName(dataReader, "SunMorningCount", "int");
                    o_queueservertype.SunAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "SunAfternoonCount", "int");
                    // The flag columns are read as byte. A value the helper returns as a boxed
                    // bool or int would fail this cast instead of being converted.
                    o_queueservertype.IsPassword = (byte)GetValueByReaderFieldName(dataReader, "IsPassword", "byte");
                    o_queueservertype.IsID = (byte)GetValueByReaderFieldName(dataReader, "IsID", "byte");
                    o_queueservertype.IsIC = (byte)GetValueByReaderFieldName(dataReader, "IsIC", "byte");
                    o_queueservertype.IsCard = (byte)GetValueByReaderFieldName(dataReader, "IsCard", "byte");
                    o_queueservertype.IsTerminated = (byte)GetValueByReaderFieldName(dataReader, "IsTerminated", "byte");
                    o_queueservertype.AllowCallCount = (int)GetValueByReaderFieldName(dataReader, "AllowCallCount", "int");
                    o_queueservertype.RecallCount = (int)GetValueByReaderFieldName(dataReader, "RecallCount", "int");
                    o_queueservertype.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
                    o_queueservertype.PrintConfigId = (string)GetValueByReaderFieldName(dataReader, "PrintConfigId", "string");
                    o_queueservertype.VoiceConfiguration = (string)GetValueByReaderFieldName(dataReader, "VoiceConfiguration", "string");
                    o_queueservertype.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
                    o_queueservertype.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
                    o_queueservertype.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
                    // N1 to N3 need a boxed decimal, and T1 to T3 need a boxed DateTime, for these
                    // casts to succeed.
                    o_queueservertype.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    o_queueservertype.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    o_queueservertype.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    o_queueservertype.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    o_queueservertype.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    o_queueservertype.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                    o_queueservertype.IsAutoYY = (byte)GetValueByReaderFieldName(dataReader, "IsAutoYY", "byte");
                    o_queueservertype.YYDay = (int)GetValueByReaderFieldName(dataReader, "YYDay", "int");
                    o_queueservertype.IsbwUser = (byte)GetValueByReaderFieldName(dataReader, "IsbwUser", "byte");
                    o_queueservertype.AutoYYCount = (int)GetValueByReaderFieldName(dataReader, "AutoYYCount", "int");
                    // A row is added only after all of its fields are copied, so an exception in
                    // the middle of a row never leaves a half-filled object in ls.
                    ls.Add(o_queueservertype);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the caller never receives a partial list.
                LogHelper.Log.Error(ex);
                // A bare throw rethrows the same exception object with its original stack trace
                // after it has been logged.
                throw;
            }
            finally
            {
                // The finally block closes the reader both on success and on error. MySQL
                // Connector/NET allows one open reader per connection, so a reader left open would
                // block the next command on this.conn, including the other loads in this class.
                dataReader.Close();
            }
            // An empty list means no matching rows.
            return ls;

        }
        /// <summary>
        /// 加载[queueservertype],根据[ProcessTimeout](处理超时)
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByProcessTimeout(int input_ProcessTimeout)
        {

            // Returns every service type whose ProcessTimeout equals the given integer. The flow
            // matches the PlayerID overload; only the WHERE column and the parameter type change.
            // An empty list means no match.
            IDbCommand command;
            // After the @ to ? swap, the WHERE clause reads ProcessTimeout=?ProcessTimeout, an
            // exact integer match. A timeout of 0 matches only rows that store 0. Rows whose
            // column is NULL never satisfy SQL equality, whatever the argument.
            command = new MySqlCommand(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `ProcessTimeout`=@ProcessTimeout".Replace("@", "?"), this.conn, this.trans);

            // The int argument is boxed into the parameter value. The name must stay
            // ProcessTimeout to line up with the marker in the query.
            MySqlParameter commandParameter_ProcessTimeout = new MySqlParameter(
                        "ProcessTimeout",
                        input_ProcessTimeout
                       );
            // Int32 matches the method's int argument, so the value is sent as a number rather
            // than as text.
            commandParameter_ProcessTimeout.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(commandParameter_ProcessTimeout);


            // Starting from an empty list makes the no-match case return an empty list rather than
            // null.
            List<queueservertype> ls = new List<queueservertype>();
            // As in the other overloads, an exception from ExecuteReader escapes before the try
            // and is not logged by this method.
            MySqlDataReader dataReader = (MySqlDataReader)command.ExecuteReader();
            try
            {
                // One pass per returned row. The reader holds this.conn until it is closed in the
                // finally block.
                while (dataReader.Read())
                {
                    queueservertype o_queueservertype = new queueservertype();
                    // These field copies are identical to the PlayerID overload. A column added to
                    // the table must be added to the SELECT list and copied here, in all three
                    // methods.
                    o_queueservertype.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    o_queueservertype.GroupID = (string)GetValueByReaderFieldName(dataReader, "GroupID", "string");
                    o_queueservertype.GroupName = (string)GetValueByReaderFieldName(dataReader, "GroupName", "string");
                    o_queueservertype.TypeCode = (string)GetValueByReaderFieldName(dataReader, "TypeCode", "string");
                    o_queueservertype.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    o_queueservertype.CallPrev = (string)GetValueByReaderFieldName(dataReader, "CallPrev", "string");
                    o_queueservertype.CallNumS = (string)GetValueByReaderFieldName(dataReader, "CallNumS", "string");
                    o_queueservertype.CallNumE = (string)GetValueByReaderFieldName(dataReader, "CallNumE", "string");
                    o_queueservertype.YYType = (string)GetValueByReaderFieldName(dataReader, "YYType", "string");
                    o_queueservertype.YYPrev = (string)GetValueByReaderFieldName(dataReader, "YYPrev", "string");
                    o_queueservertype.YYNumS = (string)GetValueByReaderFieldName(dataReader, "YYNumS", "string");
                    o_queueservertype.YYNumE = (string)GetValueByReaderFieldName(dataReader, "YYNumE", "string");
                    o_queueservertype.PlayerID = (string)GetValueByReaderFieldName(dataReader, "PlayerID", "string");
                    // For every row this query returns, the stored ProcessTimeout equals
                    // input_ProcessTimeout, because it is the filter column. It is still copied so
                    // the object is complete.
                    o_queueservertype.ProcessTimeout = (int)GetValueByReaderFieldName(dataReader, "ProcessTimeout", "int");
                    o_queueservertype.NextTypeID = (string)GetValueByReaderFieldName(dataReader, "NextTypeID", "string");
                    o_queueservertype.TypeLevel = (int)GetValueByReaderFieldName(dataReader, "TypeLevel", "int");
                    o_queueservertype.TakeTicketTime = (string)GetValueByReaderFieldName(dataReader, "TakeTicketTime", "string");
                    o_queueservertype.MonMorningCount = (int)GetValueByReaderFieldName(dataReader, "MonMorningCount", "int");
                    o_queueservertype.MonAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "MonAfternoonCount", "int");
                    o_queueservertype.TueMorningCount = (int)GetValueByReaderFieldName(dataReader, "TueMorningCount", "int");
                    o_queueservertype.TueAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "TueAfternoonCount", "int");
                    o_queueservertype.WedMorningCount = (int)GetValueByReaderFieldName(dataReader, "WedMorningCount", "int");
                    o_queueservertype.WedAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "WedAfternoonCount", "int");
                    o_queueservertype.ThuMorningCount = (int)GetValueByReaderFieldName(dataReader, "ThuMorningCount", "int");
                    o_queueservertype.ThuAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "ThuAfternoonCount", "int");
                    o_queueservertype.FriMorningCount = (int)GetValueByReaderFieldName(dataReader, "FriMorningCount", "int");
                    o_queueservertype.FriAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "FriAfternoonCount", "int");
                    o_queueservertype.SatMorningCount = (int)GetValueByReaderFieldName(dataReader, "SatMorningCount", "int");
                    o_queueservertype.SatAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "SatAfternoonCount", "int");
                    o_queueservertype.SunMorningCount = (int)GetValueByReaderFieldName(dataReader, "SunMorningCount", "int");
                    o_queueservertype.SunAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "SunAfternoonCount", "int");
                    o_queueservertype.IsPassword = (byte)GetValueByReaderFieldName(dataReader, "IsPassword", "byte");
                    o_queueservertype.IsID = (byte)GetValueByReaderFieldName(dataReader, "IsID", "byte");
                    o_queueservertype.IsIC = (byte)GetValueByReaderFieldName(dataReader, "IsIC", "byte");
                    o_queueservertype.IsCard = (byte)GetValueByReaderFieldName(dataReader, "IsCard", "byte");
                    o_queueservertype.IsTerminated = (byte)GetValueByReaderFieldName(dataReader, "IsTerminated", "byte");
                    o_queueservertype.AllowCallCount = (int)GetValueByReaderFieldName(dataReader, "AllowCallCount", "int");
                    o_queueservertype.RecallCount = (int)GetValueByReaderFieldName(dataReader, "RecallCount", "int");
                    o_queueservertype.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
                    o_queueservertype.PrintConfigId = (string)GetValueByReaderFieldName(dataReader, "PrintConfigId", "string");
                    o_queueservertype.VoiceConfiguration = (string)GetValueByReaderFieldName(dataReader, "VoiceConfiguration", "string");
                    o_queueservertype.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
                    o_queueservertype.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
                    o_queueservertype.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
                    o_queueservertype.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    o_queueservertype.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    o_queueservertype.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    o_queueservertype.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    o_queueservertype.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    o_queueservertype.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                    o_queueservertype.IsAutoYY = (byte)GetValueByReaderFieldName(dataReader, "IsAutoYY", "byte");
                    o_queueservertype.YYDay = (int)GetValueByReaderFieldName(dataReader, "YYDay", "int");
                    o_queueservertype.IsbwUser = (byte)GetValueByReaderFieldName(dataReader, "IsbwUser", "byte");
                    o_queueservertype.AutoYYCount = (int)GetValueByReaderFieldName(dataReader, "AutoYYCount", "int");
                    // Rows are added in the order the reader yields them. The query has no ORDER
                    // BY, so MySQL decides that order.
                    ls.Add(o_queueservertype);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so no partial list is returned.
                LogHelper.Log.Error(ex);
                // Rethrowing passes the same exception and stack trace to the caller, and the
                // locally built list goes out of scope unused.
                throw;
            }
            finally
            {
                // The reader is closed whether the loop ends normally or by an exception, which
                // frees this.conn for the next command.
                dataReader.Close();
            }
            // ls holds one object per matching row, in reader order.
            return ls;

        }
        /// <summary>
        /// 加载[queueservertype],根据[NextTypeID](后置业务类型)
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByNextTypeID(string input_NextTypeID)
        {

            // Returns every service type whose NextTypeID equals the argument. An empty list means
            // no match. Errors from ExecuteReader propagate, and read
            // errors are logged and rethrown.
            IDbCommand command;
            // This query differs from the PlayerID one only in filtering on NextTypeID; after the
            // @ to ? replacement the marker is ?NextTypeID. SQL equality never matches a NULL
            // column, so rows with no NextTypeID are never returned here, whatever the argument.
            command = new MySqlCommand(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `NextTypeID`=@NextTypeID".Replace("@", "?"), this.conn, this.trans);

            // The parameter name NextTypeID binds the argument to the ?NextTypeID marker. Renaming
            // one without the other breaks the binding.
            MySqlParameter commandParameter_NextTypeID = new MySqlParameter(
                        "NextTypeID",
                        input_NextTypeID
                       );
            // Typed as String like PlayerID, so the argument is compared as text against the
            // column.
            commandParameter_NextTypeID.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(commandParameter_NextTypeID);


            // The list exists before the reader opens, so zero rows give an empty list rather than
            // null.
            List<queueservertype> ls = new List<queueservertype>();
            // The reader comes from the MySqlCommand created above on this.conn and this.trans. No
            // other reader may be open on that connection while this one is.
            MySqlDataReader dataReader = (MySqlDataReader)command.ExecuteReader();
            try
            {
                // Each call to Read moves one row forward. False ends the loop, at once if nothing
                // matched.
                while (dataReader.Read())
                {
                    queueservertype o_queueservertype = new queueservertype();
                    // This is the same row-to-object copy as in the two overloads above. When a
                    // column's type changes, update both the type tag and the cast in all three
                    // methods.
                    o_queueservertype.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    o_queueservertype.GroupID = (string)GetValueByReaderFieldName(dataReader, "GroupID", "string");
                    o_queueservertype.GroupName = (string)GetValueByReaderFieldName(dataReader, "GroupName", "string");
                    o_queueservertype.TypeCode = (string)GetValueByReaderFieldName(dataReader, "TypeCode", "string");
                    o_queueservertype.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    o_queueservertype.CallPrev = (string)GetValueByReaderFieldName(dataReader, "CallPrev", "string");
                    o_queueservertype.CallNumS = (string)GetValueByReaderFieldName(dataReader, "CallNumS", "string");
                    o_queueservertype.CallNumE = (string)GetValueByReaderFieldName(dataReader, "CallNumE", "string");
                    o_queueservertype.YYType = (string)GetValueByReaderFieldName(dataReader, "YYType", "string");
                    o_queueservertype.YYPrev = (string)GetValueByReaderFieldName(dataReader, "YYPrev", "string");
                    o_queueservertype.YYNumS = (string)GetValueByReaderFieldName(dataReader, "YYNumS", "string");
                    o_queueservertype.YYNumE = (string)GetValueByReaderFieldName(dataReader, "YYNumE", "string");
                    o_queueservertype.PlayerID = (string)GetValueByReaderFieldName(dataReader, "PlayerID", "string");
                    o_queueservertype.ProcessTimeout = (int)GetValueByReaderFieldName(dataReader, "ProcessTimeout", "int");
                    // For every returned row this value equals input_NextTypeID, because the query
                    // filters on that column.
                    o_queueservertype.NextTypeID = (string)GetValueByReaderFieldName(dataReader, "NextTypeID", "string");
                    o_queueservertype.TypeLevel = (int)GetValueByReaderFieldName(dataReader, "TypeLevel", "int");
                    o_queueservertype.TakeTicketTime = (string)GetValueByReaderFieldName(dataReader, "TakeTicketTime", "string");
                    o_queueservertype.MonMorningCount = (int)GetValueByReaderFieldName(dataReader, "MonMorningCount", "int");
                    o_queueservertype.MonAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "MonAfternoonCount", "int");
                    o_queueservertype.TueMorningCount = (int)GetValueByReaderFieldName(dataReader, "TueMorningCount", "int");
                    o_queueservertype.TueAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "TueAfternoonCount", "int");
                    o_queueservertype.WedMorningCount = (int)GetValueByReaderFieldName(dataReader, "WedMorningCount", "int");
                    o_queueservertype.WedAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "WedAfternoonCount", "int");
                    o_queueservertype.ThuMorningCount = (int)GetValueByReaderFieldName(dataReader, "ThuMorningCount", "int");
                    o_queueservertype.ThuAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "ThuAfternoonCount", "int");
                    o_queueservertype.FriMorningCount = (int)GetValueByReaderFieldName(dataReader, "FriMorningCount", "int");
                    o_queueservertype.FriAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "FriAfternoonCount", "int");
                    o_queueservertype.SatMorningCount = (int)GetValueByReaderFieldName(dataReader, "SatMorningCount", "int");
                    o_queueservertype.SatAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "SatAfternoonCount", "int");
                    o_queueservertype.SunMorningCount = (int)GetValueByReaderFieldName(dataReader, "SunMorningCount", "int");
                    o_queueservertype.SunAfternoonCount = (int)GetValueByReaderFieldName(dataReader, "SunAfternoonCount", "int");
                    o_queueservertype.IsPassword = (byte)GetValueByReaderFieldName(dataReader, "IsPassword", "byte");
                    o_queueservertype.IsID = (byte)GetValueByReaderFieldName(dataReader, "IsID", "byte");
                    o_queueservertype.IsIC = (byte)GetValueByReaderFieldName(dataReader, "IsIC", "byte");
                    o_queueservertype.IsCard = (byte)GetValueByReaderFieldName(dataReader, "IsCard", "byte");
                    o_queueservertype.IsTerminated = (byte)GetValueByReaderFieldName(dataReader, "IsTerminated", "byte");
                    o_queueservertype.AllowCallCount = (int)GetValueByReaderFieldName(dataReader, "AllowCallCount", "int");
                    o_queueservertype.RecallCount = (int)GetValueByReaderFieldName(dataReader, "RecallCount", "int");
                    o_queueservertype.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
                    o_queueservertype.PrintConfigId = (string)GetValueByReaderFieldName(dataReader, "PrintConfigId", "string");
                    o_queueservertype.VoiceConfiguration = (string)GetValueByReaderFieldName(dataReader, "VoiceConfiguration", "string");
                    o_queueservertype.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
                    o_queueservertype.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
                    o_queueservertype.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
                    // N1 to N3 and T1 to T3 follow the same rule as the other value-type fields: a
                    // null from the helper makes the unboxing cast throw.
                    o_queueservertype.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    o_queueservertype.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    o_queueservertype.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    o_queueservertype.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    o_queueservertype.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    o_queueservertype.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                    o_queueservertype.IsAutoYY = (byte)GetValueByReaderFieldName(dataReader, "IsAutoYY", "byte");
                    o_queueservertype.YYDay = (int)GetValueByReaderFieldName(dataReader, "YYDay", "int");
                    o_queueservertype.IsbwUser = (byte)GetValueByReaderFieldName(dataReader, "IsbwUser", "byte");
                    o_queueservertype.AutoYYCount = (int)GetValueByReaderFieldName(dataReader, "AutoYYCount", "int");
                    // Each object is appended only after its last field, AutoYYCount, has been
                    // copied.
                    ls.Add(o_queueservertype);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so no partial list is returned.
                LogHelper.Log.Error(ex);
                // The exception reaches the caller after logging. The finally block below still
                // runs first and closes the reader.
                throw;
            }
            finally
            {
                // Closing here releases the connection for the caller's next command on this.conn,
                // on both the success and the error path.
                dataReader.Close();
            }
            // One object per matching row, or an empty list when no row had that NextTypeID.
            return ls;

        }

    }
}
