/*
 * Loads rows of the queue_wx_templatenewssend table from MySQL by exact equality on a single
 * column, with each override filtering on a different column. Every method works the same way. It
 * builds the same 22-column SELECT, binds one typed parameter, and runs the command on the proxy's
 * shared conn and trans. It then copies each row into a new object and returns the list. conn must
 * be open and free of any other open reader when a method is called. Errors raised while reading
 * rows are logged and rethrown, and the reader is always closed before the method exits.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose send_time equals the argument exactly. The WHERE clause uses =
		/// and not a range, so a row stored even one second apart from input_send_time is left out.
		/// </summary>
		public override System.Collections.Generic.List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBysend_time(DateTime input_send_time)
		{
			// The SQL is written with @ markers, and every @ is then changed to ?, a parameter
			// prefix that Connector/NET accepts. The Replace runs over the whole literal, so an @
			// added anywhere else in this text would change as well. The command is tied to conn
			// and trans, so it runs inside the current transaction whenever trans is set.
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `send_time`=@send_time".Replace("@", "?"), conn, trans);

			// The parameter carries the bare name send_time, which matches the ?send_time marker
			// left by the Replace. Its value is the caller's DateTime as given.
			MySqlParameter send_time = new MySqlParameter("send_time", input_send_time);
			// Setting the type explicitly fixes how the value is sent, instead of leaving the
			// connector to infer it from the .NET value.
			send_time.MySqlDbType = MySqlDbType.Datetime;
			cmd.Parameters.Add(send_time);

			// Rows are appended in the order the reader yields them. The query has no ORDER BY, so
			// that order is up to the server and may differ between calls.
			List<queue_wx_templatenewssend> ret = new List<queue_wx_templatenewssend>();

			// ExecuteReader needs conn to be open with no other reader active on it. The call sits
			// outside the try, so if it throws there is no reader to close yet.
			MySqlDataReader r = cmd.ExecuteReader();

			try
			{
				// Read advances one row per pass and returns false after the last one. When no row
				// matches, the body never runs and ret stays empty.
				while (r.Read())
				{
					// A fresh object is made for each row. Duplicate rows in the table therefore
					// come back as separate objects with equal values.
					queue_wx_templatenewssend add = new queue_wx_templatenewssend();
                    // Each column is fetched through the shared helper by name, together with a
                    // type tag. Casting null to string yields null, but a value that is not a
                    // string throws InvalidCastException, which the catch below logs.
                    add.id = (string)GetValueByReaderFieldName(r, "id", "string");
                    add.creater_id = (string)GetValueByReaderFieldName(r, "creater_id", "string");
                    // The unboxing cast throws whenever the helper returns anything that is not a
                    // DateTime. The catch below then logs and rethrows it.
                    add.create_time = (DateTime)GetValueByReaderFieldName(r, "create_time", "DateTime");
                    add.send_id = (string)GetValueByReaderFieldName(r, "send_id", "string");
                    // Every row returned here has a send_time that the server found equal to the
                    // argument. If the helper gave back null, this unboxing would throw
                    // NullReferenceException instead of InvalidCastException.
                    add.send_time = (DateTime)GetValueByReaderFieldName(r, "send_time", "DateTime");
                    // isSend is read as text, and this code gives no meaning to its values.
                    add.isSend = (string)GetValueByReaderFieldName(r, "isSend", "string");
                    add.templateId = (string)GetValueByReaderFieldName(r, "templateId", "string");
                    add.touserOpenid = (string)GetValueByReaderFieldName(r, "touserOpenid", "string");
                    add.url = (string)GetValueByReaderFieldName(r, "url", "string");
                    add.firstValue = (string)GetValueByReaderFieldName(r, "firstValue", "string");
                    add.firstColor = (string)GetValueByReaderFieldName(r, "firstColor", "string");
                    add.keyword1Value = (string)GetValueByReaderFieldName(r, "keyword1Value", "string");
                    add.keyword1Color = (string)GetValueByReaderFieldName(r, "keyword1Color", "string");
                    add.keyword2Value = (string)GetValueByReaderFieldName(r, "keyword2Value", "string");
                    add.keyword2Color = (string)GetValueByReaderFieldName(r, "keyword2Color", "string");
                    add.keyword3Value = (string)GetValueByReaderFieldName(r, "keyword3Value", "string");
                    add.keyword3Color = (string)GetValueByReaderFieldName(r, "keyword3Color", "string");
                    add.remarkValue = (string)GetValueByReaderFieldName(r, "remarkValue", "string");
                    add.remarkColor = (string)GetValueByReaderFieldName(r, "remarkColor", "string");
                    add.errcode = (string)GetValueByReaderFieldName(r, "errcode", "string");
                    add.errmsg = (string)GetValueByReaderFieldName(r, "errmsg", "string");
                    add.msgid = (string)GetValueByReaderFieldName(r, "msgid", "string");

					// The object is added only after all 22 fields are set. A throw partway
					// through a row therefore never places a half-filled entry in ret.
					ret.Add(add);
				}
			}
			catch (Exception ex)
			{
				// A failure while reading is logged and rethrown, so the caller never gets a
				// partial list it cannot tell apart from a shorter result.
				LogHelper.Log.Error(ex);
				// The bare throw keeps the original stack trace. The rows gathered so far are
				// dropped, because ret never leaves the method on this path.
				throw;
			}
			finally
			{
				// A MySQL connection carries only one open reader at a time, so a reader left open
				// would make the next command on conn fail. Close also runs when the loop ends
				// normally.
				r.Close();
			}

			// The result is never null, though it may be empty.
			return ret;
		}
		/// <summary>
		/// Selects rows whose isSend text equals the argument. The comparison follows the column's
		/// collation, and a row with NULL in isSend never satisfies =.
		/// </summary>
		public override System.Collections.Generic.List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByisSend(string input_isSend)
		{
			// This uses the same column list and @-to-? step as the send_time lookup, and only the
			// WHERE column differs. If a column is added, the SELECT list and the reads below must
			// change together.
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `isSend`=@isSend".Replace("@", "?"), conn, trans);

			// The name matches the ?isSend marker produced by the Replace.
			MySqlParameter isSend = new MySqlParameter("isSend", input_isSend);
			// The parameter is sent as a string type holding whatever text the caller passes.
			isSend.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(isSend);

			// The list is created before the query runs, so a query with no matches still yields a
			// usable empty list.
			List<queue_wx_templatenewssend> ret = new List<queue_wx_templatenewssend>();

			// As in the other lookups, a query failure escapes unlogged, while a read failure is
			// logged and rethrown.
			MySqlDataReader r = cmd.ExecuteReader();

			try
			{
				// Each pass maps one row, field for field, the same way as the send_time lookup.
				while (r.Read())
				{
					queue_wx_templatenewssend add = new queue_wx_templatenewssend();
                    add.id = (string)GetValueByReaderFieldName(r, "id", "string");
                    add.creater_id = (string)GetValueByReaderFieldName(r, "creater_id", "string");
                    // Both create_time and send_time are unboxed, so the helper must return a
                    // DateTime for them on every row read here.
                    add.create_time = (DateTime)GetValueByReaderFieldName(r, "create_time", "DateTime");
                    add.send_id = (string)GetValueByReaderFieldName(r, "send_id", "string");
                    add.send_time = (DateTime)GetValueByReaderFieldName(r, "send_time", "DateTime");
                    add.isSend = (string)GetValueByReaderFieldName(r, "isSend", "string");
                    add.templateId = (string)GetValueByReaderFieldName(r, "templateId", "string");
                    add.touserOpenid = (string)GetValueByReaderFieldName(r, "touserOpenid", "string");
                    add.url = (string)GetValueByReaderFieldName(r, "url", "string");
                    add.firstValue = (string)GetValueByReaderFieldName(r, "firstValue", "string");
                    add.firstColor = (string)GetValueByReaderFieldName(r, "firstColor", "string");
                    add.keyword1Value = (string)GetValueByReaderFieldName(r, "keyword1Value", "string");
                    add.keyword1Color = (string)GetValueByReaderFieldName(r, "keyword1Color", "string");
                    add.keyword2Value = (string)GetValueByReaderFieldName(r, "keyword2Value", "string");
                    add.keyword2Color = (string)GetValueByReaderFieldName(r, "keyword2Color", "string");
                    add.keyword3Value = (string)GetValueByReaderFieldName(r, "keyword3Value", "string");
                    add.keyword3Color = (string)GetValueByReaderFieldName(r, "keyword3Color", "string");
                    add.remarkValue = (string)GetValueByReaderFieldName(r, "remarkValue", "string");
                    add.remarkColor = (string)GetValueByReaderFieldName(r, "remarkColor", "string");
                    add.errcode = (string)GetValueByReaderFieldName(r, "errcode", "string");
                    add.errmsg = (string)GetValueByReaderFieldName(r, "errmsg", "string");
                    add.msgid = (string)GetValueByReaderFieldName(r, "msgid", "string");

					ret.Add(add);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged once here and then passed on unchanged, so the caller
				// receives the same exception object.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here also frees conn for the next command the caller runs on it.
				r.Close();
			}

			// The list is empty when no row holds this isSend value.
			return ret;
		}
		/// <summary>
		/// Loads the rows for one templateId. The argument is compared whole, so a prefix or
		/// partial id matches nothing.
		/// </summary>
		public override System.Collections.Generic.List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBytemplateId(string input_templateId)
		{
			// Because the command shares conn and trans with the rest of the proxy, inside a
			// transaction it sees that transaction's own uncommitted writes.
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `templateId`=@templateId".Replace("@", "?"), conn, trans);

			// The parameter name lines up with the ?templateId marker after the Replace.
			MySqlParameter templateId = new MySqlParameter("templateId", input_templateId);
			templateId.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(templateId);

			List<queue_wx_templatenewssend> ret = new List<queue_wx_templatenewssend>();

			// If conn is closed, or another reader is still open on it, this call throws before
			// any row is read.
			MySqlDataReader r = cmd.ExecuteReader();

			try
			{
				// The loop stops at the end of the result set or at the first failing read,
				// whichever comes first.
				while (r.Read())
				{
					queue_wx_templatenewssend add = new queue_wx_templatenewssend();
                    add.id = (string)GetValueByReaderFieldName(r, "id", "string");
                    add.creater_id = (string)GetValueByReaderFieldName(r, "creater_id", "string");
                    add.create_time = (DateTime)GetValueByReaderFieldName(r, "create_time", "DateTime");
                    add.send_id = (string)GetValueByReaderFieldName(r, "send_id", "string");
                    add.send_time = (DateTime)GetValueByReaderFieldName(r, "send_time", "DateTime");
                    add.isSend = (string)GetValueByReaderFieldName(r, "isSend", "string");
                    add.templateId = (string)GetValueByReaderFieldName(r, "templateId", "string");
                    add.touserOpenid = (string)GetValueByReaderFieldName(r, "touserOpenid", "string");
                    add.url = (string)GetValueByReaderFieldName(r, "url", "string");
                    add.firstValue = (string)GetValueByReaderFieldName(r, "firstValue", "string");
                    add.firstColor = (string)GetValueByReaderFieldName(r, "firstColor", "string");
                    add.keyword1Value = (string)GetValueByReaderFieldName(r, "keyword1Value", "string");
                    add.keyword1Color = (string)GetValueByReaderFieldName(r, "keyword1Color", "string");
                    add.keyword2Value = (string)GetValueByReaderFieldName(r, "keyword2Value", "string");
                    add.keyword2Color = (string)GetValueByReaderFieldName(r, "keyword2Color", "string");
                    add.keyword3Value = (string)GetValueByReaderFieldName(r, "keyword3Value", "string");
                    add.keyword3Color = (string)GetValueByReaderFieldName(r, "keyword3Color", "string");
                    add.remarkValue = (string)GetValueByReaderFieldName(r, "remarkValue", "string");
                    add.remarkColor = (string)GetValueByReaderFieldName(r, "remarkColor", "string");
                    add.errcode = (string)GetValueByReaderFieldName(r, "errcode", "string");
                    add.errmsg = (string)GetValueByReaderFieldName(r, "errmsg", "string");
                    add.msgid = (string)GetValueByReaderFieldName(r, "msgid", "string");

					// Only a fully mapped row reaches the list.
					ret.Add(add);
				}
			}
			catch (Exception ex)
			{
				// The error is logged before the finally block closes the reader.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is closed here, even after a logged read error, before the list is
				// returned or the error passed on.
				r.Close();
			}

			// The list returned is a new one on each call, so changes a caller makes to it affect
			// nothing else.
			return ret;
		}
		/// <summary>
		/// Lists every queued row for one touserOpenid value. The query has no LIMIT, so a
		/// recipient with many rows yields a list that holds all of them in memory.
		/// </summary>
		public override System.Collections.Generic.List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid)
		{
			// The full 22-column projection is repeated literally in each method instead of being
			// shared, so each copy has to change in step with the others.
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `touserOpenid`=@touserOpenid".Replace("@", "?"), conn, trans);

			// The bare name matches the ?touserOpenid marker that the Replace leaves behind.
			MySqlParameter touserOpenid = new MySqlParameter("touserOpenid", input_touserOpenid);
			touserOpenid.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(touserOpenid);

			List<queue_wx_templatenewssend> ret = new List<queue_wx_templatenewssend>();

			// Once this returns, the finally below is responsible for closing the reader.
			MySqlDataReader r = cmd.ExecuteReader();

			try
			{
				while (r.Read())
				{
					// Each row read gets its own object.
					queue_wx_templatenewssend add = new queue_wx_templatenewssend();
                    add.id = (string)GetValueByReaderFieldName(r, "id", "string");
                    add.creater_id = (string)GetValueByReaderFieldName(r, "creater_id", "string");
                    add.create_time = (DateTime)GetValueByReaderFieldName(r, "create_time", "DateTime");
                    add.send_id = (string)GetValueByReaderFieldName(r, "send_id", "string");
                    add.send_time = (DateTime)GetValueByReaderFieldName(r, "send_time", "DateTime");
                    add.isSend = (string)GetValueByReaderFieldName(r, "isSend", "string");
                    add.templateId = (string)GetValueByReaderFieldName(r, "templateId", "string");
                    add.touserOpenid = (string)GetValueByReaderFieldName(r, "touserOpenid", "string");
                    add.url = (string)GetValueByReaderFieldName(r, "url", "string");
                    add.firstValue = (string)GetValueByReaderFieldName(r, "firstValue", "string");
                    add.firstColor = (string)GetValueByReaderFieldName(r, "firstColor", "string");
                    add.keyword1Value = (string)GetValueByReaderFieldName(r, "keyword1Value", "string");
                    add.keyword1Color = (string)GetValueByReaderFieldName(r, "keyword1Color", "string");
                    add.keyword2Value = (string)GetValueByReaderFieldName(r, "keyword2Value", "string");
                    add.keyword2Color = (string)GetValueByReaderFieldName(r, "keyword2Color", "string");
                    add.keyword3Value = (string)GetValueByReaderFieldName(r, "keyword3Value", "string");
                    add.keyword3Color = (string)GetValueByReaderFieldName(r, "keyword3Color", "string");
                    add.remarkValue = (string)GetValueByReaderFieldName(r, "remarkValue", "string");
                    add.remarkColor = (string)GetValueByReaderFieldName(r, "remarkColor", "string");
                    add.errcode = (string)GetValueByReaderFieldName(r, "errcode", "string");
                    add.errmsg = (string)GetValueByReaderFieldName(r, "errmsg", "string");
                    add.msgid = (string)GetValueByReaderFieldName(r, "msgid", "string");

					// Rows are kept in reader order.
					ret.Add(add);
				}
			}
			catch (Exception ex)
			{
				// The failure is logged and rethrown, so the caller never receives a shortened
				// list.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				r.Close();
			}

			// The list is empty when the recipient has no rows.
			return ret;
		}
		/// <summary>
		/// Matches on url text exactly, in the way the column's collation compares strings. A url
		/// differing by a trailing slash or an extra query part is treated as a different value.
		/// </summary>
		public override System.Collections.Generic.List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByurl(string input_url)
		{
			// This uses the same statement shape as the other lookups, with only url in the WHERE
			// clause.
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `url`=@url".Replace("@", "?"), conn, trans);

			// The name matches the ?url marker.
			MySqlParameter url = new MySqlParameter("url", input_url);
			url.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(url);

			List<queue_wx_templatenewssend> ret = new List<queue_wx_templatenewssend>();

			// The query runs against conn and trans here, in the same way as the other lookups.
			MySqlDataReader r = cmd.ExecuteReader();

			try
			{
				while (r.Read())
				{
					// A new object is created for each row.
					queue_wx_templatenewssend add = new queue_wx_templatenewssend();
                    add.id = (string)GetValueByReaderFieldName(r, "id", "string");
                    add.creater_id = (string)GetValueByReaderFieldName(r, "creater_id", "string");
                    add.create_time = (DateTime)GetValueByReaderFieldName(r, "create_time", "DateTime");
                    add.send_id = (string)GetValueByReaderFieldName(r, "send_id", "string");
                    add.send_time = (DateTime)GetValueByReaderFieldName(r, "send_time", "DateTime");
                    add.isSend = (string)GetValueByReaderFieldName(r, "isSend", "string");
                    add.templateId = (string)GetValueByReaderFieldName(r, "templateId", "string");
                    add.touserOpenid = (string)GetValueByReaderFieldName(r, "touserOpenid", "string");
                    add.url = (string)GetValueByReaderFieldName(r, "url", "string");
                    add.firstValue = (string)GetValueByReaderFieldName(r, "firstValue", "string");
                    add.firstColor = (string)GetValueByReaderFieldName(r, "firstColor", "string");
                    add.keyword1Value = (string)GetValueByReaderFieldName(r, "keyword1Value", "string");
                    add.keyword1Color = (string)GetValueByReaderFieldName(r, "keyword1Color", "string");
                    add.keyword2Value = (string)GetValueByReaderFieldName(r, "keyword2Value", "string");
                    add.keyword2Color = (string)GetValueByReaderFieldName(r, "keyword2Color", "string");
                    add.keyword3Value = (string)GetValueByReaderFieldName(r, "keyword3Value", "string");
                    add.keyword3Color = (string)GetValueByReaderFieldName(r, "keyword3Color", "string");
                    add.remarkValue = (string)GetValueByReaderFieldName(r, "remarkValue", "string");
                    add.remarkColor = (string)GetValueByReaderFieldName(r, "remarkColor", "string");
                    add.errcode = (string)GetValueByReaderFieldName(r, "errcode", "string");
                    add.errmsg = (string)GetValueByReaderFieldName(r, "errmsg", "string");
                    add.msgid = (string)GetValueByReaderFieldName(r, "msgid", "string");

					// The entry is added after every field is assigned.
					ret.Add(add);
				}
			}
			catch (Exception ex)
			{
				// The error is logged and then rethrown with its stack trace kept.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is closed so conn can run further commands.
				r.Close();
			}

			// Rows come back in server order, because no ORDER BY is given.
			return ret;
		}
		/// <summary>
		/// Selects rows whose firstValue equals the argument under the column's collation. A row
		/// holding NULL never matches.
		/// </summary>
		public override System.Collections.Generic.List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByfirstValue(string input_firstValue)
		{
			// The column list matches every other lookup in this class, so the reads below line up
			// with it.
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `firstValue`=@firstValue".Replace("@", "?"), conn, trans);

			// The parameter name must stay equal to the marker name in the SQL, or the value will
			// not bind to ?firstValue.
			MySqlParameter firstValue = new MySqlParameter("firstValue", input_firstValue);
			firstValue.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(firstValue);

			List<queue_wx_templatenewssend> ret = new List<queue_wx_templatenewssend>();

			// The reader is opened outside the try block, as in the other lookups.
			MySqlDataReader r = cmd.ExecuteReader();

			try
			{
				while (r.Read())
				{
					// Each row read produces one new object.
					queue_wx_templatenewssend add = new queue_wx_templatenewssend();
                    add.id = (string)GetValueByReaderFieldName(r, "id", "string");
                    add.creater_id = (string)GetValueByReaderFieldName(r, "creater_id", "string");
                    add.create_time = (DateTime)GetValueByReaderFieldName(r, "create_time", "DateTime");
                    add.send_id = (string)GetValueByReaderFieldName(r, "send_id", "string");
                    add.send_time = (DateTime)GetValueByReaderFieldName(r, "send_time", "DateTime");
                    add.isSend = (string)GetValueByReaderFieldName(r, "isSend", "string");
                    add.templateId = (string)GetValueByReaderFieldName(r, "templateId", "string");
                    add.touserOpenid = (string)GetValueByReaderFieldName(r, "touserOpenid", "string");
                    add.url = (string)GetValueByReaderFieldName(r, "url", "string");
                    add.firstValue = (string)GetValueByReaderFieldName(r, "firstValue", "string");
                    add.firstColor = (string)GetValueByReaderFieldName(r, "firstColor", "string");
                    add.keyword1Value = (string)GetValueByReaderFieldName(r, "keyword1Value", "string");
                    add.keyword1Color = (string)GetValueByReaderFieldName(r, "keyword1Color", "string");
                    add.keyword2Value = (string)GetValueByReaderFieldName(r, "keyword2Value", "string");
                    add.keyword2Color = (string)GetValueByReaderFieldName(r, "keyword2Color", "string");
                    add.keyword3Value = (string)GetValueByReaderFieldName(r, "keyword3Value", "string");
                    add.keyword3Color = (string)GetValueByReaderFieldName(r, "keyword3Color", "string");
                    add.remarkValue = (string)GetValueByReaderFieldName(r, "remarkValue", "string");
                    add.remarkColor = (string)GetValueByReaderFieldName(r, "remarkColor", "string");
                    add.errcode = (string)GetValueByReaderFieldName(r, "errcode", "string");
                    add.errmsg = (string)GetValueByReaderFieldName(r, "errmsg", "string");
                    add.msgid = (string)GetValueByReaderFieldName(r, "msgid", "string");

					// The list grows by one object per row read.
					ret.Add(add);
				}
			}
			catch (Exception ex)
			{
				// The error is logged and then rethrown, keeping the original exception.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is closed on every path that gets past ExecuteReader.
				r.Close();
			}

			// The list is empty when no row carries this firstValue.
			return ret;
		}
		/// <summary>
		/// Selects rows whose firstColor equals the argument. The match is on whole text, so the
		/// argument must be stored exactly as it appears in the column.
		/// </summary>
		public override System.Collections.Generic.List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByfirstColor(string input_firstColor)
		{
			// This has the same SELECT shape and @-to-? conversion as the other lookups.
			MySqlCommand cmd = new MySqlCommand(
				@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `firstColor`=@firstColor".Replace("@", "?"), conn, trans);

			// The name matches the ?firstColor marker produced by the Replace.
			MySqlParameter firstColor = new MySqlParameter("firstColor", input_firstColor);
			firstColor.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(firstColor);

			List<queue_wx_templatenewssend> ret = new List<queue_wx_templatenewssend>();

			// Opening this reader needs conn to be open and idle.
			MySqlDataReader r = cmd.ExecuteReader();

			try
			{
				while (r.Read())
				{
					// A new object is made for each row.
					queue_wx_templatenewssend add = new queue_wx_templatenewssend();
                    add.id = (string)GetValueByReaderFieldName(r, "id", "string");
                    add.creater_id = (string)GetValueByReaderFieldName(r, "creater_id", "string");
                    add.create_time = (DateTime)GetValueByReaderFieldName(r, "create_time", "DateTime");
                    add.send_id = (string)GetValueByReaderFieldName(r, "send_id", "string");
                    add.send_time = (DateTime)GetValueByReaderFieldName(r, "send_time", "DateTime");
                    add.isSend = (string)GetValueByReaderFieldName(r, "isSend", "string");
                    add.templateId = (string)GetValueByReaderFieldName(r, "templateId", "string");
                    add.touserOpenid = (string)GetValueByReaderFieldName(r, "touserOpenid", "string");
                    add.url = (string)GetValueByReaderFieldName(r, "url", "string");
                    add.firstValue = (string)GetValueByReaderFieldName(r, "firstValue", "string");
                    add.firstColor = (string)GetValueByReaderFieldName(r, "firstColor", "string");
                    add.keyword1Value = (string)GetValueByReaderFieldName(r, "keyword1Value", "string");
                    add.keyword1Color = (string)GetValueByReaderFieldName(r, "keyword1Color", "string");
                    add.keyword2Value = (string)GetValueByReaderFieldName(r, "keyword2Value", "string");
                    add.keyword2Color = (string)GetValueByReaderFieldName(r, "keyword2Color", "string");
                    add.keyword3Value = (string)GetValueByReaderFieldName(r, "keyword3Value", "string");
                    add.keyword3Color = (string)GetValueByReaderFieldName(r, "keyword3Color", "string");
                    add.remarkValue = (string)GetValueByReaderFieldName(r, "remarkValue", "string");
                    add.remarkColor = (string)GetValueByReaderFieldName(r, "remarkColor", "string");
                    add.errcode = (string)GetValueByReaderFieldName(r, "errcode", "string");
                    add.errmsg = (string)GetValueByReaderFieldName(r, "errmsg", "string");
                    add.msgid = (string)GetValueByReaderFieldName(r, "msgid", "string");

					// Rows are added in the order they are read.
					ret.Add(add);
				}
			}
			catch (Exception ex)
			{
				// Errors are logged here and then passed on to the caller.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here frees the connection whether the loop ended or threw.
				r.Close();
			}

			// The caller owns the returned list, because nothing in the proxy keeps a reference to
			// it.
			return ret;
		}
	}
}
