/*
 * Finds the rows of the queuerecordhis table whose one column equals a given value, and turns each
 * row into a queuerecordhis object. There are four such queries: by CallTime, by IsYY, by YYNumber
 * and by CheckTime. Each method builds the same 41-column SELECT, changes its "@" markers to "?",
 * and binds one typed parameter. It runs the command on the proxy's shared conn and trans fields,
 * then maps every row through GetValueByReaderFieldName, passing a type-name hint. Errors while
 * reading rows are logged and swallowed, so the caller may get a partial list. Errors from running
 * the command are not caught and reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Queue.Helper
{
    /// <summary>
    /// MySQL版代理对象
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queuerecordhis操作
        #region LoadqueuerecordhissByCallTime
        /// <summary>
        /// 根据 CallTime 加载 LoadqueuerecordhissByCallTime
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCallTime(DateTime input_CallTime)
        {
            // The SELECT names all 41 columns explicitly, and the loop below asks for each one
            // again by its column name as a string, so a column renamed here must be renamed there
            // too. The Replace turns every "@" in the text into "?", so "`CallTime`=@CallTime"
            // becomes "`CallTime`=?CallTime", the marker form the MySQL connector binds. Any
            // literal "@" added to this SQL would be changed the same way. There is no ORDER BY,
            // so the server decides the row order.
            string strSQL = @"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `CallTime`=@CallTime".Replace("@", "?");

            // The command uses the proxy's shared conn and trans fields, so it runs inside
            // whatever transaction the proxy holds at the time. Nothing here opens the connection,
            // so it must already be open before this method is called, or ExecuteReader throws.
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, this.conn,this.trans);
            // The parameter name has no prefix; the connector matches it to the ?CallTime marker
            // produced by the Replace above.
            MySql.Data.MySqlClient.MySqlParameter paramCallTime = new MySql.Data.MySqlClient.MySqlParameter("CallTime", input_CallTime);
            // With the Datetime type the filter is an exact equality on the stored value. A row
            // matches only if its CallTime equals input_CallTime to the column's precision, so an
            // input that differs from a stored time by one second returns no row for it.
            paramCallTime.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            // This is the only parameter, so the SQL must keep exactly one ?CallTime marker.
            sqlCmd.Parameters.Add(paramCallTime);
            // The list is created before the query runs, so the method returns an empty list,
            // never null, when no row matches or when the first row fails to map.
            List<queuerecordhis> modelList = new List<queuerecordhis>();
            // ExecuteReader sits outside the try. A closed connection, an SQL error or a
            // transaction problem throws straight to the caller, is not logged here, and leaves no
            // reader to close.
            MySql.Data.MySqlClient.MySqlDataReader reader = sqlCmd.ExecuteReader();
            // Only row reading and mapping are guarded from here on.
            try
            {
                // Each Read moves to the next matching row; the loop ends when the result set is
                // used up.
                while (reader.Read())
                {
                    // A fresh model is made for each row, so list entries never share field
                    // values.
                    queuerecordhis model = new queuerecordhis();
                    // Every field is read with the column name and a type-name hint. The cast in
                    // front must match the object the helper returns for that hint; if it does
                    // not, an InvalidCastException stops the loop and the catch below takes over.
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    model.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    model.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    model.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    model.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // Timestamp columns use the "DateTime" hint and a DateTime cast.
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    // WaitTime and ProcessTime are read as 32-bit integers with the "int" hint.
                    model.WaitTime = (Int32)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model.ProcessTime = (Int32)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // Flag columns such as IsProcessed, IsAdd and IsCall use the "byte" hint and a
                    // Byte cast, the same type the IsYY filter method takes as its argument.
                    model.IsProcessed = (Byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model.IsAdd = (Byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (Byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model.IsYY = (Byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.IsFinish = (Byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model.Sorce = (Int32)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    model.QueueLevel = (Int32)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 use "decimal", C1 to C3 use "string" and T1 to T3 use "DateTime".
                    // If a column type changes in the table or the model, the hint and the cast
                    // must change together here and in the other three methods, which repeat this
                    // mapping.
                    model.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                    // A model is added only after all 41 fields are set, so a row that fails
                    // partway through is left out of the result.
                    modelList.Add(model);
                }
            }
            catch (Exception e)
            {
                // Any exception while reading or mapping is logged and swallowed, and the loop
                // stops. For example, if the third matching row throws on a cast, the caller gets
                // a list of two models and sees no error.
                LogHelper.Log.Error(e);
            }
            finally
            {
                // The reader is closed in finally even after an error. With MySql.Data, a
                // connection with an open reader cannot run another command, so skipping this
                // would break later calls through the same conn.
                reader.Close();
            }
            // The list is returned even after a logged failure, so an empty or short list does not
            // prove that fewer rows match.
            return modelList;
        }
        #endregion
        #region LoadqueuerecordhissByIsYY
        /// <summary>
        /// 根据 IsYY 加载 LoadqueuerecordhissByIsYY
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByIsYY(Byte input_IsYY)
        {
            // Same column list, command setup and mapping as the CallTime query; only the WHERE
            // column differs, here IsYY compared with one byte value.
            string strSQL = @"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `IsYY`=@IsYY".Replace("@", "?");

            // The command shares conn and trans with every other query on this proxy, as in the
            // CallTime method.
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter paramIsYY = new MySql.Data.MySqlClient.MySqlParameter("IsYY", input_IsYY);
            // The byte argument is bound with the Bit type rather than as a plain integer, and the
            // row values are read back below through the "byte" hint.
            paramIsYY.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            sqlCmd.Parameters.Add(paramIsYY);
            List<queuerecordhis> modelList = new List<queuerecordhis>();
            // As in the CallTime query, an error while executing is not caught and propagates to
            // the caller.
            MySql.Data.MySqlClient.MySqlDataReader reader = sqlCmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // One new model per row, added only once it is fully mapped.
                    queuerecordhis model = new queuerecordhis();
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    model.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    model.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    model.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    model.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.WaitTime = (Int32)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model.ProcessTime = (Int32)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsProcessed = (Byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model.IsAdd = (Byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (Byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model.IsYY = (Byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.IsFinish = (Byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model.Sorce = (Int32)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    model.QueueLevel = (Int32)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                    // A row that throws before this line is not added.
                    modelList.Add(model);
                }
            }
            catch (Exception e)
            {
                // Logged and swallowed here too: the rows mapped before the failure are returned
                // and the rest are skipped.
                LogHelper.Log.Error(e);
            }
            finally
            {
                // Closed in finally so that conn can run the next command.
                reader.Close();
            }
            // Empty when nothing matched or when the first row failed; never null.
            return modelList;
        }
        #endregion
        #region LoadqueuerecordhissByYYNumber
        /// <summary>
        /// 根据 YYNumber 加载 LoadqueuerecordhissByYYNumber
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByYYNumber(string input_YYNumber)
        {
            // Same 41 columns, filtered on YYNumber by equality. Under SQL rules a NULL on either
            // side of = matches nothing, so this query never returns rows whose YYNumber is NULL.
            string strSQL = @"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `YYNumber`=@YYNumber".Replace("@", "?");

            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, this.conn, this.trans);
            // The name "YYNumber" binds to the ?YYNumber marker left by the Replace.
            MySql.Data.MySqlClient.MySqlParameter paramYYNumber = new MySql.Data.MySqlClient.MySqlParameter("YYNumber", input_YYNumber);
            // Bound as String. Whether the comparison ignores letter case or trailing spaces
            // depends on the column's collation on the server, not on this code.
            paramYYNumber.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            sqlCmd.Parameters.Add(paramYYNumber);
            List<queuerecordhis> modelList = new List<queuerecordhis>();
            // ExecuteReader is outside the try, so command errors reach the caller unlogged.
            MySql.Data.MySqlClient.MySqlDataReader reader = sqlCmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Mapping is identical to the other three methods, field for field.
                    queuerecordhis model = new queuerecordhis();
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    model.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    model.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    model.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    model.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.WaitTime = (Int32)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model.ProcessTime = (Int32)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsProcessed = (Byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model.IsAdd = (Byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (Byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model.IsYY = (Byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.IsFinish = (Byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model.Sorce = (Int32)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    model.QueueLevel = (Int32)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Added only after every field is read without error.
                    modelList.Add(model);
                }
            }
            catch (Exception e)
            {
                // A mapping or read error ends the loop and is only logged; the caller gets the
                // rows built so far.
                LogHelper.Log.Error(e);
            }
            finally
            {
                // The reader must be closed before conn can be used again, hence the finally.
                reader.Close();
            }
            // A short or empty list may mean a logged failure rather than fewer matching rows.
            return modelList;
        }
        #endregion
        #region LoadqueuerecordhissByCheckTime
        /// <summary>
        /// 根据 CheckTime 加载 LoadqueuerecordhissByCheckTime
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCheckTime(DateTime input_CheckTime)
        {
            // Same shape again, with CheckTime as the filter column.
            string strSQL = @"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis` WHERE `CheckTime`=@CheckTime".Replace("@", "?");

            // Runs in the proxy's current transaction on the shared, already-open connection.
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(strSQL, this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter paramCheckTime = new MySql.Data.MySqlClient.MySqlParameter("CheckTime", input_CheckTime);
            // Datetime typing gives an exact-equality match on CheckTime, as with CallTime; a
            // stored value that differs from input_CheckTime by even one second is not returned.
            paramCheckTime.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Datetime;
            sqlCmd.Parameters.Add(paramCheckTime);
            List<queuerecordhis> modelList = new List<queuerecordhis>();
            // Execution errors are not caught here and pass to the caller.
            MySql.Data.MySqlClient.MySqlDataReader reader = sqlCmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Each matching row becomes its own model.
                    queuerecordhis model = new queuerecordhis();
                    model.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    model.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    model.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    model.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    model.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.WaitTime = (Int32)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model.ProcessTime = (Int32)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsProcessed = (Byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model.IsAdd = (Byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    model.IsCall = (Byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model.IsYY = (Byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.IsFinish = (Byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model.Sorce = (Int32)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    model.QueueLevel = (Int32)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Reached only when all 41 fields have been read and cast.
                    modelList.Add(model);
                }
            }
            catch (Exception e)
            {
                // Swallowed after logging; the partial list from before the failing row is
                // returned.
                LogHelper.Log.Error(e);
            }
            finally
            {
                // Closing in finally keeps the shared connection usable after both success and
                // failure.
                reader.Close();
            }
            // Never null: an empty list when nothing matched or the first row failed.
            return modelList;
        }
        #endregion
        #endregion
    }
}
