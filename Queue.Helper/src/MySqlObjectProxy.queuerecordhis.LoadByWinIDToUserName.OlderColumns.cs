/*
 * Looks up history rows in the queuerecordhis table by one of four text columns (WinID, WinName,
 * UserID or UserName) and turns each row into a Model.queuerecordhis object. All four methods
 * follow the same path. An @-marked SQL string is rewritten to ? markers and run as a MySqlCommand
 * on the shared conn and trans fields with one string parameter. Each row is then read column by
 * column through GetValueByReaderFieldName, with a cast per column. Errors while reading rows are
 * logged and swallowed, so callers get the complete rows built before the failure, while an error
 * from ExecuteReader itself reaches the caller unlogged.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.Common;


namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{

        #region LoadqueuerecordhisListByWinID
        /// <summary>
        /// 根据WinID，查找queuerecordhis
        /// </summary>
		public override List<Model.queuerecordhis> LoadqueuerecordhissByWinID(string input_WinID)
        {
            #region SQL
            // The select list names forty columns, and the loop below reads those same forty
            // names, so a column added or dropped here must be added or dropped there too. The
            // filter is an exact equality, not a LIKE pattern, so a WinID of "W1" does not match
            // "W10". There is no ORDER BY, so row order is whatever the server returns.
            string sqlString = @"SELECT 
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
				FROM `queuerecordhis` WHERE `WinID`=@WinID";
            #endregion
            // Every @ in the text becomes ?, turning the marker @WinID into ?WinID. The replace is
            // blind, so any literal @ later added to this SQL would be rewritten as well.
            sqlString = sqlString.Replace("@", "?");
            // The command runs on the class's shared conn and trans fields. It therefore joins
            // whatever transaction the proxy currently holds, and conn must already be open,
            // because ExecuteReader on a closed connection throws.
            MySqlCommand mySqlCommand = new MySqlCommand(sqlString, conn, trans);
            // The parameter is registered under the bare name WinID, which must match the marker
            // text after the ? prefix. The value travels separately from the SQL text instead of
            // being spliced into it.
            MySqlParameter param_WinID = new MySqlParameter("WinID", input_WinID);
            // Fixing the type to String sends the value as text instead of letting the connector
            // infer a type from the .NET value.
            param_WinID.MySqlDbType = MySqlDbType.String;
            // One marker in the SQL, one parameter in the collection.
            mySqlCommand.Parameters.Add(param_WinID);

            // The list exists before any row is read, so a query that runs but matches nothing
            // returns an empty list, not null.
            List<Model.queuerecordhis> queuerecordhislist = new List<Model.queuerecordhis>();
            //1.利用ExecuteReader方法执行查询，并返回DataReader 对象。
            MySqlDataReader dataReader = mySqlCommand.ExecuteReader();

            // Only the reading loop sits inside this try. An exception from ExecuteReader above,
            // such as bad SQL or a closed connection, is not caught here and propagates to the
            // caller with nothing logged.
            try
            {
                //2.然后不断读取DataReader的一个数据行
                while (dataReader.Read())
                {
                    // A fresh object per row keeps earlier list entries from being overwritten. It
                    // is added to the list only after all forty assignments succeed, so a row that
                    // fails halfway is never returned.
                    Model.queuerecordhis queuerecordhisOne = new Model.queuerecordhis();
                    // Each call passes a column name and a type label, and the cast in front
                    // converts the returned object. The label and the cast must agree: a string
                    // cast throws when the object is another type, and the value-type casts below
                    // throw InvalidCastException unless the boxed type matches exactly.
                    queuerecordhisOne.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
                    queuerecordhisOne.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
                    queuerecordhisOne.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
                    queuerecordhisOne.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
                    queuerecordhisOne.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
                    queuerecordhisOne.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
                    queuerecordhisOne.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    queuerecordhisOne.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    // DateTime is a value type, so this unboxing cast cannot take null. Whatever
                    // the helper returns for CreateTime must be a boxed DateTime, or the cast
                    // throws and the loop ends in the catch.
                    queuerecordhisOne.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
                    queuerecordhisOne.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
                    queuerecordhisOne.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
                    // WaitTime and ProcessTime unbox to int. A boxed long or uint would fail here
                    // even when its value fits in an int.
                    queuerecordhisOne.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
                    queuerecordhisOne.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
                    queuerecordhisOne.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
                    queuerecordhisOne.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
                    queuerecordhisOne.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
                    queuerecordhisOne.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
                    // The Is… flag columns come back as byte values, not bool. The cast needs an
                    // exactly boxed byte, so a boxed int would fail it.
                    queuerecordhisOne.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
                    queuerecordhisOne.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
                    queuerecordhisOne.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
                    queuerecordhisOne.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
                    queuerecordhisOne.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
                    queuerecordhisOne.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
                    queuerecordhisOne.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
                    queuerecordhisOne.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
                    queuerecordhisOne.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
                    queuerecordhisOne.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
                    queuerecordhisOne.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
                    queuerecordhisOne.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
                    queuerecordhisOne.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
                    queuerecordhisOne.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
                    queuerecordhisOne.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
                    queuerecordhisOne.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
                    queuerecordhisOne.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
                    // N1 to N3 unbox to decimal, which keeps exact fractional values. A boxed
                    // double would fail this cast even if its value were representable.
                    queuerecordhisOne.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    queuerecordhisOne.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    queuerecordhisOne.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    queuerecordhisOne.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    queuerecordhisOne.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    queuerecordhisOne.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                    //3.将DataReader中的数据封装到实体对象Item中
                    queuerecordhislist.Add(queuerecordhisOne);
                }

            }
            catch (Exception ex)
            {
                // Any failure inside the loop, including a cast mismatch on a single column, is
                // logged and swallowed, and the method then returns the rows completed so far. For
                // example, if the third row's CallTime cast throws, the list holds two objects and
                // the caller sees no error.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                //4.关闭DataReader
                dataReader.Close();
            }
            //返回值
            return queuerecordhislist;
        }    

        #endregion

        #region LoadqueuerecordhisListByWinName
        /// <summary>
        /// 根据WinName，查找queuerecordhis
        /// </summary>
		public override List<Model.queuerecordhis> LoadqueuerecordhissByWinName(string input_WinName)
        {
            #region SQL
            // Uses the same forty-column list as the WinID lookup but filters on WinName. Again
            // there is no ORDER BY, so callers should not rely on the order of the returned rows.
            string sqlString = @"SELECT 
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
				FROM `queuerecordhis` WHERE `WinName`=@WinName";
            #endregion
            // Turns @WinName into ?WinName. This rewrite must happen before the command is built,
            // because the command takes the text as it stands at construction.
            sqlString = sqlString.Replace("@", "?");
            // Because conn and trans are shared with the other lookups, a call made inside an open
            // transaction reads that transaction's view of queuerecordhis, including its own
            // uncommitted writes.
            MySqlCommand mySqlCommand = new MySqlCommand(sqlString, conn, trans);
            // The bare name WinName must match the ?WinName marker after its prefix, or the marker
            // has no value bound to it.
            MySqlParameter param_WinName = new MySqlParameter("WinName", input_WinName);
            param_WinName.MySqlDbType = MySqlDbType.String;
            mySqlCommand.Parameters.Add(param_WinName);

            // Starts empty and is returned as is when no row has this WinName.
            List<Model.queuerecordhis> queuerecordhislist = new List<Model.queuerecordhis>();
            //1.利用ExecuteReader方法执行查询，并返回DataReader 对象。
            MySqlDataReader dataReader = mySqlCommand.ExecuteReader();

            // The try is paired with a finally that closes the reader on every path out of the
            // loop. A MySql.Data connection allows one open reader at a time, and every other
            // lookup here uses the same conn.
            try
            {
                //2.然后不断读取DataReader的一个数据行
                while (dataReader.Read())
                {
                    // Built and filled column by column, then appended to the list as a whole.
                    Model.queuerecordhis queuerecordhisOne = new Model.queuerecordhis();
                    queuerecordhisOne.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
                    queuerecordhisOne.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
                    queuerecordhisOne.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
                    queuerecordhisOne.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
                    queuerecordhisOne.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
                    queuerecordhisOne.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
                    queuerecordhisOne.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    queuerecordhisOne.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    queuerecordhisOne.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
                    queuerecordhisOne.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
                    queuerecordhisOne.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
                    // The helper must return a boxed int for WaitTime, because this unboxing
                    // accepts nothing wider or unsigned.
                    queuerecordhisOne.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
                    queuerecordhisOne.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
                    queuerecordhisOne.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
                    queuerecordhisOne.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
                    queuerecordhisOne.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
                    queuerecordhisOne.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
                    queuerecordhisOne.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
                    queuerecordhisOne.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
                    queuerecordhisOne.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
                    queuerecordhisOne.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
                    queuerecordhisOne.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
                    queuerecordhisOne.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
                    queuerecordhisOne.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
                    queuerecordhisOne.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
                    queuerecordhisOne.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
                    queuerecordhisOne.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
                    queuerecordhisOne.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
                    // The name Sorce must be spelled the same way here, in the select list and in
                    // the table. Changing it in only one place breaks this read.
                    queuerecordhisOne.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
                    queuerecordhisOne.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
                    queuerecordhisOne.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
                    queuerecordhisOne.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
                    queuerecordhisOne.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
                    queuerecordhisOne.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
                    queuerecordhisOne.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    queuerecordhisOne.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    queuerecordhisOne.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    queuerecordhisOne.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    queuerecordhisOne.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    queuerecordhisOne.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                    //3.将DataReader中的数据封装到实体对象Item中
                    queuerecordhislist.Add(queuerecordhisOne);
                }

            }
            catch (Exception ex)
            {
                // Logged through LogHelper.Log and not rethrown, so a WinName lookup that fails
                // mid-read looks to the caller like one that simply found fewer rows.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                //4.关闭DataReader
                dataReader.Close();
            }
            //返回值
            return queuerecordhislist;
        }    

        #endregion

        #region LoadqueuerecordhisListByUserID
        /// <summary>
        /// 根据UserID，查找queuerecordhis
        /// </summary>
		public override List<Model.queuerecordhis> LoadqueuerecordhissByUserID(string input_UserID)
        {
            #region SQL
            // Filters on UserID with equality. The select list and table are the same as in the
            // other three lookups, so a new column must be added to all four lists and all four
            // reading loops.
            string sqlString = @"SELECT 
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
				FROM `queuerecordhis` WHERE `UserID`=@UserID";
            #endregion
            // The marker becomes ?UserID.
            sqlString = sqlString.Replace("@", "?");
            // Runs on conn within trans. If trans is null, the command runs outside any
            // transaction, and commit or rollback stays with whoever owns trans.
            MySqlCommand mySqlCommand = new MySqlCommand(sqlString, conn, trans);
            // The id is passed as text, matching the string type of the UserID property read back
            // below.
            MySqlParameter param_UserID = new MySqlParameter("UserID", input_UserID);
            param_UserID.MySqlDbType = MySqlDbType.String;
            mySqlCommand.Parameters.Add(param_UserID);

            List<Model.queuerecordhis> queuerecordhislist = new List<Model.queuerecordhis>();
            //1.利用ExecuteReader方法执行查询，并返回DataReader 对象。
            MySqlDataReader dataReader = mySqlCommand.ExecuteReader();

            // A failure inside this block ends the loop early, but the rows already in the list
            // stay there and are returned.
            try
            {
                //2.然后不断读取DataReader的一个数据行
                while (dataReader.Read())
                {
                    // The assignments follow the order of the select list, which makes it easy to
                    // check that the two stay in step when columns change.
                    Model.queuerecordhis queuerecordhisOne = new Model.queuerecordhis();
                    queuerecordhisOne.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
                    queuerecordhisOne.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
                    queuerecordhisOne.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
                    queuerecordhisOne.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
                    queuerecordhisOne.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
                    queuerecordhisOne.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
                    queuerecordhisOne.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    queuerecordhisOne.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    queuerecordhisOne.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
                    queuerecordhisOne.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
                    queuerecordhisOne.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
                    queuerecordhisOne.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
                    queuerecordhisOne.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
                    queuerecordhisOne.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
                    queuerecordhisOne.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
                    queuerecordhisOne.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
                    queuerecordhisOne.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
                    // IsProcessed, IsAdd, IsCall, IsYY and IsFinish all use the byte label and a
                    // byte cast. If one column's type changes in the table, its label and cast
                    // must change together.
                    queuerecordhisOne.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
                    queuerecordhisOne.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
                    queuerecordhisOne.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
                    queuerecordhisOne.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
                    queuerecordhisOne.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
                    queuerecordhisOne.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
                    queuerecordhisOne.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
                    queuerecordhisOne.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
                    queuerecordhisOne.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
                    queuerecordhisOne.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
                    queuerecordhisOne.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
                    queuerecordhisOne.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
                    queuerecordhisOne.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
                    queuerecordhisOne.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
                    queuerecordhisOne.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
                    queuerecordhisOne.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
                    queuerecordhisOne.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
                    // These three reads must stay decimal so that fractional values are not
                    // rounded the way a double would round them.
                    queuerecordhisOne.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    queuerecordhisOne.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    queuerecordhisOne.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    queuerecordhisOne.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    queuerecordhisOne.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    queuerecordhisOne.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                    //3.将DataReader中的数据封装到实体对象Item中
                    queuerecordhislist.Add(queuerecordhisOne);
                }

            }
            catch (Exception ex)
            {
                // After logging, control passes through the finally to the return, so the caller
                // cannot tell a failed UserID read from a short result.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                //4.关闭DataReader
                dataReader.Close();
            }
            //返回值
            return queuerecordhislist;
        }    

        #endregion

        #region LoadqueuerecordhisListByUserName
        /// <summary>
        /// 根据UserName，查找queuerecordhis
        /// </summary>
		public override List<Model.queuerecordhis> LoadqueuerecordhissByUserName(string input_UserName)
        {
            #region SQL
            // Filters on UserName by whole-value equality, so "ab" does not return rows whose
            // UserName is "abc".
            string sqlString = @"SELECT 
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
				FROM `queuerecordhis` WHERE `UserName`=@UserName";
            #endregion
            // The @-to-? replace also scans the column list, but none of the backquoted names
            // holds an @, so only the filter marker changes.
            sqlString = sqlString.Replace("@", "?");
            // Uses the proxy's current conn and trans, and this method neither commits nor rolls
            // back.
            MySqlCommand mySqlCommand = new MySqlCommand(sqlString, conn, trans);
            // The user name goes in as the parameter value, so quotes or other SQL characters in a
            // name remain data and do not alter the query text.
            MySqlParameter param_UserName = new MySqlParameter("UserName", input_UserName);
            param_UserName.MySqlDbType = MySqlDbType.String;
            mySqlCommand.Parameters.Add(param_UserName);

            List<Model.queuerecordhis> queuerecordhislist = new List<Model.queuerecordhis>();
            //1.利用ExecuteReader方法执行查询，并返回DataReader 对象。
            MySqlDataReader dataReader = mySqlCommand.ExecuteReader();

            // The finally closes the reader whether the loop ends normally or by exception, which
            // frees the shared connection for the next command.
            try
            {
                //2.然后不断读取DataReader的一个数据行
                while (dataReader.Read())
                {
                    // Appended only after its last field, T3, has been set.
                    Model.queuerecordhis queuerecordhisOne = new Model.queuerecordhis();
                    queuerecordhisOne.ID = (string)GetValueByReaderFieldName(dataReader, "ID", "string");
                    queuerecordhisOne.Queue = (string)GetValueByReaderFieldName(dataReader, "Queue", "string");
                    queuerecordhisOne.WinID = (string)GetValueByReaderFieldName(dataReader, "WinID", "string");
                    queuerecordhisOne.WinName = (string)GetValueByReaderFieldName(dataReader, "WinName", "string");
                    queuerecordhisOne.UserID = (string)GetValueByReaderFieldName(dataReader, "UserID", "string");
                    queuerecordhisOne.UserName = (string)GetValueByReaderFieldName(dataReader, "UserName", "string");
                    queuerecordhisOne.TypeID = (string)GetValueByReaderFieldName(dataReader, "TypeID", "string");
                    queuerecordhisOne.TypeName = (string)GetValueByReaderFieldName(dataReader, "TypeName", "string");
                    queuerecordhisOne.CreateTime = (DateTime)GetValueByReaderFieldName(dataReader, "CreateTime", "DateTime");
                    queuerecordhisOne.StartTime = (DateTime)GetValueByReaderFieldName(dataReader, "StartTime", "DateTime");
                    queuerecordhisOne.EndTime = (DateTime)GetValueByReaderFieldName(dataReader, "EndTime", "DateTime");
                    queuerecordhisOne.WaitTime = (int)GetValueByReaderFieldName(dataReader, "WaitTime", "int");
                    queuerecordhisOne.ProcessTime = (int)GetValueByReaderFieldName(dataReader, "ProcessTime", "int");
                    queuerecordhisOne.CustomID = (string)GetValueByReaderFieldName(dataReader, "CustomID", "string");
                    queuerecordhisOne.CustomIDCard = (string)GetValueByReaderFieldName(dataReader, "CustomIDCard", "string");
                    queuerecordhisOne.CustomName = (string)GetValueByReaderFieldName(dataReader, "CustomName", "string");
                    queuerecordhisOne.CustomPhone = (string)GetValueByReaderFieldName(dataReader, "CustomPhone", "string");
                    queuerecordhisOne.IsProcessed = (byte)GetValueByReaderFieldName(dataReader, "IsProcessed", "byte");
                    queuerecordhisOne.IsAdd = (byte)GetValueByReaderFieldName(dataReader, "IsAdd", "byte");
                    queuerecordhisOne.IsCall = (byte)GetValueByReaderFieldName(dataReader, "IsCall", "byte");
                    // CallTime is one of several DateTime columns, with CheckTime, FinishTime and
                    // EvaluationTime below, that go through the same unboxing as CreateTime. Any
                    // of them coming back as something other than a boxed DateTime ends the read.
                    queuerecordhisOne.CallTime = (DateTime)GetValueByReaderFieldName(dataReader, "CallTime", "DateTime");
                    queuerecordhisOne.IsYY = (byte)GetValueByReaderFieldName(dataReader, "IsYY", "byte");
                    queuerecordhisOne.YYNumber = (string)GetValueByReaderFieldName(dataReader, "YYNumber", "string");
                    queuerecordhisOne.CheckTime = (DateTime)GetValueByReaderFieldName(dataReader, "CheckTime", "DateTime");
                    queuerecordhisOne.IsFinish = (byte)GetValueByReaderFieldName(dataReader, "IsFinish", "byte");
                    queuerecordhisOne.FinishTime = (DateTime)GetValueByReaderFieldName(dataReader, "FinishTime", "DateTime");
                    queuerecordhisOne.Evaluation = (string)GetValueByReaderFieldName(dataReader, "Evaluation", "string");
                    queuerecordhisOne.EvaluationTime = (DateTime)GetValueByReaderFieldName(dataReader, "EvaluationTime", "DateTime");
                    queuerecordhisOne.Sorce = (int)GetValueByReaderFieldName(dataReader, "Sorce", "int");
                    queuerecordhisOne.QueueLevel = (int)GetValueByReaderFieldName(dataReader, "QueueLevel", "int");
                    queuerecordhisOne.Remark = (string)GetValueByReaderFieldName(dataReader, "Remark", "string");
                    queuerecordhisOne.C1 = (string)GetValueByReaderFieldName(dataReader, "C1", "string");
                    queuerecordhisOne.C2 = (string)GetValueByReaderFieldName(dataReader, "C2", "string");
                    queuerecordhisOne.C3 = (string)GetValueByReaderFieldName(dataReader, "C3", "string");
                    queuerecordhisOne.N1 = (decimal)GetValueByReaderFieldName(dataReader, "N1", "decimal");
                    queuerecordhisOne.N2 = (decimal)GetValueByReaderFieldName(dataReader, "N2", "decimal");
                    queuerecordhisOne.N3 = (decimal)GetValueByReaderFieldName(dataReader, "N3", "decimal");
                    // T1 to T3 are the last three columns in the select list and the last reads
                    // before the row is appended.
                    queuerecordhisOne.T1 = (DateTime)GetValueByReaderFieldName(dataReader, "T1", "DateTime");
                    queuerecordhisOne.T2 = (DateTime)GetValueByReaderFieldName(dataReader, "T2", "DateTime");
                    queuerecordhisOne.T3 = (DateTime)GetValueByReaderFieldName(dataReader, "T3", "DateTime");
                    //3.将DataReader中的数据封装到实体对象Item中
                    queuerecordhislist.Add(queuerecordhisOne);
                }

            }
            catch (Exception ex)
            {
                // Handled like the other lookups: the error is logged, nothing is rethrown, and
                // the list returns with the rows completed before the failure.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                //4.关闭DataReader
                dataReader.Close();
            }
            //返回值
            return queuerecordhislist;
        }    

        #endregion
	}

}
