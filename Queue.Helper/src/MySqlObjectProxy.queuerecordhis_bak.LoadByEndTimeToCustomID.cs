/*
 * Reads rows from the MySQL table queuerecordhis_bak and turns each one into a queuerecordhis_bak
 * object, using one lookup method per filter column: EndTime, WaitTime, ProcessTime or CustomID.
 * All four methods follow the same path. Each builds the same SELECT of every column with a single
 * equality filter and binds the argument as a typed parameter. It runs the query on the class's
 * shared conn and trans, then copies each row field by field through GetValueByReaderFieldName
 * into a new object. No state is kept between calls. Besides conn and trans, the only class
 * members they share are that field helper and LogHelper.Log for errors.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		
		/// <summary>
		/// Returns every row whose EndTime equals input_EndTime. The SQL text is written with @
		/// markers and turned into ? markers by the Replace call before MySqlCommand sees it. That
		/// Replace acts on every @ in the string, so any literal @ later added to this query text
		/// would also become a ?. The command is bound to conn and trans, so it runs inside
		/// whatever transaction this proxy currently holds.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByEndTime(System.DateTime input_EndTime) { MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);

				// The parameter name has no prefix. MySQL Connector/NET matches it to the ?EndTime
				// marker that the Replace call produced, so the name here must stay spelled
				// exactly like the marker.
				MySqlParameter EndTimep = new MySqlParameter("EndTime", input_EndTime);
				// The filter is plain equality, not a range. A row matches only when its stored
				// EndTime equals the full value, time part included. So a value at midnight finds
				// only rows whose EndTime is exactly midnight, not every row from that day.
				EndTimep.MySqlDbType = MySqlDbType.Datetime;
				cmd.Parameters.Add(EndTimep);
				// The list is created before reading starts. A failure while reading throws to the
				// caller after logging.
				List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

            // The reader holds the connection until it is closed. Connector/NET allows one open
            // reader per connection, so no other command can run on conn between this call and the
            // Close in the finally block.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one. When nothing
                // matches, the loop body never runs and the empty list created above is returned.
                while (reader.Read())
                {
					// A fresh object is built for every row and nothing is shared between them.
					// Two identical rows therefore give two distinct objects in the list.
					queuerecordhis_bak obj = new queuerecordhis_bak();
			// Each field is read by column name through GetValueByReaderFieldName, which gets the
			// reader, the column name and a type-name string. The result is then cast to the
			// field's type. The type-name string and the cast have to agree: "string" pairs with
			// (string), "int" with (Int32), "byte" with (byte), "decimal" with (decimal) and
			// "DateTime" with (DateTime). Renaming a column means changing both the SELECT list
			// and this name.
			obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
			obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
			obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
			obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
			obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
			obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
			obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
			obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
			// Casting object to DateTime is an unbox, which needs a boxed DateTime exactly. Any
			// other object type throws InvalidCastException, and a null would throw
			// NullReferenceException, which the catch below logs and rethrows.
			obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
			obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
			obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
			obj.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");
			obj.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");
			obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
			obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
			obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
			obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
			// The Is* columns are read as byte values, for example IsProcessed, IsAdd, IsCall,
			// IsYY and IsFinish. An unbox to byte also demands exactly a boxed byte, so a boxed
			// int or bool coming back for these columns would fail here.
			obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
			obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
			obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
			obj.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
			obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
			obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
			obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
			obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
			obj.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
			obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
			obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
			obj.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");
			obj.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");
			obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
			obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
			obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
			obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
			// N1 to N3 are unboxed as decimal, so whatever comes back must already be a boxed
			// decimal, not a double or a string.
			obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
			obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
			obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
			obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
			obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
			obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			obj.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					// The object is added only after all of its fields are set. A failure partway
					// through a row throws before this line, so a half-filled object never reaches
					// the list.
					list.Add(obj);
                }
            }
            catch (Exception err)
            {
                // The error is logged and rethrown, so the caller never receives a partial list.
                LogHelper.Log.Error(err);
                // A bare throw keeps the original exception and its stack trace, so the caller
                // sees where the read actually failed, not this catch block.
                throw;
            }
            finally
            {
                // Closing in finally frees the connection on success and on failure alike. Without
                // it, the next command on conn would find a reader still open and fail.
                reader.Close();
            }

            // The result is never null. No match gives an empty list. Row order is whatever the
            // server returns, since there is no ORDER BY.
            return list;
		}
		
		/// <summary>
		/// Same flow as the EndTime loader, but the filter is WaitTime. It returns every row whose
		/// WaitTime equals input_WaitTime exactly, and no rows when none match.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByWaitTime(int input_WaitTime) { MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `WaitTime`=@WaitTime".Replace("@", "?"), conn, trans);

				MySqlParameter WaitTimep = new MySqlParameter("WaitTime", input_WaitTime);
				// Bound as Int32 to match the int argument, so the server compares whole numbers.
				// For example, passing 5 matches only rows storing 5.
				WaitTimep.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(WaitTimep);
				List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

            // Outside the try: query failures throw to the caller unlogged, while read failures
            // below are logged and rethrown.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Rows are read one at a time, and each completed object is appended, so the list
                // order follows the reader order.
                while (reader.Read())
                {
					queuerecordhis_bak obj = new queuerecordhis_bak();
			obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
			obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
			obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
			obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
			obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
			obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
			obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
			obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
			obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
			obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
			obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
			// Because the query filters on WaitTime, every object built here carries a WaitTime
			// equal to input_WaitTime.
			obj.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");
			obj.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");
			obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
			obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
			obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
			obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
			obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
			obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
			obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
			obj.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
			obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
			obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
			obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
			obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
			obj.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
			obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
			obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
			obj.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");
			obj.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");
			obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
			obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
			obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
			obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
			obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
			obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
			obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
			obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
			obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
			obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			obj.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					list.Add(obj);
                }
            }
            catch (Exception err)
            {
                // Logged and rethrown, as in the other loaders. No partial list is returned.
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // The reader is released here whether the loop finished or threw, so conn can run
                // the next command.
                reader.Close();
            }

            // The list is never null. When no row has this WaitTime it is empty, and several
            // matching rows each give one entry.
            return list;
		}
		
		/// <summary>
		/// Returns every row whose ProcessTime equals input_ProcessTime. The SELECT list, the
		/// mapping and the error handling are the same as in the other loaders. Only the WHERE
		/// column and the bound parameter differ.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByProcessTime(int input_ProcessTime) { MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `ProcessTime`=@ProcessTime".Replace("@", "?"), conn, trans);

				MySqlParameter ProcessTimep = new MySqlParameter("ProcessTime", input_ProcessTime);
				// Typed as Int32 to match the int argument and the ?ProcessTime marker made by the
				// Replace call.
				ProcessTimep.MySqlDbType = MySqlDbType.Int32;
				cmd.Parameters.Add(ProcessTimep);
				List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

            // As in the WaitTime loader, a failure while running the query throws from here before
            // the try block, so the catch below does not log it.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
					queuerecordhis_bak obj = new queuerecordhis_bak();
			obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
			obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
			obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
			obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
			obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
			obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
			obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
			obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
			obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
			obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
			obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
			obj.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");
			// Every object returned here carries a ProcessTime equal to input_ProcessTime, since
			// only such rows pass the filter.
			obj.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");
			obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
			obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
			obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
			obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
			obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
			obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
			obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
			obj.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
			obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
			obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
			obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
			obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
			obj.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
			obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
			obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
			obj.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");
			obj.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");
			obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
			obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
			obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
			obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
			obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
			obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
			obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
			obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
			obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
			obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			obj.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					list.Add(obj);
                }
            }
            catch (Exception err)
            {
                // Rethrown after logging, so a caller never receives a partial list.
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // Closing here keeps the one-reader-per-connection rule, on both the success and
                // the failure path.
                reader.Close();
            }

            // An empty list means no row had this ProcessTime, never that an error happened.
            // Errors throw instead.
            return list;
		}
		
		/// <summary>
		/// Returns every row whose CustomID equals input_CustomID. CustomID is not treated as
		/// unique here, so one customer value can yield many records, each mapped into its own
		/// object in reader order.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByCustomID(string input_CustomID) { MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `CustomID`=@CustomID".Replace("@", "?"), conn, trans);

				MySqlParameter CustomIDp = new MySqlParameter("CustomID", input_CustomID);
				// Bound as a string. In MySQL, string equality follows the column's collation, so
				// whether letter case matters for this match depends on how the column is defined,
				// not on this code.
				CustomIDp.MySqlDbType = MySqlDbType.String;
				cmd.Parameters.Add(CustomIDp);
				List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

            // The query runs here on conn inside trans. Only failures after this point, while
            // reading rows, pass through the logging catch.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
					queuerecordhis_bak obj = new queuerecordhis_bak();
			obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
			obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
			obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
			obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
			obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
			obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
			obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
			obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
			obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
			obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
			obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
			obj.WaitTime = (Int32)GetValueByReaderFieldName(reader, "WaitTime", "int");
			obj.ProcessTime = (Int32)GetValueByReaderFieldName(reader, "ProcessTime", "int");
			// The CustomID read back from each row satisfied the equality filter, but under a
			// case-insensitive collation its letter case can differ from input_CustomID.
			obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
			obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
			obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
			obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
			obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
			obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
			obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
			obj.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
			obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
			obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
			obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
			obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
			obj.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
			obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
			obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
			obj.Sorce = (Int32)GetValueByReaderFieldName(reader, "Sorce", "int");
			obj.QueueLevel = (Int32)GetValueByReaderFieldName(reader, "QueueLevel", "int");
			obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
			obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
			obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
			obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
			obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
			obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
			obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
			obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
			obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
			obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
			obj.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					// Objects are appended only once all of their fields have been read, as in the
					// other loaders.
					list.Add(obj);
                }
            }
            catch (Exception err)
            {
                // Logged and rethrown. No partial list is returned.
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // The reader is closed even when reading throws, which frees conn for later
                // commands in the same transaction.
                reader.Close();
            }

            // The list is empty when no record has this CustomID, and it holds one object per
            // matching row otherwise.
            return list;
		}
		
	}
}
