/*
 * Seven lookups on the queue_wx_templatenewssend table each return every row where one column
 * equals a string argument. The columns are keyword1Value, keyword1Color, keyword2Value,
 * keyword2Color, keyword3Value, keyword3Color and remarkValue. Every method takes the same path:
 * it builds a SELECT of all 22 columns with one placeholder, binds the argument, and runs the
 * command on the proxy's shared conn and trans fields. Each row then becomes a new
 * queue_wx_templatenewssend through GetValueByReaderFieldName. The methods only read and never
 * change table data.
 */
#pragma warning disable 1591

namespace Queue.Helper
{
	using System;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;

	/// <summary>
	/// Represents a proxy to a database of MySql
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region Query By Entity

		/// <summary>
		/// Load queue_wx_templatenewssends by template data object.
		/// </summary>
		/// <param name="input_keyword1Value">parameter</param>
		/// <returns></returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value)
		{
			// Every column listed here is read back by the same name in the loop below, so adding
			// or renaming a column means changing both places. The Replace rewrites every @ in the
			// text, and the only one is in the WHERE clause, giving the ?keyword1Value
			// placeholder. An @ added anywhere else in this string would be turned into ? as well.
			string sql = @"SELECT 
				  `id`
				, `creater_id`
				, `create_time`
				, `send_id`
				, `send_time`
				, `isSend`
				, `templateId`
				, `touserOpenid`
				, `url`
				, `firstValue`
				, `firstColor`
				, `keyword1Value`
				, `keyword1Color`
				, `keyword2Value`
				, `keyword2Color`
				, `keyword3Value`
				, `keyword3Color`
				, `remarkValue`
				, `remarkColor`
				, `errcode`
				, `errmsg`
				, `msgid`
				FROM `queue_wx_templatenewssend` WHERE `keyword1Value`=@keyword1Value".Replace("@", "?");

			// The command uses the connection and transaction that the whole proxy shares. When a
			// transaction is set, the query runs inside it and sees rows that transaction has
			// written but not yet committed.
			MySqlCommand cmd = new MySqlCommand(sql, this.conn, this.trans);
			MySqlParameter param;
			// The argument is bound as a parameter value and is not pasted into the SQL text, so
			// quotes or other symbols in it are compared as plain text. The name is written
			// without a prefix and pairs with ?keyword1Value in the statement.
			param = new MySqlParameter("keyword1Value", input_keyword1Value);
			// Typed as String, the value is compared as text against keyword1Value. Whether case
			// or trailing spaces matter depends on that column's collation, which nothing here
			// sets.
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

			// The list is created before the query runs, so this method never returns null, even
			// when no row matches.
			List<queue_wx_templatenewssend> result = new List<queue_wx_templatenewssend>();

			// ExecuteReader sits outside the try. An error while sending the query, such as one
			// from a closed connection, reaches the caller without being logged here, and there is
			// then no reader for the finally clause to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			// Only the reading loop is guarded. Any exception there is logged and then rethrown
			// with a bare throw, which keeps its original stack trace, and the partly filled list
			// is dropped.
			try
			{
				// The SELECT has no ORDER BY, so rows arrive in whatever order the server returns
				// them. Read returns false after the last row, which ends the loop.
				while(reader.Read())
				{
					// A fresh object per row keeps the list entries independent; reusing one
					// instance would leave every entry holding the last row's values.
					queue_wx_templatenewssend item = new queue_wx_templatenewssend();
					// Each field is looked up by column name with a type hint string, and the
					// result is cast to the field's type. A cast that fails throws inside the try,
					// so it is logged and rethrown like any other read error.
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					// This cast unboxes to DateTime. If the helper returns null or another type
					// for create_time, the cast throws; the string casts in this loop accept null
					// instead.
					item.create_time = (System.DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (System.DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
					// isSend is read with the string hint and kept as a string, like every other
					// field except the two dates.
					item.isSend = (string)GetValueByReaderFieldName(reader, "isSend", "string");
					item.templateId = (string)GetValueByReaderFieldName(reader, "templateId", "string");
					item.touserOpenid = (string)GetValueByReaderFieldName(reader, "touserOpenid", "string");
					item.url = (string)GetValueByReaderFieldName(reader, "url", "string");
					item.firstValue = (string)GetValueByReaderFieldName(reader, "firstValue", "string");
					item.firstColor = (string)GetValueByReaderFieldName(reader, "firstColor", "string");
					item.keyword1Value = (string)GetValueByReaderFieldName(reader, "keyword1Value", "string");
					item.keyword1Color = (string)GetValueByReaderFieldName(reader, "keyword1Color", "string");
					item.keyword2Value = (string)GetValueByReaderFieldName(reader, "keyword2Value", "string");
					item.keyword2Color = (string)GetValueByReaderFieldName(reader, "keyword2Color", "string");
					item.keyword3Value = (string)GetValueByReaderFieldName(reader, "keyword3Value", "string");
					item.keyword3Color = (string)GetValueByReaderFieldName(reader, "keyword3Color", "string");
					item.remarkValue = (string)GetValueByReaderFieldName(reader, "remarkValue", "string");
					item.remarkColor = (string)GetValueByReaderFieldName(reader, "remarkColor", "string");
					item.errcode = (string)GetValueByReaderFieldName(reader, "errcode", "string");
					item.errmsg = (string)GetValueByReaderFieldName(reader, "errmsg", "string");
					item.msgid = (string)GetValueByReaderFieldName(reader, "msgid", "string");
					// The item is added only after all 22 fields are set, so a failure partway
					// through a row never leaves a half-filled object in the list.
					result.Add(item);

				}
		}catch(Exception ex) { LogHelper.Log.Error(ex); throw;} finally{reader.Close();};
			// A read error is logged and passed on to the caller, so this holds every matching
			// row. The finally clause closes the reader in every case; the connection needs that
			// before it can run another command.
			return result;
		}

		/// <summary>
		/// Load queue_wx_templatenewssends by template data object.
		/// </summary>
		/// <param name="input_keyword1Color">parameter</param>
		/// <returns></returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color)
		{
			// Same 22-column SELECT, filtered on keyword1Color. After the Replace, the WHERE
			// clause reads `keyword1Color`=?keyword1Color.
			string sql = @"SELECT 
				  `id`
				, `creater_id`
				, `create_time`
				, `send_id`
				, `send_time`
				, `isSend`
				, `templateId`
				, `touserOpenid`
				, `url`
				, `firstValue`
				, `firstColor`
				, `keyword1Value`
				, `keyword1Color`
				, `keyword2Value`
				, `keyword2Color`
				, `keyword3Value`
				, `keyword3Color`
				, `remarkValue`
				, `remarkColor`
				, `errcode`
				, `errmsg`
				, `msgid`
				FROM `queue_wx_templatenewssend` WHERE `keyword1Color`=@keyword1Color".Replace("@", "?");

			// Like every lookup here, this runs on the shared connection, so the reader from
			// another lookup on that connection must already be closed before this one starts.
			MySqlCommand cmd = new MySqlCommand(sql, this.conn, this.trans);
			MySqlParameter param;
			// The parameter name must match the placeholder text after its ? prefix. Renaming only
			// one of the two leaves the placeholder without a value.
			param = new MySqlParameter("keyword1Color", input_keyword1Color);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

			List<queue_wx_templatenewssend> result = new List<queue_wx_templatenewssend>();

			// The reader is opened before the try, so the finally clause below only runs once a
			// reader exists to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// When nothing matches, Read is false on the first call and the loop body never
				// runs.
				while(reader.Read())
				{
					queue_wx_templatenewssend item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					// Both date fields go through an unboxing cast, so a non-DateTime value from
					// the helper for create_time or send_time makes the whole lookup throw.
					item.create_time = (System.DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (System.DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
					item.isSend = (string)GetValueByReaderFieldName(reader, "isSend", "string");
					item.templateId = (string)GetValueByReaderFieldName(reader, "templateId", "string");
					item.touserOpenid = (string)GetValueByReaderFieldName(reader, "touserOpenid", "string");
					item.url = (string)GetValueByReaderFieldName(reader, "url", "string");
					item.firstValue = (string)GetValueByReaderFieldName(reader, "firstValue", "string");
					item.firstColor = (string)GetValueByReaderFieldName(reader, "firstColor", "string");
					item.keyword1Value = (string)GetValueByReaderFieldName(reader, "keyword1Value", "string");
					item.keyword1Color = (string)GetValueByReaderFieldName(reader, "keyword1Color", "string");
					item.keyword2Value = (string)GetValueByReaderFieldName(reader, "keyword2Value", "string");
					item.keyword2Color = (string)GetValueByReaderFieldName(reader, "keyword2Color", "string");
					item.keyword3Value = (string)GetValueByReaderFieldName(reader, "keyword3Value", "string");
					item.keyword3Color = (string)GetValueByReaderFieldName(reader, "keyword3Color", "string");
					item.remarkValue = (string)GetValueByReaderFieldName(reader, "remarkValue", "string");
					item.remarkColor = (string)GetValueByReaderFieldName(reader, "remarkColor", "string");
					item.errcode = (string)GetValueByReaderFieldName(reader, "errcode", "string");
					item.errmsg = (string)GetValueByReaderFieldName(reader, "errmsg", "string");
					item.msgid = (string)GetValueByReaderFieldName(reader, "msgid", "string");
					// Rows are appended in read order, so the list order follows what the server
					// returned.
					result.Add(item);

				}
		}catch(Exception ex) { LogHelper.Log.Error(ex); throw;} finally{reader.Close();};
			// The list is empty when nothing matched.
			return result;
		}

		/// <summary>
		/// Load queue_wx_templatenewssends by template data object.
		/// </summary>
		/// <param name="input_keyword2Value">parameter</param>
		/// <returns></returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value)
		{
			// Filters on keyword2Value. The comparison uses =, not LIKE, so a row matches only
			// when its whole value equals the argument, not just a part of it.
			string sql = @"SELECT 
				  `id`
				, `creater_id`
				, `create_time`
				, `send_id`
				, `send_time`
				, `isSend`
				, `templateId`
				, `touserOpenid`
				, `url`
				, `firstValue`
				, `firstColor`
				, `keyword1Value`
				, `keyword1Color`
				, `keyword2Value`
				, `keyword2Color`
				, `keyword3Value`
				, `keyword3Color`
				, `remarkValue`
				, `remarkColor`
				, `errcode`
				, `errmsg`
				, `msgid`
				FROM `queue_wx_templatenewssend` WHERE `keyword2Value`=@keyword2Value".Replace("@", "?");

			MySqlCommand cmd = new MySqlCommand(sql, this.conn, this.trans);
			MySqlParameter param;
			// Bound as String to ?keyword2Value, the only placeholder in this statement.
			param = new MySqlParameter("keyword2Value", input_keyword2Value);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

			List<queue_wx_templatenewssend> result = new List<queue_wx_templatenewssend>();

			// The command's only parameter is bound by this point, so ExecuteReader sends the
			// finished query.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					// Every column is copied, not just keyword2Value, so callers get complete
					// records and can test fields such as isSend or errcode themselves.
					queue_wx_templatenewssend item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (System.DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					// send_time is unboxed like create_time, so the same DateTime rule applies.
					item.send_time = (System.DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
					item.isSend = (string)GetValueByReaderFieldName(reader, "isSend", "string");
					item.templateId = (string)GetValueByReaderFieldName(reader, "templateId", "string");
					item.touserOpenid = (string)GetValueByReaderFieldName(reader, "touserOpenid", "string");
					item.url = (string)GetValueByReaderFieldName(reader, "url", "string");
					item.firstValue = (string)GetValueByReaderFieldName(reader, "firstValue", "string");
					item.firstColor = (string)GetValueByReaderFieldName(reader, "firstColor", "string");
					item.keyword1Value = (string)GetValueByReaderFieldName(reader, "keyword1Value", "string");
					item.keyword1Color = (string)GetValueByReaderFieldName(reader, "keyword1Color", "string");
					item.keyword2Value = (string)GetValueByReaderFieldName(reader, "keyword2Value", "string");
					item.keyword2Color = (string)GetValueByReaderFieldName(reader, "keyword2Color", "string");
					item.keyword3Value = (string)GetValueByReaderFieldName(reader, "keyword3Value", "string");
					item.keyword3Color = (string)GetValueByReaderFieldName(reader, "keyword3Color", "string");
					item.remarkValue = (string)GetValueByReaderFieldName(reader, "remarkValue", "string");
					item.remarkColor = (string)GetValueByReaderFieldName(reader, "remarkColor", "string");
					item.errcode = (string)GetValueByReaderFieldName(reader, "errcode", "string");
					item.errmsg = (string)GetValueByReaderFieldName(reader, "errmsg", "string");
					item.msgid = (string)GetValueByReaderFieldName(reader, "msgid", "string");
					result.Add(item);

				}
		}catch(Exception ex) { LogHelper.Log.Error(ex); throw;} finally{reader.Close();};
			// The list is empty when nothing matched.
			return result;
		}

		/// <summary>
		/// Load queue_wx_templatenewssends by template data object.
		/// </summary>
		/// <param name="input_keyword2Color">parameter</param>
		/// <returns></returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color)
		{
			// Filters on keyword2Color. For an argument of red, the statement sent is
			// `keyword2Color`=?keyword2Color with red bound as the value.
			string sql = @"SELECT 
				  `id`
				, `creater_id`
				, `create_time`
				, `send_id`
				, `send_time`
				, `isSend`
				, `templateId`
				, `touserOpenid`
				, `url`
				, `firstValue`
				, `firstColor`
				, `keyword1Value`
				, `keyword1Color`
				, `keyword2Value`
				, `keyword2Color`
				, `keyword3Value`
				, `keyword3Color`
				, `remarkValue`
				, `remarkColor`
				, `errcode`
				, `errmsg`
				, `msgid`
				FROM `queue_wx_templatenewssend` WHERE `keyword2Color`=@keyword2Color".Replace("@", "?");

			MySqlCommand cmd = new MySqlCommand(sql, this.conn, this.trans);
			MySqlParameter param;
			// The argument goes in unchanged; it is not trimmed or case-folded, so any such
			// matching comes only from the column's collation.
			param = new MySqlParameter("keyword2Color", input_keyword2Color);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

			List<queue_wx_templatenewssend> result = new List<queue_wx_templatenewssend>();

			// One reader per call; it stays open only while the loop below copies rows into
			// objects.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					// Each matching row produces exactly one object, so the list's Count equals
					// the number of rows the query returned.
					queue_wx_templatenewssend item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (System.DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (System.DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
					item.isSend = (string)GetValueByReaderFieldName(reader, "isSend", "string");
					item.templateId = (string)GetValueByReaderFieldName(reader, "templateId", "string");
					item.touserOpenid = (string)GetValueByReaderFieldName(reader, "touserOpenid", "string");
					item.url = (string)GetValueByReaderFieldName(reader, "url", "string");
					item.firstValue = (string)GetValueByReaderFieldName(reader, "firstValue", "string");
					item.firstColor = (string)GetValueByReaderFieldName(reader, "firstColor", "string");
					item.keyword1Value = (string)GetValueByReaderFieldName(reader, "keyword1Value", "string");
					item.keyword1Color = (string)GetValueByReaderFieldName(reader, "keyword1Color", "string");
					item.keyword2Value = (string)GetValueByReaderFieldName(reader, "keyword2Value", "string");
					item.keyword2Color = (string)GetValueByReaderFieldName(reader, "keyword2Color", "string");
					item.keyword3Value = (string)GetValueByReaderFieldName(reader, "keyword3Value", "string");
					item.keyword3Color = (string)GetValueByReaderFieldName(reader, "keyword3Color", "string");
					item.remarkValue = (string)GetValueByReaderFieldName(reader, "remarkValue", "string");
					item.remarkColor = (string)GetValueByReaderFieldName(reader, "remarkColor", "string");
					item.errcode = (string)GetValueByReaderFieldName(reader, "errcode", "string");
					item.errmsg = (string)GetValueByReaderFieldName(reader, "errmsg", "string");
					item.msgid = (string)GetValueByReaderFieldName(reader, "msgid", "string");
					result.Add(item);

				}
		}catch(Exception ex) { LogHelper.Log.Error(ex); throw;} finally{reader.Close();};
			// The list is empty when nothing matched.
			return result;
		}

		/// <summary>
		/// Load queue_wx_templatenewssends by template data object.
		/// </summary>
		/// <param name="input_keyword3Value">parameter</param>
		/// <returns></returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value)
		{
			// Filters on keyword3Value. Apart from this column and its placeholder, the SQL
			// matches the other lookups word for word.
			string sql = @"SELECT 
				  `id`
				, `creater_id`
				, `create_time`
				, `send_id`
				, `send_time`
				, `isSend`
				, `templateId`
				, `touserOpenid`
				, `url`
				, `firstValue`
				, `firstColor`
				, `keyword1Value`
				, `keyword1Color`
				, `keyword2Value`
				, `keyword2Color`
				, `keyword3Value`
				, `keyword3Color`
				, `remarkValue`
				, `remarkColor`
				, `errcode`
				, `errmsg`
				, `msgid`
				FROM `queue_wx_templatenewssend` WHERE `keyword3Value`=@keyword3Value".Replace("@", "?");

			MySqlCommand cmd = new MySqlCommand(sql, this.conn, this.trans);
			MySqlParameter param;
			// The name keyword3Value matches ?keyword3Value after the Replace.
			param = new MySqlParameter("keyword3Value", input_keyword3Value);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

			List<queue_wx_templatenewssend> result = new List<queue_wx_templatenewssend>();

			// After this call, a failure in the loop is logged, while a failure in this call
			// itself is not.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queue_wx_templatenewssend item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (System.DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (System.DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
					// The type hint passed here is the string string, matching the cast; the hint
					// and the cast should be changed together.
					item.isSend = (string)GetValueByReaderFieldName(reader, "isSend", "string");
					item.templateId = (string)GetValueByReaderFieldName(reader, "templateId", "string");
					item.touserOpenid = (string)GetValueByReaderFieldName(reader, "touserOpenid", "string");
					item.url = (string)GetValueByReaderFieldName(reader, "url", "string");
					item.firstValue = (string)GetValueByReaderFieldName(reader, "firstValue", "string");
					item.firstColor = (string)GetValueByReaderFieldName(reader, "firstColor", "string");
					item.keyword1Value = (string)GetValueByReaderFieldName(reader, "keyword1Value", "string");
					item.keyword1Color = (string)GetValueByReaderFieldName(reader, "keyword1Color", "string");
					item.keyword2Value = (string)GetValueByReaderFieldName(reader, "keyword2Value", "string");
					item.keyword2Color = (string)GetValueByReaderFieldName(reader, "keyword2Color", "string");
					item.keyword3Value = (string)GetValueByReaderFieldName(reader, "keyword3Value", "string");
					item.keyword3Color = (string)GetValueByReaderFieldName(reader, "keyword3Color", "string");
					item.remarkValue = (string)GetValueByReaderFieldName(reader, "remarkValue", "string");
					item.remarkColor = (string)GetValueByReaderFieldName(reader, "remarkColor", "string");
					item.errcode = (string)GetValueByReaderFieldName(reader, "errcode", "string");
					item.errmsg = (string)GetValueByReaderFieldName(reader, "errmsg", "string");
					item.msgid = (string)GetValueByReaderFieldName(reader, "msgid", "string");
					result.Add(item);

				}
		}catch(Exception ex) { LogHelper.Log.Error(ex); throw;} finally{reader.Close();};
			// The list is empty when nothing matched.
			return result;
		}

		/// <summary>
		/// Load queue_wx_templatenewssends by template data object.
		/// </summary>
		/// <param name="input_keyword3Color">parameter</param>
		/// <returns></returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color)
		{
			// Filters on keyword3Color; the WHERE clause after the Replace reads
			// `keyword3Color`=?keyword3Color.
			string sql = @"SELECT 
				  `id`
				, `creater_id`
				, `create_time`
				, `send_id`
				, `send_time`
				, `isSend`
				, `templateId`
				, `touserOpenid`
				, `url`
				, `firstValue`
				, `firstColor`
				, `keyword1Value`
				, `keyword1Color`
				, `keyword2Value`
				, `keyword2Color`
				, `keyword3Value`
				, `keyword3Color`
				, `remarkValue`
				, `remarkColor`
				, `errcode`
				, `errmsg`
				, `msgid`
				FROM `queue_wx_templatenewssend` WHERE `keyword3Color`=@keyword3Color".Replace("@", "?");

			MySqlCommand cmd = new MySqlCommand(sql, this.conn, this.trans);
			MySqlParameter param;
			// A separate parameter object per command; nothing is shared between calls except the
			// connection and transaction.
			param = new MySqlParameter("keyword3Color", input_keyword3Color);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

			List<queue_wx_templatenewssend> result = new List<queue_wx_templatenewssend>();

			// Runs the SELECT; the rows are read one at a time below, not loaded all at once.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					// Fields are set one by one in the same order as the SELECT list, though each
					// value is looked up by name, so the order itself does not matter.
					queue_wx_templatenewssend item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (System.DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (System.DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
					item.isSend = (string)GetValueByReaderFieldName(reader, "isSend", "string");
					item.templateId = (string)GetValueByReaderFieldName(reader, "templateId", "string");
					item.touserOpenid = (string)GetValueByReaderFieldName(reader, "touserOpenid", "string");
					item.url = (string)GetValueByReaderFieldName(reader, "url", "string");
					item.firstValue = (string)GetValueByReaderFieldName(reader, "firstValue", "string");
					item.firstColor = (string)GetValueByReaderFieldName(reader, "firstColor", "string");
					item.keyword1Value = (string)GetValueByReaderFieldName(reader, "keyword1Value", "string");
					item.keyword1Color = (string)GetValueByReaderFieldName(reader, "keyword1Color", "string");
					item.keyword2Value = (string)GetValueByReaderFieldName(reader, "keyword2Value", "string");
					item.keyword2Color = (string)GetValueByReaderFieldName(reader, "keyword2Color", "string");
					item.keyword3Value = (string)GetValueByReaderFieldName(reader, "keyword3Value", "string");
					item.keyword3Color = (string)GetValueByReaderFieldName(reader, "keyword3Color", "string");
					item.remarkValue = (string)GetValueByReaderFieldName(reader, "remarkValue", "string");
					item.remarkColor = (string)GetValueByReaderFieldName(reader, "remarkColor", "string");
					item.errcode = (string)GetValueByReaderFieldName(reader, "errcode", "string");
					item.errmsg = (string)GetValueByReaderFieldName(reader, "errmsg", "string");
					item.msgid = (string)GetValueByReaderFieldName(reader, "msgid", "string");
					result.Add(item);

				}
		}catch(Exception ex) { LogHelper.Log.Error(ex); throw;} finally{reader.Close();};
			// The list is empty when nothing matched.
			return result;
		}

		/// <summary>
		/// Load queue_wx_templatenewssends by template data object.
		/// </summary>
		/// <param name="input_remarkValue">parameter</param>
		/// <returns></returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByremarkValue(string input_remarkValue)
		{
			// Filters on remarkValue, the last of the seven lookups, with the same column list as
			// the others.
			string sql = @"SELECT 
				  `id`
				, `creater_id`
				, `create_time`
				, `send_id`
				, `send_time`
				, `isSend`
				, `templateId`
				, `touserOpenid`
				, `url`
				, `firstValue`
				, `firstColor`
				, `keyword1Value`
				, `keyword1Color`
				, `keyword2Value`
				, `keyword2Color`
				, `keyword3Value`
				, `keyword3Color`
				, `remarkValue`
				, `remarkColor`
				, `errcode`
				, `errmsg`
				, `msgid`
				FROM `queue_wx_templatenewssend` WHERE `remarkValue`=@remarkValue".Replace("@", "?");

			MySqlCommand cmd = new MySqlCommand(sql, this.conn, this.trans);
			MySqlParameter param;
			// Bound as String, so the whole argument is compared as one value against remarkValue.
			param = new MySqlParameter("remarkValue", input_remarkValue);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

			List<queue_wx_templatenewssend> result = new List<queue_wx_templatenewssend>();

			// The reader must be closed before the proxy runs anything else on this connection,
			// which the finally clause after the loop ensures.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					// Each row becomes a new object holding all 22 columns, including errcode,
					// errmsg and msgid as strings.
					queue_wx_templatenewssend item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (System.DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (System.DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
					item.isSend = (string)GetValueByReaderFieldName(reader, "isSend", "string");
					item.templateId = (string)GetValueByReaderFieldName(reader, "templateId", "string");
					item.touserOpenid = (string)GetValueByReaderFieldName(reader, "touserOpenid", "string");
					item.url = (string)GetValueByReaderFieldName(reader, "url", "string");
					item.firstValue = (string)GetValueByReaderFieldName(reader, "firstValue", "string");
					item.firstColor = (string)GetValueByReaderFieldName(reader, "firstColor", "string");
					item.keyword1Value = (string)GetValueByReaderFieldName(reader, "keyword1Value", "string");
					item.keyword1Color = (string)GetValueByReaderFieldName(reader, "keyword1Color", "string");
					item.keyword2Value = (string)GetValueByReaderFieldName(reader, "keyword2Value", "string");
					item.keyword2Color = (string)GetValueByReaderFieldName(reader, "keyword2Color", "string");
					item.keyword3Value = (string)GetValueByReaderFieldName(reader, "keyword3Value", "string");
					item.keyword3Color = (string)GetValueByReaderFieldName(reader, "keyword3Color", "string");
					item.remarkValue = (string)GetValueByReaderFieldName(reader, "remarkValue", "string");
					item.remarkColor = (string)GetValueByReaderFieldName(reader, "remarkColor", "string");
					item.errcode = (string)GetValueByReaderFieldName(reader, "errcode", "string");
					item.errmsg = (string)GetValueByReaderFieldName(reader, "errmsg", "string");
					item.msgid = (string)GetValueByReaderFieldName(reader, "msgid", "string");
					// The item is appended only after every field is read without error; an
					// exception on any field skips this line and leaves through the catch.
					result.Add(item);

				}
		}catch(Exception ex) { LogHelper.Log.Error(ex); throw;} finally{reader.Close();};
			// The list is empty when nothing matched.
			return result;
		}

		#endregion Query By Entity
	}
}
