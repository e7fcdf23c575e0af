/*
 * Reads rows of the queuerecordhis table over the connection and transaction the proxy currently
 * holds, and turns each row into a queuerecordhis object. It can return the whole table, or only
 * the rows whose Queue, WinID or WinName equals a given string. Each loader sends the same
 * 41-column SELECT and binds at most one string parameter. It then walks the reader once, filling
 * every property through GetValueByReaderFieldName plus a cast, and closes the reader in a finally
 * block. The unfiltered and Queue loaders rethrow row errors after logging them, while the WinID
 * and WinName loaders log them and return the rows collected so far. this.conn and this.trans have
 * to be ready before any loader is called.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Queue.Helper;


namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {

		/// <summary>
		/// Returns every row with no filter and no ORDER BY, so the list follows the order in which
		/// the server streams the rows. An empty table gives an empty list, not null.
		/// </summary>
		public override List<queuerecordhis> Loadqueuerecordhiss()
		{
			// The text has no @ marker, so Replace changes nothing here. Because the command joins
			// this.trans, it sees changes made earlier in the same transaction.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis`".Replace("@", "?"), this.conn, this.trans);
			
			List<queuerecordhis> list = new List<queuerecordhis>();
			// ExecuteReader sits outside the try, so a failing query is neither logged here nor
			// followed by Close, and in that case there is no reader to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Each Read moves to the next row. A row is added only after all 41 properties are
				// set, so a row that fails partway is never in the list.
				while (reader.Read())
				{
					queuerecordhis info = new queuerecordhis();
					
					// GetValueByReaderFieldName returns object, and each result is cast to the
					// property's type. If it hands back another runtime type, such as an Int64 for
					// an int property, the unboxing cast throws InvalidCastException and ends the
					// loop.
					info.ID= (string)GetValueByReaderFieldName(reader, "ID", "string");
					info.Queue= (string)GetValueByReaderFieldName(reader, "Queue", "string");
					info.WinID= (string)GetValueByReaderFieldName(reader, "WinID", "string");
					info.WinName= (string)GetValueByReaderFieldName(reader, "WinName", "string");
					info.UserID= (string)GetValueByReaderFieldName(reader, "UserID", "string");
					info.UserName= (string)GetValueByReaderFieldName(reader, "UserName", "string");
					info.TypeID= (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					info.TypeName= (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					// Casts to DateTime, int, byte and decimal unbox to value types, so a null
					// return from the helper would throw rather than yield a default value.
					info.CreateTime= (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					info.StartTime= (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					info.EndTime= (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					info.WaitTime= (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					info.ProcessTime= (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					info.CustomID= (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					info.CustomIDCard= (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					info.CustomName= (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					info.CustomPhone= (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					// The Is* flags are read as byte rather than bool, so callers compare them as
					// numbers.
					info.IsProcessed= (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					info.IsAdd= (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					info.IsCall= (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					info.CallTime= (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					info.IsYY= (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					info.YYNumber= (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					info.CheckTime= (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					info.IsFinish= (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					info.FinishTime= (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					info.Evaluation= (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					info.EvaluationTime= (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					info.Sorce= (int)GetValueByReaderFieldName(reader, "Sorce", "int");
					info.QueueLevel= (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					info.Remark= (string)GetValueByReaderFieldName(reader, "Remark", "string");
					info.C1= (string)GetValueByReaderFieldName(reader, "C1", "string");
					info.C2= (string)GetValueByReaderFieldName(reader, "C2", "string");
					info.C3= (string)GetValueByReaderFieldName(reader, "C3", "string");
					info.N1= (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					info.N2= (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					info.N3= (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					info.T1= (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					info.T2= (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					info.T3= (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					info.OpenId= (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					list.Add(info);
				}
			}
			catch (Exception ex)
			{
				// A failure on any row is logged and rethrown.
				LogHelper.Log.Error(ex);
				// A plain throw keeps the original stack trace, and the partly filled list is
				// dropped. For example, a failure on row 3 of 5 leaves the caller with the
				// exception and no rows.
				throw;
			}
			finally
			{
				// MySQL Connector/NET allows only one open reader per connection, so a reader left
				// open would make later commands on this.conn fail. Closing it in finally prevents
				// that on both the normal and the error path.
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Returns rows whose Queue equals input_Queue, using the server's = comparison, so case
		/// and trailing-space handling follow the column's collation. A NULL Queue column never
		/// matches.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByQueue(string input_Queue)
		{
			// Replace turns @Queue into ?Queue, the marker form MySQL Connector/NET accepts. Any
			// other @ added to this text would be rewritten as well.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis` WHERE `Queue`=@Queue".Replace("@", "?"), this.conn, this.trans);
			// The parameter is named without a prefix to match ?Queue, and it is typed as String.
			// The value travels apart from the SQL text, so input_Queue is not spliced into the
			// query.
			MySqlParameter paramater = new MySqlParameter("Queue", input_Queue);
			paramater.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramater);

			List<queuerecordhis> list = new List<queuerecordhis>();
			// As in Loadqueuerecordhiss, errors from running the query propagate, and errors
			// while mapping rows are logged and rethrown.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// This is the same 41-property mapping as in Loadqueuerecordhiss. A column added
				// or removed must be changed in the SELECT and in these assignments together.
				while (reader.Read())
				{
					queuerecordhis info = new queuerecordhis();
					
					info.ID= (string)GetValueByReaderFieldName(reader, "ID", "string");
					info.Queue= (string)GetValueByReaderFieldName(reader, "Queue", "string");
					info.WinID= (string)GetValueByReaderFieldName(reader, "WinID", "string");
					info.WinName= (string)GetValueByReaderFieldName(reader, "WinName", "string");
					info.UserID= (string)GetValueByReaderFieldName(reader, "UserID", "string");
					info.UserName= (string)GetValueByReaderFieldName(reader, "UserName", "string");
					info.TypeID= (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					info.TypeName= (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					info.CreateTime= (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					info.StartTime= (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					info.EndTime= (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					info.WaitTime= (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					info.ProcessTime= (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					info.CustomID= (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					info.CustomIDCard= (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					info.CustomName= (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					info.CustomPhone= (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					info.IsProcessed= (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					info.IsAdd= (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					info.IsCall= (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					info.CallTime= (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					info.IsYY= (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					info.YYNumber= (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					info.CheckTime= (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					info.IsFinish= (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					info.FinishTime= (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					info.Evaluation= (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					info.EvaluationTime= (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					info.Sorce= (int)GetValueByReaderFieldName(reader, "Sorce", "int");
					info.QueueLevel= (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					info.Remark= (string)GetValueByReaderFieldName(reader, "Remark", "string");
					info.C1= (string)GetValueByReaderFieldName(reader, "C1", "string");
					info.C2= (string)GetValueByReaderFieldName(reader, "C2", "string");
					info.C3= (string)GetValueByReaderFieldName(reader, "C3", "string");
					info.N1= (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					info.N2= (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					info.N3= (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					info.T1= (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					info.T2= (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					info.T3= (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					info.OpenId= (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					list.Add(info);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				// Because of this rethrow, callers never receive a partial list from this method.
				throw;
			}
			finally
			{
				// This also runs before the rethrow leaves the method, so the connection is free
				// for any command the caller issues while handling the error.
				reader.Close();
			}
			return list;
		}

		/// <summary>
		/// Returns rows whose WinID equals input_WinID. Unlike the two loaders above, it logs a
		/// row-mapping failure and does not rethrow it, so the result may hold only the rows read
		/// before the failure.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByWinID(string input_WinID)
		{
			// Replace converts @WinID into the ?WinID marker for the bound parameter.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis` WHERE `WinID`=@WinID".Replace("@", "?"), this.conn, this.trans);
			// The parameter is bound as a String named WinID to match the ?WinID marker.
			MySqlParameter paramater = new MySqlParameter("WinID", input_WinID);
			paramater.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramater);

			List<queuerecordhis> list = new List<queuerecordhis>();
			// Only this call can still throw to the caller: a query failure escapes before the
			// try, while row failures are caught below.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecordhis info = new queuerecordhis();
					
					info.ID= (string)GetValueByReaderFieldName(reader, "ID", "string");
					info.Queue= (string)GetValueByReaderFieldName(reader, "Queue", "string");
					info.WinID= (string)GetValueByReaderFieldName(reader, "WinID", "string");
					info.WinName= (string)GetValueByReaderFieldName(reader, "WinName", "string");
					info.UserID= (string)GetValueByReaderFieldName(reader, "UserID", "string");
					info.UserName= (string)GetValueByReaderFieldName(reader, "UserName", "string");
					info.TypeID= (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					info.TypeName= (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					info.CreateTime= (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					info.StartTime= (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					info.EndTime= (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					info.WaitTime= (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					info.ProcessTime= (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					info.CustomID= (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					info.CustomIDCard= (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					info.CustomName= (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					info.CustomPhone= (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					info.IsProcessed= (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					info.IsAdd= (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					info.IsCall= (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					info.CallTime= (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					info.IsYY= (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					info.YYNumber= (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					info.CheckTime= (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					info.IsFinish= (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					info.FinishTime= (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					info.Evaluation= (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					info.EvaluationTime= (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					info.Sorce= (int)GetValueByReaderFieldName(reader, "Sorce", "int");
					info.QueueLevel= (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					info.Remark= (string)GetValueByReaderFieldName(reader, "Remark", "string");
					info.C1= (string)GetValueByReaderFieldName(reader, "C1", "string");
					info.C2= (string)GetValueByReaderFieldName(reader, "C2", "string");
					info.C3= (string)GetValueByReaderFieldName(reader, "C3", "string");
					info.N1= (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					info.N2= (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					info.N3= (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					info.T1= (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					info.T2= (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					info.T3= (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					info.OpenId= (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					list.Add(info);
				}
			}
			catch (Exception ex)
			{
				// Nothing is rethrown here. For example, with three matching rows and a bad value
				// in the second, one error is logged and the method returns a list holding only
				// the first row.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closes the reader whether the loop finished or stopped on an error, before the
				// list is returned.
				reader.Close();
			}
			// The list is empty when nothing matched or when the first row failed, so an empty
			// result alone does not show that no rows match.
			return list;
		}

		/// <summary>
		/// Returns rows whose WinName equals input_WinName, with the same handling as
		/// LoadqueuerecordhissByWinID: query errors propagate, while row errors are logged and the
		/// rows read so far are returned.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByWinName(string input_WinName)
		{
			// The only @ in this text is the WinName marker, which Replace turns into ?WinName.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis` WHERE `WinName`=@WinName".Replace("@", "?"), this.conn, this.trans);
			// input_WinName is sent as a String parameter. Since SQL = never matches NULL, rows
			// with a NULL WinName are not returned.
			MySqlParameter paramater = new MySqlParameter("WinName", input_WinName);
			paramater.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(paramater);

			List<queuerecordhis> list = new List<queuerecordhis>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuerecordhis info = new queuerecordhis();
					
					// Each call names its column and passes a type string that matches the cast on
					// the left. If a column's type changes, the string and the cast have to change
					// together.
					info.ID= (string)GetValueByReaderFieldName(reader, "ID", "string");
					info.Queue= (string)GetValueByReaderFieldName(reader, "Queue", "string");
					info.WinID= (string)GetValueByReaderFieldName(reader, "WinID", "string");
					info.WinName= (string)GetValueByReaderFieldName(reader, "WinName", "string");
					info.UserID= (string)GetValueByReaderFieldName(reader, "UserID", "string");
					info.UserName= (string)GetValueByReaderFieldName(reader, "UserName", "string");
					info.TypeID= (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					info.TypeName= (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					info.CreateTime= (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					info.StartTime= (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					info.EndTime= (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					info.WaitTime= (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					info.ProcessTime= (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					info.CustomID= (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					info.CustomIDCard= (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					info.CustomName= (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					info.CustomPhone= (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					info.IsProcessed= (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					info.IsAdd= (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					info.IsCall= (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					info.CallTime= (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					info.IsYY= (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					info.YYNumber= (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					info.CheckTime= (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					info.IsFinish= (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					info.FinishTime= (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					info.Evaluation= (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					info.EvaluationTime= (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					info.Sorce= (int)GetValueByReaderFieldName(reader, "Sorce", "int");
					info.QueueLevel= (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
					info.Remark= (string)GetValueByReaderFieldName(reader, "Remark", "string");
					info.C1= (string)GetValueByReaderFieldName(reader, "C1", "string");
					info.C2= (string)GetValueByReaderFieldName(reader, "C2", "string");
					info.C3= (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 are cast to decimal, so the helper must return a boxed decimal for
					// these columns or the cast throws.
					info.N1= (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					info.N2= (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					info.N3= (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					info.T1= (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					info.T2= (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					info.T3= (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					info.OpenId= (string)GetValueByReaderFieldName(reader, "OpenId", "string");
					list.Add(info);
				}
			}
			catch (Exception ex)
			{
				// The exception is only logged, so execution goes on to finally and then returns
				// the list built so far.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				reader.Close();
			}
			// A logged failure reaches the caller only as a shorter list.
			return list;
		}

	}
}
