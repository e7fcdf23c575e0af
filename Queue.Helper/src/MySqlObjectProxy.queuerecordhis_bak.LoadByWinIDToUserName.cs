/*
 * Loads rows of the queuerecordhis_bak table into lists of queuerecordhis_bak objects, filtered by
 * equality on one column: WinID, WinName, UserID or UserName. Each method builds the same
 * 41-column SELECT and turns its @ marker into a ? marker. It then binds the single filter value
 * as a string parameter and runs the command on the conn and trans fields shared by the proxy.
 * Rows are read one at a time, and every column is fetched through GetValueByReaderFieldName and
 * cast to the property's type before the object is added to the list. A failure while reading is
 * logged and rethrown, and once opened the reader is closed before the method leaves.
 */
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Collections.Generic;
using MySql.Data.Types;
namespace Queue.Helper
{
    #region queuerecordhis_bak
    public partial class MySqlObjectProxy : Queue.Helper.ObjectProxy
    {
        /// <summary>
        /// 根据queuerecordhis_bak的WinID字段值查询数据
        /// </summary>
        /// <param name="input_WinID"></param>
        /// <returns>queuerecordhis_bak</returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByWinID(string input_WinID)
        {
            // The column list and the assignments in the loop below must be kept in step, because
            // each name read through GetValueByReaderFieldName is one of these columns. There is
            // no ORDER BY, so rows come back in whatever order the server picks.
            string sql = @"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `WinID`=@WinID";

            // This turns @WinID into ?WinID, the marker form the MySQL connector also accepts.
            // Replace rewrites every @ in the text, so an @ added anywhere else in this query,
            // such as inside a literal, would change as well.
            sql = sql.Replace("@", "?");
            // The command uses the proxy's conn and trans fields. When trans is an open
            // transaction, the query runs inside it and sees rows that transaction has changed but
            // not yet committed.
            MySqlCommand cmd = new MySqlCommand(sql, conn,trans);

            // The name carries no prefix and is matched to the ?WinID marker. input_WinID travels
            // as a value, not as SQL text. An empty string matches only rows whose WinID is empty.
            // If the value is sent as SQL NULL, the equality never holds and the list comes back
            // empty.
            MySqlParameter p = new MySqlParameter("WinID", input_WinID);
			// Setting the type after construction makes the value go to the server as a string,
			// whatever type the constructor inferred from the argument.
			p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // The list exists before any row is read, so a WinID with no matching rows yields this
            // empty list with Count 0 rather than null.
            List<queuerecordhis_bak> returnObj = new List<queuerecordhis_bak>();
            // ExecuteReader sits outside the try, so a failure while running the query, such as an
            // unknown column or a lost connection, reaches the caller without passing through the
            // log call below.
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                try
                {
                    // Read advances to the next row and returns false after the last one. Example:
                    // if three rows have WinID "W01", the loop body runs three times and the list
                    // holds three objects in the order the server sent them.
                    while (reader.Read())
                    {
                        queuerecordhis_bak temp_queuerecordhis_bak = new queuerecordhis_bak();
						// Each value is fetched by column name together with a type name string,
						// then cast. The string and the cast on each line must name the same type
						// as the property being set.
						temp_queuerecordhis_bak.ID= (string) GetValueByReaderFieldName(reader,"ID","string");
						temp_queuerecordhis_bak.Queue= (string) GetValueByReaderFieldName(reader,"Queue","string");
						temp_queuerecordhis_bak.WinID= (string) GetValueByReaderFieldName(reader,"WinID","string");
						temp_queuerecordhis_bak.WinName= (string) GetValueByReaderFieldName(reader,"WinName","string");
						temp_queuerecordhis_bak.UserID= (string) GetValueByReaderFieldName(reader,"UserID","string");
						temp_queuerecordhis_bak.UserName= (string) GetValueByReaderFieldName(reader,"UserName","string");
						temp_queuerecordhis_bak.TypeID= (string) GetValueByReaderFieldName(reader,"TypeID","string");
						temp_queuerecordhis_bak.TypeName= (string) GetValueByReaderFieldName(reader,"TypeName","string");
						// The DateTime, int, byte and decimal casts unbox an object. They throw if
						// the helper hands back null or a boxed value of another type, such as a
						// boxed long where int is expected. That exception ends the loop and goes
						// to the catch below.
						temp_queuerecordhis_bak.CreateTime= (DateTime) GetValueByReaderFieldName(reader,"CreateTime","DateTime");
						temp_queuerecordhis_bak.StartTime= (DateTime) GetValueByReaderFieldName(reader,"StartTime","DateTime");
						temp_queuerecordhis_bak.EndTime= (DateTime) GetValueByReaderFieldName(reader,"EndTime","DateTime");
						temp_queuerecordhis_bak.WaitTime= (int) GetValueByReaderFieldName(reader,"WaitTime","int");
						temp_queuerecordhis_bak.ProcessTime= (int) GetValueByReaderFieldName(reader,"ProcessTime","int");
						temp_queuerecordhis_bak.CustomID= (string) GetValueByReaderFieldName(reader,"CustomID","string");
						temp_queuerecordhis_bak.CustomIDCard= (string) GetValueByReaderFieldName(reader,"CustomIDCard","string");
						temp_queuerecordhis_bak.CustomName= (string) GetValueByReaderFieldName(reader,"CustomName","string");
						temp_queuerecordhis_bak.CustomPhone= (string) GetValueByReaderFieldName(reader,"CustomPhone","string");
						// The flag columns are read as byte, so IsProcessed, IsAdd, IsCall, IsYY
						// and IsFinish hold the stored number, not a bool.
						temp_queuerecordhis_bak.IsProcessed= (byte) GetValueByReaderFieldName(reader,"IsProcessed","byte");
						temp_queuerecordhis_bak.IsAdd= (byte) GetValueByReaderFieldName(reader,"IsAdd","byte");
						temp_queuerecordhis_bak.IsCall= (byte) GetValueByReaderFieldName(reader,"IsCall","byte");
						temp_queuerecordhis_bak.CallTime= (DateTime) GetValueByReaderFieldName(reader,"CallTime","DateTime");
						temp_queuerecordhis_bak.IsYY= (byte) GetValueByReaderFieldName(reader,"IsYY","byte");
						temp_queuerecordhis_bak.YYNumber= (string) GetValueByReaderFieldName(reader,"YYNumber","string");
						temp_queuerecordhis_bak.CheckTime= (DateTime) GetValueByReaderFieldName(reader,"CheckTime","DateTime");
						temp_queuerecordhis_bak.IsFinish= (byte) GetValueByReaderFieldName(reader,"IsFinish","byte");
						temp_queuerecordhis_bak.FinishTime= (DateTime) GetValueByReaderFieldName(reader,"FinishTime","DateTime");
						temp_queuerecordhis_bak.Evaluation= (string) GetValueByReaderFieldName(reader,"Evaluation","string");
						temp_queuerecordhis_bak.EvaluationTime= (DateTime) GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
						temp_queuerecordhis_bak.Sorce= (int) GetValueByReaderFieldName(reader,"Sorce","int");
						temp_queuerecordhis_bak.QueueLevel= (int) GetValueByReaderFieldName(reader,"QueueLevel","int");
						temp_queuerecordhis_bak.Remark= (string) GetValueByReaderFieldName(reader,"Remark","string");
						temp_queuerecordhis_bak.C1= (string) GetValueByReaderFieldName(reader,"C1","string");
						temp_queuerecordhis_bak.C2= (string) GetValueByReaderFieldName(reader,"C2","string");
						temp_queuerecordhis_bak.C3= (string) GetValueByReaderFieldName(reader,"C3","string");
						// N1 to N3 are read as decimal, so whatever the helper returns for these
						// columns must already be boxed as decimal for the cast to succeed.
						temp_queuerecordhis_bak.N1= (decimal) GetValueByReaderFieldName(reader,"N1","decimal");
						temp_queuerecordhis_bak.N2= (decimal) GetValueByReaderFieldName(reader,"N2","decimal");
						temp_queuerecordhis_bak.N3= (decimal) GetValueByReaderFieldName(reader,"N3","decimal");
						temp_queuerecordhis_bak.T1= (DateTime) GetValueByReaderFieldName(reader,"T1","DateTime");
						temp_queuerecordhis_bak.T2= (DateTime) GetValueByReaderFieldName(reader,"T2","DateTime");
						temp_queuerecordhis_bak.T3= (DateTime) GetValueByReaderFieldName(reader,"T3","DateTime");
						temp_queuerecordhis_bak.OpenId= (string) GetValueByReaderFieldName(reader,"OpenId","string");
                        // The object is added only after all 41 assignments have run. A row that
                        // throws partway is therefore never added to the list.
                        returnObj.Add(temp_queuerecordhis_bak);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and rethrown, so the caller never receives a list
                    // cut short by a failed row.
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    // Closing the reader here releases the connection even when the loop threw.
                    // The connector will not run another command on a connection while a reader is
                    // open on it, and later calls share conn.
                    reader.Close();
                }
            }

            // A reading failure is rethrown at the catch above, so this list is complete.
            return returnObj;
        }
        /// <summary>
        /// 根据queuerecordhis_bak的WinName字段值查询数据
        /// </summary>
        /// <param name="input_WinName"></param>
        /// <returns>queuerecordhis_bak</returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByWinName(string input_WinName)
        {
            // This is the same column list as the WinID query, with only the WHERE column changed.
            // A change to the columns has to be repeated in all four methods and in their
            // assignment blocks.
            string sql = @"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `WinName`=@WinName";

            // This turns @WinName into ?WinName, the only @ in this text.
            sql = sql.Replace("@", "?");
            // The command shares conn and trans with the other queries, so it runs on the same
            // connection and, when trans is set, inside the same transaction.
            MySqlCommand cmd = new MySqlCommand(sql, conn,trans);

            // The name WinName must match the marker text after the prefix. Renaming one without
            // the other leaves the marker unbound and the query fails when executed.
            MySqlParameter p = new MySqlParameter("WinName", input_WinName);
			p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // When no row matches, this list is returned empty, not null.
            List<queuerecordhis_bak> returnObj = new List<queuerecordhis_bak>();
            // As in the WinID query, errors from ExecuteReader itself are not logged here and pass
            // straight to the caller.
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                try
                {
                    // Names are not unique in the WHERE test. Two windows sharing a name give two
                    // rows, and both end up in the list.
                    while (reader.Read())
                    {
                        queuerecordhis_bak temp_queuerecordhis_bak = new queuerecordhis_bak();
						// The assignments match the WinID query line for line, so each cast must
						// agree with the type name string beside it.
						temp_queuerecordhis_bak.ID= (string) GetValueByReaderFieldName(reader,"ID","string");
						temp_queuerecordhis_bak.Queue= (string) GetValueByReaderFieldName(reader,"Queue","string");
						temp_queuerecordhis_bak.WinID= (string) GetValueByReaderFieldName(reader,"WinID","string");
						temp_queuerecordhis_bak.WinName= (string) GetValueByReaderFieldName(reader,"WinName","string");
						temp_queuerecordhis_bak.UserID= (string) GetValueByReaderFieldName(reader,"UserID","string");
						temp_queuerecordhis_bak.UserName= (string) GetValueByReaderFieldName(reader,"UserName","string");
						temp_queuerecordhis_bak.TypeID= (string) GetValueByReaderFieldName(reader,"TypeID","string");
						temp_queuerecordhis_bak.TypeName= (string) GetValueByReaderFieldName(reader,"TypeName","string");
						temp_queuerecordhis_bak.CreateTime= (DateTime) GetValueByReaderFieldName(reader,"CreateTime","DateTime");
						temp_queuerecordhis_bak.StartTime= (DateTime) GetValueByReaderFieldName(reader,"StartTime","DateTime");
						temp_queuerecordhis_bak.EndTime= (DateTime) GetValueByReaderFieldName(reader,"EndTime","DateTime");
						temp_queuerecordhis_bak.WaitTime= (int) GetValueByReaderFieldName(reader,"WaitTime","int");
						temp_queuerecordhis_bak.ProcessTime= (int) GetValueByReaderFieldName(reader,"ProcessTime","int");
						temp_queuerecordhis_bak.CustomID= (string) GetValueByReaderFieldName(reader,"CustomID","string");
						temp_queuerecordhis_bak.CustomIDCard= (string) GetValueByReaderFieldName(reader,"CustomIDCard","string");
						temp_queuerecordhis_bak.CustomName= (string) GetValueByReaderFieldName(reader,"CustomName","string");
						temp_queuerecordhis_bak.CustomPhone= (string) GetValueByReaderFieldName(reader,"CustomPhone","string");
						temp_queuerecordhis_bak.IsProcessed= (byte) GetValueByReaderFieldName(reader,"IsProcessed","byte");
						temp_queuerecordhis_bak.IsAdd= (byte) GetValueByReaderFieldName(reader,"IsAdd","byte");
						temp_queuerecordhis_bak.IsCall= (byte) GetValueByReaderFieldName(reader,"IsCall","byte");
						temp_queuerecordhis_bak.CallTime= (DateTime) GetValueByReaderFieldName(reader,"CallTime","DateTime");
						temp_queuerecordhis_bak.IsYY= (byte) GetValueByReaderFieldName(reader,"IsYY","byte");
						temp_queuerecordhis_bak.YYNumber= (string) GetValueByReaderFieldName(reader,"YYNumber","string");
						temp_queuerecordhis_bak.CheckTime= (DateTime) GetValueByReaderFieldName(reader,"CheckTime","DateTime");
						temp_queuerecordhis_bak.IsFinish= (byte) GetValueByReaderFieldName(reader,"IsFinish","byte");
						temp_queuerecordhis_bak.FinishTime= (DateTime) GetValueByReaderFieldName(reader,"FinishTime","DateTime");
						temp_queuerecordhis_bak.Evaluation= (string) GetValueByReaderFieldName(reader,"Evaluation","string");
						temp_queuerecordhis_bak.EvaluationTime= (DateTime) GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
						temp_queuerecordhis_bak.Sorce= (int) GetValueByReaderFieldName(reader,"Sorce","int");
						temp_queuerecordhis_bak.QueueLevel= (int) GetValueByReaderFieldName(reader,"QueueLevel","int");
						temp_queuerecordhis_bak.Remark= (string) GetValueByReaderFieldName(reader,"Remark","string");
						temp_queuerecordhis_bak.C1= (string) GetValueByReaderFieldName(reader,"C1","string");
						temp_queuerecordhis_bak.C2= (string) GetValueByReaderFieldName(reader,"C2","string");
						temp_queuerecordhis_bak.C3= (string) GetValueByReaderFieldName(reader,"C3","string");
						temp_queuerecordhis_bak.N1= (decimal) GetValueByReaderFieldName(reader,"N1","decimal");
						temp_queuerecordhis_bak.N2= (decimal) GetValueByReaderFieldName(reader,"N2","decimal");
						temp_queuerecordhis_bak.N3= (decimal) GetValueByReaderFieldName(reader,"N3","decimal");
						temp_queuerecordhis_bak.T1= (DateTime) GetValueByReaderFieldName(reader,"T1","DateTime");
						temp_queuerecordhis_bak.T2= (DateTime) GetValueByReaderFieldName(reader,"T2","DateTime");
						temp_queuerecordhis_bak.T3= (DateTime) GetValueByReaderFieldName(reader,"T3","DateTime");
						temp_queuerecordhis_bak.OpenId= (string) GetValueByReaderFieldName(reader,"OpenId","string");
                        // A row reaches the list only after every column has been read and cast
                        // without an exception.
                        returnObj.Add(temp_queuerecordhis_bak);
                    }
                }
                catch (Exception ex)
                {
                    // Logged and rethrown to the caller.
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    // The reader is closed even after a read error, so the shared connection can
                    // take the next command.
                    reader.Close();
                }
            }

            // Rows are in server order, since the query has no ORDER BY.
            return returnObj;
        }
        /// <summary>
        /// 根据queuerecordhis_bak的UserID字段值查询数据
        /// </summary>
        /// <param name="input_UserID"></param>
        /// <returns>queuerecordhis_bak</returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByUserID(string input_UserID)
        {
            // The column list is shared with the other three queries. Only the filter column,
            // UserID, is different.
            string sql = @"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `UserID`=@UserID";

            // After this replace the marker reads ?UserID, and the parameter below binds to that
            // name.
            sql = sql.Replace("@", "?");
            // The query runs on the shared conn and trans fields, like every other method here.
            MySqlCommand cmd = new MySqlCommand(sql, conn,trans);

            // input_UserID is sent as a string value. A UserID stored as text matches only when it
            // is exactly equal under the column's collation.
            MySqlParameter p = new MySqlParameter("UserID", input_UserID);
			p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            List<queuerecordhis_bak> returnObj = new List<queuerecordhis_bak>();
            // The reader is opened outside the try, so only failures during row reading are logged
            // by the catch below.
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                try
                {
                    // Each pass builds one object from the current row. Example: a UserID with no
                    // rows skips the loop entirely and the empty list is returned.
                    while (reader.Read())
                    {
                        queuerecordhis_bak temp_queuerecordhis_bak = new queuerecordhis_bak();
						temp_queuerecordhis_bak.ID= (string) GetValueByReaderFieldName(reader,"ID","string");
						temp_queuerecordhis_bak.Queue= (string) GetValueByReaderFieldName(reader,"Queue","string");
						temp_queuerecordhis_bak.WinID= (string) GetValueByReaderFieldName(reader,"WinID","string");
						temp_queuerecordhis_bak.WinName= (string) GetValueByReaderFieldName(reader,"WinName","string");
						temp_queuerecordhis_bak.UserID= (string) GetValueByReaderFieldName(reader,"UserID","string");
						temp_queuerecordhis_bak.UserName= (string) GetValueByReaderFieldName(reader,"UserName","string");
						temp_queuerecordhis_bak.TypeID= (string) GetValueByReaderFieldName(reader,"TypeID","string");
						temp_queuerecordhis_bak.TypeName= (string) GetValueByReaderFieldName(reader,"TypeName","string");
						temp_queuerecordhis_bak.CreateTime= (DateTime) GetValueByReaderFieldName(reader,"CreateTime","DateTime");
						temp_queuerecordhis_bak.StartTime= (DateTime) GetValueByReaderFieldName(reader,"StartTime","DateTime");
						temp_queuerecordhis_bak.EndTime= (DateTime) GetValueByReaderFieldName(reader,"EndTime","DateTime");
						temp_queuerecordhis_bak.WaitTime= (int) GetValueByReaderFieldName(reader,"WaitTime","int");
						temp_queuerecordhis_bak.ProcessTime= (int) GetValueByReaderFieldName(reader,"ProcessTime","int");
						temp_queuerecordhis_bak.CustomID= (string) GetValueByReaderFieldName(reader,"CustomID","string");
						temp_queuerecordhis_bak.CustomIDCard= (string) GetValueByReaderFieldName(reader,"CustomIDCard","string");
						temp_queuerecordhis_bak.CustomName= (string) GetValueByReaderFieldName(reader,"CustomName","string");
						temp_queuerecordhis_bak.CustomPhone= (string) GetValueByReaderFieldName(reader,"CustomPhone","string");
						temp_queuerecordhis_bak.IsProcessed= (byte) GetValueByReaderFieldName(reader,"IsProcessed","byte");
						temp_queuerecordhis_bak.IsAdd= (byte) GetValueByReaderFieldName(reader,"IsAdd","byte");
						temp_queuerecordhis_bak.IsCall= (byte) GetValueByReaderFieldName(reader,"IsCall","byte");
						temp_queuerecordhis_bak.CallTime= (DateTime) GetValueByReaderFieldName(reader,"CallTime","DateTime");
						temp_queuerecordhis_bak.IsYY= (byte) GetValueByReaderFieldName(reader,"IsYY","byte");
						temp_queuerecordhis_bak.YYNumber= (string) GetValueByReaderFieldName(reader,"YYNumber","string");
						temp_queuerecordhis_bak.CheckTime= (DateTime) GetValueByReaderFieldName(reader,"CheckTime","DateTime");
						temp_queuerecordhis_bak.IsFinish= (byte) GetValueByReaderFieldName(reader,"IsFinish","byte");
						temp_queuerecordhis_bak.FinishTime= (DateTime) GetValueByReaderFieldName(reader,"FinishTime","DateTime");
						temp_queuerecordhis_bak.Evaluation= (string) GetValueByReaderFieldName(reader,"Evaluation","string");
						temp_queuerecordhis_bak.EvaluationTime= (DateTime) GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
						temp_queuerecordhis_bak.Sorce= (int) GetValueByReaderFieldName(reader,"Sorce","int");
						temp_queuerecordhis_bak.QueueLevel= (int) GetValueByReaderFieldName(reader,"QueueLevel","int");
						temp_queuerecordhis_bak.Remark= (string) GetValueByReaderFieldName(reader,"Remark","string");
						temp_queuerecordhis_bak.C1= (string) GetValueByReaderFieldName(reader,"C1","string");
						temp_queuerecordhis_bak.C2= (string) GetValueByReaderFieldName(reader,"C2","string");
						temp_queuerecordhis_bak.C3= (string) GetValueByReaderFieldName(reader,"C3","string");
						temp_queuerecordhis_bak.N1= (decimal) GetValueByReaderFieldName(reader,"N1","decimal");
						temp_queuerecordhis_bak.N2= (decimal) GetValueByReaderFieldName(reader,"N2","decimal");
						temp_queuerecordhis_bak.N3= (decimal) GetValueByReaderFieldName(reader,"N3","decimal");
						temp_queuerecordhis_bak.T1= (DateTime) GetValueByReaderFieldName(reader,"T1","DateTime");
						temp_queuerecordhis_bak.T2= (DateTime) GetValueByReaderFieldName(reader,"T2","DateTime");
						temp_queuerecordhis_bak.T3= (DateTime) GetValueByReaderFieldName(reader,"T3","DateTime");
						temp_queuerecordhis_bak.OpenId= (string) GetValueByReaderFieldName(reader,"OpenId","string");
                        // Objects are added in the order the rows arrive.
                        returnObj.Add(temp_queuerecordhis_bak);
                    }
                }
                catch (Exception ex)
                {
                    // Logged and rethrown, so a list cut short by an error is never returned.
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    // Closing in finally frees the connection whether the loop finished or threw.
                    reader.Close();
                }
            }

            // The list holds one object per matching row, possibly none.
            return returnObj;
        }
        /// <summary>
        /// 根据queuerecordhis_bak的UserName字段值查询数据
        /// </summary>
        /// <param name="input_UserName"></param>
        /// <returns>queuerecordhis_bak</returns>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByUserName(string input_UserName)
        {
            // The column list is the same as in the other queries, filtered here on UserName.
            string sql = @"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `UserName`=@UserName";

            // This turns @UserName into ?UserName for the connector.
            sql = sql.Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(sql, conn,trans);

            // input_UserName is bound by the bare name UserName, and that name must stay equal to
            // the marker text.
            MySqlParameter p = new MySqlParameter("UserName", input_UserName);
			p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            List<queuerecordhis_bak> returnObj = new List<queuerecordhis_bak>();
            // Errors thrown by ExecuteReader bypass the catch and its log call.
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                try
                {
                    // Several users may share a name, so this loop can add more than one object
                    // for a single UserName.
                    while (reader.Read())
                    {
                        queuerecordhis_bak temp_queuerecordhis_bak = new queuerecordhis_bak();
						temp_queuerecordhis_bak.ID= (string) GetValueByReaderFieldName(reader,"ID","string");
						temp_queuerecordhis_bak.Queue= (string) GetValueByReaderFieldName(reader,"Queue","string");
						temp_queuerecordhis_bak.WinID= (string) GetValueByReaderFieldName(reader,"WinID","string");
						temp_queuerecordhis_bak.WinName= (string) GetValueByReaderFieldName(reader,"WinName","string");
						temp_queuerecordhis_bak.UserID= (string) GetValueByReaderFieldName(reader,"UserID","string");
						temp_queuerecordhis_bak.UserName= (string) GetValueByReaderFieldName(reader,"UserName","string");
						temp_queuerecordhis_bak.TypeID= (string) GetValueByReaderFieldName(reader,"TypeID","string");
						temp_queuerecordhis_bak.TypeName= (string) GetValueByReaderFieldName(reader,"TypeName","string");
						temp_queuerecordhis_bak.CreateTime= (DateTime) GetValueByReaderFieldName(reader,"CreateTime","DateTime");
						temp_queuerecordhis_bak.StartTime= (DateTime) GetValueByReaderFieldName(reader,"StartTime","DateTime");
						temp_queuerecordhis_bak.EndTime= (DateTime) GetValueByReaderFieldName(reader,"EndTime","DateTime");
						temp_queuerecordhis_bak.WaitTime= (int) GetValueByReaderFieldName(reader,"WaitTime","int");
						temp_queuerecordhis_bak.ProcessTime= (int) GetValueByReaderFieldName(reader,"ProcessTime","int");
						temp_queuerecordhis_bak.CustomID= (string) GetValueByReaderFieldName(reader,"CustomID","string");
						temp_queuerecordhis_bak.CustomIDCard= (string) GetValueByReaderFieldName(reader,"CustomIDCard","string");
						temp_queuerecordhis_bak.CustomName= (string) GetValueByReaderFieldName(reader,"CustomName","string");
						temp_queuerecordhis_bak.CustomPhone= (string) GetValueByReaderFieldName(reader,"CustomPhone","string");
						temp_queuerecordhis_bak.IsProcessed= (byte) GetValueByReaderFieldName(reader,"IsProcessed","byte");
						temp_queuerecordhis_bak.IsAdd= (byte) GetValueByReaderFieldName(reader,"IsAdd","byte");
						temp_queuerecordhis_bak.IsCall= (byte) GetValueByReaderFieldName(reader,"IsCall","byte");
						temp_queuerecordhis_bak.CallTime= (DateTime) GetValueByReaderFieldName(reader,"CallTime","DateTime");
						temp_queuerecordhis_bak.IsYY= (byte) GetValueByReaderFieldName(reader,"IsYY","byte");
						temp_queuerecordhis_bak.YYNumber= (string) GetValueByReaderFieldName(reader,"YYNumber","string");
						temp_queuerecordhis_bak.CheckTime= (DateTime) GetValueByReaderFieldName(reader,"CheckTime","DateTime");
						temp_queuerecordhis_bak.IsFinish= (byte) GetValueByReaderFieldName(reader,"IsFinish","byte");
						temp_queuerecordhis_bak.FinishTime= (DateTime) GetValueByReaderFieldName(reader,"FinishTime","DateTime");
						temp_queuerecordhis_bak.Evaluation= (string) GetValueByReaderFieldName(reader,"Evaluation","string");
						temp_queuerecordhis_bak.EvaluationTime= (DateTime) GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
						temp_queuerecordhis_bak.Sorce= (int) GetValueByReaderFieldName(reader,"Sorce","int");
						temp_queuerecordhis_bak.QueueLevel= (int) GetValueByReaderFieldName(reader,"QueueLevel","int");
						temp_queuerecordhis_bak.Remark= (string) GetValueByReaderFieldName(reader,"Remark","string");
						temp_queuerecordhis_bak.C1= (string) GetValueByReaderFieldName(reader,"C1","string");
						temp_queuerecordhis_bak.C2= (string) GetValueByReaderFieldName(reader,"C2","string");
						temp_queuerecordhis_bak.C3= (string) GetValueByReaderFieldName(reader,"C3","string");
						temp_queuerecordhis_bak.N1= (decimal) GetValueByReaderFieldName(reader,"N1","decimal");
						temp_queuerecordhis_bak.N2= (decimal) GetValueByReaderFieldName(reader,"N2","decimal");
						temp_queuerecordhis_bak.N3= (decimal) GetValueByReaderFieldName(reader,"N3","decimal");
						temp_queuerecordhis_bak.T1= (DateTime) GetValueByReaderFieldName(reader,"T1","DateTime");
						temp_queuerecordhis_bak.T2= (DateTime) GetValueByReaderFieldName(reader,"T2","DateTime");
						temp_queuerecordhis_bak.T3= (DateTime) GetValueByReaderFieldName(reader,"T3","DateTime");
						// OpenId is the last of the 41 columns, so a new column would be assigned
						// after this line and listed in the SELECT above.
						temp_queuerecordhis_bak.OpenId= (string) GetValueByReaderFieldName(reader,"OpenId","string");
                        returnObj.Add(temp_queuerecordhis_bak);
                    }
                }
                catch (Exception ex)
                {
                    // Logged and rethrown to the caller.
                    LogHelper.Log.Error(ex);
                    throw;
                }
                finally
                {
                    // The reader is closed before control returns, whether the loop finished or
                    // threw.
                    reader.Close();
                }
            }

            // An empty list means no row had this UserName. A failure never returns here, because
            // it is rethrown above.
            return returnObj;
        }
    }
    #endregion
}
