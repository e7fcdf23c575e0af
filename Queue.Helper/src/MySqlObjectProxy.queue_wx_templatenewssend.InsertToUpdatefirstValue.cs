/*
 * Maps rows of the queue_wx_templatenewssend table to and from queue_wx_templatenewssend objects
 * through MySqlClient commands. Each method builds one command on the shared conn and trans
 * fields, binds its values as named parameters and runs it, so every call joins whatever
 * transaction the proxy holds at that moment. Insert and the full Update copy every column from
 * the object. Delete and the two load methods address a single id, while the per-field updates
 * rewrite one column on every row holding an old value. Loadqueue_wx_templatenewssendByid builds
 * on TryLoadqueue_wx_templatenewssendByid and turns its null result into an ExSys.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queue_wx_templatenewssend

        // Create

        public override int Insertqueue_wx_templatenewssend(
					queue_wx_templatenewssend obj)
        {
            // The SQL is written with @ markers, and every @ in the text is then turned into ?, a
            // marker prefix MySqlClient accepts for named parameters. Any literal @ added to this
            // statement later would be rewritten as well. The id comes from the caller and is
            // inserted as given; nothing here generates it.
            MySqlCommand Cmd = new MySqlCommand(@"INSERT INTO `queue_wx_templatenewssend`(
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
				) VALUES(
				  @id
				, @creater_id
				, @create_time
				, @send_id
				, @send_time
				, @isSend
				, @templateId
				, @touserOpenid
				, @url
				, @firstValue
				, @firstColor
				, @keyword1Value
				, @keyword1Color
				, @keyword2Value
				, @keyword2Color
				, @keyword3Value
				, @keyword3Color
				, @remarkValue
				, @remarkColor
				, @errcode
				, @errmsg
				, @msgid
				)".Replace("@", "?"), conn, trans);

            // Parameter names carry no prefix and are matched to the ?-markers by name, so the
            // order of the Add calls need not follow the column list. Each of the 22 markers in
            // the statement needs exactly one parameter, because a marker without a matching
            // parameter makes the command fail when it runs.
            MySqlParameter par_id = new MySqlParameter("id", obj.id);
            par_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_id);

            MySqlParameter par_creater_id = new MySqlParameter("creater_id", obj.creater_id);
            par_creater_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_creater_id);

            // create_time and send_time are the only values bound as DateTime. Every other column,
            // isSend and errcode included, is bound as String.
            MySqlParameter par_create_time = new MySqlParameter("create_time", obj.create_time);
            par_create_time.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_create_time);

            MySqlParameter par_send_id = new MySqlParameter("send_id", obj.send_id);
            par_send_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_send_id);

            MySqlParameter par_send_time = new MySqlParameter("send_time", obj.send_time);
            par_send_time.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_send_time);

            MySqlParameter par_isSend = new MySqlParameter("isSend", obj.isSend);
            par_isSend.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_isSend);

            MySqlParameter par_templateId = new MySqlParameter("templateId", obj.templateId);
            par_templateId.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_templateId);

            MySqlParameter par_touserOpenid = new MySqlParameter("touserOpenid", obj.touserOpenid);
            par_touserOpenid.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_touserOpenid);

            MySqlParameter par_url = new MySqlParameter("url", obj.url);
            par_url.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_url);

            // The template text columns come in Value and Color pairs (first, keyword1 to
            // keyword3, remark). Each pair is bound separately, so adding a keyword means adding
            // two columns, two markers and two parameters.
            MySqlParameter par_firstValue = new MySqlParameter("firstValue", obj.firstValue);
            par_firstValue.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_firstValue);

            MySqlParameter par_firstColor = new MySqlParameter("firstColor", obj.firstColor);
            par_firstColor.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_firstColor);

            MySqlParameter par_keyword1Value = new MySqlParameter("keyword1Value", obj.keyword1Value);
            par_keyword1Value.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword1Value);

            MySqlParameter par_keyword1Color = new MySqlParameter("keyword1Color", obj.keyword1Color);
            par_keyword1Color.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword1Color);

            MySqlParameter par_keyword2Value = new MySqlParameter("keyword2Value", obj.keyword2Value);
            par_keyword2Value.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword2Value);

            MySqlParameter par_keyword2Color = new MySqlParameter("keyword2Color", obj.keyword2Color);
            par_keyword2Color.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword2Color);

            MySqlParameter par_keyword3Value = new MySqlParameter("keyword3Value", obj.keyword3Value);
            par_keyword3Value.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword3Value);

            MySqlParameter par_keyword3Color = new MySqlParameter("keyword3Color", obj.keyword3Color);
            par_keyword3Color.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword3Color);

            MySqlParameter par_remarkValue = new MySqlParameter("remarkValue", obj.remarkValue);
            par_remarkValue.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_remarkValue);

            MySqlParameter par_remarkColor = new MySqlParameter("remarkColor", obj.remarkColor);
            par_remarkColor.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_remarkColor);

            MySqlParameter par_errcode = new MySqlParameter("errcode", obj.errcode);
            par_errcode.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_errcode);

            MySqlParameter par_errmsg = new MySqlParameter("errmsg", obj.errmsg);
            par_errmsg.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_errmsg);

            MySqlParameter par_msgid = new MySqlParameter("msgid", obj.msgid);
            par_msgid.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_msgid);

            // Returns the affected-row count from ExecuteNonQuery, which is 1 for the single row a
            // plain INSERT adds. A rejected insert surfaces as an exception from this call rather
            // than as 0.
            return Cmd.ExecuteNonQuery();
        }


        // Update

        public override int Updatequeue_wx_templatenewssendByid(
					queue_wx_templatenewssend obj)
        {
            // Overwrites all 21 non-key columns of the row whose id equals obj.id with the
            // object's values, so fields the caller never set are written too. id is used only to
            // find the row and is never changed by this statement.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET 
				  `creater_id`=@creater_id
				, `create_time`=@create_time
				, `send_id`=@send_id
				, `send_time`=@send_time
				, `isSend`=@isSend
				, `templateId`=@templateId
				, `touserOpenid`=@touserOpenid
				, `url`=@url
				, `firstValue`=@firstValue
				, `firstColor`=@firstColor
				, `keyword1Value`=@keyword1Value
				, `keyword1Color`=@keyword1Color
				, `keyword2Value`=@keyword2Value
				, `keyword2Color`=@keyword2Color
				, `keyword3Value`=@keyword3Value
				, `keyword3Color`=@keyword3Color
				, `remarkValue`=@remarkValue
				, `remarkColor`=@remarkColor
				, `errcode`=@errcode
				, `errmsg`=@errmsg
				, `msgid`=@msgid
 				WHERE `id`=@id".Replace("@", "?"), conn, trans);

            // id is added first even though its marker comes last in the statement, which works
            // because binding is by name and not by position.
            MySqlParameter par_id = new MySqlParameter("id", obj.id);
            par_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_id);

            MySqlParameter par_creater_id = new MySqlParameter("creater_id", obj.creater_id);
            par_creater_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_creater_id);

            MySqlParameter par_create_time = new MySqlParameter("create_time", obj.create_time);
            par_create_time.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_create_time);

            MySqlParameter par_send_id = new MySqlParameter("send_id", obj.send_id);
            par_send_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_send_id);

            MySqlParameter par_send_time = new MySqlParameter("send_time", obj.send_time);
            par_send_time.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_send_time);

            MySqlParameter par_isSend = new MySqlParameter("isSend", obj.isSend);
            par_isSend.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_isSend);

            MySqlParameter par_templateId = new MySqlParameter("templateId", obj.templateId);
            par_templateId.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_templateId);

            MySqlParameter par_touserOpenid = new MySqlParameter("touserOpenid", obj.touserOpenid);
            par_touserOpenid.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_touserOpenid);

            MySqlParameter par_url = new MySqlParameter("url", obj.url);
            par_url.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_url);

            MySqlParameter par_firstValue = new MySqlParameter("firstValue", obj.firstValue);
            par_firstValue.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_firstValue);

            MySqlParameter par_firstColor = new MySqlParameter("firstColor", obj.firstColor);
            par_firstColor.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_firstColor);

            MySqlParameter par_keyword1Value = new MySqlParameter("keyword1Value", obj.keyword1Value);
            par_keyword1Value.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword1Value);

            MySqlParameter par_keyword1Color = new MySqlParameter("keyword1Color", obj.keyword1Color);
            par_keyword1Color.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword1Color);

            MySqlParameter par_keyword2Value = new MySqlParameter("keyword2Value", obj.keyword2Value);
            par_keyword2Value.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword2Value);

            MySqlParameter par_keyword2Color = new MySqlParameter("keyword2Color", obj.keyword2Color);
            par_keyword2Color.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword2Color);

            MySqlParameter par_keyword3Value = new MySqlParameter("keyword3Value", obj.keyword3Value);
            par_keyword3Value.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword3Value);

            MySqlParameter par_keyword3Color = new MySqlParameter("keyword3Color", obj.keyword3Color);
            par_keyword3Color.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_keyword3Color);

            MySqlParameter par_remarkValue = new MySqlParameter("remarkValue", obj.remarkValue);
            par_remarkValue.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_remarkValue);

            MySqlParameter par_remarkColor = new MySqlParameter("remarkColor", obj.remarkColor);
            par_remarkColor.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_remarkColor);

            MySqlParameter par_errcode = new MySqlParameter("errcode", obj.errcode);
            par_errcode.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_errcode);

            MySqlParameter par_errmsg = new MySqlParameter("errmsg", obj.errmsg);
            par_errmsg.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_errmsg);

            MySqlParameter par_msgid = new MySqlParameter("msgid", obj.msgid);
            par_msgid.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_msgid);

            // Returns 0 when no row has this id, so a missing row shows up in the result and not
            // as an exception.
            return Cmd.ExecuteNonQuery();
        }


        // Delete

        public override int Deletequeue_wx_templatenewssendByid(
			string input_id)
        {
            // Deletes by id only and uses the same @-to-? rewrite as the other statements.
            MySqlCommand Cmd = new MySqlCommand(@"DELETE FROM `queue_wx_templatenewssend` WHERE `id`=@id".Replace("@", "?"), conn, trans);

            MySqlParameter par_id = new MySqlParameter("id", input_id);
            par_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_id);
            // The count is 0 when no row matched, and that case raises no exception.
            return Cmd.ExecuteNonQuery();
        }


        // LoadByPrimaryKey

        public override queue_wx_templatenewssend TryLoadqueue_wx_templatenewssendByid(
			string input_id)
        {
            // Returns null when no row matches. Read errors are logged and rethrown.
            MySqlCommand Cmd = new MySqlCommand(@"SELECT 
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
 				FROM `queue_wx_templatenewssend` WHERE `id`=@id".Replace("@", "?"), conn, trans);

            MySqlParameter par_id = new MySqlParameter("id", input_id);
            par_id.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_id);
            queue_wx_templatenewssend temp_obj = null;
            // ExecuteReader is called outside the try, so an error while running the query
            // propagates without the log call below and leaves no reader to close.
            MySqlDataReader Reader = Cmd.ExecuteReader();
            try
            {
                // Each row read replaces temp_obj, so if several rows shared this id, the last one
                // read would be returned. With no rows, the loop body never runs and temp_obj
                // keeps its initial null.
                while (Reader.Read())
                {
                    // The object is created before its fields are filled. A read error part way
                    // through is rethrown below, so the partly filled object is never returned.
                    temp_obj = new queue_wx_templatenewssend();

                    // Each field is filled through GetValueByReaderFieldName with the column name
                    // and a type name given as text. The (string) cast throws InvalidCastException
                    // if the helper hands back an object of another type for that column.
                    temp_obj.id = (string)GetValueByReaderFieldName(Reader, "id", "string");
     
                    temp_obj.creater_id = (string)GetValueByReaderFieldName(Reader, "creater_id", "string");
     
                    // The DateTime casts unbox the helper's result. If the helper returned null
                    // for this column, the cast would throw NullReferenceException, which the
                    // catch below logs and rethrows.
                    temp_obj.create_time = (DateTime)GetValueByReaderFieldName(Reader, "create_time", "DateTime");
     
                    temp_obj.send_id = (string)GetValueByReaderFieldName(Reader, "send_id", "string");
     
                    temp_obj.send_time = (DateTime)GetValueByReaderFieldName(Reader, "send_time", "DateTime");
     
                    temp_obj.isSend = (string)GetValueByReaderFieldName(Reader, "isSend", "string");
     
                    temp_obj.templateId = (string)GetValueByReaderFieldName(Reader, "templateId", "string");
     
                    temp_obj.touserOpenid = (string)GetValueByReaderFieldName(Reader, "touserOpenid", "string");
     
                    temp_obj.url = (string)GetValueByReaderFieldName(Reader, "url", "string");
     
                    temp_obj.firstValue = (string)GetValueByReaderFieldName(Reader, "firstValue", "string");
     
                    temp_obj.firstColor = (string)GetValueByReaderFieldName(Reader, "firstColor", "string");
     
                    temp_obj.keyword1Value = (string)GetValueByReaderFieldName(Reader, "keyword1Value", "string");
     
                    temp_obj.keyword1Color = (string)GetValueByReaderFieldName(Reader, "keyword1Color", "string");
     
                    temp_obj.keyword2Value = (string)GetValueByReaderFieldName(Reader, "keyword2Value", "string");
     
                    temp_obj.keyword2Color = (string)GetValueByReaderFieldName(Reader, "keyword2Color", "string");
     
                    temp_obj.keyword3Value = (string)GetValueByReaderFieldName(Reader, "keyword3Value", "string");
     
                    temp_obj.keyword3Color = (string)GetValueByReaderFieldName(Reader, "keyword3Color", "string");
     
                    temp_obj.remarkValue = (string)GetValueByReaderFieldName(Reader, "remarkValue", "string");
     
                    temp_obj.remarkColor = (string)GetValueByReaderFieldName(Reader, "remarkColor", "string");
     
                    temp_obj.errcode = (string)GetValueByReaderFieldName(Reader, "errcode", "string");
     
                    temp_obj.errmsg = (string)GetValueByReaderFieldName(Reader, "errmsg", "string");
     
                    // msgid is the last of the 22 columns. A column added to the SELECT also needs
                    // an assignment here, or it is read and then dropped.
                    temp_obj.msgid = (string)GetValueByReaderFieldName(Reader, "msgid", "string");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so the caller never sees null or a
                // partial object for a failed read.
                LogHelper.Log.Error<Exception>(ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                // Closing in finally releases the reader on every path after ExecuteReader
                // succeeds. MySqlClient allows only one open reader per connection, so a reader
                // left open would make the next command on conn fail.
                Reader.Close();
            }
            // Null means no row was read.
            return temp_obj;
        }

        /// <summary>
        /// This is the throwing variant of TryLoadqueue_wx_templatenewssendByid. A read error in
        /// TryLoad is rethrown, so it never ends in the "does not exist" ExSys.
        /// </summary>
        public override queue_wx_templatenewssend Loadqueue_wx_templatenewssendByid(
			string input_id)
        {
            // All database access and error logging happen inside TryLoad. This method only adds
            // the check for a missing row.
            queue_wx_templatenewssend res = TryLoadqueue_wx_templatenewssendByid(input_id);

            if (res == null)
            {
                // This branch runs only when TryLoad read no row. The id is appended after a line
                // break so the message names the key that was looked up.
                throw new ExSys("The queue_wx_templatenewssend does not exist!"
                    + "\r\nid: " + input_id.ToString());
            }
            return res;
        }

		// UpdateByField

        public override int Updatequeue_wx_templatenewssend_creater_id(
            string ooo_obj, string new_obj)
        {
            // Rewrites creater_id on every row that currently holds ooo_obj, not on one record.
            // With rows holding "a", "a" and "b", calling with ("a", "c") changes two rows and
            // returns 2. Under SQL rules, equality never holds for NULL, so rows with NULL in this
            // column are never matched.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `creater_id`=@new_obj WHERE `creater_id`=@ooo_obj".Replace("@", "?"), conn, trans);

            // ooo_obj is added before new_obj even though its marker comes second in the
            // statement, because names, not positions, decide the binding.
            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_new_obj);
            // Returns the row count from ExecuteNonQuery. 0 means no row held ooo_obj.
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_create_time(
            DateTime ooo_obj, DateTime new_obj)
        {
            // Matches create_time by exact equality, so only rows whose stored time equals ooo_obj
            // are changed. Two rows stored with the same time are both rewritten.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `create_time`=@new_obj WHERE `create_time`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_new_obj);
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_send_id(
            string ooo_obj, string new_obj)
        {
            // Like the other per-field updates, this moves every row sharing the old send_id to
            // the new one in a single statement. There is no id filter to limit it to one record.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `send_id`=@new_obj WHERE `send_id`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_new_obj);
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_send_time(
            DateTime ooo_obj, DateTime new_obj)
        {
            // Same rule as create_time: every row whose stored send_time equals ooo_obj gets
            // new_obj, and none of the other columns change.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `send_time`=@new_obj WHERE `send_time`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.DateTime;
            Cmd.Parameters.Add(par_new_obj);
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_isSend(
            string ooo_obj, string new_obj)
        {
            // isSend is bound as a String here, as in Insert and Update, so ooo_obj must be in the
            // same text form those methods store.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `isSend`=@new_obj WHERE `isSend`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_new_obj);
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_templateId(
            string ooo_obj, string new_obj)
        {
            // Retargets every row from one templateId to another. Rows with any isSend value are
            // included, because the WHERE tests only this column.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `templateId`=@new_obj WHERE `templateId`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_new_obj);
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_touserOpenid(
            string ooo_obj, string new_obj)
        {
            // Changes the recipient on every row addressed to ooo_obj at once. Passing the same
            // value for both arguments leaves the data as it was.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `touserOpenid`=@new_obj WHERE `touserOpenid`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_new_obj);
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_url(
            string ooo_obj, string new_obj)
        {
            // url is matched as a whole string, so rows whose url only contains ooo_obj as part of
            // a longer value are not changed.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `url`=@new_obj WHERE `url`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_new_obj);
            return Cmd.ExecuteNonQuery();
        }

        public override int Updatequeue_wx_templatenewssend_firstValue(
            string ooo_obj, string new_obj)
        {
            // This update keys on the content of firstValue, so every row carrying the same
            // first-line text is rewritten together, whatever its id or template.
            MySqlCommand Cmd = new MySqlCommand(@"UPDATE `queue_wx_templatenewssend` SET `firstValue`=@new_obj WHERE `firstValue`=@ooo_obj".Replace("@", "?"), conn, trans);

            MySqlParameter par_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            par_ooo_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_ooo_obj);

            MySqlParameter par_new_obj = new MySqlParameter("new_obj", new_obj);
            par_new_obj.MySqlDbType = MySqlDbType.String;
            Cmd.Parameters.Add(par_new_obj);
            // Returns the count ExecuteNonQuery reports. Like every method in this region, it
            // neither commits nor rolls back, leaving that to the code holding trans.
            return Cmd.ExecuteNonQuery();
        }
        #endregion

    }
}
