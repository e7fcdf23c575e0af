/*
 * Loads queueservertype rows from MySQL, keeping only the rows whose value in one weekly count
 * column equals an integer argument. Three overrides of ObjectProxy members do this, one each for
 * SatMorningCount, SatAfternoonCount and SunMorningCount, and they follow the same path. Each
 * builds a SELECT over the queueservertype table with one bound parameter and runs it on the
 * connection and transaction held in the shared conn and trans fields. Each returned row becomes a
 * new queueservertype, filled through GetValueByReaderFieldName. A mapping failure is logged
 * through LogHelper, and once opened the reader is closed whether the loop finishes or throws, so
 * the shared connection can take the next command.
 */
namespace Queue.Helper
{
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// MySql数据库操作
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 加载 星期六 上午上班时段的 业务类型 LoadqueueservertypesBySatMorningCount
        /// <summary>
        /// 加载 星期六 上午上班时段的 业务类型
        /// </summary>
        /// <param name="input_SatMorningCount">根据上午上班时段查找条件</param>
        /// <returns>返回业务类型序列</returns>
        public override List<queueservertype> LoadqueueservertypesBySatMorningCount(int input_SatMorningCount)
        {
            // The Replace call turns every '@' in this text into '?', so the placeholder the
            // server receives is ?SatMorningCount. The loop below reads columns by name, so the
            // order of this list need not match the order of the assignments. Every name the loop
            // asks for must still appear here. Any '@' added to this text later, even inside a
            // string literal, would also become '?'.
            string sqlText = @"SELECT 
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
				FROM `queueservertype` WHERE `SatMorningCount`=@SatMorningCount".Replace("@", "?");

            // The command runs on the proxy's shared conn field and joins whatever transaction
            // trans holds. It opens, commits and closes none of them itself, so the caller
            // controls the connection and transaction around this read.
            MySqlCommand mySqlCommand = new MySqlCommand(sqlText, this.conn, this.trans);

            // The parameter is added under the bare name, while the text uses ?SatMorningCount;
            // MySql.Data matches the two by name without the prefix. The filter is plain equality.
            // With input 3 the clause becomes `SatMorningCount`=3, and only types whose Saturday
            // morning value is exactly 3 come back.
            MySqlParameter parameter_input_SatMorningCount = new MySqlParameter("SatMorningCount", input_SatMorningCount);
            // The type is set explicitly to Int32 rather than inferred from the boxed argument,
            // matching the integer that the loop reads back from this column.
            parameter_input_SatMorningCount.MySqlDbType = MySqlDbType.Int32;
            mySqlCommand.Parameters.Add(parameter_input_SatMorningCount);

            // The list exists before the query runs, so a query that matches no rows returns this
            // empty list, never null.
            List<queueservertype> returnValue = new List<queueservertype>();

            // ExecuteReader sits outside the try block. If it throws, for example on a broken
            // connection or a bad SQL text, the exception reaches the caller without passing
            // through the logging below, and there is no reader to close.
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            try
            {
                // Each Read advances one row, and the loop ends when the result set is exhausted.
                // The list gets one object per matching row, in the order the server returns them;
                // no ORDER BY fixes that order.
                while (mySqlDataReader.Read())
                {
                    // A fresh object is created for each row. Reusing one instance would leave
                    // every list entry pointing at the values of the last row.
                    queueservertype obj = new queueservertype();
                    // GetValueByReaderFieldName looks up the column by name, and its third
                    // argument names the expected type. For the value-type fields, the cast in
                    // front of each call is an unboxing conversion, so the boxed object must be
                    // exactly that type. A boxed long returned for an 'int' field would throw
                    // InvalidCastException here, which the catch below logs.
                    obj.TypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
                    obj.GroupID = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
                    obj.TypeCode = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeCode", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeName", "string");
                    obj.CallPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "CallPrev", "string");
                    obj.CallNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumS", "string");
                    obj.CallNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumE", "string");
                    obj.YYType = (string)GetValueByReaderFieldName(mySqlDataReader, "YYType", "string");
                    obj.YYPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "YYPrev", "string");
                    obj.YYNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumS", "string");
                    obj.YYNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumE", "string");
                    obj.PlayerID = (string)GetValueByReaderFieldName(mySqlDataReader, "PlayerID", "string");
                    obj.ProcessTimeout = (int)GetValueByReaderFieldName(mySqlDataReader, "ProcessTimeout", "int");
                    obj.NextTypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "NextTypeID", "string");
                    obj.TypeLevel = (int)GetValueByReaderFieldName(mySqlDataReader, "TypeLevel", "int");
                    obj.TakeTicketTime = (string)GetValueByReaderFieldName(mySqlDataReader, "TakeTicketTime", "string");
                    obj.MonMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "MonMorningCount", "int");
                    obj.MonAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "MonAfternoonCount", "int");
                    obj.TueMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "TueMorningCount", "int");
                    obj.TueAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "TueAfternoonCount", "int");
                    obj.WedMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "WedMorningCount", "int");
                    obj.WedAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "WedAfternoonCount", "int");
                    obj.ThuMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "ThuMorningCount", "int");
                    obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "ThuAfternoonCount", "int");
                    obj.FriMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "FriMorningCount", "int");
                    obj.FriAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "FriAfternoonCount", "int");
                    obj.SatMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SatMorningCount", "int");
                    obj.SatAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SatAfternoonCount", "int");
                    obj.SunMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SunMorningCount", "int");
                    obj.SunAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SunAfternoonCount", "int");
                    // The flag fields are read with the 'byte' tag and unboxed to byte. If the
                    // column type changes, the tag and the cast must change together.
                    obj.IsPassword = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsPassword", "byte");
                    obj.IsID = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsID", "byte");
                    obj.IsIC = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsIC", "byte");
                    obj.IsCard = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsCard", "byte");
                    obj.IsTerminated = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsTerminated", "byte");
                    obj.AllowCallCount = (int)GetValueByReaderFieldName(mySqlDataReader, "AllowCallCount", "int");
                    obj.RecallCount = (int)GetValueByReaderFieldName(mySqlDataReader, "RecallCount", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
                    obj.PrintConfigId = (string)GetValueByReaderFieldName(mySqlDataReader, "PrintConfigId", "string");
                    obj.VoiceConfiguration = (string)GetValueByReaderFieldName(mySqlDataReader, "VoiceConfiguration", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
                    // N1 to N3 unbox to decimal and T1 to T3 to DateTime. These casts cannot take
                    // null, so a null returned by the helper for one of these fields would make
                    // the cast throw instead of leaving the field at its default.
                    obj.N1 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
                    obj.IsAutoYY = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsAutoYY", "byte");
                    obj.YYDay = (int)GetValueByReaderFieldName(mySqlDataReader, "YYDay", "int");
                    obj.IsbwUser = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsbwUser", "byte");
                    obj.AutoYYCount = (int)GetValueByReaderFieldName(mySqlDataReader, "AutoYYCount", "int");
                    // The object is added only after all of its fields are set. A failure partway
                    // through a row therefore leaves that row out of the list.
                    returnValue.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so a failed read never looks like a short
                // result to the caller.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing here frees the shared connection. MySql.Data allows one open reader per
                // connection, so any later command on conn would fail while this reader stayed
                // open. This runs after a normal end of the loop and also while the rethrown
                // exception leaves.
                mySqlDataReader.Close();
            }
            // This line is reached only when every matching row was read and mapped without error,
            // so the list is complete.
            return returnValue;
        }

        #endregion


        #region 加载 星期六 下午上班时段的 业务类型 LoadqueueservertypesBySatAfternoonCount
        /// <summary>
        /// 加载 星期六 下午上班时段的 业务类型
        /// </summary>
        /// <param name="input_SatAfternoonCount">根据下午上班时段查找条件</param>
        /// <returns>返回业务类型序列</returns>
        public override List<queueservertype> LoadqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount)
        {
            // This is the same column list as the Saturday morning query, and only the WHERE
            // column and its placeholder differ. After the '@'-to-'?' replacement the placeholder
            // is ?SatAfternoonCount. A column added to the table is loaded only if it is added
            // both to this list and to the mapping loop, in each of the three methods.
            string sqlText = @"SELECT 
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
				FROM `queueservertype` WHERE `SatAfternoonCount`=@SatAfternoonCount".Replace("@", "?");

            // The command uses the same shared conn and trans as the other loaders. Each loader
            // closes its reader before returning, so calls made one after another on this proxy
            // can reuse the connection.
            MySqlCommand mySqlCommand = new MySqlCommand(sqlText, this.conn, this.trans);

            // The parameter is bound by the bare name SatAfternoonCount. There is no wildcard
            // value: passing 0 returns only the types whose Saturday afternoon value is 0, not all
            // types.
            MySqlParameter parameter_input_SatAfternoonCount = new MySqlParameter("SatAfternoonCount", input_SatAfternoonCount);
            // Int32 matches the int that the loop unboxes from SatAfternoonCount.
            parameter_input_SatAfternoonCount.MySqlDbType = MySqlDbType.Int32;
            mySqlCommand.Parameters.Add(parameter_input_SatAfternoonCount);

            // The list is empty, not null, when no type has the given Saturday afternoon value.
            List<queueservertype> returnValue = new List<queueservertype>();

            // The reader is opened before the try block, so a failure inside ExecuteReader is
            // neither logged here nor followed by a Close.
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            try
            {
                // The loop yields one queueservertype per row of the result set, in server order.
                while (mySqlDataReader.Read())
                {
                    // Each row gets its own instance, so list entries never share state.
                    queueservertype obj = new queueservertype();
                    // Each call passes a column name and a type tag. The tag and the cast in front
                    // of the call must agree, because an unboxing cast accepts only the exact
                    // boxed type.
                    obj.TypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
                    obj.GroupID = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
                    obj.TypeCode = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeCode", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeName", "string");
                    obj.CallPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "CallPrev", "string");
                    obj.CallNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumS", "string");
                    obj.CallNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumE", "string");
                    obj.YYType = (string)GetValueByReaderFieldName(mySqlDataReader, "YYType", "string");
                    obj.YYPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "YYPrev", "string");
                    obj.YYNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumS", "string");
                    obj.YYNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumE", "string");
                    obj.PlayerID = (string)GetValueByReaderFieldName(mySqlDataReader, "PlayerID", "string");
                    obj.ProcessTimeout = (int)GetValueByReaderFieldName(mySqlDataReader, "ProcessTimeout", "int");
                    obj.NextTypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "NextTypeID", "string");
                    obj.TypeLevel = (int)GetValueByReaderFieldName(mySqlDataReader, "TypeLevel", "int");
                    obj.TakeTicketTime = (string)GetValueByReaderFieldName(mySqlDataReader, "TakeTicketTime", "string");
                    obj.MonMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "MonMorningCount", "int");
                    obj.MonAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "MonAfternoonCount", "int");
                    obj.TueMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "TueMorningCount", "int");
                    obj.TueAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "TueAfternoonCount", "int");
                    obj.WedMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "WedMorningCount", "int");
                    obj.WedAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "WedAfternoonCount", "int");
                    obj.ThuMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "ThuMorningCount", "int");
                    obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "ThuAfternoonCount", "int");
                    obj.FriMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "FriMorningCount", "int");
                    obj.FriAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "FriAfternoonCount", "int");
                    obj.SatMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SatMorningCount", "int");
                    // SatAfternoonCount is the filter column, so in every returned object this
                    // field equals input_SatAfternoonCount as stored in the matching row.
                    obj.SatAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SatAfternoonCount", "int");
                    obj.SunMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SunMorningCount", "int");
                    obj.SunAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SunAfternoonCount", "int");
                    obj.IsPassword = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsPassword", "byte");
                    obj.IsID = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsID", "byte");
                    obj.IsIC = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsIC", "byte");
                    obj.IsCard = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsCard", "byte");
                    obj.IsTerminated = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsTerminated", "byte");
                    obj.AllowCallCount = (int)GetValueByReaderFieldName(mySqlDataReader, "AllowCallCount", "int");
                    obj.RecallCount = (int)GetValueByReaderFieldName(mySqlDataReader, "RecallCount", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
                    obj.PrintConfigId = (string)GetValueByReaderFieldName(mySqlDataReader, "PrintConfigId", "string");
                    obj.VoiceConfiguration = (string)GetValueByReaderFieldName(mySqlDataReader, "VoiceConfiguration", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
                    // The decimal and DateTime casts unbox directly, so the helper must hand back
                    // a boxed decimal or DateTime for these tags.
                    obj.N1 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
                    obj.IsAutoYY = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsAutoYY", "byte");
                    obj.YYDay = (int)GetValueByReaderFieldName(mySqlDataReader, "YYDay", "int");
                    obj.IsbwUser = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsbwUser", "byte");
                    obj.AutoYYCount = (int)GetValueByReaderFieldName(mySqlDataReader, "AutoYYCount", "int");
                    // The object is appended only once all of its fields are assigned, so a row
                    // that fails midway never enters the list.
                    returnValue.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown. The caller never receives the records read before
                // the failure, or an empty list, in its place.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closed on both the normal path and the exception path, which releases the single
                // reader slot that conn allows.
                mySqlDataReader.Close();
            }
            // Returned only after the result set was read to its end.
            return returnValue;
        }


        #endregion

        #region 加载 星期日 上午上班时段的 业务类型 LoadqueueservertypesBySunMorningCount
        /// <summary>
        /// 加载 星期日 上午上班时段的 业务类型
        /// </summary>
        /// <param name="input_SunMorningCount">根据上午上班时段查找条件</param>
        /// <returns>返回业务类型序列</returns>
        public override List<queueservertype> LoadqueueservertypesBySunMorningCount(int input_SunMorningCount)
        {
            // This is the Sunday morning variant. The text is identical apart from the WHERE
            // clause on `SunMorningCount`, whose placeholder becomes ?SunMorningCount after the
            // replacement.
            string sqlText = @"SELECT 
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
				FROM `queueservertype` WHERE `SunMorningCount`=@SunMorningCount".Replace("@", "?");

            // The command shares conn and trans with the other loaders and does not manage either
            // of them.
            MySqlCommand mySqlCommand = new MySqlCommand(sqlText, this.conn, this.trans);

            // Example: input 2 binds the value 2, so the query returns the types whose
            // SunMorningCount is exactly 2, and an empty list if there are none.
            MySqlParameter parameter_input_SunMorningCount = new MySqlParameter("SunMorningCount", input_SunMorningCount);
            // The explicit Int32 matches the int that the loop unboxes from SunMorningCount.
            parameter_input_SunMorningCount.MySqlDbType = MySqlDbType.Int32;
            mySqlCommand.Parameters.Add(parameter_input_SunMorningCount);

            // Because the list is created before the query, the caller can rely on a non-null
            // result whenever no exception is thrown.
            List<queueservertype> returnValue = new List<queueservertype>();

            // An exception from ExecuteReader propagates directly, since the try block starts only
            // after it.
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            try
            {
                // The loop runs once per matching row and stops when Read returns false.
                while (mySqlDataReader.Read())
                {
                    // A new instance per row keeps the entries independent.
                    queueservertype obj = new queueservertype();
                    obj.TypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
                    obj.GroupID = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(mySqlDataReader, "GroupName", "string");
                    obj.TypeCode = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeCode", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(mySqlDataReader, "TypeName", "string");
                    obj.CallPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "CallPrev", "string");
                    obj.CallNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumS", "string");
                    obj.CallNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "CallNumE", "string");
                    obj.YYType = (string)GetValueByReaderFieldName(mySqlDataReader, "YYType", "string");
                    obj.YYPrev = (string)GetValueByReaderFieldName(mySqlDataReader, "YYPrev", "string");
                    obj.YYNumS = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumS", "string");
                    obj.YYNumE = (string)GetValueByReaderFieldName(mySqlDataReader, "YYNumE", "string");
                    obj.PlayerID = (string)GetValueByReaderFieldName(mySqlDataReader, "PlayerID", "string");
                    obj.ProcessTimeout = (int)GetValueByReaderFieldName(mySqlDataReader, "ProcessTimeout", "int");
                    obj.NextTypeID = (string)GetValueByReaderFieldName(mySqlDataReader, "NextTypeID", "string");
                    obj.TypeLevel = (int)GetValueByReaderFieldName(mySqlDataReader, "TypeLevel", "int");
                    obj.TakeTicketTime = (string)GetValueByReaderFieldName(mySqlDataReader, "TakeTicketTime", "string");
                    obj.MonMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "MonMorningCount", "int");
                    obj.MonAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "MonAfternoonCount", "int");
                    obj.TueMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "TueMorningCount", "int");
                    obj.TueAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "TueAfternoonCount", "int");
                    obj.WedMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "WedMorningCount", "int");
                    obj.WedAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "WedAfternoonCount", "int");
                    obj.ThuMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "ThuMorningCount", "int");
                    obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "ThuAfternoonCount", "int");
                    obj.FriMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "FriMorningCount", "int");
                    obj.FriAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "FriAfternoonCount", "int");
                    obj.SatMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SatMorningCount", "int");
                    obj.SatAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SatAfternoonCount", "int");
                    // SunMorningCount is the filter column, so in each returned object it equals
                    // input_SunMorningCount.
                    obj.SunMorningCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SunMorningCount", "int");
                    obj.SunAfternoonCount = (int)GetValueByReaderFieldName(mySqlDataReader, "SunAfternoonCount", "int");
                    // The byte flags here follow the same rule as in the other loaders: the 'byte'
                    // tag and the byte cast must change together.
                    obj.IsPassword = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsPassword", "byte");
                    obj.IsID = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsID", "byte");
                    obj.IsIC = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsIC", "byte");
                    obj.IsCard = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsCard", "byte");
                    obj.IsTerminated = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsTerminated", "byte");
                    obj.AllowCallCount = (int)GetValueByReaderFieldName(mySqlDataReader, "AllowCallCount", "int");
                    obj.RecallCount = (int)GetValueByReaderFieldName(mySqlDataReader, "RecallCount", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(mySqlDataReader, "Remark", "string");
                    obj.PrintConfigId = (string)GetValueByReaderFieldName(mySqlDataReader, "PrintConfigId", "string");
                    obj.VoiceConfiguration = (string)GetValueByReaderFieldName(mySqlDataReader, "VoiceConfiguration", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
                    obj.IsAutoYY = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsAutoYY", "byte");
                    obj.YYDay = (int)GetValueByReaderFieldName(mySqlDataReader, "YYDay", "int");
                    obj.IsbwUser = (byte)GetValueByReaderFieldName(mySqlDataReader, "IsbwUser", "byte");
                    obj.AutoYYCount = (int)GetValueByReaderFieldName(mySqlDataReader, "AutoYYCount", "int");
                    // The object is added after its last field is set, so the list never holds a
                    // half-filled object.
                    returnValue.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown. The caller never receives the records read before
                // the failure, or an empty list, in its place.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Releasing the reader here is what lets the next command on the shared connection
                // run.
                mySqlDataReader.Close();
            }
            // This holds every row matched by the Sunday morning filter, in the order the server
            // returned them.
            return returnValue;
        }

        #endregion
    }
}
