/*
 * Deletes and loads rows of the MySQL table queue_wx_templatenewssend as overrides on the partial
 * MySqlObjectProxy class. Every method takes one path: it writes SQL with @name placeholders,
 * rewrites each @ to ? for the MySQL connector, binds at most one typed parameter, and runs the
 * command on the instance's shared conn and trans. Each of the twenty delete methods returns the
 * affected row count from ExecuteNonQuery. Each of the four load methods reads rows through a data
 * reader, copies the 22 selected columns into a new queue_wx_templatenewssend by name through
 * GetValueByReaderFieldName, and returns the list once the reader is closed. Because every command
 * shares conn and trans, conn must be open before any call, and each load closes its reader before
 * another command can run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;



namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Deletes every row whose create_time equals the argument, so it is a bulk delete by
		/// value, not a delete by key. The match is exact: a row stored at 10:00:01 is not removed
		/// by a call with 10:00:00, and that call returns 0.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsBycreate_time(DateTime input_create_time)
		{
			var strBuild = new StringBuilder();
			// The placeholder name after @ must match the name given to the MySqlParameter below,
			// because the two are paired only by that text.
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `create_time`=@create_time");
			var sqlSquence = strBuild.ToString();
			// Replace rewrites every @ in the statement, not only the placeholder, so @create_time
			// becomes ?create_time, the marker form the MySQL connector binds. Any literal @ added
			// to this SQL would be rewritten as well. Passing trans enlists the delete in the
			// instance's current transaction, if one is set.
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			// The parameter name carries no prefix, and the connector pairs it with ?create_time.
			// Setting MySqlDbType to DateTime fixes how the value is sent instead of leaving the
			// type to be inferred from the object.
			var para = new MySqlParameter("create_time", input_create_time);
			para.MySqlDbType = MySqlDbType.DateTime;
			mySqlCommand.Parameters.Add(para);
			// Returns the number of rows deleted: 0 when nothing matches, and more than 1 when
			// several rows share the value. There is no try here, so database errors reach the
			// caller without being logged, unlike in the load methods.
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Follows the create_time delete but matches send_id as a string. A row whose send_id is
		/// SQL NULL is never matched by =, so this method cannot remove it.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsBysend_id(string input_send_id)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `send_id`=@send_id");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("send_id", input_send_id);
			// The value is bound as text, so the comparison follows the column's collation in
			// MySQL, and that collation decides whether letter case matters.
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Removes every row sent at exactly this send_time, with the same exact DateTime matching
		/// as the create_time delete.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsBysend_time(DateTime input_send_time)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `send_time`=@send_time");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("send_time", input_send_time);
			para.MySqlDbType = MySqlDbType.DateTime;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// isSend is bound as a string, not a boolean, so only rows whose stored text equals the
		/// argument are deleted.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsByisSend(string input_isSend)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `isSend`=@isSend");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("isSend", input_isSend);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Deletes every queued row for one templateId. When many rows share a template, the
		/// returned count can be large.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsBytemplateId(string input_templateId)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `templateId`=@templateId");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("templateId", input_templateId);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Removes every row addressed to one touserOpenid, whatever its send state, because the
		/// WHERE clause tests no other column.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsBytouserOpenid(string input_touserOpenid)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `touserOpenid`=@touserOpenid");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("touserOpenid", input_touserOpenid);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Matches url by full equality with no pattern or prefix matching, so a trailing slash
		/// counts as a different value.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsByurl(string input_url)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `url`=@url");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("url", input_url);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// The Value and Color delete methods from here on repeat this body. Only the column name
		/// in the SQL and the parameter name change, and the two must be edited together.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsByfirstValue(string input_firstValue)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `firstValue`=@firstValue");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("firstValue", input_firstValue);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// firstColor is compared as plain text, so the caller must pass the color value spelled
		/// exactly as it is stored.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsByfirstColor(string input_firstColor)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `firstColor`=@firstColor");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("firstColor", input_firstColor);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		public override int Deletequeue_wx_templatenewssendsBykeyword1Value(string input_keyword1Value)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `keyword1Value`=@keyword1Value");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("keyword1Value", input_keyword1Value);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		public override int Deletequeue_wx_templatenewssendsBykeyword1Color(string input_keyword1Color)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `keyword1Color`=@keyword1Color");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("keyword1Color", input_keyword1Color);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		public override int Deletequeue_wx_templatenewssendsBykeyword2Value(string input_keyword2Value)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `keyword2Value`=@keyword2Value");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("keyword2Value", input_keyword2Value);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		public override int Deletequeue_wx_templatenewssendsBykeyword2Color(string input_keyword2Color)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `keyword2Color`=@keyword2Color");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("keyword2Color", input_keyword2Color);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		public override int Deletequeue_wx_templatenewssendsBykeyword3Value(string input_keyword3Value)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `keyword3Value`=@keyword3Value");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("keyword3Value", input_keyword3Value);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		public override int Deletequeue_wx_templatenewssendsBykeyword3Color(string input_keyword3Color)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `keyword3Color`=@keyword3Color");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("keyword3Color", input_keyword3Color);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// An empty string matches only rows that hold an empty string. Rows whose remarkValue is
		/// NULL are not matched by =.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsByremarkValue(string input_remarkValue)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `remarkValue`=@remarkValue");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("remarkValue", input_remarkValue);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		public override int Deletequeue_wx_templatenewssendsByremarkColor(string input_remarkColor)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `remarkColor`=@remarkColor");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("remarkColor", input_remarkColor);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// errcode is bound as a string, so deletion compares its text form, not a numeric value.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsByerrcode(string input_errcode)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `errcode`=@errcode");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("errcode", input_errcode);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Compares the whole errmsg text, so a message that differs by one character is not
		/// matched.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsByerrmsg(string input_errmsg)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `errmsg`=@errmsg");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("errmsg", input_errmsg);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Last of the single-column deletes. Like the rest, it lets connector exceptions reach the
		/// caller directly and returns 0 when no msgid matches.
		/// </summary>
		public override int Deletequeue_wx_templatenewssendsBymsgid(string input_msgid)
		{
			var strBuild = new StringBuilder();
			strBuild.Append("DELETE FROM `queue_wx_templatenewssend` WHERE `msgid`=@msgid");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("msgid", input_msgid);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			return mySqlCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// Reads the whole table with no WHERE and no ORDER BY, so the result holds every row in
		/// whatever order the server returns them.
		/// </summary>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssends()
		{
			var strBuild = new StringBuilder();
			// The column names in this verbatim string must stay in step with the names passed to
			// GetValueByReaderFieldName below.
			strBuild.Append(@"SELECT 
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
				FROM `queue_wx_templatenewssend`");
			var sqlSquence = strBuild.ToString();
			// This statement holds no @, so Replace leaves it unchanged, and no parameters are
			// added.
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var list = new List<queue_wx_templatenewssend>();
			// ExecuteReader sits outside the try. If running the query fails, the exception skips
			// the log call and the finally and reaches the caller directly, and no reader exists
			// to close.
			var reader = mySqlCommand.ExecuteReader();
			try
			{
				// Each Read moves to the next row. The loop ends when Read returns false, which
				// happens on the first call when the table is empty.
				while (reader.Read())
				{
					// A new object per row, so no two list entries share state.
					var item = new queue_wx_templatenewssend();
					// Each field is requested by its column name plus a type-name string, not by
					// position, and the returned object is cast to the field's type. A null result
					// casts to a null string without error, but an object of another type throws
					// InvalidCastException.
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					// Unboxing to DateTime throws if the helper yields null or any other type for
					// this column. The catch then logs the error and passes it on to the caller.
					item.create_time = (DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					// send_time uses the same DateTime unboxing as create_time, so it fails in the
					// same cases.
					item.send_time = (DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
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
					// The item is added only after all 22 fields are set, so a row that fails
					// partway never enters the list.
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The error is logged and rethrown, so the caller never receives a partial list.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing in finally releases the reader on success and on error. A MySQL
				// connection serves one open reader at a time, so an unclosed reader would make
				// the next command on conn fail.
				reader.Close();
			}
			// Returns an empty list, never null, when no row matches.
			return list;
		}


		/// <summary>
		/// Loads every row with the given creater_id. It follows the same read, log and close steps
		/// as the full load, and only the WHERE clause and its string parameter differ.
		/// </summary>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBycreater_id(string input_creater_id)
		{
			var strBuild = new StringBuilder();
			strBuild.Append(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `creater_id`=@creater_id");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			// creater_id is bound as a string. Rows whose creater_id is NULL are never matched by
			// =.
			var para = new MySqlParameter("creater_id", input_creater_id);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			var list = new List<queue_wx_templatenewssend>();
			// As in the full load, an error raised by ExecuteReader itself is not logged here.
			var reader = mySqlCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					var item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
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
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			// Returns an empty list, not null, when no row has this creater_id.
			return list;
		}


		/// <summary>
		/// Uses the same exact-match rule and DateTime binding as the create_time delete, so with
		/// no change in between, both calls select the same rows for one value.
		/// </summary>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time)
		{
			var strBuild = new StringBuilder();
			strBuild.Append(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `create_time`=@create_time");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			var para = new MySqlParameter("create_time", input_create_time);
			// DateTime is set explicitly so the argument is compared as a date and time, the same
			// way the delete binds it.
			para.MySqlDbType = MySqlDbType.DateTime;
			mySqlCommand.Parameters.Add(para);
			var list = new List<queue_wx_templatenewssend>();
			var reader = mySqlCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					var item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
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
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return list;
		}


		/// <summary>
		/// Returns a list because the query places no uniqueness limit on send_id: every row
		/// carrying the value is returned.
		/// </summary>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBysend_id(string input_send_id)
		{
			var strBuild = new StringBuilder();
			strBuild.Append(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `send_id`=@send_id");
			var sqlSquence = strBuild.ToString();
			MySqlCommand mySqlCommand = new MySqlCommand(sqlSquence.Replace("@", "?"), conn, trans);
			// send_id is bound as a string. The same error handling as the other loads applies.
			var para = new MySqlParameter("send_id", input_send_id);
			para.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(para);
			var list = new List<queue_wx_templatenewssend>();
			var reader = mySqlCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					var item = new queue_wx_templatenewssend();
					item.id = (string)GetValueByReaderFieldName(reader, "id", "string");
					item.creater_id = (string)GetValueByReaderFieldName(reader, "creater_id", "string");
					item.create_time = (DateTime)GetValueByReaderFieldName(reader, "create_time", "DateTime");
					item.send_id = (string)GetValueByReaderFieldName(reader, "send_id", "string");
					item.send_time = (DateTime)GetValueByReaderFieldName(reader, "send_time", "DateTime");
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
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The error is logged before the finally closes the reader, and throw without an
				// argument keeps the original stack trace.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			// The list is local to this call, so the caller owns it and the proxy keeps no
			// reference to it.
			return list;
		}

	}
}
