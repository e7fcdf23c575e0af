/*
 * Loads rows of the MySQL table queueservertype and turns each into a queueservertype object,
 * selecting the rows by an exact match on one column: PrintConfigId, VoiceConfiguration or C1. The
 * three methods share one shape. Each builds a SELECT naming every column and binds the filter
 * value as a single string parameter. It then runs the query on the connection and transaction
 * held in conn and trans, and copies each row field by field through GetValueByReaderFieldName
 * into a new object added to a list. The only state shared between calls is that connection and
 * transaction, which must already be open and usable. Each reader is closed before the method
 * returns or throws, so the next command on the same connection can run. A filter that matches
 * nothing gives an empty list, not null.
 */
using System;
using System.Net.Sockets;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;

using LogHelper;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

/// <summary>
/// [queueservertype]表。此文件由工具自动生成，请不要随意修改内部代码！
/// </summary>
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// 在表[queueservertype] 中查找符合查询条件 PrintConfigId=@PrintConfigId 的记录。
        /// </summary>
        /// <returns></returns>
        public override List<queueservertype> LoadqueueservertypesByPrintConfigId(string input_PrintConfigId)
        {
            // The SQL is written with @PrintConfigId, and every '@' is then replaced by '?', so
            // the text sent is WHERE `PrintConfigId`=?PrintConfigId, a marker the MySQL connector
            // binds by name. Because the replace touches every '@' in the string, any literal '@'
            // later added to this query would be changed as well. Passing this.trans enlists the
            // command in the current transaction, so it sees rows that transaction has written but
            // not yet committed.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `PrintConfigId`=@PrintConfigId".Replace("@", "?"), this.conn, this.trans);
            // The parameter name carries no prefix; the connector matches it to the ?PrintConfigId
            // marker. The input is bound as a value rather than pasted into the SQL, so quotes in
            // it cannot change the query. It is not trimmed or checked here.
            MySqlParameter parPrintConfigId = new MySqlParameter("PrintConfigId", input_PrintConfigId);
            // Typed as a string to match the text comparison in the WHERE clause; the value is
            // sent exactly as the caller passed it.
            parPrintConfigId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parPrintConfigId);
            // Created before the reader opens, so a query that matches no rows returns this list
            // empty.
            List<queueservertype> result = new List<queueservertype>();
            // This call sits outside the try block. If it fails, for example on a closed
            // connection or an SQL error, the exception propagates without passing through
            // Log.Error, and there is no reader to close.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
                // Read advances one row per pass and returns false after the last one. There is no
                // ORDER BY, so the list follows whatever order the server returns.
                while (rdr.Read())
                {
                    // A fresh object for each row, so list entries never share fields. Duplicate
                    // rows in the table become separate, equal objects; nothing is merged.
                    queueservertype val = new queueservertype();
                    // Each field is fetched by passing the reader, the column name and a type tag
                    // to GetValueByReaderFieldName, and the object it returns is cast to the
                    // property's type. The tag and the cast must agree with each other and with
                    // the property.
                    val.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string") ; //类型ID
                    val.GroupID = (string)GetValueByReaderFieldName(rdr, "GroupID", "string") ; //分组ID
                    val.GroupName = (string)GetValueByReaderFieldName(rdr, "GroupName", "string") ; //分组名
                    val.TypeCode = (string)GetValueByReaderFieldName(rdr, "TypeCode", "string") ; //类型编码
                    val.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string") ; //类型名称
                    val.CallPrev = (string)GetValueByReaderFieldName(rdr, "CallPrev", "string") ; //票种前缀
                    val.CallNumS = (string)GetValueByReaderFieldName(rdr, "CallNumS", "string") ; //票号起始号
                    val.CallNumE = (string)GetValueByReaderFieldName(rdr, "CallNumE", "string") ; //票号结束号
                    val.YYType = (string)GetValueByReaderFieldName(rdr, "YYType", "string") ; //预约类型
                    val.YYPrev = (string)GetValueByReaderFieldName(rdr, "YYPrev", "string") ; //预约票种前缀
                    val.YYNumS = (string)GetValueByReaderFieldName(rdr, "YYNumS", "string") ; //预约票号起始号
                    val.YYNumE = (string)GetValueByReaderFieldName(rdr, "YYNumE", "string") ; //预约票号结束号
                    val.PlayerID = (string)GetValueByReaderFieldName(rdr, "PlayerID", "string") ; //媒体ID
                    // A cast from object to int is an unboxing, which succeeds only when the boxed
                    // value is exactly an int. If the helper returned a boxed long holding 30,
                    // this line would throw InvalidCastException even though 30 fits. The catch
                    // below would log that exception and rethrow it.
                    val.ProcessTimeout = (int)GetValueByReaderFieldName(rdr, "ProcessTimeout", "int") ; //处理超时时长
                    val.NextTypeID = (string)GetValueByReaderFieldName(rdr, "NextTypeID", "string") ; //转移票种ID
                    val.TypeLevel = (int)GetValueByReaderFieldName(rdr, "TypeLevel", "int") ; //类型级别
                    val.TakeTicketTime = (string)GetValueByReaderFieldName(rdr, "TakeTicketTime", "string") ; //取票时间范围
                    val.MonMorningCount = (int)GetValueByReaderFieldName(rdr, "MonMorningCount", "int") ; //周一上午限量
                    val.MonAfternoonCount = (int)GetValueByReaderFieldName(rdr, "MonAfternoonCount", "int") ; //周一下午限量
                    val.TueMorningCount = (int)GetValueByReaderFieldName(rdr, "TueMorningCount", "int") ; //周二上午限量
                    val.TueAfternoonCount = (int)GetValueByReaderFieldName(rdr, "TueAfternoonCount", "int") ; //周二下午限量
                    val.WedMorningCount = (int)GetValueByReaderFieldName(rdr, "WedMorningCount", "int") ; //周三上午限量
                    val.WedAfternoonCount = (int)GetValueByReaderFieldName(rdr, "WedAfternoonCount", "int") ; //周三下午限量
                    val.ThuMorningCount = (int)GetValueByReaderFieldName(rdr, "ThuMorningCount", "int") ; //周四上午限量
                    val.ThuAfternoonCount = (int)GetValueByReaderFieldName(rdr, "ThuAfternoonCount", "int") ; //周四下午限量
                    val.FriMorningCount = (int)GetValueByReaderFieldName(rdr, "FriMorningCount", "int") ; //周五上午限量
                    val.FriAfternoonCount = (int)GetValueByReaderFieldName(rdr, "FriAfternoonCount", "int") ; //周五下午限量
                    val.SatMorningCount = (int)GetValueByReaderFieldName(rdr, "SatMorningCount", "int") ; //周六上午限量
                    val.SatAfternoonCount = (int)GetValueByReaderFieldName(rdr, "SatAfternoonCount", "int") ; //周六下午限量
                    val.SunMorningCount = (int)GetValueByReaderFieldName(rdr, "SunMorningCount", "int") ; //周日上午限量
                    val.SunAfternoonCount = (int)GetValueByReaderFieldName(rdr, "SunAfternoonCount", "int") ; //周日下午限量
                    // The flag columns are unboxed as byte. As with int, the helper must hand back
                    // a boxed byte for every row, or the cast throws and the whole load fails.
                    val.IsPassword = (byte)GetValueByReaderFieldName(rdr, "IsPassword", "byte") ; //允许输入密码
                    val.IsID = (byte)GetValueByReaderFieldName(rdr, "IsID", "byte") ; //允许输入身份证
                    val.IsIC = (byte)GetValueByReaderFieldName(rdr, "IsIC", "byte") ; //允许输入IC卡
                    val.IsCard = (byte)GetValueByReaderFieldName(rdr, "IsCard", "byte") ; //允许票证
                    val.IsTerminated = (byte)GetValueByReaderFieldName(rdr, "IsTerminated", "byte") ; //业务终结
                    val.AllowCallCount = (int)GetValueByReaderFieldName(rdr, "AllowCallCount", "int") ; //允许呼叫次数
                    val.RecallCount = (int)GetValueByReaderFieldName(rdr, "RecallCount", "int") ; //重呼次数
                    val.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string") ; //票种备注
                    val.PrintConfigId = (string)GetValueByReaderFieldName(rdr, "PrintConfigId", "string") ; //打印配置ID
                    val.VoiceConfiguration = (string)GetValueByReaderFieldName(rdr, "VoiceConfiguration", "string") ; //语音配置ID
                    val.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string") ; //预留字段1
                    val.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string") ; //预留字段2
                    val.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string") ; //预留字段3
                    // Unboxed as decimal, so a boxed double or int from the helper would throw
                    // here, not convert.
                    val.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal") ; //预留数字1
                    val.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal") ; //预留数字2
                    val.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal") ; //预留数字3
                    // DateTime is a non-nullable value type. Unboxing a null reference to it
                    // throws NullReferenceException, so the helper must produce a DateTime for
                    // every row, including rows where T1 holds nothing.
                    val.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime") ; //预留时间1
                    val.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime") ; //预留时间2
                    val.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime") ; //预留时间3
                    val.IsAutoYY = (byte)GetValueByReaderFieldName(rdr, "IsAutoYY", "byte") ; //可自动预约
                    val.YYDay = (int)GetValueByReaderFieldName(rdr, "YYDay", "int") ; //自动预约天数
                    val.IsbwUser = (byte)GetValueByReaderFieldName(rdr, "IsbwUser", "byte") ; //内网用户
                    val.AutoYYCount = (int)GetValueByReaderFieldName(rdr, "AutoYYCount", "int") ; //自动预约限量
                    // The row is added only after all its fields were set. An exception on any
                    // field leaves this row out and ends the whole call through the catch, so no
                    // list is returned at all.
                    result.Add(val);
                }
            }
            catch (Exception e)
            {
                // The exception is logged and rethrown, so callers never get a partial result
                // that looks complete.
                Log.Error(e);
                // A bare throw rethrows the same exception object with its original stack trace.
                // Writing throw e would reset the trace to this line.
                throw;
            }
            finally
            {
                // Runs on both success and failure. Closing the reader frees the connection, which
                // cannot run another command on conn while this reader stays open.
                rdr.Close();
            }
            // Returns the collected rows only when every row was read.
            return result;
        }

        /// <summary>
        /// 在表[queueservertype] 中查找符合查询条件 VoiceConfiguration=@VoiceConfiguration 的记录。
        /// </summary>
        /// <returns></returns>
        public override List<queueservertype> LoadqueueservertypesByVoiceConfiguration(string input_VoiceConfiguration)
        {
            // Same query as the PrintConfigId load, with the filter on `VoiceConfiguration`. The
            // '@' to '?' replace yields ?VoiceConfiguration, and the command joins this.trans
            // exactly as above.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `VoiceConfiguration`=@VoiceConfiguration".Replace("@", "?"), this.conn, this.trans);
            // Bound by name to the ?VoiceConfiguration marker; the value is not inserted into the
            // SQL text.
            MySqlParameter parVoiceConfiguration = new MySqlParameter("VoiceConfiguration", input_VoiceConfiguration);
            // Compared as a string, so the match is on the stored text exactly as given.
            parVoiceConfiguration.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parVoiceConfiguration);
            // Stays empty when no row carries this VoiceConfiguration.
            List<queueservertype> result = new List<queueservertype>();
            // Outside the try, like the first method. A failure while executing skips the logging
            // below and leaves nothing to close.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
                // One object per row, in server order, since the query has no ORDER BY.
                while (rdr.Read())
                {
                    // New instance per row; two matching rows with equal data still give two list
                    // entries.
                    queueservertype val = new queueservertype();
                    val.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string") ; //类型ID
                    val.GroupID = (string)GetValueByReaderFieldName(rdr, "GroupID", "string") ; //分组ID
                    val.GroupName = (string)GetValueByReaderFieldName(rdr, "GroupName", "string") ; //分组名
                    val.TypeCode = (string)GetValueByReaderFieldName(rdr, "TypeCode", "string") ; //类型编码
                    val.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string") ; //类型名称
                    val.CallPrev = (string)GetValueByReaderFieldName(rdr, "CallPrev", "string") ; //票种前缀
                    val.CallNumS = (string)GetValueByReaderFieldName(rdr, "CallNumS", "string") ; //票号起始号
                    val.CallNumE = (string)GetValueByReaderFieldName(rdr, "CallNumE", "string") ; //票号结束号
                    val.YYType = (string)GetValueByReaderFieldName(rdr, "YYType", "string") ; //预约类型
                    val.YYPrev = (string)GetValueByReaderFieldName(rdr, "YYPrev", "string") ; //预约票种前缀
                    val.YYNumS = (string)GetValueByReaderFieldName(rdr, "YYNumS", "string") ; //预约票号起始号
                    val.YYNumE = (string)GetValueByReaderFieldName(rdr, "YYNumE", "string") ; //预约票号结束号
                    val.PlayerID = (string)GetValueByReaderFieldName(rdr, "PlayerID", "string") ; //媒体ID
                    // Unboxed as int, so the helper must return exactly a boxed int. A boxed long
                    // or a null here throws and fails the whole call.
                    val.ProcessTimeout = (int)GetValueByReaderFieldName(rdr, "ProcessTimeout", "int") ; //处理超时时长
                    val.NextTypeID = (string)GetValueByReaderFieldName(rdr, "NextTypeID", "string") ; //转移票种ID
                    val.TypeLevel = (int)GetValueByReaderFieldName(rdr, "TypeLevel", "int") ; //类型级别
                    val.TakeTicketTime = (string)GetValueByReaderFieldName(rdr, "TakeTicketTime", "string") ; //取票时间范围
                    val.MonMorningCount = (int)GetValueByReaderFieldName(rdr, "MonMorningCount", "int") ; //周一上午限量
                    val.MonAfternoonCount = (int)GetValueByReaderFieldName(rdr, "MonAfternoonCount", "int") ; //周一下午限量
                    val.TueMorningCount = (int)GetValueByReaderFieldName(rdr, "TueMorningCount", "int") ; //周二上午限量
                    val.TueAfternoonCount = (int)GetValueByReaderFieldName(rdr, "TueAfternoonCount", "int") ; //周二下午限量
                    val.WedMorningCount = (int)GetValueByReaderFieldName(rdr, "WedMorningCount", "int") ; //周三上午限量
                    val.WedAfternoonCount = (int)GetValueByReaderFieldName(rdr, "WedAfternoonCount", "int") ; //周三下午限量
                    val.ThuMorningCount = (int)GetValueByReaderFieldName(rdr, "ThuMorningCount", "int") ; //周四上午限量
                    val.ThuAfternoonCount = (int)GetValueByReaderFieldName(rdr, "ThuAfternoonCount", "int") ; //周四下午限量
                    val.FriMorningCount = (int)GetValueByReaderFieldName(rdr, "FriMorningCount", "int") ; //周五上午限量
                    val.FriAfternoonCount = (int)GetValueByReaderFieldName(rdr, "FriAfternoonCount", "int") ; //周五下午限量
                    val.SatMorningCount = (int)GetValueByReaderFieldName(rdr, "SatMorningCount", "int") ; //周六上午限量
                    val.SatAfternoonCount = (int)GetValueByReaderFieldName(rdr, "SatAfternoonCount", "int") ; //周六下午限量
                    val.SunMorningCount = (int)GetValueByReaderFieldName(rdr, "SunMorningCount", "int") ; //周日上午限量
                    val.SunAfternoonCount = (int)GetValueByReaderFieldName(rdr, "SunAfternoonCount", "int") ; //周日下午限量
                    val.IsPassword = (byte)GetValueByReaderFieldName(rdr, "IsPassword", "byte") ; //允许输入密码
                    val.IsID = (byte)GetValueByReaderFieldName(rdr, "IsID", "byte") ; //允许输入身份证
                    val.IsIC = (byte)GetValueByReaderFieldName(rdr, "IsIC", "byte") ; //允许输入IC卡
                    val.IsCard = (byte)GetValueByReaderFieldName(rdr, "IsCard", "byte") ; //允许票证
                    val.IsTerminated = (byte)GetValueByReaderFieldName(rdr, "IsTerminated", "byte") ; //业务终结
                    val.AllowCallCount = (int)GetValueByReaderFieldName(rdr, "AllowCallCount", "int") ; //允许呼叫次数
                    val.RecallCount = (int)GetValueByReaderFieldName(rdr, "RecallCount", "int") ; //重呼次数
                    val.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string") ; //票种备注
                    val.PrintConfigId = (string)GetValueByReaderFieldName(rdr, "PrintConfigId", "string") ; //打印配置ID
                    // This column is also the filter, so every returned object holds the value
                    // that was searched for, as the database compared it.
                    val.VoiceConfiguration = (string)GetValueByReaderFieldName(rdr, "VoiceConfiguration", "string") ; //语音配置ID
                    val.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string") ; //预留字段1
                    val.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string") ; //预留字段2
                    val.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string") ; //预留字段3
                    val.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal") ; //预留数字1
                    val.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal") ; //预留数字2
                    val.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal") ; //预留数字3
                    val.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime") ; //预留时间1
                    val.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime") ; //预留时间2
                    val.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime") ; //预留时间3
                    val.IsAutoYY = (byte)GetValueByReaderFieldName(rdr, "IsAutoYY", "byte") ; //可自动预约
                    val.YYDay = (int)GetValueByReaderFieldName(rdr, "YYDay", "int") ; //自动预约天数
                    val.IsbwUser = (byte)GetValueByReaderFieldName(rdr, "IsbwUser", "byte") ; //内网用户
                    val.AutoYYCount = (int)GetValueByReaderFieldName(rdr, "AutoYYCount", "int") ; //自动预约限量
                    // Reached only when every field of the row converted without error.
                    result.Add(val);
                }
            }
            catch (Exception e)
            {
                // Logged and rethrown. The caller never receives a partial list.
                Log.Error(e);
                // Rethrows the original exception with its stack trace intact after it has been
                // logged.
                throw;
            }
            finally
            {
                // Closes the reader on every path out of the loop, so conn is free for the
                // caller's next command.
                rdr.Close();
            }
            // Reached only when the loop finished normally; the list may be empty but is never
            // null.
            return result;
        }

        /// <summary>
        /// 在表[queueservertype] 中查找符合查询条件 C1=@C1 的记录。
        /// </summary>
        /// <returns></returns>
        public override List<queueservertype> LoadqueueservertypesByC1(string input_C1)
        {
            // Same query again with the filter on `C1`. The replace turns @C1 into ?C1; because it
            // rewrites every '@', any '@' added to this text would be rewritten too.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `C1`=@C1".Replace("@", "?"), this.conn, this.trans);
            // Named C1 without prefix to match the ?C1 marker. The value is bound, not
            // concatenated, so its content cannot alter the statement.
            MySqlParameter parC1 = new MySqlParameter("C1", input_C1);
            // String type, matching the text column C1 that is read back below as a string.
            parC1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parC1);
            // Returned empty when no row has this C1 value.
            List<queueservertype> result = new List<queueservertype>();
            // Opened before the try, so exceptions from execution itself reach the caller
            // unlogged, and no close is needed for them.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
                // Iterates every matching row; the result holds all of them with no limit or
                // paging.
                while (rdr.Read())
                {
                    // A separate object for each row, so callers may change one entry without
                    // affecting another.
                    queueservertype val = new queueservertype();
                    val.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string") ; //类型ID
                    val.GroupID = (string)GetValueByReaderFieldName(rdr, "GroupID", "string") ; //分组ID
                    val.GroupName = (string)GetValueByReaderFieldName(rdr, "GroupName", "string") ; //分组名
                    val.TypeCode = (string)GetValueByReaderFieldName(rdr, "TypeCode", "string") ; //类型编码
                    val.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string") ; //类型名称
                    val.CallPrev = (string)GetValueByReaderFieldName(rdr, "CallPrev", "string") ; //票种前缀
                    val.CallNumS = (string)GetValueByReaderFieldName(rdr, "CallNumS", "string") ; //票号起始号
                    val.CallNumE = (string)GetValueByReaderFieldName(rdr, "CallNumE", "string") ; //票号结束号
                    val.YYType = (string)GetValueByReaderFieldName(rdr, "YYType", "string") ; //预约类型
                    val.YYPrev = (string)GetValueByReaderFieldName(rdr, "YYPrev", "string") ; //预约票种前缀
                    val.YYNumS = (string)GetValueByReaderFieldName(rdr, "YYNumS", "string") ; //预约票号起始号
                    val.YYNumE = (string)GetValueByReaderFieldName(rdr, "YYNumE", "string") ; //预约票号结束号
                    val.PlayerID = (string)GetValueByReaderFieldName(rdr, "PlayerID", "string") ; //媒体ID
                    val.ProcessTimeout = (int)GetValueByReaderFieldName(rdr, "ProcessTimeout", "int") ; //处理超时时长
                    val.NextTypeID = (string)GetValueByReaderFieldName(rdr, "NextTypeID", "string") ; //转移票种ID
                    val.TypeLevel = (int)GetValueByReaderFieldName(rdr, "TypeLevel", "int") ; //类型级别
                    val.TakeTicketTime = (string)GetValueByReaderFieldName(rdr, "TakeTicketTime", "string") ; //取票时间范围
                    val.MonMorningCount = (int)GetValueByReaderFieldName(rdr, "MonMorningCount", "int") ; //周一上午限量
                    val.MonAfternoonCount = (int)GetValueByReaderFieldName(rdr, "MonAfternoonCount", "int") ; //周一下午限量
                    val.TueMorningCount = (int)GetValueByReaderFieldName(rdr, "TueMorningCount", "int") ; //周二上午限量
                    val.TueAfternoonCount = (int)GetValueByReaderFieldName(rdr, "TueAfternoonCount", "int") ; //周二下午限量
                    val.WedMorningCount = (int)GetValueByReaderFieldName(rdr, "WedMorningCount", "int") ; //周三上午限量
                    val.WedAfternoonCount = (int)GetValueByReaderFieldName(rdr, "WedAfternoonCount", "int") ; //周三下午限量
                    val.ThuMorningCount = (int)GetValueByReaderFieldName(rdr, "ThuMorningCount", "int") ; //周四上午限量
                    val.ThuAfternoonCount = (int)GetValueByReaderFieldName(rdr, "ThuAfternoonCount", "int") ; //周四下午限量
                    val.FriMorningCount = (int)GetValueByReaderFieldName(rdr, "FriMorningCount", "int") ; //周五上午限量
                    val.FriAfternoonCount = (int)GetValueByReaderFieldName(rdr, "FriAfternoonCount", "int") ; //周五下午限量
                    val.SatMorningCount = (int)GetValueByReaderFieldName(rdr, "SatMorningCount", "int") ; //周六上午限量
                    val.SatAfternoonCount = (int)GetValueByReaderFieldName(rdr, "SatAfternoonCount", "int") ; //周六下午限量
                    val.SunMorningCount = (int)GetValueByReaderFieldName(rdr, "SunMorningCount", "int") ; //周日上午限量
                    val.SunAfternoonCount = (int)GetValueByReaderFieldName(rdr, "SunAfternoonCount", "int") ; //周日下午限量
                    val.IsPassword = (byte)GetValueByReaderFieldName(rdr, "IsPassword", "byte") ; //允许输入密码
                    val.IsID = (byte)GetValueByReaderFieldName(rdr, "IsID", "byte") ; //允许输入身份证
                    val.IsIC = (byte)GetValueByReaderFieldName(rdr, "IsIC", "byte") ; //允许输入IC卡
                    val.IsCard = (byte)GetValueByReaderFieldName(rdr, "IsCard", "byte") ; //允许票证
                    val.IsTerminated = (byte)GetValueByReaderFieldName(rdr, "IsTerminated", "byte") ; //业务终结
                    val.AllowCallCount = (int)GetValueByReaderFieldName(rdr, "AllowCallCount", "int") ; //允许呼叫次数
                    val.RecallCount = (int)GetValueByReaderFieldName(rdr, "RecallCount", "int") ; //重呼次数
                    val.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string") ; //票种备注
                    val.PrintConfigId = (string)GetValueByReaderFieldName(rdr, "PrintConfigId", "string") ; //打印配置ID
                    val.VoiceConfiguration = (string)GetValueByReaderFieldName(rdr, "VoiceConfiguration", "string") ; //语音配置ID
                    // Filter column read back as a string; it holds the searched value for every
                    // returned row.
                    val.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string") ; //预留字段1
                    val.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string") ; //预留字段2
                    val.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string") ; //预留字段3
                    val.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal") ; //预留数字1
                    val.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal") ; //预留数字2
                    val.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal") ; //预留数字3
                    // Unboxed to a non-nullable DateTime. A null returned by the helper throws
                    // NullReferenceException, and the row and the call are abandoned.
                    val.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime") ; //预留时间1
                    val.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime") ; //预留时间2
                    val.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime") ; //预留时间3
                    val.IsAutoYY = (byte)GetValueByReaderFieldName(rdr, "IsAutoYY", "byte") ; //可自动预约
                    val.YYDay = (int)GetValueByReaderFieldName(rdr, "YYDay", "int") ; //自动预约天数
                    val.IsbwUser = (byte)GetValueByReaderFieldName(rdr, "IsbwUser", "byte") ; //内网用户
                    val.AutoYYCount = (int)GetValueByReaderFieldName(rdr, "AutoYYCount", "int") ; //自动预约限量
                    // Added only after every field converted, so the list never holds a
                    // half-filled object.
                    result.Add(val);
                }
            }
            catch (Exception e)
            {
                // Logged and rethrown, so a partial list is never returned.
                Log.Error(e);
                // Rethrow keeps the original exception type and trace for the caller after
                // logging.
                throw;
            }
            finally
            {
                // Always closes the reader, including when a field cast threw, so the connection
                // can serve the next command.
                rdr.Close();
            }
            // Only a fully read result reaches this return; any failure left through the rethrow
            // above.
            return result;
        }
    }
}
