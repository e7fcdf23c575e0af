/*
 * Runs bulk value replacements, row counts and deletions against the MySQL table
 * `queue_wx_templatenewssend`, as overrides on the partial MySqlObjectProxy. Every method follows
 * one path: build SQL text with @-style placeholders, turn each @ into ? with Replace, bind
 * MySqlParameter objects with an explicit MySqlDbType, execute on the proxy's shared conn and
 * trans, and return what the driver reports. The methods keep no state of their own and do not
 * depend on each other, so they can be called in any order. They do need conn to be open, and any
 * work done under trans lasts only once that transaction commits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;

using NLog;

using Newtonsoft.Json;

using Queue.Helper;

namespace Queue.Helper {
    public partial class MySqlObjectProxy : ObjectProxy {

        #region  UpdatequeueWxTemplatenewssend


        /// <summary>
        /// Replaces firstColor in bulk: every row whose firstColor equals ooo_obj is set to
        /// new_obj. For example, if three rows hold "#000000" and ooo_obj is "#000000", all three
        /// are rewritten and the method returns the count the driver reports for them. The WHERE
        /// clause uses SQL "=", so a null ooo_obj matches no rows and nothing changes. There is no
        /// key filter, so rows cannot be targeted one at a time here.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_firstColor(String ooo_obj, String new_obj) {

            // Replace runs over the whole SQL text, so the @new_obj and @ooo_obj placeholders
            // become ?new_obj and ?ooo_obj. The connector accepts the ? prefix for named
            // parameters. Any literal @ later added to this SQL would be rewritten the same way.
            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `firstColor`=@new_obj WHERE `firstColor`=@ooo_obj".Replace("@", "?"), conn, trans);
            // Parameters are bound by name, not by position. ooo_obj is added first even though
            // new_obj comes first in the SQL, and both still bind correctly.
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            // ExecuteNonQuery returns the affected-row count, so 0 means no row held ooo_obj.
            // Under trans, the change is rolled back if the transaction is.
            return cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Same bulk old-to-new swap as the firstColor method, applied to the keyword1Value column.
        /// Every matching row changes, not just the first one.
        /// </summary>
        public  override int Updatequeue_wx_templatenewssend_keyword1Value(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `keyword1Value`=@new_obj WHERE `keyword1Value`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites keyword1Color across all rows holding ooo_obj. It returns the affected count
        /// from the driver, and gives 0 when nothing matches or ooo_obj is null.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_keyword1Color(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `keyword1Color`=@new_obj WHERE `keyword1Color`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Bulk replacement for keyword2Value. It binds both values as MySqlDbType.String and
        /// matches rows with exact equality, like the other update overrides here.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_keyword2Value(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `keyword2Value`=@new_obj WHERE `keyword2Value`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern for keyword2Color: rows equal to ooo_obj become new_obj, and the number of
        /// affected rows is returned.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_keyword2Color(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `keyword2Color`=@new_obj WHERE `keyword2Color`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Bulk replacement for keyword3Value. The new and old values travel as parameters, so
        /// their text is never spliced into the SQL.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_keyword3Value(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `keyword3Value`=@new_obj WHERE `keyword3Value`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same swap for keyword3Color, run on the shared conn and trans, with the affected-row
        /// count returned.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_keyword3Color(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `keyword3Color`=@new_obj WHERE `keyword3Color`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces remarkValue wherever it equals ooo_obj. Passing identical old and new values
        /// still runs the UPDATE, but the row data is left as it was.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_remarkValue(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `remarkValue`=@new_obj WHERE `remarkValue`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk swap for the remarkColor column, returning the affected-row count.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_remarkColor(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `remarkColor`=@new_obj WHERE `remarkColor`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Rewrites errcode in bulk. The column is compared and set as a string parameter, whatever
        /// its declared column type.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_errcode(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `errcode`=@new_obj WHERE `errcode`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk swap for errmsg. Every row carrying exactly ooo_obj gets new_obj.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_errmsg(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `errmsg`=@new_obj WHERE `errmsg`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Same bulk swap for msgid. If several rows share ooo_obj, all of them receive the same
        /// new_obj.
        /// </summary>
        public override int Updatequeue_wx_templatenewssend_msgid(String ooo_obj, String new_obj) {

            MySqlCommand cmd = new MySqlCommand("UPDATE `queue_wx_templatenewssend` SET `msgid`=@new_obj WHERE `msgid`=@ooo_obj".Replace("@", "?"), conn, trans);
            var  par0=new MySqlParameter("ooo_obj", ooo_obj);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);
            var  par1=new MySqlParameter("new_obj", new_obj);
            par1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par1);

            return cmd.ExecuteNonQuery();
        }
        #endregion


        #region  queue_wx_templatenewssend


        /// <summary>
        /// Counts every row in the table. It has no parameters, so the Replace call has no @ to
        /// change here.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssends() {
            var  cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend`".Replace("@", "?"), conn, trans);

            // ExecuteScalar returns the first column of the first row, which for COUNT(*) is the
            // row count.
            var  o = cmd.ExecuteScalar();
            // COUNT(*) without GROUP BY yields one row, but this guard still maps a null or DBNull
            // result to 0 rather than letting Convert.ToDecimal see it.
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            // The count arrives as an integer from the driver and is widened to decimal to match
            // the overridden signature. A table with 42 rows returns 42m.
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows whose creater_id equals input_creater_id. The comparison is exact equality,
        /// so a null argument counts 0 rows.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBycreater_id(String input_creater_id){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `creater_id`=@creater_id".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("creater_id", input_creater_id);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows whose create_time equals input_create_time exactly. The value is bound as
        /// MySqlDbType.DateTime, and a time range would need a different query.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBycreate_time(DateTime input_create_time){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `create_time`=@create_time".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("create_time", input_create_time);
            par0.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows with the given send_id. It uses the same null-to-zero guard as the other
        /// count overrides.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBysend_id(String input_send_id){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `send_id`=@send_id".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("send_id", input_send_id);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on send_time, bound as MySqlDbType.DateTime like create_time.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBysend_time(DateTime input_send_time){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `send_time`=@send_time".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("send_time", input_send_time);
            par0.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows by isSend, which is bound as a string. For example, passing "1" counts only
        /// rows whose isSend compares equal to "1".
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByisSend(String input_isSend){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `isSend`=@isSend".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("isSend", input_isSend);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows sharing one templateId value.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBytemplateId(String input_templateId){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `templateId`=@templateId".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("templateId", input_templateId);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows addressed to one touserOpenid value, using exact string equality.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBytouserOpenid(String input_touserOpenid){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `touserOpenid`=@touserOpenid".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("touserOpenid", input_touserOpenid);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows whose url equals input_url exactly. Partial or prefix matches are not
        /// counted.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByurl(String input_url){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `url`=@url".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("url", input_url);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on firstValue.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByfirstValue(String input_firstValue){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `firstValue`=@firstValue".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("firstValue", input_firstValue);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows holding a given firstColor. Calling this before
        /// Updatequeue_wx_templatenewssend_firstColor with the same old value gives the number of
        /// rows that update will match, provided nothing changes in between.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByfirstColor(String input_firstColor){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `firstColor`=@firstColor".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("firstColor", input_firstColor);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on keyword1Value. It pairs with the keyword1Value update override in
        /// the same way.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBykeyword1Value(String input_keyword1Value){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `keyword1Value`=@keyword1Value".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("keyword1Value", input_keyword1Value);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on keyword1Color.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBykeyword1Color(String input_keyword1Color){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `keyword1Color`=@keyword1Color".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("keyword1Color", input_keyword1Color);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on keyword2Value.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBykeyword2Value(String input_keyword2Value){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `keyword2Value`=@keyword2Value".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("keyword2Value", input_keyword2Value);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on keyword2Color.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBykeyword2Color(String input_keyword2Color){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `keyword2Color`=@keyword2Color".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("keyword2Color", input_keyword2Color);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on keyword3Value.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBykeyword3Value(String input_keyword3Value){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `keyword3Value`=@keyword3Value".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("keyword3Value", input_keyword3Value);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on keyword3Color.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBykeyword3Color(String input_keyword3Color){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `keyword3Color`=@keyword3Color".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("keyword3Color", input_keyword3Color);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on remarkValue.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByremarkValue(String input_remarkValue){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `remarkValue`=@remarkValue".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("remarkValue", input_remarkValue);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on remarkColor.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByremarkColor(String input_remarkColor){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `remarkColor`=@remarkColor".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("remarkColor", input_remarkColor);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows by errcode, bound as a string parameter.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByerrcode(String input_errcode){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `errcode`=@errcode".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("errcode", input_errcode);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-match count on errmsg.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsByerrmsg(String input_errmsg){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `errmsg`=@errmsg".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("errmsg", input_errmsg);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows by msgid. A result above 1 means several rows share that msgid.
        /// </summary>
        public override decimal Countqueue_wx_templatenewssendsBymsgid(String input_msgid){
            var cmd = new MySqlCommand("SELECT COUNT(*) FROM `queue_wx_templatenewssend` WHERE `msgid`=@msgid".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("msgid", input_msgid);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            var o = cmd.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) {
                return 0.0m;
            }

            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Deletes every row in the table, because the statement has no WHERE clause, and returns
        /// how many rows were removed. If trans is set, a rollback restores them.
        /// </summary>
        public override int Deletequeue_wx_templatenewssends() {
            var cmd = new MySqlCommand("DELETE FROM `queue_wx_templatenewssend`".Replace("@", "?"), conn, trans);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes only the rows whose creater_id equals input_creater_id and returns the number
        /// removed. Countqueue_wx_templatenewssendsBycreater_id with the same argument reports that
        /// number ahead of time. A null argument matches nothing, so no rows are deleted.
        /// </summary>
        public override int Deletequeue_wx_templatenewssendsBycreater_id(String input_creater_id){
            var cmd = new MySqlCommand("DELETE FROM `queue_wx_templatenewssend` WHERE `creater_id`=@creater_id".Replace("@", "?"), conn, trans);

            var par0 = new MySqlParameter("creater_id", input_creater_id);
            par0.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(par0);

            return cmd.ExecuteNonQuery();
        }
        #endregion


    }
}
