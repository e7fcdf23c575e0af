/*
 * Reads and writes two MySQL tables through the connection and transaction held by the instance.
 * Four loaders each select every column of queue_wx_templatenewssend where one text column equals
 * the argument, map each row through GetValueByReaderFieldName and return the rows as a list. The
 * search builds a filtered query from its arguments, sends a count and one page in a single
 * command, and fills a SearchModel. For queueattendance, one method inserts a row and the other
 * overwrites every non-key column of the row with a given KQID; both return the affected row
 * count. Every command is bound to this.conn and this.trans, and each reader is closed before its
 * method returns, so the next call can use the same connection.
 */
namespace Queue.Helper
{
	using System;
	using System.Data;
	using MySql.Data.MySqlClient;
	using System.Collections.Generic;
	using System.Text;
	using System.Text.RegularExpressions;
	
	/// <summary>
	/// MySQL implementation of ObjectProxy. Row loaders log read errors and rethrow them, and
	/// inserts and updates let exceptions reach the caller.
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		
		#region Function queue_wx_templatenewssend
		/// <summary>通过remarkColor将数据加载至List<queue_wx_templatenewssend></summary>
		/// <returns>返回查询结果结果集</returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByremarkColor(string input_remarkColor)
		{
			// The SQL is written with "@name" placeholders and turned into "?name". The parameter
			// below is added without a prefix and binds to "?remarkColor".
			MySqlCommand as_cmd=new MySqlCommand(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `remarkColor`=@remarkColor".Replace("@","?"),this.conn, this.trans);
			// A null argument still compares with "=", which in SQL matches no row. Setting the
			// type after construction overrides the type inferred from the value.
			MySqlParameter remarkColor=new MySqlParameter("remarkColor",input_remarkColor);
			remarkColor.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(remarkColor);
				
			// The list exists before the query runs, so a value that matches no row returns this
			// empty list, never null.
			List<queue_wx_templatenewssend> as_queue_wx_templatenewssend=new List<queue_wx_templatenewssend>();
			// ExecuteReader sits outside the try, so a failed query throws to the caller. Only
			// errors while reading rows are logged, and then rethrown.
			MySqlDataReader as_reader = as_cmd.ExecuteReader();
			// Only the row loop is guarded. Building the command and running the query happen
			// before this point.
			try
			{
				// Each Read moves to the next row. The SELECT has no ORDER BY, so rows come back
				// in whatever order the server chooses.
				while (as_reader.Read())
				{
					// Each row gets its own new object, so entries in the list never share field
					// values.
					queue_wx_templatenewssend as_obj=new queue_wx_templatenewssend();
					// Fields are fetched by column name with a type tag, not by position. Each
					// name here must also appear in the SELECT list above, so renaming a column
					// means changing both places.
					as_obj.id=(string)this.GetValueByReaderFieldName(as_reader,"id","string");
					as_obj.creater_id=(string)this.GetValueByReaderFieldName(as_reader,"creater_id","string");
					// If the helper returns null here, the cast to DateTime throws. That lands in
					// the catch, which logs and rethrows it.
					as_obj.create_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"create_time","DateTime");
					as_obj.send_id=(string)this.GetValueByReaderFieldName(as_reader,"send_id","string");
					// send_time is converted in the same way as create_time. A failure on any row
					// abandons the whole load: the rows already mapped are discarded, because the
					// method throws instead of returning the list.
					as_obj.send_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"send_time","DateTime");
					// isSend is read as a string, not as a bool, so callers must compare it as
					// text.
					as_obj.isSend=(string)this.GetValueByReaderFieldName(as_reader,"isSend","string");
					as_obj.templateId=(string)this.GetValueByReaderFieldName(as_reader,"templateId","string");
					as_obj.touserOpenid=(string)this.GetValueByReaderFieldName(as_reader,"touserOpenid","string");
					as_obj.url=(string)this.GetValueByReaderFieldName(as_reader,"url","string");
					as_obj.firstValue=(string)this.GetValueByReaderFieldName(as_reader,"firstValue","string");
					as_obj.firstColor=(string)this.GetValueByReaderFieldName(as_reader,"firstColor","string");
					as_obj.keyword1Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Value","string");
					as_obj.keyword1Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Color","string");
					as_obj.keyword2Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Value","string");
					as_obj.keyword2Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Color","string");
					as_obj.keyword3Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Value","string");
					as_obj.keyword3Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Color","string");
					as_obj.remarkValue=(string)this.GetValueByReaderFieldName(as_reader,"remarkValue","string");
					as_obj.remarkColor=(string)this.GetValueByReaderFieldName(as_reader,"remarkColor","string");
					as_obj.errcode=(string)this.GetValueByReaderFieldName(as_reader,"errcode","string");
					as_obj.errmsg=(string)this.GetValueByReaderFieldName(as_reader,"errmsg","string");
					as_obj.msgid=(string)this.GetValueByReaderFieldName(as_reader,"msgid","string");
					// An object is added only once all twenty-two fields have been set.
					as_queue_wx_templatenewssend.Add(as_obj);
				}
			}
			catch(Exception exp)
			{
				// Only faults raised while mapping rows reach this log. Query failures from
				// ExecuteReader are not logged here.
				LogHelper.Log.Error(exp);
				// A bare throw keeps the original stack trace for the caller.
				throw;
			}
			finally
			{ 
				// The reader must be closed on every path: while a reader is open on the shared
				// connection, no other command can run on it.
				as_reader.Close(); 
			}
			
			// Reached only when every row mapped without error. By this point the finally block
			// has already closed the reader.
			return as_queue_wx_templatenewssend;
		}
		/// <summary>通过errcode将数据加载至List<queue_wx_templatenewssend></summary>
		/// <returns>返回查询结果结果集</returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByerrcode(string input_errcode)
		{
			// Identical to the remarkColor loader apart from the WHERE column. The ?-rewrite and
			// the unprefixed parameter name work the same way.
			MySqlCommand as_cmd=new MySqlCommand(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `errcode`=@errcode".Replace("@","?"),this.conn, this.trans);
			// The name "errcode" must match the placeholder that "@errcode" turns into after the
			// rewrite. Renaming one without the other leaves the placeholder unbound.
			MySqlParameter errcode=new MySqlParameter("errcode",input_errcode);
			errcode.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(errcode);
				
			List<queue_wx_templatenewssend> as_queue_wx_templatenewssend=new List<queue_wx_templatenewssend>();
			// A failing query throws from here without being logged, because the try starts on the
			// next line.
			MySqlDataReader as_reader = as_cmd.ExecuteReader();
			try
			{
				// There is no LIMIT, so every row with this errcode is loaded into memory at once.
				while (as_reader.Read())
				{
					queue_wx_templatenewssend as_obj=new queue_wx_templatenewssend();
					as_obj.id=(string)this.GetValueByReaderFieldName(as_reader,"id","string");
					as_obj.creater_id=(string)this.GetValueByReaderFieldName(as_reader,"creater_id","string");
					as_obj.create_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"create_time","DateTime");
					as_obj.send_id=(string)this.GetValueByReaderFieldName(as_reader,"send_id","string");
					as_obj.send_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"send_time","DateTime");
					as_obj.isSend=(string)this.GetValueByReaderFieldName(as_reader,"isSend","string");
					as_obj.templateId=(string)this.GetValueByReaderFieldName(as_reader,"templateId","string");
					as_obj.touserOpenid=(string)this.GetValueByReaderFieldName(as_reader,"touserOpenid","string");
					as_obj.url=(string)this.GetValueByReaderFieldName(as_reader,"url","string");
					as_obj.firstValue=(string)this.GetValueByReaderFieldName(as_reader,"firstValue","string");
					as_obj.firstColor=(string)this.GetValueByReaderFieldName(as_reader,"firstColor","string");
					as_obj.keyword1Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Value","string");
					as_obj.keyword1Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Color","string");
					as_obj.keyword2Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Value","string");
					as_obj.keyword2Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Color","string");
					as_obj.keyword3Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Value","string");
					as_obj.keyword3Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Color","string");
					as_obj.remarkValue=(string)this.GetValueByReaderFieldName(as_reader,"remarkValue","string");
					as_obj.remarkColor=(string)this.GetValueByReaderFieldName(as_reader,"remarkColor","string");
					as_obj.errcode=(string)this.GetValueByReaderFieldName(as_reader,"errcode","string");
					as_obj.errmsg=(string)this.GetValueByReaderFieldName(as_reader,"errmsg","string");
					as_obj.msgid=(string)this.GetValueByReaderFieldName(as_reader,"msgid","string");
					as_queue_wx_templatenewssend.Add(as_obj);
				}
			}
			catch(Exception exp)
			{
				LogHelper.Log.Error(exp);
				throw;
			}
			finally
			{ 
				// The close also runs when mapping throws, so the connection is free again before
				// the exception reaches the caller.
				as_reader.Close(); 
			}
			
			return as_queue_wx_templatenewssend;
		}
		/// <summary>通过errmsg将数据加载至List<queue_wx_templatenewssend></summary>
		/// <returns>返回查询结果结果集</returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsByerrmsg(string input_errmsg)
		{
			// errmsg is matched with "=", so the argument must equal the stored text. The column's
			// collation decides how case and trailing spaces are compared.
			MySqlCommand as_cmd=new MySqlCommand(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `errmsg`=@errmsg".Replace("@","?"),this.conn, this.trans);
			// The type is fixed to String whatever the argument holds, just as in the other
			// loaders.
			MySqlParameter errmsg=new MySqlParameter("errmsg",input_errmsg);
			errmsg.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(errmsg);
				
			List<queue_wx_templatenewssend> as_queue_wx_templatenewssend=new List<queue_wx_templatenewssend>();
			// As in the other loaders, errors from the query itself are not caught or logged by
			// this method.
			MySqlDataReader as_reader = as_cmd.ExecuteReader();
			try
			{
				while (as_reader.Read())
				{
					queue_wx_templatenewssend as_obj=new queue_wx_templatenewssend();
					as_obj.id=(string)this.GetValueByReaderFieldName(as_reader,"id","string");
					as_obj.creater_id=(string)this.GetValueByReaderFieldName(as_reader,"creater_id","string");
					as_obj.create_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"create_time","DateTime");
					as_obj.send_id=(string)this.GetValueByReaderFieldName(as_reader,"send_id","string");
					as_obj.send_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"send_time","DateTime");
					as_obj.isSend=(string)this.GetValueByReaderFieldName(as_reader,"isSend","string");
					as_obj.templateId=(string)this.GetValueByReaderFieldName(as_reader,"templateId","string");
					as_obj.touserOpenid=(string)this.GetValueByReaderFieldName(as_reader,"touserOpenid","string");
					as_obj.url=(string)this.GetValueByReaderFieldName(as_reader,"url","string");
					as_obj.firstValue=(string)this.GetValueByReaderFieldName(as_reader,"firstValue","string");
					as_obj.firstColor=(string)this.GetValueByReaderFieldName(as_reader,"firstColor","string");
					as_obj.keyword1Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Value","string");
					as_obj.keyword1Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Color","string");
					as_obj.keyword2Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Value","string");
					as_obj.keyword2Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Color","string");
					as_obj.keyword3Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Value","string");
					as_obj.keyword3Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Color","string");
					as_obj.remarkValue=(string)this.GetValueByReaderFieldName(as_reader,"remarkValue","string");
					as_obj.remarkColor=(string)this.GetValueByReaderFieldName(as_reader,"remarkColor","string");
					as_obj.errcode=(string)this.GetValueByReaderFieldName(as_reader,"errcode","string");
					as_obj.errmsg=(string)this.GetValueByReaderFieldName(as_reader,"errmsg","string");
					as_obj.msgid=(string)this.GetValueByReaderFieldName(as_reader,"msgid","string");
					as_queue_wx_templatenewssend.Add(as_obj);
				}
			}
			catch(Exception exp)
			{
				LogHelper.Log.Error(exp);
				throw;
			}
			finally
			{ 
				// The reader is closed on every path, so a later command on this.conn is not
				// blocked by this one.
				as_reader.Close(); 
			}
			
			return as_queue_wx_templatenewssend;
		}
		/// <summary>通过msgid将数据加载至List<queue_wx_templatenewssend></summary>
		/// <returns>返回查询结果结果集</returns>
		public override List<queue_wx_templatenewssend> Loadqueue_wx_templatenewssendsBymsgid(string input_msgid)
		{
			// Nothing in this query limits the result to one row. If several rows share a msgid,
			// all of them are returned.
			MySqlCommand as_cmd=new MySqlCommand(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE `msgid`=@msgid".Replace("@","?"),this.conn, this.trans);
			// The parameter binds to "?msgid" after the rewrite. Its name carries no prefix,
			// unlike the "as_" names used by the search.
			MySqlParameter msgid=new MySqlParameter("msgid",input_msgid);
			msgid.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(msgid);
				
			List<queue_wx_templatenewssend> as_queue_wx_templatenewssend=new List<queue_wx_templatenewssend>();
			// ExecuteReader runs the SELECT on the instance's connection, inside this.trans
			// whenever that transaction is set.
			MySqlDataReader as_reader = as_cmd.ExecuteReader();
			try
			{
				while (as_reader.Read())
				{
					queue_wx_templatenewssend as_obj=new queue_wx_templatenewssend();
					as_obj.id=(string)this.GetValueByReaderFieldName(as_reader,"id","string");
					as_obj.creater_id=(string)this.GetValueByReaderFieldName(as_reader,"creater_id","string");
					as_obj.create_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"create_time","DateTime");
					as_obj.send_id=(string)this.GetValueByReaderFieldName(as_reader,"send_id","string");
					as_obj.send_time=(DateTime)this.GetValueByReaderFieldName(as_reader,"send_time","DateTime");
					as_obj.isSend=(string)this.GetValueByReaderFieldName(as_reader,"isSend","string");
					as_obj.templateId=(string)this.GetValueByReaderFieldName(as_reader,"templateId","string");
					as_obj.touserOpenid=(string)this.GetValueByReaderFieldName(as_reader,"touserOpenid","string");
					as_obj.url=(string)this.GetValueByReaderFieldName(as_reader,"url","string");
					as_obj.firstValue=(string)this.GetValueByReaderFieldName(as_reader,"firstValue","string");
					as_obj.firstColor=(string)this.GetValueByReaderFieldName(as_reader,"firstColor","string");
					as_obj.keyword1Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Value","string");
					as_obj.keyword1Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword1Color","string");
					as_obj.keyword2Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Value","string");
					as_obj.keyword2Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword2Color","string");
					as_obj.keyword3Value=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Value","string");
					as_obj.keyword3Color=(string)this.GetValueByReaderFieldName(as_reader,"keyword3Color","string");
					as_obj.remarkValue=(string)this.GetValueByReaderFieldName(as_reader,"remarkValue","string");
					as_obj.remarkColor=(string)this.GetValueByReaderFieldName(as_reader,"remarkColor","string");
					as_obj.errcode=(string)this.GetValueByReaderFieldName(as_reader,"errcode","string");
					as_obj.errmsg=(string)this.GetValueByReaderFieldName(as_reader,"errmsg","string");
					as_obj.msgid=(string)this.GetValueByReaderFieldName(as_reader,"msgid","string");
					as_queue_wx_templatenewssend.Add(as_obj);
				}
			}
			catch(Exception exp)
			{
				LogHelper.Log.Error(exp);
				throw;
			}
			finally
			{ 
				as_reader.Close(); 
			}
			
			// Callers that expect a single row must pick it from the list themselves. An empty
			// list means no row had this msgid.
			return as_queue_wx_templatenewssend;
		}
		
		/// <summary>搜索queue_wx_templatenewssend 表</summary>
		/// <returns>返回查询结果结果集</returns>
		public override SearchModel<queue_wx_templatenewssend> Searchqueue_wx_templatenewssend(Search_queue_wx_templatenewssend args)
		{
			// Total and Objs are filled only after both statements have run. If anything fails,
			// the exception escapes and this model is never returned.
			SearchModel<queue_wx_templatenewssend> model = new SearchModel<queue_wx_templatenewssend>();
			// 1=1 lets any number of filter conditions follow WHERE, including none.
			StringBuilder sql = new StringBuilder(@"SELECT 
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
				FROM `queue_wx_templatenewssend` WHERE 1=1");
			// Text, connection and transaction are set only after every filter has been appended,
			// because the filter helpers add to both sql and cmd.
			MySqlCommand cmd = new MySqlCommand();

			// Parameter names carry an "as_" prefix apart from the column names. For a range, both
			// bounds share one base name.
			SetParameters_Equals(sql, cmd, "id", "as_id", args.id);
			// Each filter call receives the column name, the parameter base name and the value
			// from args. Whether it adds a condition is left to the helper.
			SetParameters_Equals(sql, cmd, "creater_id", "as_creater_id", args.creater_id);
			// create_time and send_time are the only range filters. Both pass a From and a To
			// value, while every other column passes a single value.
			SetParameters_Between(sql, cmd, "create_time", "as_create_time", args.create_timeFrom, args.create_timeTo);
			SetParameters_Equals(sql, cmd, "send_id", "as_send_id", args.send_id);
			SetParameters_Between(sql, cmd, "send_time", "as_send_time", args.send_timeFrom, args.send_timeTo);
			SetParameters_Equals(sql, cmd, "isSend", "as_isSend", args.isSend);
			SetParameters_Equals(sql, cmd, "templateId", "as_templateId", args.templateId);
			SetParameters_Equals(sql, cmd, "touserOpenid", "as_touserOpenid", args.touserOpenid);
			SetParameters_Equals(sql, cmd, "url", "as_url", args.url);
			SetParameters_Equals(sql, cmd, "firstValue", "as_firstValue", args.firstValue);
			SetParameters_Equals(sql, cmd, "firstColor", "as_firstColor", args.firstColor);
			SetParameters_Equals(sql, cmd, "keyword1Value", "as_keyword1Value", args.keyword1Value);
			SetParameters_Equals(sql, cmd, "keyword1Color", "as_keyword1Color", args.keyword1Color);
			SetParameters_Equals(sql, cmd, "keyword2Value", "as_keyword2Value", args.keyword2Value);
			SetParameters_Equals(sql, cmd, "keyword2Color", "as_keyword2Color", args.keyword2Color);
			SetParameters_Equals(sql, cmd, "keyword3Value", "as_keyword3Value", args.keyword3Value);
			SetParameters_Equals(sql, cmd, "keyword3Color", "as_keyword3Color", args.keyword3Color);
			SetParameters_Equals(sql, cmd, "remarkValue", "as_remarkValue", args.remarkValue);
			SetParameters_Equals(sql, cmd, "remarkColor", "as_remarkColor", args.remarkColor);
			SetParameters_Equals(sql, cmd, "errcode", "as_errcode", args.errcode);
			SetParameters_Equals(sql, cmd, "errmsg", "as_errmsg", args.errmsg);
			// msgid is the last filter. A filter added after the countSql line would narrow the
			// page but not Total.
			SetParameters_Equals(sql, cmd, "msgid", "as_msgid", args.msgid);

			// The count is taken before ORDER BY and LIMIT are appended, so Total counts every
			// matching row, not just one page. Moving this line below the appends would make Total
			// never exceed PageSize.
			string countSql = String.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

			// OrderBy is pasted into the SQL as text, so it may hold only word characters,
			// backticks, dots, whitespace and commas. "`create_time` desc, id" passes. Anything
			// with quotes, parentheses or semicolons is dropped without notice, and the rows then
			// come in no set order. Info must not be null, because OrderBy is read without a
			// check.
			if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\.\s,]+$"))
			{
				// Because OrderBy is inserted as written, a column name that passes the pattern
				// but does not exist in the table makes the server reject the whole command when
				// it runs.
				sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// Start is the row offset and PageSize is the row count. For example, Start 20 with
			// PageSize 10 returns the 21st to 30th matches. Both go into the text as numbers, not
			// as parameters.
			sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// Both statements go in one command: the count first, then the page. The reader must
			// take them in that order, with NextResult between them. Every "@" in either text
			// becomes "?", so no SQL text here may contain a literal "@".
			cmd.CommandText = countSql.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
			// Connection and transaction are attached only now, after CommandText is final. The
			// count and the page therefore run together on this.conn, under the same transaction
			// as the instance's other calls.
			cmd.Connection = this.conn;
			cmd.Transaction = this.trans;

			// If either statement fails, the exception is thrown here, outside the try, and this
			// method does not log it.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// The first result set is the single COUNT row. If this read or GetDecimal throws,
				// the catch logs and rethrows it.
				reader.Read();
				// Total is the single column of the first result. For example, if 57 rows match,
				// Start is 20 and PageSize is 10, then Total is 57 and Objs gets 10 rows. Start 50
				// gives 7 rows, and Start 60 gives none while Total is still 57.
				model.Total = reader.GetDecimal(0);
				// Advances to the page rows. Without this step the loop would read the count
				// result again.
				reader.NextResult();
				// Page rows are mapped with the same name and type pairs as the loaders.
				// model.Objs must already exist here, because Add is called on it without a check.
				while (reader.Read())
				{
					queue_wx_templatenewssend obj = new queue_wx_templatenewssend();
					obj.id = (string)this.GetValueByReaderFieldName(reader, "id", "string");
					obj.creater_id = (string)this.GetValueByReaderFieldName(reader, "creater_id", "string");
					obj.create_time = (DateTime)(this.GetValueByReaderFieldName(reader, "create_time", "DateTime"));
					obj.send_id = (string)this.GetValueByReaderFieldName(reader, "send_id", "string");
					obj.send_time = (DateTime)(this.GetValueByReaderFieldName(reader, "send_time", "DateTime"));
					obj.isSend = (string)this.GetValueByReaderFieldName(reader, "isSend", "string");
					obj.templateId = (string)this.GetValueByReaderFieldName(reader, "templateId", "string");
					obj.touserOpenid = (string)this.GetValueByReaderFieldName(reader, "touserOpenid", "string");
					obj.url = (string)this.GetValueByReaderFieldName(reader, "url", "string");
					obj.firstValue = (string)this.GetValueByReaderFieldName(reader, "firstValue", "string");
					obj.firstColor = (string)this.GetValueByReaderFieldName(reader, "firstColor", "string");
					obj.keyword1Value = (string)this.GetValueByReaderFieldName(reader, "keyword1Value", "string");
					obj.keyword1Color = (string)this.GetValueByReaderFieldName(reader, "keyword1Color", "string");
					obj.keyword2Value = (string)this.GetValueByReaderFieldName(reader, "keyword2Value", "string");
					obj.keyword2Color = (string)this.GetValueByReaderFieldName(reader, "keyword2Color", "string");
					obj.keyword3Value = (string)this.GetValueByReaderFieldName(reader, "keyword3Value", "string");
					obj.keyword3Color = (string)this.GetValueByReaderFieldName(reader, "keyword3Color", "string");
					obj.remarkValue = (string)this.GetValueByReaderFieldName(reader, "remarkValue", "string");
					obj.remarkColor = (string)this.GetValueByReaderFieldName(reader, "remarkColor", "string");
					obj.errcode = (string)this.GetValueByReaderFieldName(reader, "errcode", "string");
					obj.errmsg = (string)this.GetValueByReaderFieldName(reader, "errmsg", "string");
					obj.msgid = (string)this.GetValueByReaderFieldName(reader, "msgid", "string");
					// Rows are added in the order the server returns them. That order follows
					// OrderBy only when it passed the pattern check.
					model.Objs.Add(obj);
				}

			}
			catch (Exception exp)
			{
				LogHelper.Log.Error(exp);
				// model may already hold Total and some rows at this point, but it is dropped
				// because the exception is rethrown.
				throw;
			}
			finally
			{
				// Closing here also frees the connection after a failure in the count read or in
				// the page loop.
				reader.Close();
			}

			// model is returned only when both result sets were read without error.
			return model;
		}
		#endregion Function queue_wx_templatenewssend
		
		
		#region Function queueattendance
		/// <summary> 新增数据至 queueattendance 表</summary>
		/// <returns>返回执行结果影响行数</returns>
		public override int Insertqueueattendance(queueattendance obj)
		{
			// KQID is supplied by the caller along with the seven other columns, so the key value
			// comes from obj and is not generated in this code. As in the loaders, "@" becomes "?"
			// in the SQL text only. Parameter values are never passed through Replace.
			MySqlCommand as_cmd=new MySqlCommand(@"INSERT INTO `queueattendance`(
				  `KQID`
				, `Name`
				, `Code`
				, `WinNumber`
				, `Remark`
				, `State`
				, `InWorkTime`
				, `AfterWorkTime`
				) VALUES(
				  @KQID
				, @Name
				, @Code
				, @WinNumber
				, @Remark
				, @State
				, @InWorkTime
				, @AfterWorkTime
				)".Replace("@", "?"), this.conn, this.trans);
            /*开始写入值*/
			MySqlParameter KQID=new MySqlParameter("KQID",obj.KQID);
			// Parameters bind by name, so their order here need not follow the column order in the
			// SQL.
			KQID.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(KQID);
			MySqlParameter Name=new MySqlParameter("Name",obj.Name);
			Name.MySqlDbType=MySqlDbType.String;
			// Name, Code, WinNumber and Remark are all sent as strings whatever their runtime
			// values are.
			as_cmd.Parameters.Add(Name);
			MySqlParameter Code=new MySqlParameter("Code",obj.Code);
			Code.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(Code);
			MySqlParameter WinNumber=new MySqlParameter("WinNumber",obj.WinNumber);
			WinNumber.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(WinNumber);
			MySqlParameter Remark=new MySqlParameter("Remark",obj.Remark);
			Remark.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(Remark);
			MySqlParameter State=new MySqlParameter("State",obj.State);
			// State is sent as a bit, so obj.State must convert to a bit value.
			State.MySqlDbType=MySqlDbType.Bit;
			as_cmd.Parameters.Add(State);
			MySqlParameter InWorkTime=new MySqlParameter("InWorkTime",obj.InWorkTime);
			InWorkTime.MySqlDbType=MySqlDbType.DateTime;
			// InWorkTime is sent as a DATETIME. Nothing here checks it against AfterWorkTime.
			as_cmd.Parameters.Add(InWorkTime);
			MySqlParameter AfterWorkTime=new MySqlParameter("AfterWorkTime",obj.AfterWorkTime);
			AfterWorkTime.MySqlDbType=MySqlDbType.DateTime;
			// AfterWorkTime is bound the same way. No ordering between the two times is enforced
			// before the insert.
			as_cmd.Parameters.Add(AfterWorkTime);
			// Returns the number of inserted rows, which is 1 on success. There is no try, so a
			// server error such as a constraint violation goes to the caller without being logged
			// here.
			return as_cmd.ExecuteNonQuery();
		}
		/// <summary> 通过KQID修改表 queueattendance 指定数据</summary>
		/// <returns>返回执行结果影响行数</returns>
		public override int UpdatequeueattendanceByKQID(queueattendance obj)
		{
			// Every non-key column is overwritten from obj, so callers must pass a fully populated
			// object. A property left at its default replaces the stored value.
			MySqlCommand as_cmd=new MySqlCommand(@"UPDATE `queueattendance` SET 
				  `Name`=@Name
				, `Code`=@Code
				, `WinNumber`=@WinNumber
				, `Remark`=@Remark
				, `State`=@State
				, `InWorkTime`=@InWorkTime
				, `AfterWorkTime`=@AfterWorkTime
 				WHERE `KQID`=@KQID".Replace("@","?"),this.conn, this.trans);
			// KQID is only matched in WHERE and is never changed by this update.
			MySqlParameter KQID=new MySqlParameter("KQID",obj.KQID);
			KQID.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(KQID);
			MySqlParameter Name=new MySqlParameter("Name",obj.Name);
			Name.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(Name);
			MySqlParameter Code=new MySqlParameter("Code",obj.Code);
			Code.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(Code);
			MySqlParameter WinNumber=new MySqlParameter("WinNumber",obj.WinNumber);
			WinNumber.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(WinNumber);
			MySqlParameter Remark=new MySqlParameter("Remark",obj.Remark);
			Remark.MySqlDbType=MySqlDbType.String;
			as_cmd.Parameters.Add(Remark);
			// State is bound as a bit, as in Insertqueueattendance, so the same conversion rule
			// applies to obj.State.
			MySqlParameter State=new MySqlParameter("State",obj.State);
			State.MySqlDbType=MySqlDbType.Bit;
			as_cmd.Parameters.Add(State);
			MySqlParameter InWorkTime=new MySqlParameter("InWorkTime",obj.InWorkTime);
			InWorkTime.MySqlDbType=MySqlDbType.DateTime;
			as_cmd.Parameters.Add(InWorkTime);
			// Both time columns are always written, even when only other fields were meant to
			// change.
			MySqlParameter AfterWorkTime=new MySqlParameter("AfterWorkTime",obj.AfterWorkTime);
			AfterWorkTime.MySqlDbType=MySqlDbType.DateTime;
			as_cmd.Parameters.Add(AfterWorkTime);
			// Returns the affected row count. It can be 0 when no row has this KQID. That case
			// does not throw, so callers must check the value to detect a missing row.
			return as_cmd.ExecuteNonQuery();
		}
		#endregion Function queueattendance
	}
}
