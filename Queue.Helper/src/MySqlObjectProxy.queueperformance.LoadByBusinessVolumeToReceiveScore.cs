/*
 * Loads queueperformance rows from MySQL, keeping only rows where one volume or score column
 * equals the caller's value. Every method takes the same path: a fixed SELECT of all nineteen
 * columns with one named placeholder, the placeholder prefix switched from @ to ?, a typed
 * parameter added, then a reader loop that maps each row through GetValueByReaderFieldName into a
 * new queueperformance. Each method runs on the proxy's shared conn and trans fields, so the
 * caller picks the connection and transaction before calling. An error raised while rows are being
 * read is logged and swallowed, and the rows built so far are returned. An error from
 * ExecuteReader itself reaches the caller.
 */
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Collections.Generic;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

		/// <summary>
		/// Returns every row whose BusinessVolume equals input_BusinessVolume, in whatever order
		/// MySQL gives back, since the query has no ORDER BY. If nothing matches, the result is an
		/// empty list, not null. For example, input 0 returns all rows with a zero volume.
		/// </summary>
		public override System.Collections.Generic.List<queueperformance> LoadqueueperformancesByBusinessVolume(int input_BusinessVolume)
		{
			// The column list must stay in step with the field names read in the loop below.
			// GetValueByReaderFieldName looks values up by name, so a column dropped here would
			// fail only when the row is mapped.
			string text = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `BusinessVolume`=@BusinessVolume";

            // Turns @BusinessVolume into ?BusinessVolume, the placeholder prefix MySqlClient also
            // accepts. Every @ in the text is replaced, so a literal @ added to this SQL would be
            // changed as well.
            text = text.Replace("@", "?");

            // The command uses the proxy's current conn and trans. If a transaction is open, this
            // read takes part in it and sees that transaction's uncommitted writes.
            MySqlCommand cmd = new MySqlCommand(text, conn, trans);
			// The parameter is registered under the bare name. The connector matches it to the
			// ?BusinessVolume placeholder without the prefix.
			MySqlParameter para_BusinessVolume = new MySqlParameter("BusinessVolume", input_BusinessVolume);
			// The explicit Int32 type keeps the value sent as an integer, matching the int that
			// BusinessVolume is read back as below.
			para_BusinessVolume.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(para_BusinessVolume);

			// The list is created before the query runs, so the method returns it even when
			// mapping fails partway through.
			System.Collections.Generic.List<queueperformance> itemsRetLoadqueueperformancesByBusinessVolume = new System.Collections.Generic.List<queueperformance>();
			// ExecuteReader sits outside the try. A bad connection or SQL error here is neither
			// logged nor caught; it propagates to the caller, and no reader exists to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// Builds one queueperformance per result row; if the query returns no rows, the
				// list stays empty.
				while(reader.Read()) {
					queueperformance item = new queueperformance();					
					// Each value comes from the helper with a type tag, and the cast assumes the
					// helper returns an object of that exact type. A string cast accepts null, so
					// a null Id stays null.
					item.Id = (System.String)GetValueByReaderFieldName(reader, "Id", "string");
					item.Month = (System.String)GetValueByReaderFieldName(reader, "Month", "string");
					item.Account = (System.String)GetValueByReaderFieldName(reader, "Account", "string");
					item.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					// Unboxing to Int32 throws if the helper returns null or a boxed value of
					// another type. That exception lands in the catch below and stops the loop.
					item.CallCount = (System.Int32)GetValueByReaderFieldName(reader, "CallCount", "int");
					item.NoBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "NoBusinessVolume", "int");
					item.NoBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "NoBusinessScore", "decimal");
					item.BusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "BusinessVolume", "int");
					item.BusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "BusinessScore", "decimal");
					item.GSBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "GSBusinessVolume", "int");
					item.GSBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "GSBusinessScore", "decimal");
					item.SumScore = (System.Decimal)GetValueByReaderFieldName(reader, "SumScore", "decimal");
					item.CalculatedScore = (System.Decimal)GetValueByReaderFieldName(reader, "CalculatedScore", "decimal");
					item.ReceiveScore = (System.Decimal)GetValueByReaderFieldName(reader, "ReceiveScore", "decimal");
					item.ServiceScore = (System.Decimal)GetValueByReaderFieldName(reader, "ServiceScore", "decimal");
					item.AttendanceScore = (System.Decimal)GetValueByReaderFieldName(reader, "AttendanceScore", "decimal");
					item.OtherScore = (System.Decimal)GetValueByReaderFieldName(reader, "OtherScore", "decimal");
					item.TotalScore = (System.Decimal)GetValueByReaderFieldName(reader, "TotalScore", "decimal");
					item.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					// The item is added only after all nineteen fields are set, so a row that
					// fails halfway is left out of the result.
					itemsRetLoadqueueperformancesByBusinessVolume.Add(item);
				}
			}
			catch(Exception ex) {
				// The exception is logged and not rethrown. The caller then sees a shorter list
				// with no sign of failure, holding only the rows mapped before the error.
				LogHelper.Log.Error(ex);
			}
			finally {
				// Closing in finally frees the connection for the next command, since a
				// MySqlClient connection allows only one open reader at a time.
				reader.Close();
			}
			return itemsRetLoadqueueperformancesByBusinessVolume;
		}

		/// <summary>
		/// Returns rows whose BusinessScore equals input_BusinessScore. The test is SQL equality on
		/// a decimal, so 85.5 matches a stored 85.50 but not 85.49.
		/// </summary>
		public override System.Collections.Generic.List<queueperformance> LoadqueueperformancesByBusinessScore(decimal input_BusinessScore)
		{
			// The SELECT text is the same as in the other loaders except for the WHERE column. A
			// column added to the table has to be added to each copy.
			string text = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `BusinessScore`=@BusinessScore";

            // The @ to ? swap produces ?BusinessScore. It relies on the SQL containing no other @
            // characters.
            text = text.Replace("@", "?");

            // The command shares the connection and transaction held by the proxy, as the other
            // loaders' commands do.
            MySqlCommand cmd = new MySqlCommand(text, conn, trans);
			MySqlParameter para_BusinessScore = new MySqlParameter("BusinessScore", input_BusinessScore);
			// The Decimal type sends the score as an exact decimal rather than a floating value.
			// Without it, the connector would infer the type from the boxed decimal.
			para_BusinessScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_BusinessScore);

			// The result list is separate for each call, so callers may change it freely.
			System.Collections.Generic.List<queueperformance> itemsRetLoadqueueperformancesByBusinessScore = new System.Collections.Generic.List<queueperformance>();
			// A failure to run the query is raised to the caller unlogged, unlike failures inside
			// the loop.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// Each Read advances one row; rows from earlier iterations are already in the
				// list.
				while(reader.Read()) {
					queueperformance item = new queueperformance();					
					item.Id = (System.String)GetValueByReaderFieldName(reader, "Id", "string");
					item.Month = (System.String)GetValueByReaderFieldName(reader, "Month", "string");
					item.Account = (System.String)GetValueByReaderFieldName(reader, "Account", "string");
					item.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					item.CallCount = (System.Int32)GetValueByReaderFieldName(reader, "CallCount", "int");
					item.NoBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "NoBusinessVolume", "int");
					// Decimal fields are unboxed straight from the helper's result, so a null or
					// non-decimal value throws and ends reading for all remaining rows.
					item.NoBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "NoBusinessScore", "decimal");
					item.BusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "BusinessVolume", "int");
					item.BusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "BusinessScore", "decimal");
					item.GSBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "GSBusinessVolume", "int");
					item.GSBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "GSBusinessScore", "decimal");
					item.SumScore = (System.Decimal)GetValueByReaderFieldName(reader, "SumScore", "decimal");
					item.CalculatedScore = (System.Decimal)GetValueByReaderFieldName(reader, "CalculatedScore", "decimal");
					item.ReceiveScore = (System.Decimal)GetValueByReaderFieldName(reader, "ReceiveScore", "decimal");
					item.ServiceScore = (System.Decimal)GetValueByReaderFieldName(reader, "ServiceScore", "decimal");
					item.AttendanceScore = (System.Decimal)GetValueByReaderFieldName(reader, "AttendanceScore", "decimal");
					item.OtherScore = (System.Decimal)GetValueByReaderFieldName(reader, "OtherScore", "decimal");
					item.TotalScore = (System.Decimal)GetValueByReaderFieldName(reader, "TotalScore", "decimal");
					item.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					// Only fully mapped rows reach the list.
					itemsRetLoadqueueperformancesByBusinessScore.Add(item);
				}
			}
			catch(Exception ex) {
				// The log records the exception, but the returned list does not show whether
				// reading stopped early.
				LogHelper.Log.Error(ex);
			}
			finally {
				// The reader is released even when mapping throws, so later calls on the same conn
				// can open their own readers.
				reader.Close();
			}
			// The list may be empty, complete, or cut short by a logged mapping error.
			return itemsRetLoadqueueperformancesByBusinessScore;
		}

		/// <summary>
		/// Returns rows whose GSBusinessVolume equals input_GSBusinessVolume. It works the same way
		/// as the BusinessVolume loader, with only the filtered column changed.
		/// </summary>
		public override System.Collections.Generic.List<queueperformance> LoadqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume)
		{
			// Only the WHERE clause differs from the sibling queries. The placeholder name must
			// stay identical to the parameter name added below.
			string text = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `GSBusinessVolume`=@GSBusinessVolume";

            // Rewrites @GSBusinessVolume to ?GSBusinessVolume before the command is built, because
            // the command is created from this text.
            text = text.Replace("@", "?");

            MySqlCommand cmd = new MySqlCommand(text, conn, trans);
			// The bare parameter name pairs with the ?GSBusinessVolume placeholder. Renaming one
			// without the other leaves the placeholder unbound.
			MySqlParameter para_GSBusinessVolume = new MySqlParameter("GSBusinessVolume", input_GSBusinessVolume);
			// Int32 matches the int type the column is mapped to in the loop.
			para_GSBusinessVolume.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(para_GSBusinessVolume);

			System.Collections.Generic.List<queueperformance> itemsRetLoadqueueperformancesByGSBusinessVolume = new System.Collections.Generic.List<queueperformance>();
			// Opening the reader can throw if another reader is still open on conn. That exception
			// escapes to the caller.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				while(reader.Read()) {
					queueperformance item = new queueperformance();					
					item.Id = (System.String)GetValueByReaderFieldName(reader, "Id", "string");
					item.Month = (System.String)GetValueByReaderFieldName(reader, "Month", "string");
					item.Account = (System.String)GetValueByReaderFieldName(reader, "Account", "string");
					item.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					item.CallCount = (System.Int32)GetValueByReaderFieldName(reader, "CallCount", "int");
					item.NoBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "NoBusinessVolume", "int");
					item.NoBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "NoBusinessScore", "decimal");
					item.BusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "BusinessVolume", "int");
					item.BusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "BusinessScore", "decimal");
					// This column is read back as int. A stored value that the helper does not
					// return as Int32 breaks the unboxing cast.
					item.GSBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "GSBusinessVolume", "int");
					item.GSBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "GSBusinessScore", "decimal");
					item.SumScore = (System.Decimal)GetValueByReaderFieldName(reader, "SumScore", "decimal");
					item.CalculatedScore = (System.Decimal)GetValueByReaderFieldName(reader, "CalculatedScore", "decimal");
					item.ReceiveScore = (System.Decimal)GetValueByReaderFieldName(reader, "ReceiveScore", "decimal");
					item.ServiceScore = (System.Decimal)GetValueByReaderFieldName(reader, "ServiceScore", "decimal");
					item.AttendanceScore = (System.Decimal)GetValueByReaderFieldName(reader, "AttendanceScore", "decimal");
					item.OtherScore = (System.Decimal)GetValueByReaderFieldName(reader, "OtherScore", "decimal");
					item.TotalScore = (System.Decimal)GetValueByReaderFieldName(reader, "TotalScore", "decimal");
					item.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					itemsRetLoadqueueperformancesByGSBusinessVolume.Add(item);
				}
			}
			catch(Exception ex) {
				// Logging here keeps the method returning normally whatever goes wrong inside the
				// read loop.
				LogHelper.Log.Error(ex);
			}
			finally {
				// Closing the reader leaves conn and trans open for the caller to reuse.
				reader.Close();
			}
			return itemsRetLoadqueueperformancesByGSBusinessVolume;
		}

		/// <summary>
		/// Returns rows whose GSBusinessScore equals input_GSBusinessScore, using exact decimal
		/// equality in SQL.
		/// </summary>
		public override System.Collections.Generic.List<queueperformance> LoadqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore)
		{
			string text = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `GSBusinessScore`=@GSBusinessScore";

            // After the swap the WHERE clause reads `GSBusinessScore`=?GSBusinessScore.
            text = text.Replace("@", "?");

            MySqlCommand cmd = new MySqlCommand(text, conn, trans);
			MySqlParameter para_GSBusinessScore = new MySqlParameter("GSBusinessScore", input_GSBusinessScore);
			// Typed as Decimal so the comparison in MySQL is made against the exact value, as in
			// the other score loaders.
			para_GSBusinessScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_GSBusinessScore);

			System.Collections.Generic.List<queueperformance> itemsRetLoadqueueperformancesByGSBusinessScore = new System.Collections.Generic.List<queueperformance>();
			// No timeout or command options are set, so the connector's defaults apply to this
			// query.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				while(reader.Read()) {
					queueperformance item = new queueperformance();					
					item.Id = (System.String)GetValueByReaderFieldName(reader, "Id", "string");
					item.Month = (System.String)GetValueByReaderFieldName(reader, "Month", "string");
					item.Account = (System.String)GetValueByReaderFieldName(reader, "Account", "string");
					item.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					item.CallCount = (System.Int32)GetValueByReaderFieldName(reader, "CallCount", "int");
					item.NoBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "NoBusinessVolume", "int");
					item.NoBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "NoBusinessScore", "decimal");
					item.BusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "BusinessVolume", "int");
					item.BusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "BusinessScore", "decimal");
					item.GSBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "GSBusinessVolume", "int");
					// GSBusinessScore is read back as decimal, the same type the filter value was
					// sent as.
					item.GSBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "GSBusinessScore", "decimal");
					item.SumScore = (System.Decimal)GetValueByReaderFieldName(reader, "SumScore", "decimal");
					item.CalculatedScore = (System.Decimal)GetValueByReaderFieldName(reader, "CalculatedScore", "decimal");
					item.ReceiveScore = (System.Decimal)GetValueByReaderFieldName(reader, "ReceiveScore", "decimal");
					item.ServiceScore = (System.Decimal)GetValueByReaderFieldName(reader, "ServiceScore", "decimal");
					item.AttendanceScore = (System.Decimal)GetValueByReaderFieldName(reader, "AttendanceScore", "decimal");
					item.OtherScore = (System.Decimal)GetValueByReaderFieldName(reader, "OtherScore", "decimal");
					item.TotalScore = (System.Decimal)GetValueByReaderFieldName(reader, "TotalScore", "decimal");
					item.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					itemsRetLoadqueueperformancesByGSBusinessScore.Add(item);
				}
			}
			catch(Exception ex) {
				// Any mapping error is recorded and reading ends, and the partial list is
				// returned.
				LogHelper.Log.Error(ex);
			}
			finally {
				// The reader always closes, whether the loop finished or was cut off by an
				// exception.
				reader.Close();
			}
			return itemsRetLoadqueueperformancesByGSBusinessScore;
		}

		/// <summary>
		/// Returns rows whose SumScore equals input_SumScore. As with the other score filters, a
		/// value of 0 returns rows with a zero sum.
		/// </summary>
		public override System.Collections.Generic.List<queueperformance> LoadqueueperformancesBySumScore(decimal input_SumScore)
		{
			string text = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `SumScore`=@SumScore";

            // The placeholder swap is repeated in each loader because each method builds its own
            // SQL string.
            text = text.Replace("@", "?");

            MySqlCommand cmd = new MySqlCommand(text, conn, trans);
			// The parameter is named SumScore to pair with ?SumScore. A mismatch would leave the
			// placeholder without a value.
			MySqlParameter para_SumScore = new MySqlParameter("SumScore", input_SumScore);
			// Decimal typing keeps the comparison exact rather than approximate.
			para_SumScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_SumScore);

			System.Collections.Generic.List<queueperformance> itemsRetLoadqueueperformancesBySumScore = new System.Collections.Generic.List<queueperformance>();
			// Once this call returns, the reader owns conn until it is closed in the finally.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				while(reader.Read()) {
					queueperformance item = new queueperformance();					
					item.Id = (System.String)GetValueByReaderFieldName(reader, "Id", "string");
					item.Month = (System.String)GetValueByReaderFieldName(reader, "Month", "string");
					item.Account = (System.String)GetValueByReaderFieldName(reader, "Account", "string");
					item.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					item.CallCount = (System.Int32)GetValueByReaderFieldName(reader, "CallCount", "int");
					item.NoBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "NoBusinessVolume", "int");
					item.NoBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "NoBusinessScore", "decimal");
					item.BusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "BusinessVolume", "int");
					item.BusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "BusinessScore", "decimal");
					item.GSBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "GSBusinessVolume", "int");
					item.GSBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "GSBusinessScore", "decimal");
					// The mapped SumScore equals input_SumScore for every returned row, since the
					// WHERE clause selected on it.
					item.SumScore = (System.Decimal)GetValueByReaderFieldName(reader, "SumScore", "decimal");
					item.CalculatedScore = (System.Decimal)GetValueByReaderFieldName(reader, "CalculatedScore", "decimal");
					item.ReceiveScore = (System.Decimal)GetValueByReaderFieldName(reader, "ReceiveScore", "decimal");
					item.ServiceScore = (System.Decimal)GetValueByReaderFieldName(reader, "ServiceScore", "decimal");
					item.AttendanceScore = (System.Decimal)GetValueByReaderFieldName(reader, "AttendanceScore", "decimal");
					item.OtherScore = (System.Decimal)GetValueByReaderFieldName(reader, "OtherScore", "decimal");
					item.TotalScore = (System.Decimal)GetValueByReaderFieldName(reader, "TotalScore", "decimal");
					item.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					itemsRetLoadqueueperformancesBySumScore.Add(item);
				}
			}
			catch(Exception ex) {
				// The caught exception is only logged; the method's return value is unaffected
				// apart from the missing rows.
				LogHelper.Log.Error(ex);
			}
			finally {
				// Closing releases the single reader slot on conn.
				reader.Close();
			}
			// A caller cannot tell a genuinely short result from one cut off by an error without
			// checking the log.
			return itemsRetLoadqueueperformancesBySumScore;
		}

		/// <summary>
		/// Returns rows whose CalculatedScore equals input_CalculatedScore, using the same steps as
		/// the other loaders.
		/// </summary>
		public override System.Collections.Generic.List<queueperformance> LoadqueueperformancesByCalculatedScore(decimal input_CalculatedScore)
		{
			string text = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `CalculatedScore`=@CalculatedScore";

            // Rewriting every @ to ? also turns @CalculatedScore into ?CalculatedScore, the only @
            // in this SQL.
            text = text.Replace("@", "?");

            MySqlCommand cmd = new MySqlCommand(text, conn, trans);
			// The name CalculatedScore must match the placeholder exactly for the value to bind.
			MySqlParameter para_CalculatedScore = new MySqlParameter("CalculatedScore", input_CalculatedScore);
			// Sent as Decimal, so 70 and 70.00 compare equal in MySQL.
			para_CalculatedScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_CalculatedScore);

			System.Collections.Generic.List<queueperformance> itemsRetLoadqueueperformancesByCalculatedScore = new System.Collections.Generic.List<queueperformance>();
			// Errors at execution time propagate; only per-row mapping is guarded.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				while(reader.Read()) {
					queueperformance item = new queueperformance();					
					item.Id = (System.String)GetValueByReaderFieldName(reader, "Id", "string");
					item.Month = (System.String)GetValueByReaderFieldName(reader, "Month", "string");
					item.Account = (System.String)GetValueByReaderFieldName(reader, "Account", "string");
					item.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					item.CallCount = (System.Int32)GetValueByReaderFieldName(reader, "CallCount", "int");
					item.NoBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "NoBusinessVolume", "int");
					item.NoBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "NoBusinessScore", "decimal");
					item.BusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "BusinessVolume", "int");
					item.BusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "BusinessScore", "decimal");
					item.GSBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "GSBusinessVolume", "int");
					item.GSBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "GSBusinessScore", "decimal");
					item.SumScore = (System.Decimal)GetValueByReaderFieldName(reader, "SumScore", "decimal");
					// CalculatedScore is unboxed as decimal, so a null value from the helper
					// throws.
					item.CalculatedScore = (System.Decimal)GetValueByReaderFieldName(reader, "CalculatedScore", "decimal");
					item.ReceiveScore = (System.Decimal)GetValueByReaderFieldName(reader, "ReceiveScore", "decimal");
					item.ServiceScore = (System.Decimal)GetValueByReaderFieldName(reader, "ServiceScore", "decimal");
					item.AttendanceScore = (System.Decimal)GetValueByReaderFieldName(reader, "AttendanceScore", "decimal");
					item.OtherScore = (System.Decimal)GetValueByReaderFieldName(reader, "OtherScore", "decimal");
					item.TotalScore = (System.Decimal)GetValueByReaderFieldName(reader, "TotalScore", "decimal");
					item.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					itemsRetLoadqueueperformancesByCalculatedScore.Add(item);
				}
			}
			catch(Exception ex) {
				// The loop ends at the first failing row, and the rows collected before it are
				// kept.
				LogHelper.Log.Error(ex);
			}
			finally {
				// The finally releases the reader before control returns to the caller.
				reader.Close();
			}
			return itemsRetLoadqueueperformancesByCalculatedScore;
		}

		/// <summary>
		/// Returns rows whose ReceiveScore equals input_ReceiveScore. If none match, the result is
		/// an empty list.
		/// </summary>
		public override System.Collections.Generic.List<queueperformance> LoadqueueperformancesByReceiveScore(decimal input_ReceiveScore)
		{
			string text = @"SELECT 
				  `Id`
				, `Month`
				, `Account`
				, `Name`
				, `CallCount`
				, `NoBusinessVolume`
				, `NoBusinessScore`
				, `BusinessVolume`
				, `BusinessScore`
				, `GSBusinessVolume`
				, `GSBusinessScore`
				, `SumScore`
				, `CalculatedScore`
				, `ReceiveScore`
				, `ServiceScore`
				, `AttendanceScore`
				, `OtherScore`
				, `TotalScore`
				, `GroupId`
				FROM `queueperformance` WHERE `ReceiveScore`=@ReceiveScore";

            // Produces ?ReceiveScore in the WHERE clause. Any other @ in the text would be
            // rewritten too.
            text = text.Replace("@", "?");

            MySqlCommand cmd = new MySqlCommand(text, conn, trans);
			// The bare name pairs with ?ReceiveScore, as in the sibling loaders.
			MySqlParameter para_ReceiveScore = new MySqlParameter("ReceiveScore", input_ReceiveScore);
			// Decimal typing keeps the match exact, so 12.5 finds 12.50 but not 12.49.
			para_ReceiveScore.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(para_ReceiveScore);

			System.Collections.Generic.List<queueperformance> itemsRetLoadqueueperformancesByReceiveScore = new System.Collections.Generic.List<queueperformance>();
			// The reader is opened outside the try, so a failed execution skips the logging and
			// the finally.
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				while(reader.Read()) {
					queueperformance item = new queueperformance();					
					item.Id = (System.String)GetValueByReaderFieldName(reader, "Id", "string");
					item.Month = (System.String)GetValueByReaderFieldName(reader, "Month", "string");
					item.Account = (System.String)GetValueByReaderFieldName(reader, "Account", "string");
					item.Name = (System.String)GetValueByReaderFieldName(reader, "Name", "string");
					item.CallCount = (System.Int32)GetValueByReaderFieldName(reader, "CallCount", "int");
					item.NoBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "NoBusinessVolume", "int");
					item.NoBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "NoBusinessScore", "decimal");
					item.BusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "BusinessVolume", "int");
					item.BusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "BusinessScore", "decimal");
					item.GSBusinessVolume = (System.Int32)GetValueByReaderFieldName(reader, "GSBusinessVolume", "int");
					item.GSBusinessScore = (System.Decimal)GetValueByReaderFieldName(reader, "GSBusinessScore", "decimal");
					item.SumScore = (System.Decimal)GetValueByReaderFieldName(reader, "SumScore", "decimal");
					item.CalculatedScore = (System.Decimal)GetValueByReaderFieldName(reader, "CalculatedScore", "decimal");
					// For every returned row, ReceiveScore holds the value the query filtered on.
					item.ReceiveScore = (System.Decimal)GetValueByReaderFieldName(reader, "ReceiveScore", "decimal");
					item.ServiceScore = (System.Decimal)GetValueByReaderFieldName(reader, "ServiceScore", "decimal");
					item.AttendanceScore = (System.Decimal)GetValueByReaderFieldName(reader, "AttendanceScore", "decimal");
					item.OtherScore = (System.Decimal)GetValueByReaderFieldName(reader, "OtherScore", "decimal");
					item.TotalScore = (System.Decimal)GetValueByReaderFieldName(reader, "TotalScore", "decimal");
					item.GroupId = (System.String)GetValueByReaderFieldName(reader, "GroupId", "string");
					itemsRetLoadqueueperformancesByReceiveScore.Add(item);
				}
			}
			catch(Exception ex) {
				// The error is logged, and the partial list is returned as if the read had
				// succeeded.
				LogHelper.Log.Error(ex);
			}
			finally {
				// Releases the reader so conn can run the next command.
				reader.Close();
			}
			// Returns the list built in this call, which is never null once ExecuteReader has
			// succeeded.
			return itemsRetLoadqueueperformancesByReceiveScore;
		}

    }    
}
