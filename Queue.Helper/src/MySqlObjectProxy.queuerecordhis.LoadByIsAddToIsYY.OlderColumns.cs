/*
 * Reads rows of the queuerecordhis table for MySQL, filtered by one column at a time, as four
 * overrides of the ObjectProxy query methods. Each method builds a SELECT of all forty columns
 * with a single equality condition. It binds the caller's value as one typed parameter, runs the
 * command on the proxy's conn and trans, and walks the reader row by row. Every row becomes a new
 * queuerecordhis whose properties are filled through GetValueByReaderFieldName with a type hint,
 * then unboxed. The instance is appended to a list. Once the reader is open, read or mapping
 * errors are logged and end the loop, the reader is closed, and the rows gathered so far are
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
	    /// <summary>
        /// 根据IsAdd查询表queuerecordhis
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByIsAdd(byte input_IsAdd)
	    {
            // The query names every column and matches rows on IsAdd alone. With no ORDER BY, the
            // list comes back in whatever order the server yields. The @IsAdd marker is written in
            // named-parameter style and rewritten before the command is built.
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
				FROM `queuerecordhis` WHERE `IsAdd`=@IsAdd";

            // Every '@' in the SQL text becomes '?', the marker prefix the MySQL connector
            // accepts, so @IsAdd turns into ?IsAdd; any other '@' placed in this text would be
            // rewritten too. The command runs on the proxy's conn within trans, so conn must
            // already be open and the read joins that transaction.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);  
            // The parameter name carries no prefix; the connector pairs it with the ?IsAdd marker
            // in the text. This is the only value bound.
            MySqlParameter param0 = new MySqlParameter("IsAdd", input_IsAdd);
            // The byte is sent typed as MySQL BIT instead of the type the connector would infer
            // from a byte, so input 1 matches rows whose IsAdd equals 1 and input 0 those equal to
            // 0.
            param0.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param0);

			// Created before the read, so an empty result, or a failure on the first row, still
			// returns an empty list rather than null.
			List<queuerecordhis> list = new List<queuerecordhis>();
			
            // ExecuteReader sits outside the try: if the query itself fails, the exception goes to
            // the caller unlogged, and no reader exists for the finally block to close.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
				// Read advances one row per pass and returns false after the last. Zero matching
				// rows means the body never runs.
				while (rdr.Read())
				{
			        // A fresh object per row, so the list entries never share state.
			        queuerecordhis instance = new queuerecordhis();
			
				    // Each field is fetched by column name with a type hint, then cast. For the
				    // DateTime, int, byte and decimal fields the cast is an unboxing, which throws
				    // unless the returned object is exactly that type, and that jumps to the catch
				    // below. Lookup is by name, so the order here need not follow the SELECT list,
				    // but every name used must appear in it.
				    instance.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
				    instance.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
				    instance.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
				    instance.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
				    instance.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
				    instance.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
				    instance.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
				    instance.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
				    instance.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
				    instance.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
				    instance.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
				    instance.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
				    instance.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
				    instance.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
				    instance.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
				    instance.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
				    instance.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
				    // IsProcessed, IsAdd, IsCall, IsYY and IsFinish all use the byte hint, the
				    // same type the flag queries in this class take as input.
				    instance.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
				    instance.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
				    instance.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
				    instance.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
				    instance.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
				    instance.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
				    instance.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
				    instance.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
				    instance.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
				    instance.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
				    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
				    instance.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
				    instance.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
				    instance.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
				    instance.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
				    instance.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
				    instance.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
				    // N1 to N3 are unboxed as decimal, so the decimal hint must yield a boxed
				    // decimal, not a double or another numeric type.
				    instance.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
				    instance.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
				    instance.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
				    instance.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
				    instance.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
				    instance.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
				    // The row joins the list only after all forty fields have mapped. A row that
				    // fails partway is not added.
				    list.Add(instance);
				}
			}
			catch (Exception ex)
			{
                // Any exception while reading or mapping is logged and swallowed. The loop stops,
                // and the caller receives the rows added before the failure without an exception.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing the reader frees the connection for the next command, since a MySQL
                // connection allows only one open reader at a time. This runs after success and
                // after a logged failure alike.
                rdr.Close();
            }
            // Empty when nothing matched or the first row failed; otherwise the rows read so far,
            // in reader order.
            return list;
	    }

	    /// <summary>
        /// 根据IsCall查询表queuerecordhis
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByIsCall(byte input_IsCall)
	    {
            // Same forty-column select as the IsAdd query, filtered on IsCall instead. Only the
            // WHERE clause and the bound parameter differ.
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
				FROM `queuerecordhis` WHERE `IsCall`=@IsCall";

            // @IsCall becomes ?IsCall through the same blanket '@' to '?' rewrite. The command
            // uses the proxy's current conn and trans.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);  
            // Bound by the bare name IsCall to the ?IsCall marker.
            MySqlParameter param0 = new MySqlParameter("IsCall", input_IsCall);
            // Typed as BIT, as for IsAdd: an input_IsCall of 1 matches rows whose IsCall equals 1.
            param0.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param0);

			// Returned as an empty list even when no row matches.
			List<queuerecordhis> list = new List<queuerecordhis>();
			
            // A failing query throws here straight to the caller, before any logging.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
				// One pass per matching row.
				while (rdr.Read())
				{
			        queuerecordhis instance = new queuerecordhis();
			
				    // Mapped field by field by name. A type mismatch on any unboxing cast throws
				    // into the catch and ends the loop.
				    instance.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
				    instance.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
				    instance.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
				    instance.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
				    instance.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
				    instance.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
				    instance.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
				    instance.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
				    instance.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
				    instance.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
				    instance.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
				    instance.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
				    instance.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
				    instance.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
				    instance.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
				    instance.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
				    instance.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
				    instance.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
				    instance.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
				    instance.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
				    instance.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
				    instance.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
				    instance.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
				    instance.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
				    instance.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
				    instance.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
				    instance.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
				    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
				    instance.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
				    instance.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
				    instance.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
				    instance.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
				    instance.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
				    instance.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
				    instance.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
				    instance.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
				    instance.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
				    instance.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
				    instance.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
				    instance.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
				    // Added only once the whole row has mapped.
				    list.Add(instance);
				}
			}
			catch (Exception ex)
			{
                // Logs and swallows read or mapping errors; rows already collected stay in the
                // list.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Reached whenever the reader was opened, freeing the connection for later
                // commands.
                rdr.Close();
            }
            // Rows matching IsCall, possibly cut short by a logged error.
            return list;
	    }

	    /// <summary>
        /// 根据CallTime查询表queuerecordhis
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCallTime(DateTime input_CallTime)
	    {
            // Selects rows whose CallTime equals the given value exactly. A row whose stored time
            // differs from input_CallTime in any stored part, such as the seconds, is not
            // returned, so this is a point lookup, not a range.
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
				FROM `queuerecordhis` WHERE `CallTime`=@CallTime";

            // Rewrites @CallTime to ?CallTime for the connector and runs on the shared conn and
            // trans.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);  
            // The DateTime travels as a parameter value rather than being formatted into the SQL
            // text, so this code does no text conversion of the date.
            MySqlParameter param0 = new MySqlParameter("CallTime", input_CallTime);
            // Typed as MySQL DATETIME, so the server compares a date-time with a date-time.
            param0.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param0);

			// Empty list if no CallTime matches.
			List<queuerecordhis> list = new List<queuerecordhis>();
			
            // Query failures propagate from here unlogged.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
				// Loops over every row with that exact CallTime.
				while (rdr.Read())
				{
			        // Each match gets its own instance.
			        queuerecordhis instance = new queuerecordhis();
			
				    instance.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
				    instance.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
				    instance.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
				    instance.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
				    instance.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
				    instance.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
				    instance.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
				    instance.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
				    instance.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
				    instance.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
				    instance.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
				    instance.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
				    instance.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
				    instance.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
				    instance.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
				    instance.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
				    instance.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
				    instance.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
				    instance.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
				    instance.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
				    // CallTime is read back through the same DateTime unboxing as the other time
				    // columns.
				    instance.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
				    instance.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
				    instance.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
				    instance.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
				    instance.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
				    instance.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
				    instance.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
				    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
				    instance.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
				    instance.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
				    instance.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
				    instance.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
				    instance.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
				    instance.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
				    instance.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
				    instance.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
				    instance.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
				    instance.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
				    instance.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
				    instance.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
				    // Added after the full row has mapped.
				    list.Add(instance);
				}
			}
			catch (Exception ex)
			{
                // Logged and swallowed; the partial list is still returned.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closed whether reading finished or failed.
                rdr.Close();
            }
            // Items read from rows whose CallTime equals input_CallTime.
            return list;
	    }

	    /// <summary>
        /// 根据IsYY查询表queuerecordhis
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByIsYY(byte input_IsYY)
	    {
            // Filters on IsYY with the same select list as the other three queries.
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
				FROM `queuerecordhis` WHERE `IsYY`=@IsYY";

            // @IsYY becomes ?IsYY. Like the others, the command uses the proxy's conn and trans,
            // so those must be set up before the call.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);  
            // Bound by bare name to ?IsYY.
            MySqlParameter param0 = new MySqlParameter("IsYY", input_IsYY);
            // Typed as BIT, so input 0 matches rows whose IsYY equals 0 and input 1 those equal to
            // 1.
            param0.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param0);

			// Result holder; empty, not null, when nothing matches.
			List<queuerecordhis> list = new List<queuerecordhis>();
			
            // Outside the try, so a query error is left for the caller to handle.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
				// Ends when the reader has no more rows.
				while (rdr.Read())
				{
			        queuerecordhis instance = new queuerecordhis();
			
				    instance.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
				    instance.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
				    instance.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
				    instance.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
				    instance.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
				    instance.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
				    instance.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
				    instance.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
				    instance.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
				    instance.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
				    instance.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
				    instance.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
				    instance.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
				    instance.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
				    instance.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
				    instance.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
				    instance.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
				    instance.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
				    instance.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
				    instance.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
				    instance.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
				    // IsYY is unboxed as byte like the other flags, so GetValueByReaderFieldName
				    // must hand back a boxed byte for the byte hint.
				    instance.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
				    instance.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
				    instance.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
				    instance.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
				    instance.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
				    instance.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
				    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
				    instance.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
				    instance.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
				    instance.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
				    instance.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
				    instance.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
				    instance.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
				    instance.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
				    instance.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
				    instance.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
				    instance.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
				    instance.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
				    instance.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
				    // Added only after all fields have mapped.
				    list.Add(instance);
				}
			}
			catch (Exception ex)
			{
                // Errors raised after the query started are logged and end the loop.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Releases the reader so the connection can run other commands.
                rdr.Close();
            }
            // Rows with the requested IsYY, or fewer if a logged error stopped the read.
            return list;
	    }


    }
}
