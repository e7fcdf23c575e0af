/*
 * Reads rows of the MySQL queueperformance table into queueperformance objects, either by exact
 * match on a single column or through a filtered, ordered and paged search. Every method builds a
 * MySqlCommand on the class's conn and trans members, so reads run in the same session and
 * transaction as other work through this proxy. Each method then binds its filter values as
 * parameters, opens a reader and copies all nineteen selected columns into a new object through
 * GetValueByReaderFieldName. Errors raised while reading rows are logged through LogHelper and
 * swallowed, so callers receive whatever was read before the failure. The reader is closed in a
 * finally block in every method, which frees the connection for the next command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;


namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose ServiceScore equals the argument, with the comparison done by
		/// MySQL on the decimal column. No ORDER BY is given, so the row order is whatever the
		/// server returns, and the list is empty when nothing matches.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByServiceScore(decimal input_ServiceScore)
		{
			// The SQL is written with an @ placeholder, and Replace turns every "@" in the text
			// into "?". The parameter added below must carry the same name, ServiceScore, so that
			// it binds to ?ServiceScore.
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Month`\r\n\t\t\t\t, `Account`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CallCount`\r\n\t\t\t\t, `NoBusinessVolume`\r\n\t\t\t\t, `NoBusinessScore`\r\n\t\t\t\t, `BusinessVolume`\r\n\t\t\t\t, `BusinessScore`\r\n\t\t\t\t, `GSBusinessVolume`\r\n\t\t\t\t, `GSBusinessScore`\r\n\t\t\t\t, `SumScore`\r\n\t\t\t\t, `CalculatedScore`\r\n\t\t\t\t, `ReceiveScore`\r\n\t\t\t\t, `ServiceScore`\r\n\t\t\t\t, `AttendanceScore`\r\n\t\t\t\t, `OtherScore`\r\n\t\t\t\t, `TotalScore`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\tFROM `queueperformance` WHERE `ServiceScore`=@ServiceScore".Replace("@", "?"), conn, trans);

			// Setting MySqlDbType to Decimal fixes the wire type instead of leaving the connector
			// to infer it from the CLR value.
			MySqlParameter pm0 = new MySqlParameter("ServiceScore", input_ServiceScore) { MySqlDbType=MySqlDbType.Decimal};
			cmd.Parameters.Add(pm0);

			List<queueperformance> objs = new List<queueperformance>();

			// ExecuteReader sits outside the try block, so a failure to run the query reaches the
			// caller instead of being logged. In that case there is no reader for the finally
			// block to close.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				// Each Read advances one row, and each row becomes one new object. The loop ends
				// when Read returns false.
				while (dr.Read())
				{
					queueperformance obj = new queueperformance();
					// The type tag passed to GetValueByReaderFieldName and the cast in front of
					// the call must name the same type. If the returned object is not of that
					// type, the cast throws InvalidCastException, the catch below logs it, and the
					// loop stops with a partial list.
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
					obj.Month = (string)GetValueByReaderFieldName(dr, "Month", "string");
					obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
					obj.CallCount = (int)GetValueByReaderFieldName(dr, "CallCount", "int");
					obj.NoBusinessVolume = (int)GetValueByReaderFieldName(dr, "NoBusinessVolume", "int");
					obj.NoBusinessScore = (decimal)GetValueByReaderFieldName(dr, "NoBusinessScore", "decimal");
					obj.BusinessVolume = (int)GetValueByReaderFieldName(dr, "BusinessVolume", "int");
					obj.BusinessScore = (decimal)GetValueByReaderFieldName(dr, "BusinessScore", "decimal");
					obj.GSBusinessVolume = (int)GetValueByReaderFieldName(dr, "GSBusinessVolume", "int");
					obj.GSBusinessScore = (decimal)GetValueByReaderFieldName(dr, "GSBusinessScore", "decimal");
					obj.SumScore = (decimal)GetValueByReaderFieldName(dr, "SumScore", "decimal");
					obj.CalculatedScore = (decimal)GetValueByReaderFieldName(dr, "CalculatedScore", "decimal");
					obj.ReceiveScore = (decimal)GetValueByReaderFieldName(dr, "ReceiveScore", "decimal");
					obj.ServiceScore = (decimal)GetValueByReaderFieldName(dr, "ServiceScore", "decimal");
					obj.AttendanceScore = (decimal)GetValueByReaderFieldName(dr, "AttendanceScore", "decimal");
					obj.OtherScore = (decimal)GetValueByReaderFieldName(dr, "OtherScore", "decimal");
					obj.TotalScore = (decimal)GetValueByReaderFieldName(dr, "TotalScore", "decimal");
					obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
					// The object is added only after all nineteen fields are assigned, so a row
					// that fails partway through is never placed in the list.
					objs.Add(obj);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and not rethrown. The rows already added stay in objs,
				// so a caller cannot tell a failed read from a short result.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// MySQL connections allow only one open reader at a time, so closing here is what
				// lets the next command on conn run.
				dr.Close();
			}
			return objs;
		}

		/// <summary>
		/// Same flow as the ServiceScore lookup, filtered on an exact AttendanceScore match.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByAttendanceScore(decimal input_AttendanceScore)
		{
			// The @AttendanceScore marker becomes ?AttendanceScore and binds to the parameter
			// named AttendanceScore below.
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Month`\r\n\t\t\t\t, `Account`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CallCount`\r\n\t\t\t\t, `NoBusinessVolume`\r\n\t\t\t\t, `NoBusinessScore`\r\n\t\t\t\t, `BusinessVolume`\r\n\t\t\t\t, `BusinessScore`\r\n\t\t\t\t, `GSBusinessVolume`\r\n\t\t\t\t, `GSBusinessScore`\r\n\t\t\t\t, `SumScore`\r\n\t\t\t\t, `CalculatedScore`\r\n\t\t\t\t, `ReceiveScore`\r\n\t\t\t\t, `ServiceScore`\r\n\t\t\t\t, `AttendanceScore`\r\n\t\t\t\t, `OtherScore`\r\n\t\t\t\t, `TotalScore`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\tFROM `queueperformance` WHERE `AttendanceScore`=@AttendanceScore".Replace("@", "?"), conn, trans);

			MySqlParameter pm0 = new MySqlParameter("AttendanceScore", input_AttendanceScore) { MySqlDbType=MySqlDbType.Decimal};
			cmd.Parameters.Add(pm0);

			List<queueperformance> objs = new List<queueperformance>();

			// Query execution errors propagate to the caller, while errors raised during row
			// reading are logged and swallowed.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					queueperformance obj = new queueperformance();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
					obj.Month = (string)GetValueByReaderFieldName(dr, "Month", "string");
					obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
					obj.CallCount = (int)GetValueByReaderFieldName(dr, "CallCount", "int");
					obj.NoBusinessVolume = (int)GetValueByReaderFieldName(dr, "NoBusinessVolume", "int");
					obj.NoBusinessScore = (decimal)GetValueByReaderFieldName(dr, "NoBusinessScore", "decimal");
					obj.BusinessVolume = (int)GetValueByReaderFieldName(dr, "BusinessVolume", "int");
					obj.BusinessScore = (decimal)GetValueByReaderFieldName(dr, "BusinessScore", "decimal");
					obj.GSBusinessVolume = (int)GetValueByReaderFieldName(dr, "GSBusinessVolume", "int");
					obj.GSBusinessScore = (decimal)GetValueByReaderFieldName(dr, "GSBusinessScore", "decimal");
					obj.SumScore = (decimal)GetValueByReaderFieldName(dr, "SumScore", "decimal");
					obj.CalculatedScore = (decimal)GetValueByReaderFieldName(dr, "CalculatedScore", "decimal");
					obj.ReceiveScore = (decimal)GetValueByReaderFieldName(dr, "ReceiveScore", "decimal");
					obj.ServiceScore = (decimal)GetValueByReaderFieldName(dr, "ServiceScore", "decimal");
					obj.AttendanceScore = (decimal)GetValueByReaderFieldName(dr, "AttendanceScore", "decimal");
					obj.OtherScore = (decimal)GetValueByReaderFieldName(dr, "OtherScore", "decimal");
					obj.TotalScore = (decimal)GetValueByReaderFieldName(dr, "TotalScore", "decimal");
					obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
					objs.Add(obj);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			return objs;
		}

		/// <summary>
		/// Same flow as the other decimal lookups, filtered on an exact OtherScore match.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByOtherScore(decimal input_OtherScore)
		{
			// The "@" is replaced by "?" before execution, so the marker matches the parameter
			// named OtherScore.
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Month`\r\n\t\t\t\t, `Account`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CallCount`\r\n\t\t\t\t, `NoBusinessVolume`\r\n\t\t\t\t, `NoBusinessScore`\r\n\t\t\t\t, `BusinessVolume`\r\n\t\t\t\t, `BusinessScore`\r\n\t\t\t\t, `GSBusinessVolume`\r\n\t\t\t\t, `GSBusinessScore`\r\n\t\t\t\t, `SumScore`\r\n\t\t\t\t, `CalculatedScore`\r\n\t\t\t\t, `ReceiveScore`\r\n\t\t\t\t, `ServiceScore`\r\n\t\t\t\t, `AttendanceScore`\r\n\t\t\t\t, `OtherScore`\r\n\t\t\t\t, `TotalScore`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\tFROM `queueperformance` WHERE `OtherScore`=@OtherScore".Replace("@", "?"), conn, trans);

			MySqlParameter pm0 = new MySqlParameter("OtherScore", input_OtherScore) { MySqlDbType=MySqlDbType.Decimal};
			cmd.Parameters.Add(pm0);

			List<queueperformance> objs = new List<queueperformance>();

			// As in the other lookups, only the read loop is guarded. Execution errors are not
			// caught here.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					queueperformance obj = new queueperformance();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
					obj.Month = (string)GetValueByReaderFieldName(dr, "Month", "string");
					obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
					obj.CallCount = (int)GetValueByReaderFieldName(dr, "CallCount", "int");
					obj.NoBusinessVolume = (int)GetValueByReaderFieldName(dr, "NoBusinessVolume", "int");
					obj.NoBusinessScore = (decimal)GetValueByReaderFieldName(dr, "NoBusinessScore", "decimal");
					obj.BusinessVolume = (int)GetValueByReaderFieldName(dr, "BusinessVolume", "int");
					obj.BusinessScore = (decimal)GetValueByReaderFieldName(dr, "BusinessScore", "decimal");
					obj.GSBusinessVolume = (int)GetValueByReaderFieldName(dr, "GSBusinessVolume", "int");
					obj.GSBusinessScore = (decimal)GetValueByReaderFieldName(dr, "GSBusinessScore", "decimal");
					obj.SumScore = (decimal)GetValueByReaderFieldName(dr, "SumScore", "decimal");
					obj.CalculatedScore = (decimal)GetValueByReaderFieldName(dr, "CalculatedScore", "decimal");
					obj.ReceiveScore = (decimal)GetValueByReaderFieldName(dr, "ReceiveScore", "decimal");
					obj.ServiceScore = (decimal)GetValueByReaderFieldName(dr, "ServiceScore", "decimal");
					obj.AttendanceScore = (decimal)GetValueByReaderFieldName(dr, "AttendanceScore", "decimal");
					obj.OtherScore = (decimal)GetValueByReaderFieldName(dr, "OtherScore", "decimal");
					obj.TotalScore = (decimal)GetValueByReaderFieldName(dr, "TotalScore", "decimal");
					obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
					objs.Add(obj);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			return objs;
		}

		/// <summary>
		/// Same flow, filtered on an exact TotalScore match.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByTotalScore(decimal input_TotalScore)
		{
			// The placeholder is rewritten to ?TotalScore to match the decimal parameter added
			// next.
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Month`\r\n\t\t\t\t, `Account`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CallCount`\r\n\t\t\t\t, `NoBusinessVolume`\r\n\t\t\t\t, `NoBusinessScore`\r\n\t\t\t\t, `BusinessVolume`\r\n\t\t\t\t, `BusinessScore`\r\n\t\t\t\t, `GSBusinessVolume`\r\n\t\t\t\t, `GSBusinessScore`\r\n\t\t\t\t, `SumScore`\r\n\t\t\t\t, `CalculatedScore`\r\n\t\t\t\t, `ReceiveScore`\r\n\t\t\t\t, `ServiceScore`\r\n\t\t\t\t, `AttendanceScore`\r\n\t\t\t\t, `OtherScore`\r\n\t\t\t\t, `TotalScore`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\tFROM `queueperformance` WHERE `TotalScore`=@TotalScore".Replace("@", "?"), conn, trans);

			MySqlParameter pm0 = new MySqlParameter("TotalScore", input_TotalScore) { MySqlDbType=MySqlDbType.Decimal};
			cmd.Parameters.Add(pm0);

			List<queueperformance> objs = new List<queueperformance>();

			// The reader must be closed before conn can run another command, and the finally block
			// below guarantees that.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					queueperformance obj = new queueperformance();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
					obj.Month = (string)GetValueByReaderFieldName(dr, "Month", "string");
					obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
					obj.CallCount = (int)GetValueByReaderFieldName(dr, "CallCount", "int");
					obj.NoBusinessVolume = (int)GetValueByReaderFieldName(dr, "NoBusinessVolume", "int");
					obj.NoBusinessScore = (decimal)GetValueByReaderFieldName(dr, "NoBusinessScore", "decimal");
					obj.BusinessVolume = (int)GetValueByReaderFieldName(dr, "BusinessVolume", "int");
					obj.BusinessScore = (decimal)GetValueByReaderFieldName(dr, "BusinessScore", "decimal");
					obj.GSBusinessVolume = (int)GetValueByReaderFieldName(dr, "GSBusinessVolume", "int");
					obj.GSBusinessScore = (decimal)GetValueByReaderFieldName(dr, "GSBusinessScore", "decimal");
					obj.SumScore = (decimal)GetValueByReaderFieldName(dr, "SumScore", "decimal");
					obj.CalculatedScore = (decimal)GetValueByReaderFieldName(dr, "CalculatedScore", "decimal");
					obj.ReceiveScore = (decimal)GetValueByReaderFieldName(dr, "ReceiveScore", "decimal");
					obj.ServiceScore = (decimal)GetValueByReaderFieldName(dr, "ServiceScore", "decimal");
					obj.AttendanceScore = (decimal)GetValueByReaderFieldName(dr, "AttendanceScore", "decimal");
					obj.OtherScore = (decimal)GetValueByReaderFieldName(dr, "OtherScore", "decimal");
					obj.TotalScore = (decimal)GetValueByReaderFieldName(dr, "TotalScore", "decimal");
					obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
					objs.Add(obj);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			return objs;
		}

		/// <summary>
		/// The only lookup with a string key. The match is decided by MySQL under the GroupId
		/// column's collation, so case and trailing-space handling are the server's.
		/// </summary>
		public override List<queueperformance> LoadqueueperformancesByGroupId(string input_GroupId)
		{
			MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Month`\r\n\t\t\t\t, `Account`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CallCount`\r\n\t\t\t\t, `NoBusinessVolume`\r\n\t\t\t\t, `NoBusinessScore`\r\n\t\t\t\t, `BusinessVolume`\r\n\t\t\t\t, `BusinessScore`\r\n\t\t\t\t, `GSBusinessVolume`\r\n\t\t\t\t, `GSBusinessScore`\r\n\t\t\t\t, `SumScore`\r\n\t\t\t\t, `CalculatedScore`\r\n\t\t\t\t, `ReceiveScore`\r\n\t\t\t\t, `ServiceScore`\r\n\t\t\t\t, `AttendanceScore`\r\n\t\t\t\t, `OtherScore`\r\n\t\t\t\t, `TotalScore`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\tFROM `queueperformance` WHERE `GroupId`=@GroupId".Replace("@", "?"), conn, trans);

			// MySqlDbType.String sends the value as character data to match the text column.
			MySqlParameter pm0 = new MySqlParameter("GroupId", input_GroupId) { MySqlDbType=MySqlDbType.String};
			cmd.Parameters.Add(pm0);

			List<queueperformance> objs = new List<queueperformance>();

			// Errors from executing the query propagate, while read errors are logged and yield a
			// partial list.
			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					queueperformance obj = new queueperformance();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
					obj.Month = (string)GetValueByReaderFieldName(dr, "Month", "string");
					obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
					obj.CallCount = (int)GetValueByReaderFieldName(dr, "CallCount", "int");
					obj.NoBusinessVolume = (int)GetValueByReaderFieldName(dr, "NoBusinessVolume", "int");
					obj.NoBusinessScore = (decimal)GetValueByReaderFieldName(dr, "NoBusinessScore", "decimal");
					obj.BusinessVolume = (int)GetValueByReaderFieldName(dr, "BusinessVolume", "int");
					obj.BusinessScore = (decimal)GetValueByReaderFieldName(dr, "BusinessScore", "decimal");
					obj.GSBusinessVolume = (int)GetValueByReaderFieldName(dr, "GSBusinessVolume", "int");
					obj.GSBusinessScore = (decimal)GetValueByReaderFieldName(dr, "GSBusinessScore", "decimal");
					obj.SumScore = (decimal)GetValueByReaderFieldName(dr, "SumScore", "decimal");
					obj.CalculatedScore = (decimal)GetValueByReaderFieldName(dr, "CalculatedScore", "decimal");
					obj.ReceiveScore = (decimal)GetValueByReaderFieldName(dr, "ReceiveScore", "decimal");
					obj.ServiceScore = (decimal)GetValueByReaderFieldName(dr, "ServiceScore", "decimal");
					obj.AttendanceScore = (decimal)GetValueByReaderFieldName(dr, "AttendanceScore", "decimal");
					obj.OtherScore = (decimal)GetValueByReaderFieldName(dr, "OtherScore", "decimal");
					obj.TotalScore = (decimal)GetValueByReaderFieldName(dr, "TotalScore", "decimal");
					obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
					objs.Add(obj);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
			return objs;
		}

		/// <summary>
		/// Builds one filtered query from the Search_queueperformance fields and returns a
		/// SearchModel. Its Total holds the number of rows matching the filters regardless of
		/// paging, and its Objs holds only the requested page.
		/// </summary>
		public override SearchModel<queueperformance> Searchqueueperformance(Search_queueperformance args)
		{
			SearchModel<queueperformance> sm = new SearchModel<queueperformance>();
			// WHERE 1=1 is always true, so the query matches every row until the helper calls
			// below add their conditions to sbCols.
			StringBuilder sbCols = new StringBuilder("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Month`\r\n\t\t\t\t, `Account`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `CallCount`\r\n\t\t\t\t, `NoBusinessVolume`\r\n\t\t\t\t, `NoBusinessScore`\r\n\t\t\t\t, `BusinessVolume`\r\n\t\t\t\t, `BusinessScore`\r\n\t\t\t\t, `GSBusinessVolume`\r\n\t\t\t\t, `GSBusinessScore`\r\n\t\t\t\t, `SumScore`\r\n\t\t\t\t, `CalculatedScore`\r\n\t\t\t\t, `ReceiveScore`\r\n\t\t\t\t, `ServiceScore`\r\n\t\t\t\t, `AttendanceScore`\r\n\t\t\t\t, `OtherScore`\r\n\t\t\t\t, `TotalScore`\r\n\t\t\t\t, `GroupId`\r\n\t\t\t\tFROM `queueperformance` WHERE 1=1");

			// The command starts with no text. The helpers add their parameters to it first, and
			// the text, connection and transaction are set only after the full SQL is assembled.
			MySqlCommand cmd = new MySqlCommand();

			// Text columns are filtered by equality through SetParameters_Equals. Each parameter
			// name gets the as_ prefix, keeping it distinct from the column name in the SQL.
			SetParameters_Equals(sbCols, cmd, "Id", "as_Id", args.Id);
			SetParameters_Equals(sbCols, cmd, "Month", "as_Month", args.Month);
			SetParameters_Equals(sbCols, cmd, "Account", "as_Account", args.Account);
			SetParameters_Equals(sbCols, cmd, "Name", "as_Name", args.Name);
			// Numeric columns take a From/To pair through SetParameters_Between, one pair per
			// column from here through TotalScore.
			SetParameters_Between(sbCols, cmd, "CallCount", "as_CallCount", args.CallCountFrom, args.CallCountTo);
			SetParameters_Between(sbCols, cmd, "NoBusinessVolume", "as_NoBusinessVolume", args.NoBusinessVolumeFrom, args.NoBusinessVolumeTo);
			SetParameters_Between(sbCols, cmd, "NoBusinessScore", "as_NoBusinessScore", args.NoBusinessScoreFrom, args.NoBusinessScoreTo);
			SetParameters_Between(sbCols, cmd, "BusinessVolume", "as_BusinessVolume", args.BusinessVolumeFrom, args.BusinessVolumeTo);
			SetParameters_Between(sbCols, cmd, "BusinessScore", "as_BusinessScore", args.BusinessScoreFrom, args.BusinessScoreTo);
			SetParameters_Between(sbCols, cmd, "GSBusinessVolume", "as_GSBusinessVolume", args.GSBusinessVolumeFrom, args.GSBusinessVolumeTo);
			SetParameters_Between(sbCols, cmd, "GSBusinessScore", "as_GSBusinessScore", args.GSBusinessScoreFrom, args.GSBusinessScoreTo);
			SetParameters_Between(sbCols, cmd, "SumScore", "as_SumScore", args.SumScoreFrom, args.SumScoreTo);
			SetParameters_Between(sbCols, cmd, "CalculatedScore", "as_CalculatedScore", args.CalculatedScoreFrom, args.CalculatedScoreTo);
			SetParameters_Between(sbCols, cmd, "ReceiveScore", "as_ReceiveScore", args.ReceiveScoreFrom, args.ReceiveScoreTo);
			SetParameters_Between(sbCols, cmd, "ServiceScore", "as_ServiceScore", args.ServiceScoreFrom, args.ServiceScoreTo);
			SetParameters_Between(sbCols, cmd, "AttendanceScore", "as_AttendanceScore", args.AttendanceScoreFrom, args.AttendanceScoreTo);
			SetParameters_Between(sbCols, cmd, "OtherScore", "as_OtherScore", args.OtherScoreFrom, args.OtherScoreTo);
			SetParameters_Between(sbCols, cmd, "TotalScore", "as_TotalScore", args.TotalScoreFrom, args.TotalScoreTo);
			SetParameters_Equals(sbCols, cmd, "GroupId", "as_GroupId", args.GroupId);



			// The count wraps the filtered query as a derived table before ORDER BY and LIMIT are
			// appended, so it counts every match. For example, with 45 matches, Start 40 and
			// PageSize 20, Total is 45 while Objs receives 5 rows.
			string sql2 = string.Format("SELECT COUNT(*) FROM ({0}) as T", sbCols.ToString());

			// OrderBy is pasted into the SQL as text, not as a parameter. It is used only if every
			// character is a word character, backtick, dot, comma or whitespace. "`TotalScore`
			// DESC, Name" passes, while anything with parentheses or a semicolon fails, and then
			// no ORDER BY is added at all.
			if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`.,\s]+$"))
			{
				sbCols.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}

			// MySQL reads LIMIT as offset,count. Start 40 with PageSize 20 returns rows 41 through
			// 60 of the filtered, ordered result.
			sbCols.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// Both statements go in one command, separated by a semicolon, and both get "@" turned
			// into "?", so the same as_ parameters bind in the count and in the page query. The
			// count must come first because the reader below consumes the result sets in that
			// order.
			cmd.CommandText = sql2.Replace("@","?") + ";" + sbCols.ToString().Replace("@", "?");
			// Using the shared conn and trans lets the search see changes made earlier in the same
			// transaction.
			cmd.Connection = conn;
			cmd.Transaction = trans;

			MySqlDataReader dr = cmd.ExecuteReader();
			try
			{
				// The first result set holds a single row with the COUNT(*) value.
				dr.Read();
				// Column 0 of that row is the count, read as a decimal into Total.
				sm.Total = (decimal)(dr.GetDecimal(0));
				// NextResult moves to the page query's result set. Without it, the loop below
				// would keep reading the count result set.
				dr.NextResult();
				// Rows are mapped the same way as in the single-column lookups, one object per row
				// of the page.
				while (dr.Read())
				{
					queueperformance obj = new queueperformance();
					obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
					obj.Month = (string)GetValueByReaderFieldName(dr, "Month", "string");
					obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
					obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
					obj.CallCount = (int)GetValueByReaderFieldName(dr, "CallCount", "int");
					obj.NoBusinessVolume = (int)GetValueByReaderFieldName(dr, "NoBusinessVolume", "int");
					obj.NoBusinessScore = (decimal)GetValueByReaderFieldName(dr, "NoBusinessScore", "decimal");
					obj.BusinessVolume = (int)GetValueByReaderFieldName(dr, "BusinessVolume", "int");
					obj.BusinessScore = (decimal)GetValueByReaderFieldName(dr, "BusinessScore", "decimal");
					obj.GSBusinessVolume = (int)GetValueByReaderFieldName(dr, "GSBusinessVolume", "int");
					obj.GSBusinessScore = (decimal)GetValueByReaderFieldName(dr, "GSBusinessScore", "decimal");
					obj.SumScore = (decimal)GetValueByReaderFieldName(dr, "SumScore", "decimal");
					obj.CalculatedScore = (decimal)GetValueByReaderFieldName(dr, "CalculatedScore", "decimal");
					obj.ReceiveScore = (decimal)GetValueByReaderFieldName(dr, "ReceiveScore", "decimal");
					obj.ServiceScore = (decimal)GetValueByReaderFieldName(dr, "ServiceScore", "decimal");
					obj.AttendanceScore = (decimal)GetValueByReaderFieldName(dr, "AttendanceScore", "decimal");
					obj.OtherScore = (decimal)GetValueByReaderFieldName(dr, "OtherScore", "decimal");
					obj.TotalScore = (decimal)GetValueByReaderFieldName(dr, "TotalScore", "decimal");
					obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
					// Rows are appended to sm.Objs, which the code uses without creating it, so
					// the SearchModel constructor has to supply the list.
					sm.Objs.Add(obj);
				}
			}
			catch (Exception ex)
			{
				// After a logged failure, sm is still returned with whatever Total and rows had
				// been set before the error.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader discards any unread results and releases conn for later
				// commands.
				dr.Close();
			}
			return sm;
		}

	}

}
