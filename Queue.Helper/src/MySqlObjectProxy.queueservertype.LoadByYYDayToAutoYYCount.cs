/*
 * Loads rows of the queueservertype table over a MySQL connection and turns each row into a
 * queueservertype object, with one query method for each filter column: YYDay, IsbwUser and
 * AutoYYCount. All three methods follow one pattern. Each builds a SELECT that names every column,
 * swaps the @ marker for ?, binds one typed parameter and runs the command on the class's conn
 * inside trans. It then copies each column by name into a new object and collects the objects in a
 * list. The connection and transaction are fields shared by the class, so conn must be open before
 * any call. Once a reader is opened it is closed whether reading succeeds or fails, and read
 * errors are logged and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    //MySQL对象代理类
    public partial class MySqlObjectProxy : Queue.Helper.ObjectProxy
    {
        //队列服务器类型表
        #region queueservertype 队列服务器类型
        public override List<queueservertype> LoadqueueservertypesByYYDay(System.Int32 input_YYDay)
        {
            // The SELECT names 54 columns explicitly, in backquotes, and the loop below makes
            // exactly 54 assignments. A column added to the table is picked up only after it is
            // added both to this list and to the loop. The only @ in the text is the marker in the
            // WHERE clause.
            string sqlstr = @"SELECT 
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
				FROM `queueservertype` WHERE `YYDay`=@YYDay";
            // Replace turns @YYDay into ?YYDay, but it would also change any other @ added to this
            // text later, such as one inside a string literal. The command runs on the shared conn
            // and is enlisted in trans, so it sees changes made earlier in that same transaction
            // even before they are committed.
            MySqlCommand cmd = new MySqlCommand(sqlstr.Replace("@", "?"), this.conn, this.trans);
            // The parameter name has no prefix, and MySql.Data matches it to the ?YYDay marker.
            // Example: input_YYDay = 3 sends WHERE `YYDay`=?YYDay with 3 bound, so only rows whose
            // YYDay is 3 come back, and every object in the list has YYDay 3.
            MySqlParameter param_YYDay = new MySqlParameter("YYDay", input_YYDay);
            // Declaring Int32 here fixes the type that is sent, so it is not inferred from the
            // boxed value.
            param_YYDay.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param_YYDay);


            // The list exists before the query runs, so a filter that matches no rows returns this
            // empty list, not null.
            List<queueservertype> objList = new List<queueservertype>();

            // ExecuteReader sits outside the try block. If the query itself fails, for example on
            // bad SQL or a closed connection, the exception reaches the caller without the log
            // call below, and no reader exists to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read moves forward one row at a time and returns false after the last row. The
                // query has no ORDER BY, so the list keeps whatever order the server sends.
                while (reader.Read())
                {
                    // Each row gets its own new object, so no two list entries share an instance,
                    // even when two rows hold identical values.
                    queueservertype obj = new queueservertype();
                    // Each field is requested by its column name, so every name used below must
                    // also be in the SELECT list above, while the column order there does not
                    // matter. The value-type casts unbox, so the returned object must be exactly
                    // Int32, Byte, Decimal or DateTime. Any other boxed type throws
                    // InvalidCastException, which the catch logs and rethrows.
                    obj.TypeID = (System.String)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.GroupID = (System.String)GetValueByReaderFieldName(reader, "GroupID", "string");
                    obj.GroupName = (System.String)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.TypeCode = (System.String)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    obj.TypeName = (System.String)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CallPrev = (System.String)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    obj.CallNumS = (System.String)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    obj.CallNumE = (System.String)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    obj.YYType = (System.String)GetValueByReaderFieldName(reader, "YYType", "string");
                    obj.YYPrev = (System.String)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    obj.YYNumS = (System.String)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    obj.YYNumE = (System.String)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    obj.PlayerID = (System.String)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    obj.ProcessTimeout = (System.Int32)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    obj.NextTypeID = (System.String)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    obj.TypeLevel = (System.Int32)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    obj.TakeTicketTime = (System.String)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    obj.MonMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    obj.MonAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    obj.TueMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    obj.TueAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    obj.WedMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    obj.WedAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    obj.ThuMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    obj.ThuAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    obj.FriMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    obj.FriAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    obj.SatMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    obj.SatAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    obj.SunMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    obj.SunAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    obj.IsPassword = (System.Byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    obj.IsID = (System.Byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    obj.IsIC = (System.Byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    obj.IsCard = (System.Byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    obj.IsTerminated = (System.Byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    obj.AllowCallCount = (System.Int32)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    obj.RecallCount = (System.Int32)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    obj.Remark = (System.String)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.PrintConfigId = (System.String)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    obj.VoiceConfiguration = (System.String)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    obj.IsAutoYY = (System.Byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    obj.YYDay = (System.Int32)GetValueByReaderFieldName(reader, "YYDay", "int");
                    obj.IsbwUser = (System.Byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    obj.AutoYYCount = (System.Int32)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    // The object is added only after all 54 fields are set. A failing read or cast
                    // leaves the current row out and ends the loop through the catch.
                    objList.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Errors while reading rows are logged and rethrown. The caller never gets the rows
                // read before the failure in place of a shorter result.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original exception and its stack trace, so the log entry
                // and the caller both see the same error.
                throw;
            }
            finally
            {
                // Closing the reader frees conn for the next command. MySql.Data allows only one
                // open reader on a connection, so leaving this one open would make later commands
                // on conn fail.
                reader.Close();
            }
            // Reached only when every row was read and mapped without an exception.
            return objList;
        }

        /// <summary>
        /// Runs the same query shape as the YYDay method but filters on IsbwUser. The loop below
        /// reads that column back as a Byte.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByIsbwUser(System.Byte input_IsbwUser)
        {
            // Uses the same 54-column list as the other two methods. The three copies are
            // separate, so a change to one SELECT or loop has to be repeated in the others.
            string sqlstr = @"SELECT 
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
				FROM `queueservertype` WHERE `IsbwUser`=@IsbwUser";
            // As in the YYDay method, the single @ in the WHERE clause becomes ?, which gives
            // ?IsbwUser.
            MySqlCommand cmd = new MySqlCommand(sqlstr.Replace("@", "?"), this.conn, this.trans);
            // The Byte input is boxed into the parameter under the bare name IsbwUser. Example:
            // input_IsbwUser = 1 binds 1 to ?IsbwUser.
            MySqlParameter param_IsbwUser = new MySqlParameter("IsbwUser", input_IsbwUser);
            // This parameter is declared as Bit, while the other two methods use Int32, so the
            // comparison value is sent with the Bit type and not as an integer type.
            param_IsbwUser.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param_IsbwUser);


            // Starts empty, so a filter value that matches nothing gives an empty list.
            List<queueservertype> objList = new List<queueservertype>();

            // As in the YYDay method, a failure while executing the query is not caught or logged
            // here and goes straight to the caller.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The loop runs once per matching row. Row order follows the server's output
                // because the query has no ORDER BY.
                while (reader.Read())
                {
                    queueservertype obj = new queueservertype();
                    // Each column is looked up by name, with a type word as the third argument
                    // that corresponds to the cast in front of the call. The casts unbox exactly
                    // as the comment in the YYDay method describes.
                    obj.TypeID = (System.String)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.GroupID = (System.String)GetValueByReaderFieldName(reader, "GroupID", "string");
                    obj.GroupName = (System.String)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.TypeCode = (System.String)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    obj.TypeName = (System.String)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CallPrev = (System.String)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    obj.CallNumS = (System.String)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    obj.CallNumE = (System.String)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    obj.YYType = (System.String)GetValueByReaderFieldName(reader, "YYType", "string");
                    obj.YYPrev = (System.String)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    obj.YYNumS = (System.String)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    obj.YYNumE = (System.String)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    obj.PlayerID = (System.String)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    obj.ProcessTimeout = (System.Int32)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    obj.NextTypeID = (System.String)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    obj.TypeLevel = (System.Int32)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    obj.TakeTicketTime = (System.String)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    // The fourteen weekday counts are read Monday to Sunday, morning before
                    // afternoon, in the same order as the SELECT. That order only helps reading,
                    // because each lookup is by name.
                    obj.MonMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    obj.MonAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    obj.TueMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    obj.TueAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    obj.WedMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    obj.WedAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    obj.ThuMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    obj.ThuAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    obj.FriMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    obj.FriAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    obj.SatMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    obj.SatAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    obj.SunMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    obj.SunAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    obj.IsPassword = (System.Byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    obj.IsID = (System.Byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    obj.IsIC = (System.Byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    obj.IsCard = (System.Byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    obj.IsTerminated = (System.Byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    obj.AllowCallCount = (System.Int32)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    obj.RecallCount = (System.Int32)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    obj.Remark = (System.String)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.PrintConfigId = (System.String)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    obj.VoiceConfiguration = (System.String)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 unbox as Decimal and T1 to T3 unbox as DateTime, so these columns
                    // must come back as exactly those boxed types, or the row fails with
                    // InvalidCastException.
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    obj.IsAutoYY = (System.Byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    obj.YYDay = (System.Int32)GetValueByReaderFieldName(reader, "YYDay", "int");
                    obj.IsbwUser = (System.Byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    obj.AutoYYCount = (System.Int32)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    // The row is appended only after its last field, AutoYYCount, is set.
                    objList.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown; the rows read before the error are not returned.
                LogHelper.Log.Error(ex);
                // Rethrows after logging, so the caller gets an exception and no partial list.
                throw;
            }
            finally
            {
                // Runs on both the success path and the error path, so conn is free again before
                // this method returns or throws.
                reader.Close();
            }
            // The returned list holds one object per matching row, in read order.
            return objList;
        }

        /// <summary>
        /// Filters on AutoYYCount with an Int32 parameter and is otherwise the same as the YYDay
        /// method.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByAutoYYCount(System.Int32 input_AutoYYCount)
        {
            string sqlstr = @"SELECT 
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
				FROM `queueservertype` WHERE `AutoYYCount`=@AutoYYCount";
            // After Replace the WHERE clause reads `AutoYYCount`=?AutoYYCount, and the command
            // joins the shared conn and trans like the other two methods.
            MySqlCommand cmd = new MySqlCommand(sqlstr.Replace("@", "?"), this.conn, this.trans);
            // Example: input_AutoYYCount = 0 returns only rows whose AutoYYCount is 0, and each of
            // those objects has AutoYYCount 0.
            MySqlParameter param_AutoYYCount = new MySqlParameter("AutoYYCount", input_AutoYYCount);
            param_AutoYYCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param_AutoYYCount);


            // An empty list is returned unchanged when no row has the given count.
            List<queueservertype> objList = new List<queueservertype>();

            // Errors raised by ExecuteReader itself are neither logged nor caught here.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each call to Read advances one row, and the loop ends when Read returns false.
                while (reader.Read())
                {
                    queueservertype obj = new queueservertype();
                    // Uses the same name-based, exact-type mapping as the other two methods, so a
                    // column renamed in the table breaks all three loops alike.
                    obj.TypeID = (System.String)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.GroupID = (System.String)GetValueByReaderFieldName(reader, "GroupID", "string");
                    obj.GroupName = (System.String)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.TypeCode = (System.String)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    obj.TypeName = (System.String)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CallPrev = (System.String)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    obj.CallNumS = (System.String)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    obj.CallNumE = (System.String)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    obj.YYType = (System.String)GetValueByReaderFieldName(reader, "YYType", "string");
                    obj.YYPrev = (System.String)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    obj.YYNumS = (System.String)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    obj.YYNumE = (System.String)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    obj.PlayerID = (System.String)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    obj.ProcessTimeout = (System.Int32)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    obj.NextTypeID = (System.String)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    obj.TypeLevel = (System.Int32)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    obj.TakeTicketTime = (System.String)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    obj.MonMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    obj.MonAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    obj.TueMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    obj.TueAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    obj.WedMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    obj.WedAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    obj.ThuMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    obj.ThuAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    obj.FriMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    obj.FriAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    obj.SatMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    obj.SatAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    obj.SunMorningCount = (System.Int32)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    obj.SunAfternoonCount = (System.Int32)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    obj.IsPassword = (System.Byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    obj.IsID = (System.Byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    obj.IsIC = (System.Byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    obj.IsCard = (System.Byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    obj.IsTerminated = (System.Byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    obj.AllowCallCount = (System.Int32)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    obj.RecallCount = (System.Int32)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    obj.Remark = (System.String)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.PrintConfigId = (System.String)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    obj.VoiceConfiguration = (System.String)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    obj.IsAutoYY = (System.Byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    obj.YYDay = (System.Int32)GetValueByReaderFieldName(reader, "YYDay", "int");
                    obj.IsbwUser = (System.Byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    obj.AutoYYCount = (System.Int32)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    // A row reaches the list only if all of its reads and casts succeed.
                    objList.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown; the caller never receives the rows read so far.
                LogHelper.Log.Error(ex);
                // The bare throw preserves the original stack trace after the error is logged.
                throw;
            }
            finally
            {
                // Closing here keeps conn usable for the next command in the same transaction.
                reader.Close();
            }
            // Reached only after the last row has been read without error.
            return objList;
        }
        #endregion
    }
}
